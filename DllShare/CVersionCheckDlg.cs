using System;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DllShare
{
    /// <summary>
    /// The version check from the menu: says whether a newer version is out, or that it could not check.
    /// </summary>
    public static class CVersionCheckDlg
    {
        public static void Check(CShareData ShareData)
        {
            MessageBox.Show(CheckMessage(ShareData), ShareData.ProductName);
        }

        internal static string CheckMessage(CShareData ShareData)
        {
            Version Latest = GetLatestVersion();
            if (Latest == null)
            {
                return "最新のバージョンを確認できませんでした。";
            }
            if (Latest > new Version(ShareData.Version))
            {
                return NewerMessage(ShareData, Latest);
            }
            return "お使いのバージョン " + ShareData.Version + " は最新です。";
        }

        internal static string NewerMessage(CShareData ShareData, Version Latest)
        {
            return ShareData.ProductName + " の新しいバージョン " + Latest + " が公開されています。";
        }

        /// <summary>
        /// The newest version, read as plain text from the value VersionCheckAddress of the
        /// program's key; null when the address is not set, does not answer or sends no version.
        /// </summary>
        internal static Version GetLatestVersion()
        {
            string Address;
            using (var key = CApp.GetRegistryKey_Init())
            {
                Address = key.GetValue("VersionCheckAddress") as string;
            }
            if (string.IsNullOrEmpty(Address))
            {
                return null;
            }
            try
            {
                using (var client = new WebClient())
                {
                    Version.TryParse(client.DownloadString(Address).Trim(), out Version Latest);
                    return Latest;
                }
            }
            catch (WebException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// The version check at start: in the background, and it says something only when a newer version is out.
    /// </summary>
    public static class CAutoVersionCheck
    {
        public static async void Check(CShareData ShareData)
        {
            Version Latest = await Task.Run(() => CVersionCheckDlg.GetLatestVersion());
            if (Latest != null && Latest > new Version(ShareData.Version))
            {
                MessageBox.Show(CVersionCheckDlg.NewerMessage(ShareData, Latest), ShareData.ProductName);
            }
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DllShare
{
    /// <summary>
    /// The version dialog's base: the program's image, name, version, release date and copyright
    /// year. The derived dialog's designer fills PB_Icon, so the controls are made here first.
    /// </summary>
    public class CVersionDlg : Form
    {
        protected PictureBox PB_Icon = new PictureBox { Left = 16, Top = 16, Size = new System.Drawing.Size(32, 32) };
        private readonly Label L_ProductName = new Label { Left = 64, Top = 14, AutoSize = true };
        private readonly Label L_Version = new Label { Left = 64, Top = 36, AutoSize = true };
        private readonly Label L_ReleaseDate = new Label { Left = 64, Top = 58, AutoSize = true };
        private readonly Label L_Copyright = new Label { Left = 64, Top = 80, AutoSize = true };
        private readonly Button B_OK = new Button { Text = "OK", Left = 271, Top = 92, DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        public CVersionDlg()
        {
            ClientSize = new System.Drawing.Size(358, 127);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Controls.AddRange(new Control[] { PB_Icon, L_ProductName, L_Version, L_ReleaseDate, L_Copyright, B_OK });
            AcceptButton = CancelButton = B_OK;
        }

        protected void InitSet(CShareData ShareData)
        {
            Text = "バージョン情報";
            L_ProductName.Text = ShareData.ProductName;
            L_Version.Text = "バージョン " + ShareData.Version;
            L_ReleaseDate.Text = "リリース日 " + ShareData.ReleaseDate;
            L_Copyright.Text = "Copyright (C) " + ShareData.CopyrightYear;
        }

        /// <summary>
        /// Opens the manual, the PDF named after the program in its folder, with the system's viewer.
        /// </summary>
        public static void ViewManual()
        {
            ShellOpen(Path.ChangeExtension(Application.ExecutablePath, ".pdf"));
        }

        /// <summary>
        /// Opens a file or address with the system's program. Mono's shell execute never reaches
        /// xdg-open, so off Windows xdg-open is started by name.
        /// </summary>
        public static void ShellOpen(string FileName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + FileName + "\"");
            }
            else
            {
                Process.Start(FileName);
            }
        }

        /// <summary>
        /// Saves the product name, version, operating system and the system log into a text file
        /// the user chooses, to send to support.
        /// </summary>
        public static void ErrorReportReq(CShareData ShareData)
        {
            using (var dlg = new SaveFileDialog { Filter = "テキストファイル (*.txt)|*.txt", FileName = "不具合報告.txt" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    WriteErrorReport(dlg.FileName, ShareData);
                }
            }
        }

        internal static void WriteErrorReport(string FileName, CShareData ShareData)
        {
            var sb = new StringBuilder();
            sb.AppendLine("製品名: " + ShareData.ProductName);
            sb.AppendLine("バージョン: " + ShareData.Version);
            sb.AppendLine("OS: " + Environment.OSVersion);
            sb.AppendLine("システムログ:");
            if (File.Exists(CSystemLog.GetLogFileName()))
            {
                sb.Append(File.ReadAllText(CSystemLog.GetLogFileName()));
            }
            File.WriteAllText(FileName, sb.ToString());
        }
    }
}

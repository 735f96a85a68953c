using System.Windows.Forms;

namespace DllShare
{
    // TODO(issue 9): the version dialog's base, the manual and the bug report.
    public class CVersionDlg : Form
    {
        protected PictureBox PB_Icon = new PictureBox();

        protected void InitSet(CShareData ShareData)
        {
        }

        public static void ViewManual()
        {
        }

        public static void ErrorReportReq(CShareData ShareData)
        {
        }
    }

    // TODO(issue 9): the version checks.
    public static class CVersionCheckDlg
    {
        public static void Check(CShareData ShareData)
        {
        }
    }

    public static class CAutoVersionCheck
    {
        public static void Check(CShareData ShareData)
        {
        }
    }
}

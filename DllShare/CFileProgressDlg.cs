using System.Windows.Forms;

namespace DllShare
{
    // TODO(issue 6): the export's progress window.
    public class CFileProgressDlg : Form
    {
        public bool StopReq;

        public CFileProgressDlg(string Message, int Min, int Max)
        {
        }

        public void SetValue(int Value)
        {
        }
    }
}

using System.Windows.Forms;

namespace DllShare
{
    // TODO(issue 6): a small window showing a message until ViewOff.
    public class CMessage : Form
    {
        public CMessage(string Message, int Mode)
        {
        }

        public static void ViewOff(CMessage Message)
        {
        }
    }
}

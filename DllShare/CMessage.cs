/*
 * A modeless, topmost message window that appears as soon as it is built and stays until ViewOff
 * or Dispose.
 */
using System.Windows.Forms;

namespace DllShare
{
    /// <summary>
    /// 処理中のメッセージ。作った時から ViewOff か Dispose まで表示する。
    /// </summary>
    public class CMessage : Form
    {
        public CMessage(string Message, int Mode)
        {
            ClientSize = new System.Drawing.Size(240, 60);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = Message, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
            Show();
            // Refresh paints the text at once, before the caller's own work runs.
            Refresh();
        }

        public static void ViewOff(CMessage Message)
        {
            // A null message is accepted and does nothing.
            Message?.Dispose();
        }
    }
}

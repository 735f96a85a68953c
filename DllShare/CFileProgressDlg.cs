/*
 * A small modal progress dialog. The caller moves the bar with SetValue and polls StopReq between
 * steps to learn whether the user pressed 中止. The dialog has no control box, so that button is its
 * only way for the user to act.
 */
using System;
using System.Windows.Forms;

namespace DllShare
{
    /// <summary>
    /// 処理中の進み具合。中止ボタンでStopReqを立てる。
    /// </summary>
    public class CFileProgressDlg : Form
    {
        /// <summary>
        /// Set only by the button; nothing here clears it.
        /// </summary>
        public bool StopReq;

        internal readonly ProgressBar PB_進捗 = new ProgressBar { Left = 12, Top = 36, Width = 300 };
        internal readonly Button B_中止 = new Button { Text = "中止", Left = 237, Top = 66 };

        public CFileProgressDlg(string Message, int Min, int Max)
        {
            Text = "処理中";
            ClientSize = new System.Drawing.Size(324, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            PB_進捗.Minimum = Min;
            PB_進捗.Maximum = Max;
            Controls.Add(new Label { Text = Message, Left = 12, Top = 10, Width = 300 });
            Controls.AddRange(new Control[] { PB_進捗, B_中止 });
            B_中止.Click += B_中止_Click;
        }

        public void SetValue(int Value)
        {
            // The value must lie within the Min..Max given to the constructor, or the ProgressBar
            // throws.
            PB_進捗.Value = Value;
        }

        internal void B_中止_Click(object sender, EventArgs e)
        {
            StopReq = true;
            // Disabling the button makes the stop request a single one.
            B_中止.Enabled = false;
        }
    }
}

/*
 * Writes one user's monthly work sheet as a CSV file. The constructor asks for a file name and
 * calls FileWrite, which writes the name and division line, the titles and the rows from
 * CWorkMonth.GetRows. Dispose does nothing.
 */
using System;
using System.Windows.Forms;

namespace パソリタイムカード
{
    /// <summary>
    /// 勤務表のファイル出力
    /// </summary>
    public class CWorkListOut : IDisposable
    {
        public CWorkListOut(CUserData UD, DateTime ViewDate)
        {
            using (SaveFileDialog sfd = new SaveFileDialog
            {
                FileName = "勤務表_" + UD.StaffNumber.ToString() + "_" + ViewDate.ToString("yyyy_MM") + ".csv",
                Filter = "csv files (*.csv)|*.csv"
            })
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        FileWrite(sfd.FileName, UD, ViewDate);
                    }
                    catch
                    {
                        MessageBox.Show("ファイルが使用中です。出力出来ません。");
                    }
                }
            }
        }

        internal static void FileWrite(string FileName, CUserData UD, DateTime ViewDate)
        {
            // Overwrites any existing file in the system's default ANSI encoding, and the test
            // reads it back with the same encoding.
            using (var sw = new System.IO.StreamWriter(FileName, false, System.Text.Encoding.Default))
            {
                // Each line ends with an explicit CRLF.
                sw.Write(UD.UserName.Name + "," + UD.UserName.Division + "\r\n");
                sw.Write(string.Join(",", CWorkMonth.Titles) + "\r\n");
                foreach (string[] Row in CWorkMonth.GetRows(UD, ViewDate))
                {
                    sw.Write(string.Join(",", Row) + "\r\n");
                }
            }
        }

        public void Dispose()
        {
        }
    }
}

/*
 * A preview dialog for importing user data from CSV. It rewinds the given stream and shows up to
 * the first ten lines, split into columns in the order they will be read. The user can check that
 * order before pressing OK.
 */
using System.IO;
using System.Windows.Forms;
using DllShare;

namespace パソリタイムカード
{
    /// <summary>
    /// ファイル入力の詳細設定。CSVの先頭の行を読み込む列の順に表示し、OKで入力を続ける。
    /// </summary>
    public class Cユーザデータ入力詳細設定 : Form
    {
        /// <summary>
        /// Maps each shown column to the CSV field it is taken from, and the constructor sets it to
        /// 0, 1, 2 ... so fields are read in file order.
        /// </summary>
        internal short[] CurNo = new short[CFileInData.ColumNo];

        /// <summary>
        /// One title per read column, so CFileInData.ColumNo may not exceed these 13 entries or
        /// indexing them in the constructor throws.
        /// </summary>
        private static readonly string[] ColumName = { "カードID", "ユーザ番号", "ユーザタイプ", "所属", "名前", "よみがな",
            "写真", "期限あり", "有効期限", "時間指定", "開始時刻", "終了時刻", "無効" };
        private const int ViewLineMax = 10;

        internal readonly DataGridView DGV_データ = new DataGridView { Left = 8, Top = 28, Width = 760, Height = 240,
            ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        internal readonly Button B_OK = new Button { Text = "OK", Left = 612, Top = 276, DialogResult = DialogResult.OK };
        internal readonly Button B_Cancel = new Button { Text = "キャンセル", Left = 693, Top = 276, DialogResult = DialogResult.Cancel };

        public Cユーザデータ入力詳細設定(Stream CSVFile)
        {
            Text = "ファイル入力詳細設定";
            ClientSize = new System.Drawing.Size(776, 308);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "ファイルの先頭の行です。列の順を確認して下さい。", Left = 8, Top = 8, Width = 760 });
            Controls.AddRange(new Control[] { DGV_データ, B_OK, B_Cancel });
            AcceptButton = B_OK;
            CancelButton = B_Cancel;

            for (short i = 0; i < CFileInData.ColumNo; i++)
            {
                CurNo[i] = i;
                DGV_データ.Columns.Add("C_" + i, ColumName[i]);
            }

            // Rewound so the preview starts at the first line whatever was read before, and the
            // stream is left where the preview stopped.
            CSVFile.Seek(0, SeekOrigin.Begin);
            string ReadData;
            // Stops after ViewLineMax lines or when CSVDataLoad returns null at the end of the
            // stream.
            for (int Line = 0; Line < ViewLineMax && (ReadData = CFile.CSVDataLoad(CSVFile)) != null; Line++)
            {
                string[] NReadData = ReadData.Split(',');
                var Row = new object[CFileInData.ColumNo];
                // A line with fewer fields leaves the remaining cells empty, and fields beyond
                // ColumNo are ignored.
                for (int i = 0; i < CFileInData.ColumNo && i < NReadData.Length; i++)
                {
                    Row[i] = NReadData[CurNo[i]];
                }
                DGV_データ.Rows.Add(Row);
            }
        }
    }
}

using System.IO;
using System.Windows.Forms;

namespace パソリタイムカード
{
    // TODO(issue 6): the import's detail dialog.
    public class Cユーザデータ入力詳細設定 : Form
    {
        internal short[] CurNo = new short[CFileInData.ColumNo];

        public Cユーザデータ入力詳細設定(Stream CSVFile)
        {
        }
    }
}

using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DllPicture
{
    /// <summary>
    /// A PictureBox that reads its image through a stream, so the file is not held open.
    /// </summary>
    public class CPictureBoxEx : PictureBox
    {
        public string FileName { get; set; }

        public void SetImage(string _FileName)
        {
            if (string.IsNullOrEmpty(_FileName) || !File.Exists(_FileName))
            {
                FileName = null;
                Image = null;
            }
            else
            {
                using (var fs = new FileStream(_FileName, FileMode.Open, FileAccess.Read))
                using (var img = Image.FromStream(fs))
                {
                    Image = new Bitmap(img);
                }
                FileName = _FileName;
            }
        }
    }
}

/*
 * Prints one user's monthly work sheet through a print preview dialog. The constructor fetches the
 * rows once from CWorkMonth.GetRows and shows the preview. The preview raises PrintPage, which
 * draws the month title and the division and name, then a grid of the title row and the month
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace パソリタイムカード
{
    /// <summary>
    /// 勤務表の印刷 (印刷プレビューから印刷する)
    /// </summary>
    public class CWorkListPrint : IDisposable
    {
        private readonly CUserData UD;
        private readonly DateTime ViewDate;
        private readonly List<string[]> Rows;
        private readonly PrintDocument PD = new PrintDocument();
        private readonly Font PrintFont = new Font("ＭＳ Ｐゴシック", 9F);

        public CWorkListPrint(CUserData _UD, DateTime _ViewDate)
        {
            UD = _UD;
            ViewDate = _ViewDate;
            Rows = CWorkMonth.GetRows(UD, ViewDate);

            PD.DocumentName = "勤務表";
            PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
            using (PrintPreviewDialog F = new PrintPreviewDialog { Document = PD, Width = 800, Height = 700 })
            {
                F.ShowDialog();
            }
        }

        private void PD_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle M = e.MarginBounds;
            // Each row is the font height plus 6 units of padding.
            float RowHeight = PrintFont.GetHeight(e.Graphics) + 6;
            float y = M.Top;

            e.Graphics.DrawString("勤務表  " + ViewDate.ToString("yyyy年 MM月"), PrintFont, Brushes.Black, M.Left, y);
            y += RowHeight;
            e.Graphics.DrawString(UD.UserName.Division + "  " + UD.UserName.Name, PrintFont, Brushes.Black, M.Left, y);
            y += RowHeight * 2;

            // 日付 and 曜日 take half the width of the time columns.
            float Width = M.Width / (CWorkMonth.Titles.Length - 1f);
            StringFormat SF = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            // Works on a copy, so inserting the title row leaves Rows unchanged when the page is
            // drawn again, once for the preview and once for the printer.
            List<string[]> Lines = new List<string[]>(Rows);
            Lines.Insert(0, CWorkMonth.Titles);
            foreach (string[] Line in Lines)
            {
                float x = M.Left;
                for (int i = 0; i < Line.Length; i++)
                {
                    // With 10 titles, Width is M.Width / 9, so the two half-width columns plus
                    // eight full ones fill the margin exactly: for a 900-unit margin they are 50,
                    // 50 and 100 each.
                    RectangleF Cell = new RectangleF(x, y, (i < 2) ? Width / 2 : Width, RowHeight);
                    e.Graphics.DrawRectangle(Pens.Black, Cell.X, Cell.Y, Cell.Width, Cell.Height);
                    e.Graphics.DrawString(Line[i], PrintFont, Brushes.Black, Cell, SF);
                    x += Cell.Width;
                }
                y += RowHeight;
            }
            // All rows are drawn on this single page.
            e.HasMorePages = false;
        }

        public void Dispose()
        {
            PD.Dispose();
            PrintFont.Dispose();
        }
    }
}

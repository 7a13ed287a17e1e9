/*
 * Lays out and draws one of two printed reports from dTablePrev inside a print preview. BeginPrint
 * runs at the start of each print or preview pass and splits the table into pages of string cells,
 * with a comment per page for report 0. PrintPage is then called once per page; it draws the page
 * at m_nPage, advances it and asks for another while pages remain. Report 0 is a letter: a
 * recipient line, a greeting and a header message sit over m_nRowsCount rows per page, optionally
 * closed by a verdict row from Result. Report 1 is a three-column list paged to fit the paper
 * under a bold header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Lap
{
    /// <summary>
    /// The preview of the results report (m_nReport 0) and of the missing places (m_nReport 1), drawn from dTablePrev.
    /// </summary>
    public class FormPrintPreview : System.Windows.Forms.PrintPreviewDialog
    {
        /// <summary>
        /// Read by column position; report 0 also reads the Comment1 column of each page's last
        /// row.
        /// </summary>
        public DataTable dTablePrev = null;
        public string m_strRecipient = "";
        public string m_strHeaderMessage = "";
        /// <summary>
        /// Used only by report 0 as the page step, so it must be above zero when rows exist.
        /// </summary>
        public int m_nRowsCount = 0;        // rows of a page
        /// <summary>
        /// Report 0 takes two columns from each row when set, five otherwise.
        /// </summary>
        public bool m_bSingleReport = false;
        public bool m_bMainReport = false;  // draw Pass or Fail
        public bool m_bGawdaReport = false;
        /// <summary>
        /// 0 selects the letter report; BeginPrint treats any other value as the places list, while
        /// PrintPage bolds the header row only for 1.
        /// </summary>
        public int m_nReport = 0;

        private System.Drawing.Printing.PrintDocument printDocument1;
        private List<string[][]> m_lstPages = new List<string[][]>();   // each page's rows, each row its cells from the right
        /// <summary>
        /// One entry per page of report 0, in step with m_lstPages.
        /// </summary>
        private List<string> m_lstComments = new List<string>();
        /// <summary>
        /// Index of the next page PrintPage draws; BeginPrint resets it.
        /// </summary>
        private int m_nPage = 0;
        /// <summary>
        /// Row height in the page units of MarginBounds, also the base for report 1's rows per
        /// page.
        /// </summary>
        private const int RowHeight = 22;

        public FormPrintPreview()
        {
            InitializeComponent();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Clearing here lets the same dialog be previewed or printed again from page one.
            m_lstPages.Clear();
            m_lstComments.Clear();
            m_nPage = 0;
            if (m_nReport == 0)
            {
                int nCols = m_bSingleReport ? 2 : 5;
                for (int nFirst = 0; nFirst < dTablePrev.Rows.Count; nFirst += m_nRowsCount)
                {
                    // Pages take consecutive blocks: 23 rows with m_nRowsCount 10 give rows 0-9,
                    // 10-19 and 20-22, the last ending at min(30, 23) - 1 = 22.
                    int nLast = Math.Min(nFirst + m_nRowsCount, dTablePrev.Rows.Count) - 1;
                    List<string[]> page = Rows(nFirst, nLast, nCols);
                    // The verdict row is appended after the page's rows are read, so Result never
                    // sees it; its first cell is a label and each other column gets its sample's
                    // verdict.
                    if (m_bMainReport)
                    {
                        string[] result = new string[nCols];
                        result[0] = "النتيجة";
                        for (int col = 1; col < nCols; ++col)
                            result[col] = Result(page, col);
                        page.Add(result);
                    }
                    m_lstPages.Add(page.ToArray());
                    // The comment under a page is that of the page's last row.
                    m_lstComments.Add(dTablePrev.Rows[nLast]["Comment1"].ToString());
                }
            }
            else
            {
                PageSettings settings = printDocument1.DefaultPageSettings;
                // Rows that fit between the margins, less one for the header inserted below: a
                // page 1100 high with margins of 100 gives 900 / 22 = 40, so 39 data rows.
                int nFit = (settings.Bounds.Height - settings.Margins.Top - settings.Margins.Bottom) / RowHeight - 1;
                for (int nFirst = 0; nFirst < dTablePrev.Rows.Count; nFirst += nFit)
                {
                    List<string[]> page = Rows(nFirst, Math.Min(nFirst + nFit, dTablePrev.Rows.Count) - 1, 3);
                    page.Insert(0, new string[] { "المنطقة", "المكان / الوحدة", "النوع" });
                    m_lstPages.Add(page.ToArray());
                }
            }
        }

        private List<string[]> Rows(int nFirst, int nLast, int nCols)
        {
            List<string[]> rows = new List<string[]>();
            // nLast is inclusive; cells are the first nCols columns through ToString, so DBNull
            // becomes an empty string.
            for (int i = nFirst; i <= nLast; ++i)
            {
                string[] cells = new string[nCols];
                for (int col = 0; col < nCols; ++col)
                    cells[col] = dTablePrev.Rows[i][col].ToString();
                rows.Add(cells);
            }
            return rows;
        }

        // مطابق or غير مطابق for the sample in column col, against Global's standards; a value that is not a number is not judged
        private string Result(List<string[]> page, int col)
        {
            // The row whose first cell is the type label chooses between the well and surface
            // limits for the three parameters that have both.
            bool bWell = false;
            bool bJudged = false;
            bool bPass = true;
            foreach (string[] row in page)
            {
                if (row[0] == "النوع")
                    bWell = row[col] == "ارتوازي";
            }
            foreach (string[] row in page)
            {
                double value;
                if (!double.TryParse(row[col], out value))
                    continue;
                // Only one parameter has a lower bound; the rest keep double.MinValue. Bounds are
                // inclusive: with a limit of 5, 5 passes and 5.1 fails.
                double min = double.MinValue;
                double max;
                switch (row[0])
                {
                    case "اللون": max = bWell ? Global.StandColorWell : Global.StandColorSurface; break;
                    case "الرقم الهيدروجيني": min = Global.StandPhFrom; max = Global.StandPhTo; break;
                    case "العكارة": max = Global.StandTurbidity; break;
                    case "الاملاح الكلية الذائبة": max = Global.StandTDS; break;
                    case "القلوية الكلية": max = Global.StandTa; break;
                    case "العسر الكلي": max = Global.StandTh; break;
                    case "الكلوريدات": max = Global.StandChlorides; break;
                    case "الكالسيوم": max = Global.StandCalcium; break;
                    case "الماغنسيوم": max = Global.StandMagnesium; break;
                    case "الأمونيا": max = Global.StandAmmonia; break;
                    case "النيتريت": max = Global.StandNitrite; break;
                    case "النترات": max = Global.StandNitrate; break;
                    case "الكبريتات": max = Global.StandSulfate; break;
                    case "الحديد": max = bWell ? Global.StandIronWell : Global.StandIronSurface; break;
                    case "المنجنيز": max = bWell ? Global.StandManganeseWell : Global.StandManganeseSurface; break;
                    // Rows with an unlisted label, the type row among them, are neither judged nor
                    // counted.
                    default: continue;
                }
                bJudged = true;
                if (value < min || value > max)
                    bPass = false;
            }
            // One value outside its range fails the whole column; a column with nothing judged
            // shows a dash.
            if (!bJudged)
                return "-";
            return bPass ? "مطابق" : "غير مطابق";
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle bounds = e.MarginBounds;
            using (StringFormat rtl = new StringFormat(StringFormatFlags.DirectionRightToLeft))
            using (StringFormat center = new StringFormat(StringFormatFlags.DirectionRightToLeft))
            using (Font font = new Font("Arial", 10F))
            using (Font bold = new Font("Arial", 11F, FontStyle.Bold))
            {
                center.Alignment = StringAlignment.Center;
                center.LineAlignment = StringAlignment.Center;
                float y = bounds.Top;
                if (m_nReport == 0)
                {
                    g.DrawString("السيد / " + m_strRecipient, bold, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, 25), rtl);
                    g.DrawString("تحية طيبة و بعد", bold, Brushes.Black, new RectangleF(bounds.Left, y + 25, bounds.Width, 25), center);
                    g.DrawString(m_strHeaderMessage, font, Brushes.Black, new RectangleF(bounds.Left, y + 50, bounds.Width, 50), rtl);
                    // Heading lines sit at offsets 0, 25 and 50, the last 50 high, plus a gap, so
                    // the table starts 105 below the top margin.
                    y += 105;
                }
                // With no pages, as for an empty table, only the letter heading is drawn, on a
                // single page.
                if (m_nPage < m_lstPages.Count)
                {
                    string[][] rows = m_lstPages[m_nPage];
                    // Report 0 shrinks rows so the table ends 100 above the bottom margin, leaving
                    // room for the comment: with y 205, bottom 1000 and 40 rows, (1000 - 100 -
                    // 205) / 40 = 17.375; rows never exceed 22.
                    float height = m_nReport == 0 ? Math.Min(RowHeight, (bounds.Bottom - 100 - y) / rows.Length) : RowHeight;
                    float firstWidth = m_nReport == 0 ? bounds.Width * 0.4F : bounds.Width / 3F;
                    // The first column takes 40% in report 0 or a third in report 1, and the rest
                    // share what is left: width 650 with five columns gives 260 and four of 97.5.
                    float width = (bounds.Width - firstWidth) / (rows[0].Length - 1);
                    foreach (string[] row in rows)
                    {
                        // Cells are placed from the right edge leftwards, so a row's first cell is
                        // the rightmost, matching the right-to-left text.
                        float x = bounds.Right;
                        for (int col = 0; col < row.Length; ++col)
                        {
                            float w = col == 0 ? firstWidth : width;
                            x -= w;
                            RectangleF cell = new RectangleF(x, y, w, height);
                            g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                            // Only report 1's first row, the inserted header, is bold; the
                            // reference comparison holds because rows[0] is that same array.
                            g.DrawString(row[col], row == rows[0] && m_nReport == 1 ? bold : font, Brushes.Black, cell, center);
                        }
                        y += height;
                    }
                    if (m_nReport == 0)
                        g.DrawString(m_lstComments[m_nPage], font, Brushes.Black, new RectangleF(bounds.Left, y + 10, bounds.Width, bounds.Bottom - y - 10), rtl);
                }
            }
            // Advancing even when nothing was drawn ends the job once every page is done.
            m_nPage++;
            e.HasMorePages = m_nPage < m_lstPages.Count;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "تقرير";
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // FormPrintPreview
            // 
            this.Document = this.printDocument1;
            this.Name = "FormPrintPreview";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "معاينة التقرير";
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Tests for the report window opened from the main window's day or record buttons. Each test sets
 * options in FormReportParameters and opens FormPrintPreview. It then checks the preview's table,
 * its page count and drawn cells, and the labels saved in ReportLabels. Records are seeded with
 * AddRecord, and a value of -1 is expected to show as '-'.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Lap.Tests
{
    public class ReportTests : Ui
    {
        /// <summary>
        /// Analysis names passed to AddRecord; the numbers after it in each call go with these
        /// names in order.
        /// </summary>
        private const string Analyses = ",Color,PH,Turbidity,Iron";

        // The report of the chosen day (or record) from the main window; preview works on the open preview
        private void Report(string button, System.Action<FormReportParameters> set, System.Action<FormPrintPreview> preview, int record = -1)
        {
            WithMain(main =>
            {
                // Selects the first day so the report buttons have a day to work on.
                Get<ListBox>(main, "lisbDays").SelectedIndex = 0;
                // The default -1 selects no record; the record report passes 0 to pick the first.
                if (record >= 0)
                    Get<ListView>(main, "lstvRecords").Items[record].Selected = true;
                Modal<FormReportParameters>(() => Click(main, button), parameters =>
                {
                    set(parameters);
                    // The preview opens from the parameters window, so both windows are modal at
                    // once.
                    Modal<FormPrintPreview>(() => Click(parameters, "butDetailedReport"), preview);
                });
            });
        }

        /// <summary>
        /// Returns the four sample cells of the page-th row whose first cell is the analysis name.
        /// With five samples, page 1 of a row holds sample 5 and three empty '-' cells. ElementAt
        /// throws when the table has fewer such rows.
        /// </summary>
        private static string[] Row(DataTable table, string analysis, int page = 0)
        {
            DataRow row = table.Rows.Cast<DataRow>().Where(r => (string)r[0] == analysis).ElementAt(page);
            return row.ItemArray.Skip(1).Take(4).Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void TheDaysReportKeepsTheLabelsAndShowsFourSamplesAPage()
        {
            // Gives page 2 its own comment so the second page's comment can be told from the
            // first's.
            Exec("UPDATE PageResult SET Comment = 'الصفحة الثانية' WHERE Num = 2");
            for (int i = 1; i <= 5; ++i)
                AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة " + i, Analyses, 5, 7.5, i == 2 ? -1 : 0.5, 0.1);
            Report("butDayReport", parameters =>
            {
                Assert.Equal("مدير المعمل", Get<TextBox>(parameters, "txtbRecipient").Text);
                Type(parameters, "txtbRecipient", "مدير الشركة");
                Type(parameters, "txtbHeaderMessage", "نتائج اليوم");
            }, preview =>
            {
                Assert.Equal("مدير الشركة", preview.m_strRecipient);
                // 29 rows a page: with five samples at four a page, two pages make the 58 rows
                // below.
                Assert.Equal(29, preview.m_nRowsCount);
                DataTable table = preview.dTablePrev;
                Assert.Equal(58, table.Rows.Count);
                Assert.Equal(new[] { "2026/12/10", "2026/12/10", "2026/12/10", "2026/12/10" }, Row(table, "التاريخ"));
                Assert.Equal(new[] { "0.5", "-", "0.5", "0.5" }, Row(table, "العكارة"));
                // Page 2 shows sample 5 in its first column and fills the three unused columns
                // with '-'.
                Assert.Equal(new[] { "محطة 5", "-", "-", "-" }, Row(table, "المكان", 1));
                // Rows 28 and 57 are the last rows of each page and carry that page's comment, '-'
                // when none was set.
                Assert.StartsWith("-\n", (string)table.Rows[28]["Comment1"]);
                Assert.StartsWith("الصفحة الثانية\n", (string)table.Rows[57]["Comment1"]);
                Assert.Equal(2, Pages(preview));
            });
            // The chosen labels and options are saved in ReportLabels when the report is made.
            Assert.Equal(new[] { "مدير الشركة|نتائج اليوم|True|False|False" }, Query("SELECT Reciver, Message, TheDate, Odor, RecordResult FROM ReportLabels"));
        }

        [Fact]
        public void TheSingleReportShowsOneSampleAndItsComment()
        {
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ", Analyses, 5, 7.5, -1, 0.1);
            Report("butRecordReport", parameters =>
            {
                Assert.True(Get<TextBox>(parameters, "txtbComment").Visible);
                Type(parameters, "txtbComment", "العينة جيدة");
                Assert.Equal("499", Get<Label>(parameters, "label_CommentLetter").Text);
                Get<RadioButton>(parameters, "radbAll").Checked = true;
            }, preview =>
            {
                Assert.True(preview.m_bSingleReport);
                DataTable table = preview.dTablePrev;
                // Choosing all analyses gives 40 rows, and a single-sample report still has one
                // page.
                Assert.Equal(40, table.Rows.Count);
                Assert.Equal("محطة أ", Row(table, "المكان")[0]);
                Assert.Equal("-", Row(table, "العكارة")[0]);
                // Only the first sample column is used, so the next one is left as an empty
                // string, not '-'.
                Assert.Equal("", Row(table, "العكارة")[1]);
                Assert.StartsWith("العينة جيدة\n", (string)table.Rows[39]["Comment1"]);
                Assert.Equal(1, Pages(preview));
                // Each drawn row of the single report has two cells.
                Assert.Equal(2, Drawn(preview)[0][0].Length);
            }, 0);
        }

        [Fact]
        public void TheChoicesCheckTheAnalysesTheyNameAndTheCountersCount()
        {
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ");
            Report("butDayReport", parameters =>
            {
                CheckedListBox list = Get<CheckedListBox>(parameters, "chlbSelected");
                // Indexes of the 40 analyses that are not checked, recomputed on each call.
                System.Func<int[]> unchecked_ = () => Enumerable.Range(0, 40).Where(i => !list.GetItemChecked(i)).ToArray();
                // The default choice leaves these analyses unchecked; the second option also
                // unchecks analysis 3, all checks every one, and selected starts with none.
                Assert.Equal(new[] { 7, 26, 27, 28, 29, 32, 33, 34, 35, 37, 38 }, unchecked_());
                Get<RadioButton>(parameters, "radbMainGawda").Checked = true;
                Assert.Equal(new[] { 3, 7, 26, 27, 28, 29, 32, 33, 34, 35, 37, 38 }, unchecked_());
                Get<RadioButton>(parameters, "radbAll").Checked = true;
                Assert.Empty(unchecked_());
                Get<RadioButton>(parameters, "radbSelected").Checked = true;
                Assert.Equal(40, unchecked_().Length);
                list.SetItemChecked(4, true);
                list.SetItemChecked(30, true);

                Type(parameters, "txtbRecipient", "أحمد");
                // Counters under the boxes change as text is typed; the test expects these values
                // after the two short entries.
                Assert.Equal("146", Get<Label>(parameters, "label_NameLetter").Text);
                Type(parameters, "txtbHeaderMessage", "رسالة");
                Assert.Equal("250", Get<Label>(parameters, "label_MessageLetter").Text);
            }, preview =>
            {
                Assert.False(preview.m_bMainReport || preview.m_bGawdaReport);
                // Only the two hand-checked analyses become rows, in list order.
                Assert.Equal(new[] { "المكان", "الحديد" }, preview.dTablePrev.Rows.Cast<DataRow>().Select(r => (string)r[0]));
                Assert.Equal(1, Pages(preview));
                Assert.Equal(2, Drawn(preview)[0].Length);
            });
            // The saved flags follow the checks: the place name and iron on, the date and
            // manganese off.
            Assert.Equal(new[] { "False|True|True|False" }, Query("SELECT TheDate, PlaceName, Iron, Manganese FROM ReportLabels"));
        }

        [Fact]
        public void AReportOfNoAnalysesIsEmptyAndADatabaseErrorIsShown()
        {
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ");
            Report("butRecordReport", parameters => Get<RadioButton>(parameters, "radbSelected").Checked = true, preview =>
            {
                // With nothing checked, the table is empty but one page is still drawn.
                Assert.Empty(preview.dTablePrev.Rows);
                Assert.Equal(1, Pages(preview));
            }, 0);
            WithMain(main =>
            {
                Get<ListBox>(main, "lisbDays").SelectedIndex = 0;
                Modal<FormReportParameters>(() => Click(main, "butDayReport"), parameters =>
                {
                    // the labels' table goes, as when the database fails
                    Exec("ALTER TABLE ReportLabels RENAME TO ReportLabels1");
                    WithMessageBoxes(() => Click(parameters, "butDetailedReport"));
                    // The failed save gives exactly one error, and the parameters window closes
                    // its connection afterwards.
                    Assert.Contains("no such table: ReportLabels", Assert.Single(MessageBoxes));
                    MessageBoxes.Clear();
                    Assert.False(ConnectionOpen(parameters));
                });
            });
        }

        [Fact]
        public void TheMainReportsJudgeEachSampleAgainstTheStandards()
        {
            // Sets iron limits for surface and well water and a PH range, so the verdicts below
            // can be traced.
            Exec("UPDATE Standards SET Iron_Surface = 0.3, Iron_Well = 1, PH_From = 6.5, PH_To = 8.5");
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ", Analyses, 5, 7.5, 0.5, 0.1);
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة ب", Analyses, 5, 7.5, 0.5, 0.5);
            AddRecord(1210, "الشرق", "ارتوازي", "بئر 1", "بئر أ", Analyses, 5, 7.5, 0.5, 0.5);
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة ج", Analyses, 5, 9, -1, 0.1);
            // Every value -1, so this fifth sample has nothing to judge and falls on page 2.
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة د", Analyses, -1, -1, -1, -1);
            Report("butDayReport", parameters => Get<RadioButton>(parameters, "radbMainGawda").Checked = true, preview =>
            {
                Assert.True(preview.m_bMainReport && preview.m_bGawdaReport);
                Assert.Equal(2, Pages(preview));
                List<string[][]> pages = Drawn(preview);
                // The last drawn row holds one verdict per sample: the second sample is over the
                // surface iron limit, the third passes under the well limit, and the fourth has PH
                // 9, outside 6.5 to 8.5.
                Assert.Equal(new[] { "النتيجة", "مطابق", "غير مطابق", "مطابق", "غير مطابق" }, pages[0].Last());
                // Page 2's only sample, with all values -1, and the three unused columns all get
                // '-'.
                Assert.Equal(new[] { "النتيجة", "-", "-", "-", "-" }, pages[1].Last());
                Assert.Equal(29, pages[0].Length);
            });
        }
    }
}

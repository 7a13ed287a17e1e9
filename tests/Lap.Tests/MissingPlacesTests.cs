/*
 * Exercises the missing-places form opened from the main form: six places and three records are
 * seeded, then each test enters dates, picks filters, clicks Go and checks the sorted list rows
 * with the count, total and percent labels after them. Further tests cover the printed list's
 * preview, input errors, a failing database, and whether the form leaves its connection open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Lap.Tests
{
    public class MissingPlacesTests : Ui
    {
        public MissingPlacesTests()
        {
            // Six places over two regions, split by pipes into region, line, place and type; a
            // dash stands for no line.
            foreach (string place in new[] { "الشرق|خط 1|محطة أ|محطة", "الشرق|خط 1|محطة ب|محطة", "الشرق|-|شارع النيل|شبكات",
                "الشرق|بئر 1|بئر أ|ارتوازي", "الغرب|-|شارع البحر|شبكات", "الغرب|خط 2|محطة غ|محطة" })
                Exec("INSERT INTO Regions (RegionName, LineName, Station_Town, StationType) VALUES (?, ?, ?, ?)", place.Split('|'));
            // Records exist only for the first east station and the east street on 1210, and for
            // the west street on 1212; every other place has none.
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ");
            AddRecord(1210, "الشرق", "شبكات", "-", "شارع النيل");
            AddRecord(1212, "الغرب", "شبكات", "-", "شارع البحر");
        }

        /// <summary>
        /// Fills the day, month and year boxes whose names end in suffix, "1" for the first date
        /// and "2" for the second.
        /// </summary>
        private static void Date(Form form, string suffix, string day, string month, string year)
        {
            Type(form, "txtbDay" + suffix, day);
            Type(form, "txtbMonth" + suffix, month);
            Type(form, "txtbYear" + suffix, year);
        }

        // the places listed, then the count, the total and the percent
        private static string[] Go(FormMissingPlaces form)
        {
            Click(form, "butGo");
            // Rows are sorted so results do not depend on list order, and the three labels follow
            // them, so the index equal to the row count reaches the count label.
            return Get<ListView>(form, "listView1").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text))).OrderBy(s => s)
                .Concat(new[] { Get<Label>(form, "lblCount").Text, Get<Label>(form, "lblAll").Text, Get<Label>(form, "lblPercent").Text }).ToArray();
        }

        [Fact]
        public void PlacesWithNoRecordForTheDayAndTheirReport()
        {
            FromMain<FormMissingPlaces>("butMissingPlaces", form =>
            {
                Date(form, "1", "10", "12", "2026");
                // On 1210 two of the six places have records, so four are missing: 4 / 6 is shown
                // as 67.
                Assert.Equal(new[] { "الشرق|بئر أ|ارتوازي", "الشرق|محطة ب|محطة", "الغرب|شارع البحر|شبكات", "الغرب|محطة غ|محطة", "4", "6", "67" }, Go(form));
                Assert.True(Get<Button>(form, "butShowReport").Enabled);
                // The report button opens a modal preview of kind 1 whose preview control fills
                // nearly the whole dialog.
                Modal<FormPrintPreview>(() => Click(form, "butShowReport"), preview =>
                {
                    Assert.Equal(1, preview.m_nReport);
                    Assert.Equal(preview.ClientSize.Width, preview.PrintPreviewControl.Width);
                    Assert.True(preview.PrintPreviewControl.Height > preview.ClientSize.Height * 9 / 10, preview.PrintPreviewControl.Size + " in " + preview.ClientSize);
                    Assert.Equal(1, Pages(preview));
                    string[][] page = Drawn(preview).Single();
                    Assert.Equal(new[] { "المنطقة", "المكان / الوحدة", "النوع" }, page[0]);
                    // One header row and four place rows.
                    Assert.Equal(5, page.Length);
                });
            });
        }

        [Fact]
        public void ByTypeByRegionAndByPeriod()
        {
            FromMain<FormMissingPlaces>("butMissingPlaces", form =>
            {
                Date(form, "1", "10", "12", "2026");
                Choose(form, "combType", "محطة");
                Assert.Equal(new[] { "الغرب|خط 2|محطة", "1", "3", "33" }, Go(form));
                // Choosing a type alone leaves the report button disabled.
                Assert.False(Get<Button>(form, "butShowReport").Enabled);
                Choose(form, "combType", "شبكات");
                Choose(form, "combRegion", "الغرب");
                // The west street has a record only on 1212, so on 1210 it is missing: one of one,
                // 100 percent.
                Assert.Equal(new[] { "الغرب|شارع البحر|شبكات", "1", "1", "100" }, Go(form));
                Choose(form, "combType", "ارتوازي");
                // No well lies in the west, so no rows are listed and all three labels are zero.
                Assert.Equal(new[] { "0", "0", "0" }, Go(form));

                Choose(form, "combType", "_ الجميع _");
                Choose(form, "combRegion", "_ الجميع _");
                Choose(form, "combDate", ">");
                // With five rows listed, item 5 is the count label.
                Assert.Equal("5", Go(form)[5]);
                Choose(form, "combDate", "<");
                Date(form, "1", "12", "12", "2026");
                Assert.Equal("4", Go(form)[4]);
                Choose(form, "combDate", "من");
                Date(form, "1", "10", "12", "2026");
                Date(form, "2", "12", "12", "2026");
                // From 1210 to 1212 the three places with records drop out: three of six are
                // missing, 50 percent.
                Assert.Equal(new[] { "الشرق|بئر أ|ارتوازي", "الشرق|محطة ب|محطة", "الغرب|محطة غ|محطة", "3", "6", "50" }, Go(form));
            });
        }

        [Fact]
        public void ItRefusesNoTypeAndAnIncompleteDate()
        {
            FormMissingPlaces shown = null;
            FromMain<FormMissingPlaces>("butMissingPlaces", form =>
            {
                shown = form;
                // With no date entered, Go reports beside the first year box.
                Click(form, "butGo");
                Assert.Equal("يجب إدخال التاريخ بشكل صحيح", Error(form, "txtbYear1"));
                Choose(form, "combDate", "من");
                Date(form, "1", "10", "12", "2026");
                // A two-digit year in the second date is refused.
                Date(form, "2", "12", "12", "26");
                Click(form, "butGo");
                Assert.Equal("يجب إدخال التاريخ بشكل صحيح", Error(form, "txtbYear2"));
                // With no type selected, the error moves to the type box and nothing is listed.
                Get<ComboBox>(form, "combType").SelectedIndex = -1;
                Click(form, "butGo");
                Assert.Equal("يجب إختيار النوع", Error(form, "combType"));
                Assert.Empty(Get<ListView>(form, "listView1").Items);
            });
            // Checked after the form is gone: it must not keep its connection open.
            Assert.False(ConnectionOpen(shown));
        }

        [Fact]
        public void ADatabaseErrorIsShown()
        {
            FromMain<FormMissingPlaces>("butMissingPlaces", form =>
            {
                Date(form, "1", "10", "12", "2026");
                // the records' table goes, as when the database fails
                Exec("ALTER TABLE Data RENAME TO Data1");
                // The SQLite error text reaches a single message box, and the connection is closed
                // afterwards.
                WithMessageBoxes(() => Click(form, "butGo"));
                Assert.Contains("no such table: Data", Assert.Single(MessageBoxes));
                MessageBoxes.Clear();
                Assert.False(ConnectionOpen(form));
                Exec("ALTER TABLE Data1 RENAME TO Data");
                // With the table restored, the same form runs again: four places missing on 1210.
                Assert.Equal("4", Go(form)[4]);
            });
        }
    }
}

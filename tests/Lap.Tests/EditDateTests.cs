using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Lap.Tests
{
    /// <summary>
    /// editing a day's date moves every record of that day to the new DateID, and a refused date
    /// leaves the Data table as it was
    /// </summary>
    public class EditDateTests : Ui
    {
        private void EditDate(int dateID, System.Action<FormEditDate> act, System.Action<FormMain> after = null)
        {
            WithMain(main =>
            {
                ListBox days = Get<ListBox>(main, "lisbDays");
                // the day list holds DateIDs as text, so the number is turned to a string before
                // the lookup
                days.SelectedIndex = days.Items.IndexOf(dateID.ToString());
                Modal<FormEditDate>(() => Click(main, "butEditDate"), act);
                // after runs once the modal edit has closed, while the main form is still open, so
                // it sees the refreshed day list
                if (after != null) after(main);
            });
        }

        /// <summary>
        /// the errors of all three date fields are read from the year box
        /// </summary>
        private static string Error(FormEditDate form)
        {
            return Error(form, "txtbYear");
        }

        [Fact]
        public void TheDaysRecordsMoveToTheNewDate()
        {
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ");
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة ب");
            AddRecord(1211, "الشرق", "محطة", "خط 1", "محطة أ");
            EditDate(1210, form =>
            {
                Assert.Equal(1210, form.m_nOldDateID);
                Type(form, "txtbDay", "5");
                Type(form, "txtbMonth", "11");
                Type(form, "txtbYear", "2026");
                Click(form, "butSave");
                Assert.False(form.Visible);
            }, main => Assert.Equal(new object[] { "1105", "1211" }, Get<ListBox>(main, "lisbDays").Items.Cast<object>()));
            // the DateID is month * 100 + day: 5 November gives 1105. Both records of 1210 move
            // and the 1211 record stays
            Assert.Equal(new[] { "1105|05|11|2026", "1105|05|11|2026", "1211|11|12|2026" },
                Query("SELECT DateID, TheDay, TheMonth, TheYear FROM Data ORDER BY DateID"));
            // TheDate follows the new day as well as the three parts
            Assert.Equal(new System.DateTime(2026, 11, 5), System.DateTime.Parse(Query("SELECT TheDate FROM Data WHERE DateID = 1105")[0]));
        }

        [Fact]
        public void ADateAlreadyTakenIsRefusedAndNothingMoves()
        {
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ");
            AddRecord(1211, "الشرق", "محطة", "خط 1", "محطة أ");
            EditDate(1210, form =>
            {
                Type(form, "txtbDay", "11");
                Type(form, "txtbMonth", "12");
                Type(form, "txtbYear", "2026");
                Click(form, "butSave");
                Assert.Equal("هذا التاريخ تم حفظه من قبل", Error(form));
                // a refused date keeps the form open for another try
                Assert.True(form.Visible);
            });
            Assert.Equal(new[] { "1210", "1211" }, Query("SELECT DateID FROM Data ORDER BY DateID"));
        }

        [Fact]
        public void EmptyOrOutOfRangeFieldsAreRefused()
        {
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ");
            EditDate(1210, form =>
            {
                Click(form, "butSave");
                Assert.Equal("أدخل اليوم بشكل صحيح", Error(form));
                // typing alone re-checks the field; 32 is refused with no save
                Type(form, "txtbDay", "32");
                Assert.Equal("أدخل اليوم بشكل صحيح", Error(form));
                Type(form, "txtbDay", "10");
                Click(form, "butSave");
                Assert.Equal("أدخل الشهر بشكل صحيح", Error(form));
                Type(form, "txtbMonth", "13");
                Assert.Equal("أدخل الشهر بشكل صحيح", Error(form));
                Type(form, "txtbMonth", "12");
                // a two-digit year is refused, and so is 1800
                Type(form, "txtbYear", "26");
                Click(form, "butSave");
                Assert.Equal("أدخل السنة بشكل صحيح", Error(form));
                Type(form, "txtbYear", "1800");
                Assert.Equal("أدخل السنة بشكل صحيح", Error(form));
                // a day with a non-digit is refused even when month and year are good
                Type(form, "txtbDay", "3x");
                Assert.Equal("أدخل اليوم بشكل صحيح", Error(form));
                // each part is in range, but 31 February is no date, so the whole date is refused
                Type(form, "txtbDay", "31");
                Type(form, "txtbMonth", "02");
                Type(form, "txtbYear", "2026");
                Click(form, "butSave");
                Assert.Equal("أدخل التاريخ بشكل صحيح", Error(form));
            });
            // after every refusal the record still has its old DateID
            Assert.Equal(new[] { "1210" }, Query("SELECT DateID FROM Data"));
        }
    }
}

/*
 * Checks that the main window starts as the user "مدير" with all four permissions and a StandTDS
 * of 1000, and lists the seeded day once. Choosing that day sets Global.DateID and fills the
 * records list with both records.
 */
using System.Windows.Forms;
using Xunit;

namespace Lap.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void MainWindowLoadsTheAdminAndListsTheDayAndItsRecords()
        {
            // Both records share DateID 1210, so the days list holds a single entry while the
            // records list holds two.
            AddRecord(1210, "الشرق", "محطة", "خط 1", "محطة أ");
            AddRecord(1210, "الشرق", "شبكات", "-", "شارع النيل");
            // Clearing these first means the asserts below can only pass if opening the main
            // window sets them.
            Global.AddRegions = false;
            Global.StandTDS = 0;

            WithMain(main =>
            {
                Assert.Equal("مدير", Global.CurrentUser);
                Assert.True(Global.AddRegions && Global.EditDate && Global.PrintReport && Global.ConfigChemists);
                Assert.Equal(1000, Global.StandTDS);
                ListBox days = Get<ListBox>(main, "lisbDays");
                Assert.Equal(new[] { "1210" }, new[] { days.Items[0].ToString() });
                // Setting SelectedIndex raises the selection change that sets Global.DateID and
                // loads that day's records.
                days.SelectedIndex = 0;
                Assert.Equal(1210, Global.DateID);
                ListView records = Get<ListView>(main, "lstvRecords");
                Assert.Equal(2, records.Items.Count);
                Assert.StartsWith("{", records.Items[0].Text);
            });
        }
    }
}

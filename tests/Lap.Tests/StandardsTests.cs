/*
 * Tests for the standards window: values shown on opening, a save that writes both the Standards
 * table and the Global fields, and refusals that save nothing. Boxes accept only number keys, and
 * a failed database save keeps the window open with the old values.
 */
using System.Windows.Forms;
using Lap.Forms;
using Xunit;

namespace Lap.Tests
{
    public class StandardsTests : Ui
    {
        [Fact]
        public void SavingWritesTheTableAndGlobal()
        {
            FromMain<FormStandards>("butStandards", standards =>
            {
                // Global already holds the stored value when the window opens, and the boxes show
                // the same values.
                Assert.Equal(1000, Global.StandTDS);
                Assert.Equal("1000", Get<TextBox>(standards, "txtbTDS").Text);
                Assert.Equal("6.5", Get<TextBox>(standards, "txtbFromPH").Text);
                Type(standards, "txtbTDS", "900");
                Type(standards, "txtbWellIron", "0.8");
                Click(standards, "butSave");
                // A good save closes the window.
                Assert.False(standards.Visible);
            });
            // Boxes that were not retyped keep their values, as PH_From shows.
            Assert.Equal(new[] { "900|0.8|6.5" }, Query("SELECT TDS, Iron_Well, PH_From FROM Standards"));
            Assert.Equal(900, Global.StandTDS);
            Assert.Equal(0.8, Global.StandIronWell);
        }

        [Fact]
        public void SavingRefusesABoxThatIsNotANumberAndSavesNothing()
        {
            FromMain<FormStandards>("butStandards", standards =>
            {
                Type(standards, "txtbTDS", "900");
                Type(standards, "txtbTurbidity", "-");
                WithMessageBoxes(() => Click(standards, "butSave"));
                // One non-number box refuses the whole save, and the window stays open.
                Assert.Equal(new[] { "أدخل القيمة بشكل صحيح" }, MessageBoxes);
                MessageBoxes.Clear();
                Assert.True(standards.Visible);
            });
            // Even the valid TDS box was not written, since nothing is saved when any box is
            // refused.
            Assert.Equal(new[] { "1000|1" }, Query("SELECT TDS, Turbidity FROM Standards"));
            Assert.Equal(1000, Global.StandTDS);
        }

        [Fact]
        public void ASaveThatFailsKeepsTheFormAndTheStandards()
        {
            FromMain<FormStandards>("butStandards", standards =>
            {
                Type(standards, "txtbTDS", "900");
                // the table goes, as when the database fails
                Exec("ALTER TABLE Standards RENAME TO Standards1");
                WithMessageBoxes(() => Click(standards, "butSave"));
                Assert.Contains("no such table: Standards", Assert.Single(MessageBoxes));
                MessageBoxes.Clear();
                Assert.True(standards.Visible);
            });
            // The failed save leaves Global at its old value.
            Assert.Equal(1000, Global.StandTDS);
        }

        [Fact]
        public void ABoxRefusesAKeyThatIsNotANumber()
        {
            FromMain<FormStandards>("butStandards", standards =>
            {
                TextBox box = Get<TextBox>(standards, "txtbTurbidity");
                // Press returns true for a refused key, so letters are refused while digits, minus
                // and the period are accepted.
                Assert.True(Press(box, Keys.A, 'a'));
                Assert.False(Press(box, Keys.D5, '5'));
                Assert.False(Press(box, Keys.OemMinus, '-'));
                Assert.False(Press(box, Keys.OemPeriod, '.'));
            });
        }
    }
}

/*
 * Drives the users form opened from the main window's butUsers button. It adds users, renames
 * them, changes passwords, edits permissions and deletes users, then checks the result through
 * Query and the errors on the form's errorProvider1. Users seeded with Exec exist before the main
 * window opens, so the form's combo lists them. The user "مدير" is checked separately: its rename,
 * delete and permission buttons stay disabled.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Lap.Tests
{
    public class UsersTests : Ui
    {
        /// <summary>
        /// Nothing is checked here; callers look at the field errors or the database afterwards.
        /// </summary>
        private void AddUser(FormUsers users, string name, string password, params string[] permissions)
        {
            Click(users, "butNew");
            Type(users, "txtbNewUser", name);
            Type(users, "txtbNew", password);
            foreach (string permission in permissions)
                Get<CheckBox>(users, permission).Checked = true;
            Click(users, "butSave");
        }

        [Fact]
        public void DeleteAsksFormMessageAndOnlyYesDeletes()
        {
            Exec("INSERT INTO TheUsers (UserName, PasswordA) VALUES ('أحمد', '1')");
            FromMain<FormUsers>("butUsers", users =>
            {
                Choose(users, "combUser", "أحمد");
                // The delete asks through a FormMessage dialog; answering butNo must leave the row
                // in place.
                Modal<FormMessage>(() => Click(users, "butDelete"), message =>
                {
                    Assert.Equal("هل تريد حذف هذا المستخدم؟", Get<Label>(message, "labMessage").Text);
                    Click(message, "butNo");
                });
                Assert.Single(Query("SELECT ID FROM TheUsers WHERE UserName = 'أحمد'"));

                Choose(users, "combUser", "أحمد");
                // Answering butYes removes the row and leaves only "مدير" in the combo.
                Modal<FormMessage>(() => Click(users, "butDelete"), message => Click(message, "butYes"));
                Assert.Empty(Query("SELECT ID FROM TheUsers WHERE UserName = 'أحمد'"));
                Assert.Equal(new object[] { "مدير" }, Get<ComboBox>(users, "combUser").Items.Cast<object>());
            });
        }

        [Fact]
        public void AddedUserKeepsItsPasswordAndChosenPermissions()
        {
            FromMain<FormUsers>("butUsers", users =>
            {
                AddUser(users, "سعيد", "سر", "chkbEditDate", "chkbAddRegions");
                // ID > 1 skips the row with ID 1. The row shows EditDate set, while DeleteRegion
                // stays False even though chkbAddRegions was checked.
                Assert.Equal(new[] { "سعيد|سر|False|True|False" }, Query("SELECT UserName, PasswordA, AddDay, EditDate, DeleteRegion FROM TheUsers WHERE ID > 1"));

                Choose(users, "combUser", "سعيد");
                // butAuth loads the saved permissions into the checkboxes, so saving after the two
                // toggles stores AddDay True and EditDate False, and keeps AddRegion True.
                Click(users, "butAuth");
                Assert.True(Get<CheckBox>(users, "chkbEditDate").Checked);
                Assert.True(Get<CheckBox>(users, "chkbAddRegions").Checked);
                Assert.False(Get<CheckBox>(users, "chkbAddDay").Checked);
                Get<CheckBox>(users, "chkbAddDay").Checked = true;
                Get<CheckBox>(users, "chkbEditDate").Checked = false;
                Click(users, "butSave");
                Assert.Equal(new[] { "True|False|True" }, Query("SELECT AddDay, EditDate, AddRegion FROM TheUsers WHERE UserName = 'سعيد'"));
            });
        }

        [Fact]
        public void AddRefusesAnEmptyNameOrPasswordTheAdminNameAndATakenName()
        {
            Exec("INSERT INTO TheUsers (UserName, PasswordA) VALUES ('أحمد', '1')");
            FromMain<FormUsers>("butUsers", users =>
            {
                // Each later step fixes the previous error, so each save fails on exactly one
                // rule: empty name, empty password, the name "مدير", then a name already taken.
                AddUser(users, "", "1");
                Assert.Equal("يجب إدخال الأسم", Error(users, "txtbNewUser"));
                Type(users, "txtbNewUser", "سعيد");
                Type(users, "txtbNew", "");
                Click(users, "butSave");
                Assert.Equal("يجب إدخال كلمة المرور", Error(users, "txtbNew"));
                Type(users, "txtbNewUser", "مدير");
                Type(users, "txtbNew", "1");
                Click(users, "butSave");
                Assert.Equal("المستخدم مدير موجود بالفعل", Error(users, "txtbNewUser"));
                Type(users, "txtbNewUser", "أحمد");
                Click(users, "butSave");
                Assert.Equal("هذا المستخدم تم إضافته من قبل", Error(users, "txtbNewUser"));
                // The count stays at two, the seeded user and one other row, so none of the four
                // saves inserted a row.
                Assert.Equal(2, Query("SELECT ID FROM TheUsers").Count);
            });
        }

        [Fact]
        public void RenameRefusesTheAdminNameAndPasswordChangeHidesTheOldOne()
        {
            Exec("INSERT INTO TheUsers (UserName, PasswordA) VALUES ('أحمد', 'قديم')");
            FromMain<FormUsers>("butUsers", users =>
            {
                Choose(users, "combUser", "أحمد");
                // In rename mode the new name goes into txtbNew, so the refusal is shown on
                // txtbNew rather than on txtbNewUser.
                Click(users, "butName");
                Type(users, "txtbNew", "مدير");
                Click(users, "butSave");
                Assert.Equal("المستخدم مدير موجود بالفعل", Error(users, "txtbNew"));
                Type(users, "txtbNew", "محمود");
                Click(users, "butSave");
                Assert.Single(Query("SELECT ID FROM TheUsers WHERE UserName = 'محمود'"));

                Choose(users, "combUser", "محمود");
                Click(users, "butPassword");
                // Password mode masks what is typed in txtbNew.
                Assert.True(Get<TextBox>(users, "txtbNew").UseSystemPasswordChar);
                Type(users, "txtbNew", "جديد");
                Click(users, "butSave");
                Assert.Equal(new[] { "جديد" }, Query("SELECT PasswordA FROM TheUsers WHERE UserName = 'محمود'"));
            });
        }

        [Fact]
        public void TheAdminCannotBeRenamedOrDeleted()
        {
            Exec("INSERT INTO TheUsers (UserName, PasswordA) VALUES ('أحمد', '1')");
            FromMain<FormUsers>("butUsers", users =>
            {
                Choose(users, "combUser", "أحمد");
                // Delete is enabled for an ordinary user, which shows that the disabling below
                // comes from choosing "مدير".
                Assert.True(Get<Button>(users, "butDelete").Enabled);
                Choose(users, "combUser", "مدير");
                Assert.False(Get<Button>(users, "butName").Enabled);
                Assert.False(Get<Button>(users, "butDelete").Enabled);
                Assert.False(Get<Button>(users, "butAuth").Enabled);
                Assert.True(Get<Button>(users, "butPassword").Enabled);
                Click(users, "butPassword");
                // Cancelling a password change must not re-enable the rename and delete buttons.
                Click(users, "butCancel");
                Assert.False(Get<Button>(users, "butName").Enabled);
                Assert.False(Get<Button>(users, "butDelete").Enabled);
            });
        }
    }
}

/*
 * Manages the rows of the TheUsers table from one dialog: it lists names, adds an account with a
 * password and permission flags, renames a user, changes a password, edits permissions and deletes
 * a user. One OLE DB connection is opened on load and shared by every handler; each handler
 * reopens it if it is closed, and it is closed when the form closes. Each edit button stores a
 * mode string and switches the dialog into an edit layout. butSave_Click branches on that mode and
 * runs the matching command. butCancel_Click's reset then restores the idle layout and the list is
 * reloaded. Button enablement follows the combo's selected index, and rename, permission and
 * delete buttons are disabled while the first listed user is selected.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Lap
{
    public partial class FormUsers : Form
    {
        public FormUsers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared connection, opened in Users_Load and closed in Users_FormClosing. Every handler
        /// that queries checks State and reopens it when it is closed.
        /// </summary>
        OleDbConnection conn = null;
        /// <summary>
        /// Command and reader are reused fields that each handler replaces. Every reader is closed
        /// in the same handler, either in finally or before an early return, so the shared
        /// connection is not left holding an open reader.
        /// </summary>
        OleDbCommand cmd = null;
        OleDbDataReader reader = null;
        /// <summary>
        /// Edit mode set by the last edit button: NEW_ACCOUNT, NEW_NAME, NEW_PASSWORD or EDIT_AUTH.
        /// butSave_Click branches on it. With the empty initial value none of its branches run, and
        /// Save only resets and reloads the dialog.
        /// </summary>
        String m_strSaveType = "";
        /// <summary>
        /// Permission flags, one per checkbox in panlAuth. Each is set to 1 for checked or 0 for
        /// unchecked just before an insert or update and written into the SQL as a quoted literal,
        /// so a checked AddDay becomes ,'1'. They carry nothing between saves.
        /// </summary>
        int m_nAddDay = 0;
        int m_nEditDate = 0;
        int m_nDeleteDay = 0;
        int m_nUpdateResult = 0;
        int m_nPrintReports = 0;
        int m_nPagingDayes = 0;
        int m_nAddRecords = 0;
        int m_nEditRecords = 0;
        int m_nEditHisRecords = 0;
        int m_nDeleteRecords = 0;
        int m_nDeleteHisRecords = 0;
        int m_nAddRegions = 0;
        int m_nEditRegions = 0;
        int m_nDeleteRegions = 0;
        int m_nEditStandards = 0;
        int m_nEditConstants = 0;
        int m_nConfigChemists = 0;

        /// <summary>
        /// Insert text, built piece by piece in the NEW_ACCOUNT branch of butSave_Click.
        /// </summary>
        String SQL = "";

        /// <summary>
        /// Builds a Jet OLE DB connection string from the application directory plus DB\LapDB and
        /// opens it. A failure is only reported in a message box. RefreshUsers still runs
        /// afterward; it meets the closed or null connection inside its own try and reports an
        /// error again.
        /// </summary>
        private void Users_Load(object sender, EventArgs e)
        {
            try
            {
                String pass = "DB_PASSWORD";

                conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                    + Global.CurrentDirectory + "\\DB\\LapDB;Jet OLEDB:Database Password="
                    + pass + ";Jet OLEDB:Database Password="
                    + pass + ";");

                conn.Open();
                GC.KeepAlive(conn);
            }
            catch (Exception t)
            {
                MessageBox.Show(t.ToString());
            }

            RefreshUsers();
        }
        /// <summary>
        /// Closes the shared connection. The null check covers the case where Users_Load threw
        /// before conn was assigned.
        /// </summary>
        private void Users_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (conn != null)
                conn.Close();
        }

        /// <summary>
        /// Enters new-account mode. txtbNewUser sits at the same coordinates as the combo in the
        /// designer, so it takes the combo's place. txtbNew becomes the password field, and the
        /// permission panel appears with whatever checkbox states it last held. All edit buttons
        /// stay disabled until butCancel_Click re-enables them.
        /// </summary>
        private void butNew_Click(object sender, EventArgs e)
        {
            m_strSaveType = "NEW_ACCOUNT";
            combUser.Visible = false;
            txtbNewUser.Visible = true;
            labNew.Visible = true;
            txtbNew.Visible = true;
            // txtbNew is not masked in this mode; only butPassword_Click turns masking on.
            labNew.Text = "كلمة المرور";
            txtbNewUser.Text = "";
            butSave.Visible = true;
            butCancel.Visible = true;
            panlAuth.Visible = true;
            butNew.Enabled = false;
            butName.Enabled = false;
            butPassword.Enabled = false;
            butAuth.Enabled = false;
            butDelete.Enabled = false;
            txtbNewUser.Focus();
        }

        /// <summary>
        /// Enters rename mode for the selected user. With no selection it puts an error mark on the
        /// combo and reruns the selection handler, which disables the four edit buttons, and the
        /// layout stays unchanged.
        /// </summary>
        private void butName_Click(object sender, EventArgs e)
        {
            m_strSaveType = "NEW_NAME";
            txtbNew.Text = "";
            errorProvider1.Clear();
            if (combUser.SelectedIndex < 0)
            {
                errorProvider1.SetError(combUser, "يجب إختيار إسم المستخدم");
                combUser_SelectedIndexChanged(sender, e);
                return;
            }
            // Locking the combo keeps combUser.Text fixed during the edit, because butSave_Click
            // uses that text as the WHERE value.
            combUser.Enabled = false;
            labNew.Visible = true;
            txtbNew.Visible = true;
            labNew.Text = "الأسم الجديد";
            butSave.Visible = true;
            butCancel.Visible = true;
            txtbNew.Focus();
            butNew.Enabled = false;
            butName.Enabled = false;
            butPassword.Enabled = false;
            butAuth.Enabled = false;
            butDelete.Enabled = false;
        }

        /// <summary>
        /// Enters password mode and loads the user's stored password into the masked box, selecting
        /// it so typing replaces it. If no row comes back, or the column is null, GetString throws.
        /// The catch reports the error and the dialog stays in edit mode with an empty box.
        /// </summary>
        private void butPassword_Click(object sender, EventArgs e)
        {
            m_strSaveType = "NEW_PASSWORD";
            errorProvider1.Clear();
            if (combUser.SelectedIndex < 0)
            {
                errorProvider1.SetError(combUser, "يجب إختيار إسم المستخدم");
                combUser_SelectedIndexChanged(sender, e);
                return;
            }
            combUser.Enabled = false;
            labNew.Visible = true;
            txtbNew.Visible = true;
            labNew.Text = "كلمة المرور";
            txtbNew.UseSystemPasswordChar = true;
            butSave.Visible = true;
            butCancel.Visible = true;
            txtbNew.Focus();
            butNew.Enabled = false;
            butName.Enabled = false;
            butPassword.Enabled = false;
            butAuth.Enabled = false;
            butDelete.Enabled = false;

            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                // OleDb binds ? placeholders by position, not by name, so the @UserName label is
                // only descriptive and the one parameter fills the one placeholder.
                cmd = new OleDbCommand("Select PasswordA FROM TheUsers where UserName = ?", conn);
                cmd.Parameters.AddWithValue("@UserName", combUser.Text);
                reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
                reader.Read();
                txtbNew.Text = reader.GetString(0);
                txtbNew.Focus();
                txtbNew.SelectAll();
            }
            catch (Exception w)
            {
                MessageBox.Show(w.ToString());
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Enters permission-edit mode and copies the selected user's 17 stored flags into the
        /// checkboxes, so the panel shows current values before any change.
        /// </summary>
        private void butAuth_Click(object sender, EventArgs e)
        {
            m_strSaveType = "EDIT_AUTH";
            if (combUser.SelectedIndex < 0)
            {
                errorProvider1.SetError(combUser, "يجب إختيار إسم المستخدم");
                combUser_SelectedIndexChanged(sender, e);
                return;
            }
            combUser.Enabled = false;
            butSave.Visible = true;
            butCancel.Visible = true;
            panlAuth.Visible = true;
            butNew.Enabled = false;
            butName.Enabled = false;
            butPassword.Enabled = false;
            butAuth.Enabled = false;
            butDelete.Enabled = false;
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                // The column order here fixes the ordinals read below: ordinal 0 is AddDay and
                // ordinal 16 is ConfigChemists. GetBoolean needs a boolean column. A missing row
                // or another column type throws, and the catch reports it, leaving the checkboxes
                // that were already set as they are.
                cmd = new OleDbCommand("Select AddDay,EditDate,DeleteDay,UpdateResult,PrintReport,PagingDays,AddRecords,EditRecords,EditHisRecords,DeleteRecords,DeleteHisRecords,AddRegion,EditRegion,DeleteRegion,EditStandards,EditConstants,ConfigChemists FROM TheUsers where UserName = ?", conn);
                cmd.Parameters.AddWithValue("@UserName", combUser.Text);
                reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
                reader.Read();
                chkbAddDay.Checked = reader.GetBoolean(0);
                chkbEditDate.Checked = reader.GetBoolean(1);
                chkbDeleteDay.Checked = reader.GetBoolean(2);
                chkbUpdateResult.Checked = reader.GetBoolean(3);
                chkbPrintReports.Checked = reader.GetBoolean(4);
                chkbPagingDayes.Checked = reader.GetBoolean(5);
                chkbAddRecords.Checked = reader.GetBoolean(6);
                chkbEditRecords.Checked = reader.GetBoolean(7);
                chkbEditHisRecords.Checked = reader.GetBoolean(8);
                chkbDeleteRecords.Checked = reader.GetBoolean(9);
                chkbDeleteHisRecords.Checked = reader.GetBoolean(10);
                chkbAddRegions.Checked = reader.GetBoolean(11);
                chkbEditRegions.Checked = reader.GetBoolean(12);
                chkbDeleteRegions.Checked = reader.GetBoolean(13);
                chkbEditStandards.Checked = reader.GetBoolean(14);
                chkbEditConstants.Checked = reader.GetBoolean(15);
                chkbConfigChemists.Checked = reader.GetBoolean(16);
            }
            catch (Exception g)
            {
                MessageBox.Show(g.ToString());
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Asks for confirmation through FormMessage and deletes only when that dialog returns Yes.
        /// The row is matched by whatever combUser.Text shows at that moment. The list is reloaded
        /// in finally, so it refreshes even when the delete fails.
        /// </summary>
        private void butDelete_Click(object sender, EventArgs e)
        {
            FormMessage frmMessage = new FormMessage();
            frmMessage.m_strMessage = "هل تريد حذف هذا المستخدم؟";
            frmMessage.ShowDialog();
            if (frmMessage.DialogResult == DialogResult.Yes)
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                cmd = new OleDbCommand
                    ("delete from TheUsers where UserName=?" , conn);
                cmd.Parameters.AddWithValue("@UserName", combUser.Text);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception t)
                {
                    MessageBox.Show(t.ToString());
                }
                finally
                {
                    RefreshUsers();
                }
            }
        }

        /// <summary>
        /// Validates and commits the edit chosen by m_strSaveType. A failed check returns early and
        /// leaves the dialog in edit mode with an error mark, so the user can correct the input. A
        /// failed command is reported, and the dialog still resets and reloads afterward.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            if (m_strSaveType == "NEW_ACCOUNT")
            {
                if (txtbNewUser.Text.Length < 1)
                {
                    errorProvider1.SetError(txtbNewUser, "يجب إدخال الأسم");
                    return;
                }
                if (txtbNew.Text.Length < 1)
                {
                    errorProvider1.SetError(txtbNew, "يجب إدخال كلمة المرور");
                    return;
                }
                // A new account whose name equals this fixed name, compared after ToLower, is
                // refused.
                if (txtbNewUser.Text.ToLower() == "مدير")
                {
                    errorProvider1.SetError(txtbNewUser, "المستخدم مدير موجود بالفعل");
                    return;
                }
                // Turns each checkbox into its 0/1 field for the insert text below, in the same
                // order as the column list.
                if (chkbAddDay.Checked == true)
                {
                    m_nAddDay = 1;
                }
                else
                {
                    m_nAddDay = 0;
                }
                if (chkbEditDate.Checked == true)
                {
                    m_nEditDate = 1;
                }
                else
                {
                    m_nEditDate = 0;
                }
                if (chkbDeleteDay.Checked == true)
                {
                    m_nDeleteDay = 1;
                }
                else
                {
                    m_nDeleteDay = 0;
                }
                if (chkbUpdateResult.Checked == true)
                {
                    m_nUpdateResult = 1;
                }
                else
                {
                    m_nUpdateResult = 0;
                }
                if (chkbPrintReports.Checked == true)
                {
                    m_nPrintReports = 1;
                }
                else
                {
                    m_nPrintReports = 0;
                }
                if (chkbPagingDayes.Checked == true)
                {
                    m_nPagingDayes = 1;
                }
                else
                {
                    m_nPagingDayes = 0;
                }
                if (chkbAddRecords.Checked == true)
                {
                    m_nAddRecords = 1;
                }
                else
                {
                    m_nAddRecords = 0;
                }
                if (chkbEditRecords.Checked == true)
                {
                    m_nEditRecords = 1;
                }
                else
                {
                    m_nEditRecords = 0;
                }
                if (chkbEditHisRecords.Checked == true)
                {
                    m_nEditHisRecords = 1;
                }
                else
                {
                    m_nEditHisRecords = 0;
                }
                if (chkbDeleteRecords.Checked == true)
                {
                    m_nDeleteRecords = 1;
                }
                else
                {
                    m_nDeleteRecords = 0;
                }
                if (chkbDeleteHisRecords.Checked == true)
                {
                    m_nDeleteHisRecords = 1;
                }
                else
                {
                    m_nDeleteHisRecords = 0;
                }
                if (chkbAddRegions.Checked == true)
                {
                    m_nAddRegions = 1;
                }
                else
                {
                    m_nAddRegions = 0;
                }
                if (chkbEditRegions.Checked == true)
                {
                    m_nEditRegions = 1;
                }
                else
                {
                    m_nEditRegions = 0;
                }
                if (chkbDeleteRegions.Checked == true)
                {
                    m_nDeleteRegions = 1;
                }
                else
                {
                    m_nDeleteRegions = 0;
                }
                if (chkbEditStandards.Checked == true)
                {
                    m_nEditStandards = 1;
                }
                else
                {
                    m_nEditStandards = 0;
                }
                if (chkbEditConstants.Checked == true)
                {
                    m_nEditConstants = 1;
                }
                else
                {
                    m_nEditConstants = 0;
                }
                if (chkbConfigChemists.Checked == true)
                {
                    m_nConfigChemists = 1;
                }
                else
                {
                    m_nConfigChemists = 0;
                }

                // Duplicate check: any existing row with the same UserName stops the save with an
                // error on the name box, and new-account mode stays open.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                cmd = new OleDbCommand("Select UserName FROM TheUsers WHERE UserName=?", conn);
                cmd.Parameters.AddWithValue("@UserName", txtbNewUser.Text);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    errorProvider1.SetError(txtbNewUser, "هذا المستخدم تم إضافته من قبل");
                    reader.Close();
                    return;
                }
                if (reader != null)
                    reader.Close();

                // The column list and the value list must stay in the same order. UserName and
                // PasswordA take the two ? placeholders, which the two parameters below fill in
                // that order. The 17 flags follow as literals in column-list order.
                SQL = "insert into TheUsers(";
                SQL = SQL + "UserName";
                SQL = SQL + ",PasswordA";
                SQL = SQL + ",AddDay";
                SQL = SQL + ",EditDate";
                SQL = SQL + ",DeleteDay";
                SQL = SQL + ",UpdateResult";
                SQL = SQL + ",PrintReport";
                SQL = SQL + ",PagingDays";
                SQL = SQL + ",AddRecords";
                SQL = SQL + ",EditRecords";
                SQL = SQL + ",EditHisRecords";
                SQL = SQL + ",DeleteRecords";
                SQL = SQL + ",DeleteHisRecords";
                SQL = SQL + ",AddRegion";
                SQL = SQL + ",EditRegion";
                SQL = SQL + ",DeleteRegion";
                SQL = SQL + ",EditStandards";
                SQL = SQL + ",EditConstants";
                SQL = SQL + ",ConfigChemists";
                SQL = SQL + ")values(";
                SQL = SQL + "?";
                SQL = SQL + ",?";
                SQL = SQL + ",'" + m_nAddDay + "'";
                SQL = SQL + ",'" + m_nEditDate + "'";
                SQL = SQL + ",'" + m_nDeleteDay + "'";
                SQL = SQL + ",'" + m_nUpdateResult + "'";
                SQL = SQL + ",'" + m_nPrintReports + "'";
                SQL = SQL + ",'" + m_nPagingDayes + "'";
                SQL = SQL + ",'" + m_nAddRecords + "'";
                SQL = SQL + ",'" + m_nEditRecords + "'";
                SQL = SQL + ",'" + m_nEditHisRecords + "'";
                SQL = SQL + ",'" + m_nDeleteRecords + "'";
                SQL = SQL + ",'" + m_nDeleteHisRecords + "'";
                SQL = SQL + ",'" + m_nAddRegions + "'";
                SQL = SQL + ",'" + m_nEditRegions + "'";
                SQL = SQL + ",'" + m_nDeleteRegions + "'";
                SQL = SQL + ",'" + m_nEditStandards + "'";
                SQL = SQL + ",'" + m_nEditConstants + "'";
                SQL = SQL + ",'" + m_nConfigChemists + "'";
                SQL = SQL + ")";

                cmd = new OleDbCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@UserName", txtbNewUser.Text);
                cmd.Parameters.AddWithValue("@PasswordA", txtbNew.Text);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception q)
                {
                    MessageBox.Show(q.ToString());
                }
            }
            else if (m_strSaveType == "NEW_NAME")
            {
                // Rename: the new name comes from txtbNew and the old one from the locked combo.
                // An empty name and the fixed name are refused.
                if (txtbNew.Text.Length < 1)
                {
                    errorProvider1.SetError(txtbNew, "يجب إدخال الأسم");
                    return;
                }
                if (txtbNew.Text.ToLower() == "مدير")
                {
                    errorProvider1.SetError(txtbNew, "المستخدم مدير موجود بالفعل");
                    return;
                }
                cmd = new OleDbCommand
                    ("update TheUsers set UserName=?"
                    + " where UserName=?", conn);
                // Parameter order must match the placeholders: the first ? is the new name in SET
                // and the second is the current name in WHERE. If the two calls were swapped, the
                // update would look for a row under the new name and give it the old one.
                cmd.Parameters.AddWithValue("@NewName", txtbNew.Text);
                cmd.Parameters.AddWithValue("@UserName", combUser.Text);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception w)
                {
                    MessageBox.Show(w.ToString());
                }
            }
            else if (m_strSaveType == "NEW_PASSWORD")
            {
                // Password change: the only check is that the new value is not empty.
                if (txtbNew.Text.Length < 1)
                {
                    errorProvider1.SetError(txtbNew, "يجب إدخال الأسم");
                    return;
                }
                cmd = new OleDbCommand
                    ("update TheUsers set PasswordA=?"
                    + " where UserName=?", conn);
                // The first ? takes the new password and the second takes the user to match.
                cmd.Parameters.AddWithValue("@PasswordA", txtbNew.Text);
                cmd.Parameters.AddWithValue("@UserName", combUser.Text);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception y)
                {
                    MessageBox.Show(y.ToString());
                }
            }
            else if (m_strSaveType == "EDIT_AUTH")
            {
                // Same checkbox-to-flag translation as the insert branch. Here only the user name
                // is passed as a parameter.
                if (chkbAddDay.Checked == true)
                {
                    m_nAddDay = 1;
                }
                else
                {
                    m_nAddDay = 0;
                }
                if (chkbEditDate.Checked == true)
                {
                    m_nEditDate = 1;
                }
                else
                {
                    m_nEditDate = 0;
                }
                if (chkbDeleteDay.Checked == true)
                {
                    m_nDeleteDay = 1;
                }
                else
                {
                    m_nDeleteDay = 0;
                }
                if (chkbUpdateResult.Checked == true)
                {
                    m_nUpdateResult = 1;
                }
                else
                {
                    m_nUpdateResult = 0;
                }
                if (chkbPrintReports.Checked == true)
                {
                    m_nPrintReports = 1;
                }
                else
                {
                    m_nPrintReports = 0;
                }
                if (chkbPagingDayes.Checked == true)
                {
                    m_nPagingDayes = 1;
                }
                else
                {
                    m_nPagingDayes = 0;
                }
                if (chkbAddRecords.Checked == true)
                {
                    m_nAddRecords = 1;
                }
                else
                {
                    m_nAddRecords = 0;
                }
                if (chkbEditRecords.Checked == true)
                {
                    m_nEditRecords = 1;
                }
                else
                {
                    m_nEditRecords = 0;
                }
                if (chkbEditHisRecords.Checked == true)
                {
                    m_nEditHisRecords = 1;
                }
                else
                {
                    m_nEditHisRecords = 0;
                }
                if (chkbDeleteRecords.Checked == true)
                {
                    m_nDeleteRecords = 1;
                }
                else
                {
                    m_nDeleteRecords = 0;
                }
                if (chkbDeleteHisRecords.Checked == true)
                {
                    m_nDeleteHisRecords = 1;
                }
                else
                {
                    m_nDeleteHisRecords = 0;
                }
                if (chkbAddRegions.Checked == true)
                {
                    m_nAddRegions = 1;
                }
                else
                {
                    m_nAddRegions = 0;
                }
                if (chkbEditRegions.Checked == true)
                {
                    m_nEditRegions = 1;
                }
                else
                {
                    m_nEditRegions = 0;
                }
                if (chkbDeleteRegions.Checked == true)
                {
                    m_nDeleteRegions = 1;
                }
                else
                {
                    m_nDeleteRegions = 0;
                }
                if (chkbEditStandards.Checked == true)
                {
                    m_nEditStandards = 1;
                }
                else
                {
                    m_nEditStandards = 0;
                }
                if (chkbEditConstants.Checked == true)
                {
                    m_nEditConstants = 1;
                }
                else
                {
                    m_nEditConstants = 0;
                }
                if (chkbConfigChemists.Checked == true)
                {
                    m_nConfigChemists = 1;
                }
                else
                {
                    m_nConfigChemists = 0;
                }

                // Every flag column is set to a quoted 0 or 1; for example, an unchecked EditDate
                // gives EditDate='0'. The row is matched by the locked combo's name.
                cmd = new OleDbCommand("update TheUsers set AddDay='" + m_nAddDay
                    + "',EditDate='" + m_nEditDate
                    + "',DeleteDay='" + m_nDeleteDay
                    + "',UpdateResult='" + m_nUpdateResult
                    + "',PrintReport='" + m_nPrintReports
                    + "',PagingDays='" + m_nPagingDayes
                    + "',AddRecords='" + m_nAddRecords
                    + "',EditRecords='" + m_nEditRecords
                    + "',EditHisRecords='" + m_nEditHisRecords
                    + "',DeleteRecords='" + m_nDeleteRecords
                    + "',DeleteHisRecords='" + m_nDeleteHisRecords
                    + "',AddRegion='" + m_nAddRegions
                    + "',EditRegion='" + m_nEditRegions
                    + "',DeleteRegion='" + m_nDeleteRegions
                    + "',EditStandards='" + m_nEditStandards
                    + "',EditConstants='" + m_nEditConstants
                    + "',ConfigChemists='" + m_nConfigChemists
                    + "' where UserName=?", conn);
                cmd.Parameters.AddWithValue("@UserName", combUser.Text);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception i)
                {
                    MessageBox.Show(i.ToString());
                }
            }
            // The reset runs after every branch, including branches whose command failed. The list
            // is then reloaded and index 0, the user with the lowest ID, is selected, which leaves
            // only the password button enabled of the four edit buttons. Setting index 0 needs at
            // least one row, because on an empty list the assignment throws
            // ArgumentOutOfRangeException.
            butCancel_Click(sender, e);
            RefreshUsers();
            combUser.SelectedIndex = 0;
        }
        /// <summary>
        /// Restores the idle layout from any edit mode. It shows the combo again, hides the edit
        /// fields and the permission panel, and clears and unmasks txtbNew. It enables every edit
        /// button first, then lets the selection handler narrow them to what the current selection
        /// allows.
        /// </summary>
        private void butCancel_Click(object sender, EventArgs e)
        {
            combUser.Enabled = true;
            combUser.Visible = true;
            txtbNewUser.Visible = false;
            labNew.Visible = false;
            txtbNew.Visible = false;
            panlAuth.Visible = false;
            labNew.Text = "كلمة المرور :";
            butSave.Visible = false;
            butCancel.Visible = false;
            butNew.Enabled = true;
            butName.Enabled = true;
            butPassword.Enabled = true;
            butAuth.Enabled = true;
            butDelete.Enabled = true;
            txtbNew.Text = "";
            txtbNew.UseSystemPasswordChar = false;
            combUser_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Sets the edit buttons from the selected index. At -1 all four are disabled; at 0 only
        /// the password button is enabled; at 1 or more all four are enabled. Index 0 is the lowest
        /// ID, because RefreshUsers orders by ID.
        /// </summary>
        private void combUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (combUser.SelectedIndex > -1)
            {
                if (combUser.SelectedIndex > 0)
                {
                    butName.Enabled = true;
                    butAuth.Enabled = true;
                    butDelete.Enabled = true;
                }
                else
                {
                    butName.Enabled = false;
                    butAuth.Enabled = false;
                    butDelete.Enabled = false;
                }
                butPassword.Enabled = true;
            }
            else
            {
                butName.Enabled = false;
                butPassword.Enabled = false;
                butAuth.Enabled = false;
                butDelete.Enabled = false;
            }
        }

        private void combUser_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Reloads the combo with every UserName ordered by ID, clearing the text and items first
        /// so no stale name remains. A null name becomes an empty entry, because DBNull's ToString
        /// returns an empty string. No item is selected afterward; butSave_Click selects one after
        /// a save.
        /// </summary>
        private void RefreshUsers()
        {
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                cmd = new OleDbCommand("Select UserName FROM TheUsers order by ID", conn);
                reader = cmd.ExecuteReader();
                combUser.Text = "";
                combUser.Items.Clear();
                while (reader.Read())
                {
                    combUser.Items.Add(reader.GetValue(0).ToString());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Pressing Enter in txtbNew acts as the Save button and runs the same validation and
        /// commit for the current mode.
        /// </summary>
        private void txtbNew_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                butSave_Click(sender, e);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees keys before the focused control.
        /// Right sends Tab and Left sends Shift+Tab, moving focus forward or back through the tab
        /// order. This also happens while the user is typing in a text box.
        /// </summary>
        private void FormUsers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Left)
            {
                SendKeys.Send("+{TAB}");
            }
        }
    }
}

/*
 * Opens one database connection when the window loads and keeps it in a field until the window
 * closes. Before anything else reads them, it loads the first user's permission flags and the
 * first standards row into Global. The day list is filled from distinct DateID values. Picking a
 * day stores it in Global.DateID and fills the record list, and the edit-date and day-report
 * buttons work from that stored value. Every query reuses the shared command and reader fields, so
 * only one is in use at a time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Lap
{
    /// <summary>
    /// The main window: runs as the admin account, lists the days and their records and opens the forms.
    /// </summary>
    public class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opened in FormMain_Load and reused by every query in this form; ListDays reopens it if
        /// it is closed, and FormMain_FormClosing closes it.
        /// </summary>
        OleDbConnection conn = null;
        OleDbCommand cmd = null;
        /// <summary>
        /// Replaced by each query and closed after its rows are read, so no two readers from this
        /// form are open at once.
        /// </summary>
        OleDbDataReader reader = null;

        private System.Windows.Forms.Label labDays;
        private System.Windows.Forms.ListBox lisbDays;
        private System.Windows.Forms.Label labRecords;
        private System.Windows.Forms.ListView lstvRecords;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderPlace;
        private System.Windows.Forms.Button butRegions;
        private System.Windows.Forms.Button butUsers;
        private System.Windows.Forms.Button butStandards;
        private System.Windows.Forms.Button butMissingPlaces;
        private System.Windows.Forms.Button butEditDate;
        private System.Windows.Forms.Button butDayReport;
        private System.Windows.Forms.Button butRecordReport;
        private System.Windows.Forms.Button butClose;

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The database file sits in the DB folder under Global.CurrentDirectory, so that
                // value must be set before this form loads.
                conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.CurrentDirectory + @"\DB\LapDB;Jet OLEDB:Database Password=DB_PASSWORD;");
                conn.Open();
                //The admin account is the first user
                cmd = new OleDbCommand("Select UserName,AddDay,EditDate,DeleteDay,UpdateResult,PrintReport,PagingDays,AddRecords,EditRecords,EditHisRecords,DeleteRecords,DeleteHisRecords,AddRegion,EditRegion,DeleteRegion,EditStandards,EditConstants,ConfigChemists FROM TheUsers order by ID", conn);
                // Only the first row by ID is read, so these permissions belong to the user with
                // the lowest ID; if the table is empty, the Global flags and CurrentUser keep the
                // values they already had.
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    // Each ordinal is the column's place in the select list above, so adding or
                    // moving a column there means renumbering these reads. A NULL value fails the
                    // cast and jumps to the catch, leaving the later flags and the whole standards
                    // load unset.
                    Global.CurrentUser = reader.GetString(0);
                    Global.AddDay = reader.GetBoolean(1);
                    Global.EditDate = reader.GetBoolean(2);
                    Global.DeleteDay = reader.GetBoolean(3);
                    Global.UpdateResult = reader.GetBoolean(4);
                    Global.PrintReport = reader.GetBoolean(5);
                    Global.PagingDays = reader.GetBoolean(6);
                    Global.AddRecords = reader.GetBoolean(7);
                    Global.EditRecords = reader.GetBoolean(8);
                    Global.EditHisRecords = reader.GetBoolean(9);
                    Global.DeleteRecords = reader.GetBoolean(10);
                    Global.DeleteHisRecords = reader.GetBoolean(11);
                    Global.AddRegions = reader.GetBoolean(12);
                    Global.EditRegions = reader.GetBoolean(13);
                    Global.DeleteRegions = reader.GetBoolean(14);
                    Global.EditStandards = reader.GetBoolean(15);
                    Global.EditConstants = reader.GetBoolean(16);
                    Global.ConfigChemists = reader.GetBoolean(17);
                }
                reader.Close();

                cmd = new OleDbCommand("Select Color_Surface,Color_Well,PH_From,PH_To,Iron_Surface,Iron_Well,Manganese_Filtired,Manganese_Well,Turbidity,TDS,TA,TH,Chlorides,Calcium,Magnesium,Ammonia,Nitrite,Nitrate,Sulphate,Floride,Silica,DO,COD,Phosphate,Aluminium,Cupper FROM Standards", conn);
                reader = cmd.ExecuteReader();
                // Only the first Standards row is used, read by position as doubles in the same
                // order as the select list.
                if (reader.Read())
                {
                    Global.StandColorSurface = reader.GetDouble(0);
                    Global.StandColorWell = reader.GetDouble(1);
                    Global.StandPhFrom = reader.GetDouble(2);
                    Global.StandPhTo = reader.GetDouble(3);
                    Global.StandIronSurface = reader.GetDouble(4);
                    Global.StandIronWell = reader.GetDouble(5);
                    Global.StandManganeseSurface = reader.GetDouble(6);
                    Global.StandManganeseWell = reader.GetDouble(7);
                    Global.StandTurbidity = reader.GetDouble(8);
                    Global.StandTDS = reader.GetDouble(9);
                    Global.StandTa = reader.GetDouble(10);
                    Global.StandTh = reader.GetDouble(11);
                    Global.StandChlorides = reader.GetDouble(12);
                    Global.StandCalcium = reader.GetDouble(13);
                    Global.StandMagnesium = reader.GetDouble(14);
                    Global.StandAmmonia = reader.GetDouble(15);
                    Global.StandNitrite = reader.GetDouble(16);
                    Global.StandNitrate = reader.GetDouble(17);
                    Global.StandSulfate = reader.GetDouble(18);
                    Global.StandFloride = reader.GetDouble(19);
                    Global.StandSilica = reader.GetDouble(20);
                    Global.StandDo = reader.GetDouble(21);
                    Global.StandCod = reader.GetDouble(22);
                    Global.StandPhosphate = reader.GetDouble(23);
                    Global.StandAluminium = reader.GetDouble(24);
                    Global.StandCupper = reader.GetDouble(25);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                // An error here is only shown. The buttons below are still set and the day list
                // still loads, using whatever permission values Global already holds.
                MessageBox.Show(ex.ToString());
            }

            // Only these four buttons follow the permissions; Regions, Users and Missing Places
            // stay enabled for any user.
            butStandards.Enabled = Global.EditStandards;
            butEditDate.Enabled = Global.EditDate;
            butDayReport.Enabled = Global.PrintReport;
            butRecordReport.Enabled = Global.PrintReport;
            // The window title becomes the fixed caption followed by the loaded user name.
            Text = "معمل المياه - " + Global.CurrentUser;
            ListDays();
        }

        /// <summary>
        /// Rebuilds the day list from scratch and empties the record list, since a record list for
        /// an old selection no longer applies; it is called on load and after a date edit.
        /// </summary>
        private void ListDays()
        {
            lisbDays.Items.Clear();
            lstvRecords.Items.Clear();
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                // DISTINCT gives one entry per day however many records it holds; for example,
                // records with DateID 12, 12 and 7 give two entries.
                cmd = new OleDbCommand("Select DISTINCT DateID FROM Data ORDER BY DateID", conn);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    lisbDays.Items.Add(reader.GetValue(0).ToString());
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void lisbDays_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            lstvRecords.Items.Clear();
            // Clearing comes first, so a deselect leaves the record list empty and Global.DateID
            // unchanged.
            if (lisbDays.SelectedIndex < 0) return;
            // The list holds DateID as text, which is turned back into a number here;
            // butEditDate_Click and butDayReport_Click later read Global.DateID.
            Global.DateID = Convert.ToInt32(lisbDays.SelectedItem);
            try
            {
                cmd = new OleDbCommand("Select ID,PlaceName FROM Data WHERE DateID = ?", conn);
                // The ? placeholder is bound by position, so the name given here is not what
                // matches it.
                cmd.Parameters.AddWithValue("@DateID", Global.DateID);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // The item text is the record ID, which butRecordReport_Click passes on; the
                    // place name goes in the second column.
                    ListViewItem item = new ListViewItem(reader.GetValue(0).ToString());
                    item.SubItems.Add(reader.GetValue(1).ToString());
                    lstvRecords.Items.Add(item);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void butRegions_Click(object sender, System.EventArgs e)
        {
            new FormRegion().ShowDialog();
        }

        private void butUsers_Click(object sender, System.EventArgs e)
        {
            new FormUsers().ShowDialog();
        }

        private void butStandards_Click(object sender, System.EventArgs e)
        {
            new Lap.Forms.FormStandards().ShowDialog();
        }

        private void butMissingPlaces_Click(object sender, System.EventArgs e)
        {
            new FormMissingPlaces().ShowDialog();
        }

        private void butEditDate_Click(object sender, System.EventArgs e)
        {
            // A day must be selected, because Global.DateID is what gets handed to the dialog as
            // the date to change.
            if (lisbDays.SelectedIndex < 0) return;
            FormEditDate frmEditDate = new FormEditDate();
            frmEditDate.m_nOldDateID = Global.DateID;
            frmEditDate.ShowDialog();
            // Reloads whatever the dialog returned, which also clears the day selection and the
            // record list.
            ListDays();
        }

        private void butDayReport_Click(object sender, System.EventArgs e)
        {
            if (lisbDays.SelectedIndex < 0) return;
            // The day's rows are chosen by appending Global.DateID to the query, so day 12 gives
            // "where DateID=12"; format with 'yyyy/mm/dd' turns TheDate into text, with mm as the
            // month.
            FormReportParameters frmReport = new FormReportParameters();
            //The fields in the order that CreateSQL numbers them
            frmReport.m_strSQL = "select ID,format([TheDate],'yyyy/mm/dd'),Type,Region,LineName,PlaceName,SampleSource,Taste,Odor,Color,Temperature,PH,Turbidity,Conductivity,TDS,ResidualChlorine,TotalAlkalinity,TotalHardness,TemporaryHardness,PermanentHardness,Chloride,Calcium,Magnesium,Ammonia,Nitrite,Nitrate,Sulfate,Floride,Silica,DissolvedOxygen,ConsumedOxygen,Iron,Manganese,Phosphate,Aluminium,Cupper,AlgaCount,BacterologicalTest,MicrobiologicalTest,RecordResult,Phone from Data where DateID=" + Global.DateID;
            frmReport.ShowDialog();
        }

        private void butRecordReport_Click(object sender, System.EventArgs e)
        {
            // The record list disallows multi-select, so item 0 is the one chosen record.
            if (lstvRecords.SelectedItems.Count == 0) return;
            FormReportParameters frmReport = new FormReportParameters();
            // In single mode the dialog is given only the record ID, with no SQL.
            frmReport.m_bSingleReport = true;
            frmReport.m_strID = lstvRecords.SelectedItems[0].Text;
            frmReport.ShowDialog();
        }

        private void butClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FormMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Runs however the window closes, so the connection opened at load is released; conn
            // is null only if creating it failed.
            if (conn != null)
                conn.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labDays = new System.Windows.Forms.Label();
            this.lisbDays = new System.Windows.Forms.ListBox();
            this.labRecords = new System.Windows.Forms.Label();
            this.lstvRecords = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPlace = new System.Windows.Forms.ColumnHeader();
            this.butRegions = new System.Windows.Forms.Button();
            this.butUsers = new System.Windows.Forms.Button();
            this.butStandards = new System.Windows.Forms.Button();
            this.butMissingPlaces = new System.Windows.Forms.Button();
            this.butEditDate = new System.Windows.Forms.Button();
            this.butDayReport = new System.Windows.Forms.Button();
            this.butRecordReport = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labDays
            // 
            this.labDays.Location = new System.Drawing.Point(448, 12);
            this.labDays.Name = "labDays";
            this.labDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labDays.Size = new System.Drawing.Size(100, 18);
            this.labDays.TabIndex = 0;
            this.labDays.Text = "الأيام";
            // 
            // lisbDays
            // 
            this.lisbDays.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lisbDays.Location = new System.Drawing.Point(448, 33);
            this.lisbDays.Name = "lisbDays";
            this.lisbDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lisbDays.Size = new System.Drawing.Size(100, 290);
            this.lisbDays.TabIndex = 1;
            this.lisbDays.SelectedIndexChanged += new System.EventHandler(this.lisbDays_SelectedIndexChanged);
            // 
            // labRecords
            // 
            this.labRecords.Location = new System.Drawing.Point(142, 12);
            this.labRecords.Name = "labRecords";
            this.labRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labRecords.Size = new System.Drawing.Size(300, 18);
            this.labRecords.TabIndex = 2;
            this.labRecords.Text = "سجلات اليوم";
            // 
            // lstvRecords
            // 
            this.lstvRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderPlace});
            this.lstvRecords.FullRowSelect = true;
            this.lstvRecords.HideSelection = false;
            this.lstvRecords.Location = new System.Drawing.Point(142, 33);
            this.lstvRecords.MultiSelect = false;
            this.lstvRecords.Name = "lstvRecords";
            this.lstvRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lstvRecords.RightToLeftLayout = true;
            this.lstvRecords.Size = new System.Drawing.Size(300, 290);
            this.lstvRecords.TabIndex = 3;
            this.lstvRecords.UseCompatibleStateImageBehavior = false;
            this.lstvRecords.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "رقم السجل";
            this.columnHeaderID.Width = 150;
            // 
            // columnHeaderPlace
            // 
            this.columnHeaderPlace.Text = "المكان";
            this.columnHeaderPlace.Width = 140;
            // 
            // butRegions
            // 
            this.butRegions.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butRegions.Location = new System.Drawing.Point(12, 33);
            this.butRegions.Name = "butRegions";
            this.butRegions.Size = new System.Drawing.Size(124, 25);
            this.butRegions.TabIndex = 4;
            this.butRegions.Text = "المناطق";
            this.butRegions.Click += new System.EventHandler(this.butRegions_Click);
            // 
            // butUsers
            // 
            this.butUsers.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butUsers.Location = new System.Drawing.Point(12, 64);
            this.butUsers.Name = "butUsers";
            this.butUsers.Size = new System.Drawing.Size(124, 25);
            this.butUsers.TabIndex = 5;
            this.butUsers.Text = "المستخدمين";
            this.butUsers.Click += new System.EventHandler(this.butUsers_Click);
            // 
            // butStandards
            // 
            this.butStandards.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butStandards.Location = new System.Drawing.Point(12, 95);
            this.butStandards.Name = "butStandards";
            this.butStandards.Size = new System.Drawing.Size(124, 25);
            this.butStandards.TabIndex = 6;
            this.butStandards.Text = "المواصفات القياسية";
            this.butStandards.Click += new System.EventHandler(this.butStandards_Click);
            // 
            // butMissingPlaces
            // 
            this.butMissingPlaces.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butMissingPlaces.Location = new System.Drawing.Point(12, 126);
            this.butMissingPlaces.Name = "butMissingPlaces";
            this.butMissingPlaces.Size = new System.Drawing.Size(124, 25);
            this.butMissingPlaces.TabIndex = 7;
            this.butMissingPlaces.Text = "الأماكن الناقصة";
            this.butMissingPlaces.Click += new System.EventHandler(this.butMissingPlaces_Click);
            // 
            // butEditDate
            // 
            this.butEditDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butEditDate.Location = new System.Drawing.Point(12, 157);
            this.butEditDate.Name = "butEditDate";
            this.butEditDate.Size = new System.Drawing.Size(124, 25);
            this.butEditDate.TabIndex = 8;
            this.butEditDate.Text = "تعديل التاريخ";
            this.butEditDate.Click += new System.EventHandler(this.butEditDate_Click);
            // 
            // butDayReport
            // 
            this.butDayReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butDayReport.Location = new System.Drawing.Point(12, 188);
            this.butDayReport.Name = "butDayReport";
            this.butDayReport.Size = new System.Drawing.Size(124, 25);
            this.butDayReport.TabIndex = 9;
            this.butDayReport.Text = "تقرير اليوم";
            this.butDayReport.Click += new System.EventHandler(this.butDayReport_Click);
            // 
            // butRecordReport
            // 
            this.butRecordReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butRecordReport.Location = new System.Drawing.Point(12, 219);
            this.butRecordReport.Name = "butRecordReport";
            this.butRecordReport.Size = new System.Drawing.Size(124, 25);
            this.butRecordReport.TabIndex = 10;
            this.butRecordReport.Text = "تقرير السجل";
            this.butRecordReport.Click += new System.EventHandler(this.butRecordReport_Click);
            // 
            // butClose
            // 
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butClose.Location = new System.Drawing.Point(12, 298);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(124, 25);
            this.butClose.TabIndex = 11;
            this.butClose.Text = "خروج";
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(560, 335);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.butRecordReport);
            this.Controls.Add(this.butDayReport);
            this.Controls.Add(this.butEditDate);
            this.Controls.Add(this.butMissingPlaces);
            this.Controls.Add(this.butStandards);
            this.Controls.Add(this.butUsers);
            this.Controls.Add(this.butRegions);
            this.Controls.Add(this.lstvRecords);
            this.Controls.Add(this.labRecords);
            this.Controls.Add(this.lisbDays);
            this.Controls.Add(this.labDays);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "معمل المياه";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

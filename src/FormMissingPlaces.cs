/*
 * Lists rows of the Regions table that have no matching record in the Data table under a chosen
 * date condition. The list can be narrowed by type and by region, and the form shows how many rows
 * are missing against the total, as a count and a percentage. On load the form opens one OleDb
 * connection, kept in a field, and fills the region combo. butGo_Click builds the query text from
 * the combos and date boxes, runs it, fills both the list view and dTableReports, then runs a
 * second query for the total. The date text boxes clean and pad their own input as it is typed and
 * when focus leaves them, so the Go handler can require exactly two, two and four characters.
 * butShowReport_Click hands the filled table to a preview form, so it only has rows after a Go
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Lap
{
	public class FormMissingPlaces : Form
	{
		#region Member Variables
		/// <summary>
		/// Created and opened in MissingPlaces_Load and used by every query here. butGo_Click
		/// reopens it when it is closed and closes it when it finishes. The closing handler closes
		/// it only if it was ever created.
		/// </summary>
		OleDbConnection conn = null;
        OleDbCommand cmd = null;
        /// <summary>
        /// Holds whichever reader ran last; the finally blocks close it through this field.
        /// </summary>
        OleDbDataReader reader = null;

        /// <summary>
        /// Row counter in butGo_Click, used both as the DataTable row index and as the missing
        /// count. It is then reused to hold the rounded percentage.
        /// </summary>
        private int n = 0; 
        /// <summary>
        /// Rebuilt from scratch on each Go click, so clauses never pile up across runs.
        /// MissingPlaces_Load also reuses it for its region query.
        /// </summary>
        private string SQL = "";
        private string SQL_Count = "";
		
		private ListViewItem item1 = null;
		
        private int m_nFromDate;
        private int m_nToDate;
        /// <summary>
        /// Comparison placed between DateID and the first date number.
        /// combDate_SelectedIndexChanged sets it to the combo text or to "between".
        /// </summary>
        private string m_DatePeriod = "";
        /// <summary>
        /// Public so the preview form can receive it. It is replaced by a new three-column table on
        /// every Go click, including a click that stops on a validation error.
        /// </summary>
        public DataTable dTableReports = null;
		
        private double m_dCount = 0;
		#endregion

		#region Windows - Generated Member Variables

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblToDate;
		private System.Windows.Forms.Button butClose;
		private System.Windows.Forms.Button butGo;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ComboBox combDate;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label lblAll;
		private TextBox txtbDay1;
		private TextBox txtbMonth1;
		private TextBox txtbYear1;
		private TextBox txtbYear2;
		private TextBox txtbMonth2;
		private TextBox txtbDay2;
		private Label label31;
		private Label label30;
		private Label label29;
		private Label label4;
		private ComboBox combType;
		private Label label2;
		private ComboBox combRegion;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private Button butShowReport;
		private Label lblPercentSymbol;
		private Label lblPercent;
		private Label label5;
		private Label label3;
		private IContainer components = null;

		#endregion

		#region Constructor, Destructor
		public FormMissingPlaces()
		{
			this.InitializeComponent();
		}
        #endregion

		#region Event Methods
		private void butGo_Click(object sender, EventArgs e)
        {
            // All three columns are strings, matching the three GetString reads below.
            dTableReports = new DataTable();
            dTableReports.Columns.Add("Col1", typeof(string)); 
            dTableReports.Columns.Add("Col2", typeof(string));
            dTableReports.Columns.Add("Col3", typeof(string));
			
            errorProvider1.Clear();
            
            if (combType.SelectedIndex == (-1))
                errorProvider1.SetError(combType, "يجب إختيار النوع");
            else
            {
            	// Type index 0 is the first combo item and applies no type filter, so only the
            	// region can add a parameter.
            	if (combType.SelectedIndex == 0)
            	{
            		if (combRegion.SelectedIndex == 0)
	                {
	                    SQL = "SELECT RegionName,Station_Town,StationType FROM Regions WHERE RegionName+Station_Town+StationType"
	                        + " NOT IN(SELECT DISTINCT Region+PlaceName+Type FROM Data WHERE NOT Region='X'";
	                    // The total used for the percentage counts every Regions row and is not
	                    // filtered by date.
	                    SQL_Count = "SELECT COUNT(RegionName) FROM Regions";
	                }
	                else
	                {
	                    SQL = "SELECT RegionName,Station_Town,StationType FROM Regions WHERE RegionName = ?" 
	                        + " AND RegionName+Station_Town+StationType"
	                        + " NOT IN(SELECT DISTINCT Region+PlaceName+Type FROM Data WHERE NOT Region='X'";
	                    SQL_Count = "SELECT COUNT(RegionName) FROM Regions WHERE RegionName = ?";
	                }
            	}
            	else
            	{
            		if (combRegion.SelectedIndex == 0)
	                {
            			// Type index 4 matches on Station_Town and PlaceName; the other types
            			// match on LineName in both tables.
            			if (combType.SelectedIndex == 4)
            			{
	                		SQL = "SELECT RegionName,Station_Town,StationType FROM Regions WHERE StationType = ?"
		                        + " AND RegionName+Station_Town+StationType"
		                        + " NOT IN(SELECT DISTINCT Region+PlaceName+Type FROM Data WHERE NOT Region='X'";
            			}
            			else
            			{
            				SQL = "SELECT RegionName,LineName,StationType FROM Regions WHERE StationType = ?"
		                        + " AND RegionName+LineName+StationType"
		                        + " NOT IN(SELECT DISTINCT Region+LineName+Type FROM Data WHERE NOT Region='X'";
            			}
	                    
	                    // The total counts Regions rows of the chosen type, whatever the date.
	                    SQL_Count = "SELECT COUNT(RegionName) FROM Regions WHERE StationType = ?";
	                }
	                else
	                {
            			if (combType.SelectedIndex == 4)
            			{
	                		SQL = "SELECT RegionName,Station_Town,StationType FROM Regions WHERE StationType = ?"
		                        + " AND RegionName = ?"
		                        + " AND RegionName+Station_Town+StationType"
		                        + " NOT IN(SELECT DISTINCT Region+PlaceName+Type FROM Data WHERE NOT Region='X'";
            			}
            			else
            			{
            				SQL = "SELECT RegionName,LineName,StationType FROM Regions WHERE StationType = ?"
		                        + " AND RegionName = ?"
		                        + " AND RegionName+LineName+StationType"
		                        + " NOT IN(SELECT DISTINCT Region+LineName+Type FROM Data WHERE NOT Region='X'";
            			}
	                    
	                    SQL_Count = "SELECT COUNT(RegionName) FROM Regions WHERE StationType = ?"
	                        + " AND RegionName = ?";
	                }
            	}

                //============ PERIOD ============
                if (txtbDay1.Text.Length == 2 && txtbMonth1.Text.Length == 2 && txtbYear1.Text.Length == 4)
                {
                    // Month and day are joined in that order, e.g. month "03" and day "07" give
                    // "0307", which converts to 307. The year is checked for length but is not
                    // part of the number.
                    m_nFromDate = Convert.ToInt32(txtbMonth1.Text + txtbDay1.Text);
                    SQL += " AND DateID " + m_DatePeriod + " " + m_nFromDate;
                }
                else
                {
                    // Returning here leaves the list and labels from the previous run on screen.
                    errorProvider1.SetError(txtbYear1, "يجب إدخال التاريخ بشكل صحيح");
                    return;
                }
                // Index 3 is the range choice. For example, an end date of day "25", month "12"
                // appends " AND 1225", giving "between 307 AND 1225".
                if (combDate.SelectedIndex == 3)    
                {
                    if (txtbDay2.Text.Length == 2 && txtbMonth2.Text.Length == 2 && txtbYear2.Text.Length == 4)
                    {
                        m_nToDate = Convert.ToInt32(txtbMonth2.Text + txtbDay2.Text);
                        SQL += " AND " + m_nToDate;
                    }
                    else
                    {
                        errorProvider1.SetError(txtbYear2, "يجب إدخال التاريخ بشكل صحيح");
                        return;
                    }
                }

                // Closes the NOT IN subquery after the date filter, then sorts the outer result.
                SQL += ") ORDER BY RegionName,Station_Town,StationType";
                listView1.Items.Clear();
                
                // Reset before the loop so that n indexes the rows of the new, empty table.
                n = 0;
                lblCount.Text = "0";

                try
                {
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    cmd = new OleDbCommand(SQL, conn);
                    if (combType.SelectedIndex != 0)
                        cmd.Parameters.AddWithValue("@StationType", combType.Text);
                    if (combRegion.SelectedIndex != 0)
                        cmd.Parameters.AddWithValue("@RegionName", combRegion.Text);
                    reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                    	// Adds an empty row, then fills it by index n. This index matches the new
                    	// row because n starts at 0 with an empty table.
                    	dTableReports.Rows.Add();
					dTableReports.Rows[n][0] = reader.GetString(0);
					dTableReports.Rows[n][1] = reader.GetString(1);
					dTableReports.Rows[n][2] = reader.GetString(2);
                        n++;
                        // The list view is set to sort ascending, so its display order can differ
                        // from the row order in dTableReports.
                        item1 = new ListViewItem("item1", 0); 
                        item1.Text = reader.GetString(0);
                        item1.SubItems.Add(reader.GetString(1));
                        item1.SubItems.Add(reader.GetString(2));
                        listView1.Items.AddRange(new ListViewItem[] { item1 });
                    }
                    reader.Close();

                    lblCount.Text = n.ToString();

                    cmd = new OleDbCommand(SQL_Count, conn);
                    if (combType.SelectedIndex != 0)
                        cmd.Parameters.AddWithValue("@StationType", combType.Text);
                    if (combRegion.SelectedIndex != 0)
                        cmd.Parameters.AddWithValue("@RegionName", combRegion.Text);
                    reader = cmd.ExecuteReader();
                    reader.Read();
                    // COUNT returns a single row, and its value is shown as text.
                    lblAll.Text = reader.GetValue(0).ToString();
				
                    reader.Close();

                    conn.Close();
                    // The report button is enabled only for more than three rows; for example,
                    // three rows leave it disabled.
                    if (listView1.Items.Count > 3)
                        butShowReport.Enabled = true;
                    else
                        butShowReport.Enabled = false;
                
                    // The missing count is divided by the total and multiplied by 100, and a total
                    // of "0" gives 0 instead of dividing. For example, 7 missing of 40 gives 17.5.
                    m_dCount = lblAll.Text == "0" ? 0 : (Convert.ToDouble(lblCount.Text) / Convert.ToDouble(lblAll.Text)) * 100;
                    // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
                    // one, so 17.5 shows as 18 and 12.5 shows as 12.
                    n = Convert.ToInt32(m_dCount);
                    lblPercent.Text = n.ToString();           
                }
                catch (Exception err)
                {
                    // The full exception text, including any database error, is shown in a message
                    // box.
                    MessageBox.Show(err.ToString());
                }
                finally
                {
                    // Closes the reader and the connection whether the queries succeeded or threw.
                    if (reader != null)
                        reader.Close();
                    conn.Close();
                }
            }
        }
		
        private void combDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 shows the second date row and uses "between". Every other choice hides that
            // row and uses the combo text ("=", ">" or "<") directly as the SQL operator.
            if (combDate.SelectedIndex == 3)
            {
                lblToDate.Visible = true;
                txtbDay2.Visible = true;
                txtbMonth2.Visible = true;
                txtbYear2.Visible = true;
                // The end-date boxes are emptied on every change, so returning to the range choice
                // starts with blank fields.
                txtbDay2.Text = "";
                txtbMonth2.Text = "";
                txtbYear2.Text = "";
                m_DatePeriod = "between";
                txtbDay1.Focus();
            }
            //============ ELSE ===============
            else
            {
                lblToDate.Visible = false;
                txtbDay2.Visible = false;
                txtbMonth2.Visible = false;
                txtbYear2.Visible = false;
                txtbDay2.Text = "";
                txtbMonth2.Text = "";
                txtbYear2.Text = "";
                m_DatePeriod = combDate.Text;
                txtbDay1.Focus();
            }
        }

        /// <summary>
        /// Null when MissingPlaces_Load failed before creating the connection.
        /// </summary>
        private void FormMissingPlaces_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (conn != null)
                conn.Close();
        }

        private void MissingPlaces_Load(object sender, EventArgs e)
        {
            // Setting index 0 raises combDate_SelectedIndexChanged, so m_DatePeriod holds the
            // first operator before any Go click.
            combDate.SelectedIndex = 0;
            combType.SelectedIndex = 0;
            combRegion.SelectedIndex = 0;
         
            try
            {
                // Opens the database file in the DB folder under Global.CurrentDirectory.
                conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.CurrentDirectory + @"\DB\LapDB;Jet OLEDB:Database Password=<DB_PASSWORD>;Jet OLEDB:Database Password=<DB_PASSWORD>;");
                conn.Open();
                GC.KeepAlive(conn);

                // Region names are appended after the combo's existing first item, so index 0
                // stays the no-filter choice.
                SQL = "select distinct RegionName from Regions";
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                cmd = new OleDbCommand(SQL, conn);
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    combRegion.Items.Add(reader.GetString(0));
                }
                reader.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Text that does not parse as an integer, including an empty box, is cleared. Once two
        /// digits are present, a value above 31 flags an error and keeps focus here; otherwise
        /// focus moves on to the month. Errors for the first row are shown against txtbYear1.
        /// </summary>
        private void txtbDay1_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            try
            {
                Convert.ToInt32(txtbDay1.Text);
            }
            catch
            {
                txtbDay1.Text = "";
            }
            if (txtbDay1.Text.Length > 1)
            {
                if (Convert.ToInt32(txtbDay1.Text) > 31)
                {
                    errorProvider1.SetError(txtbYear1, "يجب إدخال اليوم بشكل صحيح");
                    txtbDay1.Focus();
                }
                else
                    txtbMonth1.Focus();
            }
        }

        /// <summary>
        /// A single digit gets a leading zero, e.g. "7" becomes "07", so the length-2 check in
        /// butGo_Click passes. An empty box is left empty.
        /// </summary>
        private void txtbDay1_Leave(object sender, EventArgs e)
        {
            if (txtbDay1.Text == "")
            {
            }
            else
            {
                try
                {
                    Convert.ToInt32(txtbDay1.Text);
                }
                catch
                {
                    txtbDay1.Text = "";
                }
                if(Convert.ToInt32(txtbDay1.Text) < 10 && txtbDay1.Text.Length < 2)
                {
                    txtbDay1.Text = "0" + txtbDay1.Text;
                }
            }
        }

        /// <summary>
        /// Same pattern as the day box, but the limit is 12 and focus moves on to the year.
        /// </summary>
        private void txtbMonth1_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            try
            {
                Convert.ToInt32(txtbMonth1.Text);
            }
            catch
            {
                txtbMonth1.Text = "";
            }
            if (txtbMonth1.Text.Length > 1)
            {
                if (Convert.ToInt32(txtbMonth1.Text) > 12)
                {
                    errorProvider1.SetError(txtbYear1, "يجب إدخال الشهر بشكل صحيح");
                    txtbMonth1.Focus();
                }
                else
                    txtbYear1.Focus();
            }
        }

        /// <summary>
        /// Pads a single-digit month with a leading zero, as txtbDay1_Leave does for the day.
        /// </summary>
        private void txtbMonth1_Leave(object sender, EventArgs e)
        {
            if (txtbMonth1.Text == "")
            {
            }
            else
            {
                try
                {
                    Convert.ToInt32(txtbMonth1.Text);
                }
                catch
                {
                    txtbMonth1.Text = "";
                }
                if(Convert.ToInt32(txtbMonth1.Text) < 10 && txtbMonth1.Text.Length < 2)
                {
                    txtbMonth1.Text = "0" + txtbMonth1.Text;
                }
            }
        }

        /// <summary>
        /// Checks only once four digits are present; a year below 1900 flags an error and keeps
        /// focus here.
        /// </summary>
        private void txtbYear1_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            try
            {
                Convert.ToInt32(txtbYear1.Text);
            }
            catch
            {
                txtbYear1.Text = "";
            }
			
            if (txtbYear1.Text.Length > 3)
            {
                if (Convert.ToInt32(txtbYear1.Text) < 1900)
                {
                    errorProvider1.SetError(txtbYear1, "يجب إدخال السنة بشكل صحيح");
                    txtbYear1.Focus();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Clears text that does not parse as an integer; a short year is not flagged here.
        /// </summary>
        private void txtbYear1_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToInt32(txtbYear1.Text);
            }
            catch
            {
                txtbYear1.Text = "";
            }
            if (txtbYear1.Text == "" || txtbYear1.Text.Length < 4)
            {
            }
        }

        /// <summary>
        /// Same checks as txtbDay1_TextChanged, but errors are shown against txtbYear2.
        /// </summary>
        private void txtbDay2_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            try
            {
                Convert.ToInt32(txtbDay2.Text);
            }
            catch
            {
                txtbDay2.Text = "";
            }
            if (txtbDay2.Text.Length > 1)
            {
                if (Convert.ToInt32(txtbDay2.Text) > 31)
                {
                    errorProvider1.SetError(txtbYear2, "يجب إدخال اليوم بشكل صحيح");
                    txtbDay2.Focus();
                }
                else
                    txtbMonth2.Focus();
            }
        }

        /// <summary>
        /// Unlike the first day box, an empty end day is flagged when focus leaves.
        /// </summary>
        private void txtbDay2_Leave(object sender, EventArgs e)
        {
            if (txtbDay2.Text == "")
            {
                errorProvider1.SetError(txtbYear2, "يجب إدخال اليوم بشكل صحيح");
            }
            else
            {
                try
                {
                    Convert.ToInt32(txtbDay2.Text);
                }
                catch
                {
                    txtbDay2.Text = "";
                }
                if(Convert.ToInt32(txtbDay2.Text) < 10 && txtbDay2.Text.Length < 2)
                {
                    txtbDay2.Text = "0" + txtbDay2.Text;
                }
            }
        }

        /// <summary>
        /// Same checks as txtbMonth1_TextChanged for the end date.
        /// </summary>
        private void txtbMonth2_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            try
            {
                Convert.ToInt32(txtbMonth2.Text);
            }
            catch
            {
                txtbMonth2.Text = "";
            }
            if (txtbMonth2.Text.Length > 1)
            {
                if (Convert.ToInt32(txtbMonth2.Text) > 12)
                {
                    errorProvider1.SetError(txtbYear2, "يجب إدخال الشهر بشكل صحيح");
                    txtbMonth2.Focus();
                }
                else
                    txtbYear2.Focus();
            }
        }

        /// <summary>
        /// Unlike the first month box, an empty end month is flagged when focus leaves.
        /// </summary>
        private void txtbMonth2_Leave(object sender, EventArgs e)
        {
            if (txtbMonth2.Text == "")
            {
                errorProvider1.SetError(txtbYear2, "يجب إدخال الشهر بشكل صحيح");
            }
            else
            {
                try
                {
                    Convert.ToInt32(txtbMonth2.Text);
                }
                catch
                {
                    txtbMonth2.Text = "";
                }
                if(Convert.ToInt32(txtbMonth2.Text) < 10 && txtbMonth2.Text.Length < 2)
                {
                    txtbMonth2.Text = "0" + txtbMonth2.Text;
                }
            }
        }

        /// <summary>
        /// Same check as txtbYear1_TextChanged for the end year.
        /// </summary>
        private void txtbYear2_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            try
            {
                Convert.ToInt32(txtbYear2.Text);
            }
            catch
            {
                txtbYear2.Text = "";
            }
            if (txtbYear2.Text.Length > 3)
            {
                if (Convert.ToInt32(txtbYear2.Text) < 1900)
                {
                    errorProvider1.SetError(txtbYear2, "يجب إدخال السنة بشكل صحيح");
                    txtbYear2.Focus();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Flags an end year that is empty or shorter than four digits.
        /// </summary>
        private void txtbYear2_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToInt32(txtbYear2.Text);
            }
            catch
            {
                txtbYear2.Text = "";
            }
            if (txtbYear2.Text == "" || txtbYear2.Text.Length < 4)
            {
                errorProvider1.SetError(txtbYear2, "يجب إدخال السنة بشكل صحيح");
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keys before the focused control.
        /// Right arrow sends Tab and Left arrow sends Shift+Tab, which move focus forward and back
        /// in tab order.
        /// </summary>
        private void FormMissingPlaces_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
                System.Windows.Forms.SendKeys.Send("{TAB}");
            else if (e.KeyCode == Keys.Left)
                System.Windows.Forms.SendKeys.Send("+{TAB}");
        }
        /// <summary>
        /// Passes the same DataTable object and report number 1, then shows the preview modally.
        /// </summary>
        private void butShowReport_Click(object sender, EventArgs e)
        {
            FormPrintPreview formPrev = new FormPrintPreview();
            formPrev.dTablePrev = dTableReports;
            formPrev.m_nReport = 1;
            formPrev.ShowDialog();
        }
		#endregion

		#region Windows - Generated Code and Destructor
		/// <summary>
		/// When disposing is true, disposes the designer's component container, which owns
		/// errorProvider1.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.lblToDate = new System.Windows.Forms.Label();
			this.butClose = new System.Windows.Forms.Button();
			this.butGo = new System.Windows.Forms.Button();
			this.lblCount = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.combDate = new System.Windows.Forms.ComboBox();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.lblAll = new System.Windows.Forms.Label();
			this.txtbDay1 = new System.Windows.Forms.TextBox();
			this.txtbMonth1 = new System.Windows.Forms.TextBox();
			this.txtbYear1 = new System.Windows.Forms.TextBox();
			this.txtbYear2 = new System.Windows.Forms.TextBox();
			this.txtbMonth2 = new System.Windows.Forms.TextBox();
			this.txtbDay2 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.combType = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.combRegion = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblPercent = new System.Windows.Forms.Label();
			this.lblPercentSymbol = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.butShowReport = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(497, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "التاريخ";
			// 
			// lblToDate
			// 
			this.lblToDate.AutoSize = true;
			this.lblToDate.Location = new System.Drawing.Point(438, 61);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(29, 13);
			this.lblToDate.TabIndex = 2;
			this.lblToDate.Text = "حتى";
			this.lblToDate.Visible = false;
			// 
			// butClose
			// 
			this.butClose.BackColor = System.Drawing.SystemColors.Control;
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butClose.Location = new System.Drawing.Point(21, 503);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(75, 23);
			this.butClose.TabIndex = 10;
			this.butClose.Text = "اغلق";
			this.butClose.UseVisualStyleBackColor = false;
			// 
			// butGo
			// 
			this.butGo.BackColor = System.Drawing.SystemColors.Control;
			this.butGo.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butGo.Location = new System.Drawing.Point(465, 103);
			this.butGo.Name = "butGo";
			this.butGo.Size = new System.Drawing.Size(75, 23);
			this.butGo.TabIndex = 8;
			this.butGo.Text = "ابدأ";
			this.butGo.UseVisualStyleBackColor = false;
			this.butGo.Click += new System.EventHandler(this.butGo_Click);
			// 
			// lblCount
			// 
			this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCount.AutoSize = true;
			this.lblCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCount.Location = new System.Drawing.Point(273, 23);
			this.lblCount.Name = "lblCount";
			this.lblCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblCount.Size = new System.Drawing.Size(14, 13);
			this.lblCount.TabIndex = 8;
			this.lblCount.Text = "0";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.RightToLeft = true;
			// 
			// combDate
			// 
			this.combDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.combDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.combDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combDate.FormattingEnabled = true;
			this.combDate.Items.AddRange(new object[] {
            "=",
            ">",
            "<",
            "من"});
			this.combDate.Location = new System.Drawing.Point(438, 30);
			this.combDate.Name = "combDate";
			this.combDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combDate.Size = new System.Drawing.Size(53, 21);
			this.combDate.TabIndex = 0;
			this.combDate.SelectedIndexChanged += new System.EventHandler(this.combDate_SelectedIndexChanged);
			// 
			// listView1
			// 
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
			this.listView1.FullRowSelect = true;
			this.listView1.Location = new System.Drawing.Point(21, 132);
			this.listView1.Name = "listView1";
			this.listView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.listView1.RightToLeftLayout = true;
			this.listView1.Size = new System.Drawing.Size(519, 261);
			this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listView1.TabIndex = 9;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "المنطقة";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "المكان/الوحدة";
			this.columnHeader2.Width = 200;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "النوع";
			this.columnHeader3.Width = 100;
			// 
			// lblAll
			// 
			this.lblAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAll.AutoSize = true;
			this.lblAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAll.Location = new System.Drawing.Point(19, 23);
			this.lblAll.Name = "lblAll";
			this.lblAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblAll.Size = new System.Drawing.Size(14, 13);
			this.lblAll.TabIndex = 13;
			this.lblAll.Text = "0";
			// 
			// txtbDay1
			// 
			this.txtbDay1.Location = new System.Drawing.Point(410, 31);
			this.txtbDay1.MaxLength = 2;
			this.txtbDay1.Name = "txtbDay1";
			this.txtbDay1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbDay1.Size = new System.Drawing.Size(20, 20);
			this.txtbDay1.TabIndex = 1;
			this.txtbDay1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtbDay1.TextChanged += new System.EventHandler(this.txtbDay1_TextChanged);
			this.txtbDay1.Leave += new System.EventHandler(this.txtbDay1_Leave);
			// 
			// txtbMonth1
			// 
			this.txtbMonth1.Location = new System.Drawing.Point(389, 31);
			this.txtbMonth1.MaxLength = 2;
			this.txtbMonth1.Name = "txtbMonth1";
			this.txtbMonth1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbMonth1.Size = new System.Drawing.Size(20, 20);
			this.txtbMonth1.TabIndex = 2;
			this.txtbMonth1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtbMonth1.TextChanged += new System.EventHandler(this.txtbMonth1_TextChanged);
			this.txtbMonth1.Leave += new System.EventHandler(this.txtbMonth1_Leave);
			// 
			// txtbYear1
			// 
			this.txtbYear1.Location = new System.Drawing.Point(348, 31);
			this.txtbYear1.MaxLength = 4;
			this.txtbYear1.Name = "txtbYear1";
			this.txtbYear1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbYear1.Size = new System.Drawing.Size(40, 20);
			this.txtbYear1.TabIndex = 3;
			this.txtbYear1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtbYear1.TextChanged += new System.EventHandler(this.txtbYear1_TextChanged);
			this.txtbYear1.Leave += new System.EventHandler(this.txtbYear1_Leave);
			// 
			// txtbYear2
			// 
			this.txtbYear2.Location = new System.Drawing.Point(348, 58);
			this.txtbYear2.MaxLength = 4;
			this.txtbYear2.Name = "txtbYear2";
			this.txtbYear2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbYear2.Size = new System.Drawing.Size(40, 20);
			this.txtbYear2.TabIndex = 6;
			this.txtbYear2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtbYear2.TextChanged += new System.EventHandler(this.txtbYear2_TextChanged);
			this.txtbYear2.Leave += new System.EventHandler(this.txtbYear2_Leave);
			// 
			// txtbMonth2
			// 
			this.txtbMonth2.Location = new System.Drawing.Point(389, 58);
			this.txtbMonth2.MaxLength = 2;
			this.txtbMonth2.Name = "txtbMonth2";
			this.txtbMonth2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbMonth2.Size = new System.Drawing.Size(20, 20);
			this.txtbMonth2.TabIndex = 5;
			this.txtbMonth2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtbMonth2.TextChanged += new System.EventHandler(this.txtbMonth2_TextChanged);
			this.txtbMonth2.Leave += new System.EventHandler(this.txtbMonth2_Leave);
			// 
			// txtbDay2
			// 
			this.txtbDay2.Location = new System.Drawing.Point(410, 58);
			this.txtbDay2.MaxLength = 2;
			this.txtbDay2.Name = "txtbDay2";
			this.txtbDay2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbDay2.Size = new System.Drawing.Size(20, 20);
			this.txtbDay2.TabIndex = 4;
			this.txtbDay2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtbDay2.TextChanged += new System.EventHandler(this.txtbDay2_TextChanged);
			this.txtbDay2.Leave += new System.EventHandler(this.txtbDay2_Leave);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ForeColor = System.Drawing.Color.SteelBlue;
			this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label31.Location = new System.Drawing.Point(355, 16);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(28, 13);
			this.label31.TabIndex = 115;
			this.label31.Text = "سنة";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.ForeColor = System.Drawing.Color.SteelBlue;
			this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label30.Location = new System.Drawing.Point(385, 16);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(29, 13);
			this.label30.TabIndex = 114;
			this.label30.Text = "شهر";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.ForeColor = System.Drawing.Color.SteelBlue;
			this.label29.Location = new System.Drawing.Point(410, 16);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(22, 13);
			this.label29.TabIndex = 113;
			this.label29.Text = "يوم";
			// 
			// combType
			// 
			this.combType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combType.FormattingEnabled = true;
			this.combType.Items.AddRange(new object[] {
            "_ الجميع _",
            "محطة",
            "وحدة نقالي",
            "ارتوازي",
            "شبكات"});
			this.combType.Location = new System.Drawing.Point(21, 30);
			this.combType.Name = "combType";
			this.combType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combType.Size = new System.Drawing.Size(143, 21);
			this.combType.TabIndex = 7;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(170, 34);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 117;
			this.label4.Text = "النوع";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(170, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 13);
			this.label2.TabIndex = 119;
			this.label2.Text = "المنطقة";
			// 
			// combRegion
			// 
			this.combRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combRegion.FormattingEnabled = true;
			this.combRegion.Items.AddRange(new object[] {
            "_ الجميع _"});
			this.combRegion.Location = new System.Drawing.Point(21, 57);
			this.combRegion.Name = "combRegion";
			this.combRegion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combRegion.Size = new System.Drawing.Size(143, 21);
			this.combRegion.TabIndex = 118;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.lblPercent);
			this.groupBox1.Controls.Add(this.lblCount);
			this.groupBox1.Controls.Add(this.lblPercentSymbol);
			this.groupBox1.Location = new System.Drawing.Point(192, 403);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupBox1.Size = new System.Drawing.Size(348, 51);
			this.groupBox1.TabIndex = 121;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " الاماكن التي لم يتم ادخال سجلات لها ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(57, 23);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 13);
			this.label5.TabIndex = 125;
			this.label5.Text = "نسبة مئوية";
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(308, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(25, 13);
			this.label3.TabIndex = 124;
			this.label3.Text = "عدد";
			// 
			// lblPercent
			// 
			this.lblPercent.AutoSize = true;
			this.lblPercent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPercent.Location = new System.Drawing.Point(26, 23);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPercent.Size = new System.Drawing.Size(14, 13);
			this.lblPercent.TabIndex = 10;
			this.lblPercent.Text = "0";
			// 
			// lblPercentSymbol
			// 
			this.lblPercentSymbol.AutoSize = true;
			this.lblPercentSymbol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPercentSymbol.Location = new System.Drawing.Point(6, 23);
			this.lblPercentSymbol.Name = "lblPercentSymbol";
			this.lblPercentSymbol.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblPercentSymbol.Size = new System.Drawing.Size(20, 13);
			this.lblPercentSymbol.TabIndex = 9;
			this.lblPercentSymbol.Text = "%";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lblAll);
			this.groupBox2.Location = new System.Drawing.Point(21, 403);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupBox2.Size = new System.Drawing.Size(165, 51);
			this.groupBox2.TabIndex = 122;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "إجمالي الاماكن";
			// 
			// butShowReport
			// 
			this.butShowReport.BackColor = System.Drawing.SystemColors.Control;
			this.butShowReport.Enabled = false;
			this.butShowReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butShowReport.Location = new System.Drawing.Point(378, 103);
			this.butShowReport.Name = "butShowReport";
			this.butShowReport.Size = new System.Drawing.Size(75, 23);
			this.butShowReport.TabIndex = 123;
			this.butShowReport.Text = "عرض تقرير";
			this.butShowReport.UseVisualStyleBackColor = false;
			this.butShowReport.Click += new System.EventHandler(this.butShowReport_Click);
			// 
			// FormMissingPlaces
			// 
			this.AcceptButton = this.butGo;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.CancelButton = this.butClose;
			this.ClientSize = new System.Drawing.Size(560, 538);
			this.Controls.Add(this.butShowReport);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.combRegion);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.combType);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.txtbYear2);
			this.Controls.Add(this.txtbMonth2);
			this.Controls.Add(this.txtbDay2);
			this.Controls.Add(this.txtbYear1);
			this.Controls.Add(this.txtbMonth1);
			this.Controls.Add(this.txtbDay1);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.combDate);
			this.Controls.Add(this.butGo);
			this.Controls.Add(this.butClose);
			this.Controls.Add(this.lblToDate);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMissingPlaces";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "مناطق لم يتم ادخالها";
			this.Load += new System.EventHandler(this.MissingPlaces_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMissingPlaces_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMissingPlaces_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}

/*
 * Searches a Jet database for regions by town name or town code and lists the matches, closing as
 * soon as the user picks a result row. When the form is first shown it opens one OleDb connection
 * and fills the name and code combo boxes with distinct values, filtered by m_strType, and then
 * switches to name mode. The radio-button handlers choose which combo box is active. The search
 * handlers and combo selection handlers share that connection and the cmd, reader and SQL fields.
 * m_strType picks one of three query shapes: empty, the one literal type value, or any other
 * value, which searches by line name.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Lap
{
    /// <summary>
    /// Summary description for FindRegion.
    /// </summary>
    public class FormFindRegion : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ComboBox combPlaceName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butFind;
        public System.Windows.Forms.ListView lstViewRegion;
        private System.Windows.Forms.ColumnHeader columnHeaderRegion;
        private System.Windows.Forms.ColumnHeader columnHeaderLine;
        public System.Windows.Forms.ComboBox comboBox_Code;
        private System.Windows.Forms.RadioButton radioButton_Code;
        private System.Windows.Forms.RadioButton radioButton_Name;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button butFindAny;
        /// <summary>
        /// Created in FindRegion_Shown, and every handler below uses it without a null check, so
        /// searches can only run after the form has been shown.
        /// </summary>
        private OleDbConnection conn = null;
        private OleDbCommand cmd = null;
        private OleDbDataReader reader = null ;
        /// <summary>
        /// Read by every handler to choose the query shape and its parameters, so it must be set
        /// before the form is shown; FindRegion_Shown fills both combo boxes from it.
        /// </summary>
        public string m_strType = "";
        /// <summary>
        /// These two fields hold the load-time query texts, but butFindAny_Click later reuses them
        /// for its two trimmed search terms.
        /// </summary>
        string SQL = "";
        string SQL2 = "";
        ListViewItem item1=null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormFindRegion()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Picking a name from the drop-down runs the exact-name search at once.
        /// </summary>
        private void combPlaceName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            butFind_Click(sender, e);
        }

        /// <summary>
        /// Selecting any result row ends the dialog: the shared connection is closed first, then
        /// the form closes, which also raises FormClosing.
        /// </summary>
        private void lstViewRegion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            conn.Close();
            this.Close();
        }

        private void FindRegion_Shown(object sender, System.EventArgs e)
        {
            // The connection points at the LapDB file in the DB folder under
            // Global.CurrentDirectory.
            conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.CurrentDirectory + @"\DB\LapDB;Jet OLEDB:Database Password=DB_PASSWORD;Jet OLEDB:Database Password=DB_PASSWORD;");
            // With an empty type all towns are listed. The literal type value restricts both lists
            // to that StationType and relabels column 1. Any other value lists line names from
            // LineTable for that Type, while the code list still comes from Regions filtered by
            // StationType.
            if (m_strType == "")
            {
                SQL = "Select DISTINCT Station_Town FROM Regions"; 
                SQL2 = "SELECT DISTINCT Station_TownID FROM Regions";
            }
            else if (m_strType == "شبكات")
            {
                SQL = "Select DISTINCT Station_Town FROM Regions WHERE StationType=?";
                SQL2 = "SELECT DISTINCT Station_TownID FROM Regions WHERE StationType=?";
                lstViewRegion.Columns[1].Text = "المكان";
            }
            else
            {
                SQL = "Select DISTINCT LineName FROM LineTable WHERE Type=?";
                SQL2 = "Select DISTINCT Station_TownID FROM Regions WHERE StationType=?";
                lstViewRegion.Columns[1].Text = "الوحدة";
            } 
            try
            {
                conn.Open();
                GC.KeepAlive(conn);
                cmd = new OleDbCommand(SQL, conn);
                // OleDb binds ? placeholders by position, not by name, so the one parameter is
                // added only when the query has a placeholder, that is when m_strType is
                // non-empty.
                if (m_strType != "")
                    cmd.Parameters.AddWithValue("@type", m_strType);
                reader = cmd.ExecuteReader();
                this.combPlaceName.Items.Clear();
                while (reader.Read())
                {
                    combPlaceName.Items.Add(reader.GetValue(0).ToString());
                }
                // The first reader is closed before the second command runs on the same
                // connection.
                reader.Close();
                cmd = new OleDbCommand(SQL2, conn);
                if (m_strType != "")
                    cmd.Parameters.AddWithValue("@type", m_strType);
                reader = cmd.ExecuteReader();
                comboBox_Code.Items.Clear();
                while (reader.Read())
                {
                    comboBox_Code.Items.Add(reader.GetValue(0).ToString());
                }
                reader.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            // Checked starts false, so setting it here raises radioButton_Name_CheckedChanged.
            // That handler disables the code box and enables the similar-name button.
            radioButton_Name.Checked = true;
        }

        private void butFind_Click(object sender, System.EventArgs e)
        {
            // Shows a prompt instead of querying when there is nothing to search. In code mode the
            // name text has been cleared, so a code that was typed but not picked from the list
            // (SelectedIndex -1) also counts as empty.
            if(combPlaceName.Text == "" && comboBox_Code.SelectedIndex==-1)
            {
                lstViewRegion.Items.Clear();
                lstViewRegion.Items.Add("يجب كتابة مفتاح البحث");
            }
            else
            {
                try
                {
                    // The connection is reopened if a previous step closed it; the load handler
                    // leaves it open.
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    //Find by Name
                    if (radioButton_Name.Checked)
                    {
                        if (m_strType == "")
                            cmd = new OleDbCommand("Select DISTINCT RegionName,LineName,Station_Town FROM Regions where Station_Town LIKE ?", conn);
                        else if (m_strType == "شبكات")
                            cmd = new OleDbCommand("Select DISTINCT RegionName,Station_Town FROM Regions where Station_Town LIKE ? and StationType=?", conn);
                        else
                            cmd = new OleDbCommand("Select DISTINCT RegionName,LineName,Station_Town FROM Regions where LineName LIKE ? and StationType=?", conn);
                        // Wrapping the text in % turns LIKE into a contains match, so the text ab
                        // becomes %ab%. This term fills the first ?, and the type parameter
                        // follows it in the same order as the placeholders.
                        cmd.Parameters.AddWithValue("@name", "%" + combPlaceName.Text + "%");
                        if (m_strType != "")
                            cmd.Parameters.AddWithValue("@type", m_strType);
                    }
                    else if(radioButton_Code.Checked)
                    {
                        // The code search tests Station_TownID for equality with the combo box
                        // text, which is passed as a string.
                        if (m_strType == "")
                            cmd = new OleDbCommand("Select DISTINCT RegionName,LineName,Station_Town FROM Regions where Station_TownID = ?", conn);
                        else if (m_strType == "شبكات")
                            cmd = new OleDbCommand("Select DISTINCT RegionName,Station_Town FROM Regions where Station_TownID = ?", conn);
                        else
                            cmd = new OleDbCommand("Select DISTINCT RegionName,LineName,Station_Town FROM Regions where Station_TownID = ? and StationType=?", conn);
                        cmd.Parameters.AddWithValue("@code", comboBox_Code.Text);
                        // The parameter count must equal the number of placeholders. The
                        // literal-type code query has only one ?, so the type parameter is added
                        // only in the third mode.
                        if (m_strType != "" && m_strType != "شبكات")
                            cmd.Parameters.AddWithValue("@type", m_strType);
                    }
                    reader = cmd.ExecuteReader();
                    lstViewRegion.Items.Clear();
                    while (reader.Read())
                    {
                        // Column 0 becomes the item text and column 1 its first subitem; only the
                        // third mode adds column 2. Because the designer sets Sorting to
                        // Descending, the list reorders rows by item text instead of keeping the
                        // query order.
                        item1 = new ListViewItem("item1", 0);
                        item1.Text = reader.GetString(0);
                        item1.SubItems.Add(reader.GetString(1));
                        if (m_strType !="" && m_strType != "شبكات")
                        {
                            item1.SubItems.Add(reader.GetString(2));
                        }
                        lstViewRegion.Items.AddRange(new ListViewItem[] { item1 });
                    }
                    reader.Close();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());
                }
                finally
                {
                    if (reader != null) reader.Close();
                }
            }
        }

        private void butFindAny_Click(object sender, EventArgs e)
        {
            if (combPlaceName.Text == "" && comboBox_Code.SelectedIndex == -1)
            {
                lstViewRegion.Items.Clear();
                lstViewRegion.Items.Add("يجب كتابة مفتاح البحث");
            }
            else
            {
                try
                {
                    if (conn.State == ConnectionState.Closed)
                    {
                        conn.Open();
                    }
                    //Find any sound similar to the original by remove first or last character
                    SQL = combPlaceName.Text.Substring(0, combPlaceName.Text.Length - 1);
                    // SQL now holds the name without its last character and SQL2 the name without
                    // its first. For abcd these are abc and bcd, so a row matches if it contains
                    // either. A one-character name gives two empty terms, %%, which match every
                    // row.
                    SQL2 = combPlaceName.Text.Substring(1, combPlaceName.Text.Length - 1);
                    // These are the same three query shapes as the exact search, with two LIKE
                    // terms joined by OR. The parentheses keep the type filter applied to both
                    // terms.
                    if (m_strType == "")
                        cmd = new OleDbCommand("Select DISTINCT RegionName,LineName,Station_Town FROM Regions where Station_Town LIKE ? OR Station_Town LIKE ?", conn);
                    else if (m_strType == "شبكات")
                        cmd = new OleDbCommand("Select DISTINCT RegionName,Station_Town FROM Regions where (Station_Town LIKE ? OR Station_Town LIKE ?) and StationType=?", conn);
                    else
                        cmd = new OleDbCommand("Select DISTINCT RegionName,LineName,Station_Town FROM Regions where (LineName LIKE ? OR LineName LIKE ?) and StationType=?", conn);
                    cmd.Parameters.AddWithValue("@name1", "%" + SQL + "%");
                    cmd.Parameters.AddWithValue("@name2", "%" + SQL2 + "%");
                    // The type parameter is added last to match the final ? in the typed queries.
                    if (m_strType != "")
                        cmd.Parameters.AddWithValue("@type", m_strType);
                    reader = cmd.ExecuteReader();
                    lstViewRegion.Items.Clear();
                    while (reader.Read())
                    {
                        item1 = new ListViewItem("item1", 0);
                        item1.Text = reader.GetString(0);
                        item1.SubItems.Add(reader.GetString(1));
                        if (m_strType != "" && m_strType != "شبكات")
                        {
                            item1.SubItems.Add(reader.GetString(2));
                        }
                        lstViewRegion.Items.AddRange(new ListViewItem[] { item1 });
                    }
                    reader.Close();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString());
                }
                finally
                {
                    if (reader != null) reader.Close();
                }
            }
        }

        /// <summary>
        /// The connection is closed only if it is still open, because a row selection may already
        /// have closed it.
        /// </summary>
        private void FindRegion_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if(conn.State==ConnectionState.Open)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// In code mode only comboBox_Code drives searches, and the similar-name button, which
        /// works on name text, is disabled. Changing combPlaceName's SelectedIndex from a selected
        /// entry to -1 raises its SelectedIndexChanged event, which runs a search with empty name
        /// text.
        /// </summary>
        private void radioButton_Code_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Code.Checked)
            {
                this.radioButton_Name.Checked = false;
                this.combPlaceName.Text = "";
                this.combPlaceName.SelectedIndex = -1;
                this.combPlaceName.Enabled = false;
                this.comboBox_Code.Enabled = true;
                this.butFindAny.Enabled = false;
            }
        }

        /// <summary>
        /// Name mode mirrors code mode: the code selection is cleared, so the guard and query in
        /// butFind_Click depend only on the name text.
        /// </summary>
        private void radioButton_Name_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Name.Checked)
            {
                this.radioButton_Code.Checked = false;
                this.comboBox_Code.Text = "";
                this.comboBox_Code.SelectedIndex = -1;
                this.combPlaceName.Enabled = true;
                this.comboBox_Code.Enabled = false;
                this.butFindAny.Enabled = true ;
            }
        }

        /// <summary>
        /// Choosing a code runs the search immediately, as choosing a name does.
        /// </summary>
        private void comboBox_Code_SelectedIndexChanged(object sender, EventArgs e)
        {
            butFind_Click(sender, e);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components holds designer-managed components, and they are released only on an
            // explicit Dispose, not from the finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.combPlaceName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.butFind = new System.Windows.Forms.Button();
            this.lstViewRegion = new System.Windows.Forms.ListView();
            this.columnHeaderRegion = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLine = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.comboBox_Code = new System.Windows.Forms.ComboBox();
            this.radioButton_Code = new System.Windows.Forms.RadioButton();
            this.radioButton_Name = new System.Windows.Forms.RadioButton();
            this.butFindAny = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // combPlaceName
            // 
            this.combPlaceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.combPlaceName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combPlaceName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combPlaceName.Location = new System.Drawing.Point(268, 38);
            this.combPlaceName.Name = "combPlaceName";
            this.combPlaceName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combPlaceName.Size = new System.Drawing.Size(226, 21);
            this.combPlaceName.TabIndex = 0;
            this.combPlaceName.SelectedIndexChanged += new System.EventHandler(this.combPlaceName_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(511, 99);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(44, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "النتائج:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butFind
            // 
            this.butFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butFind.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butFind.Location = new System.Drawing.Point(384, 65);
            this.butFind.Name = "butFind";
            this.butFind.Size = new System.Drawing.Size(111, 23);
            this.butFind.TabIndex = 4;
            this.butFind.Text = "اسم مطابق";
            this.butFind.UseVisualStyleBackColor = true;
            this.butFind.Click += new System.EventHandler(this.butFind_Click);
            // 
            // lstViewRegion
            // 
            this.lstViewRegion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstViewRegion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRegion,
            this.columnHeaderLine,
            this.columnHeader1});
            this.lstViewRegion.Location = new System.Drawing.Point(12, 94);
            this.lstViewRegion.MultiSelect = false;
            this.lstViewRegion.Name = "lstViewRegion";
            this.lstViewRegion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lstViewRegion.RightToLeftLayout = true;
            this.lstViewRegion.Size = new System.Drawing.Size(483, 201);
            this.lstViewRegion.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lstViewRegion.TabIndex = 5;
            this.lstViewRegion.UseCompatibleStateImageBehavior = false;
            this.lstViewRegion.View = System.Windows.Forms.View.Details;
            this.lstViewRegion.SelectedIndexChanged += new System.EventHandler(this.lstViewRegion_SelectedIndexChanged);
            // 
            // columnHeaderRegion
            // 
            this.columnHeaderRegion.Text = "المنطقة";
            this.columnHeaderRegion.Width = 120;
            // 
            // columnHeaderLine
            // 
            this.columnHeaderLine.Text = "الوحدة";
            this.columnHeaderLine.Width = 240;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "المصدر";
            this.columnHeader1.Width = 93;
            // 
            // comboBox_Code
            // 
            this.comboBox_Code.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Code.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_Code.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Code.Location = new System.Drawing.Point(268, 11);
            this.comboBox_Code.Name = "comboBox_Code";
            this.comboBox_Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_Code.Size = new System.Drawing.Size(226, 21);
            this.comboBox_Code.TabIndex = 7;
            this.comboBox_Code.SelectedIndexChanged += new System.EventHandler(this.comboBox_Code_SelectedIndexChanged);
            // 
            // radioButton_Code
            // 
            this.radioButton_Code.AutoSize = true;
            this.radioButton_Code.Location = new System.Drawing.Point(498, 11);
            this.radioButton_Code.Name = "radioButton_Code";
            this.radioButton_Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_Code.Size = new System.Drawing.Size(57, 17);
            this.radioButton_Code.TabIndex = 9;
            this.radioButton_Code.TabStop = true;
            this.radioButton_Code.Text = "الكــود:";
            this.radioButton_Code.UseVisualStyleBackColor = true;
            this.radioButton_Code.CheckedChanged += new System.EventHandler(this.radioButton_Code_CheckedChanged);
            // 
            // radioButton_Name
            // 
            this.radioButton_Name.AutoSize = true;
            this.radioButton_Name.Location = new System.Drawing.Point(497, 39);
            this.radioButton_Name.Name = "radioButton_Name";
            this.radioButton_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButton_Name.Size = new System.Drawing.Size(58, 17);
            this.radioButton_Name.TabIndex = 10;
            this.radioButton_Name.TabStop = true;
            this.radioButton_Name.Text = "الاسم:";
            this.radioButton_Name.UseVisualStyleBackColor = true;
            this.radioButton_Name.CheckedChanged += new System.EventHandler(this.radioButton_Name_CheckedChanged);
            // 
            // butFindAny
            // 
            this.butFindAny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butFindAny.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butFindAny.Location = new System.Drawing.Point(268, 65);
            this.butFindAny.Name = "butFindAny";
            this.butFindAny.Size = new System.Drawing.Size(111, 23);
            this.butFindAny.TabIndex = 11;
            this.butFindAny.Text = "اسم مشابه";
            this.butFindAny.UseVisualStyleBackColor = true;
            this.butFindAny.Click += new System.EventHandler(this.butFindAny_Click);
            // 
            // FindRegion
            // 
            this.AcceptButton = this.butFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(567, 307);
            this.Controls.Add(this.butFindAny);
            this.Controls.Add(this.radioButton_Name);
            this.Controls.Add(this.radioButton_Code);
            this.Controls.Add(this.comboBox_Code);
            this.Controls.Add(this.lstViewRegion);
            this.Controls.Add(this.butFind);
            this.Controls.Add(this.combPlaceName);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFindRegion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بحث عن منطقة";
            this.Shown += new System.EventHandler(this.FindRegion_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FindRegion_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

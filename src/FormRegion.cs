/*
 * Runs a Windows Forms dialog over an OLE DB database for maintaining regions, the lines within a
 * region and type, and the places listed under them, and carries renames and deletions into the
 * related tables. Every query goes through CreateCommand on one shared connection with shared cmd
 * and reader fields, so each handler closes its reader before the next query and reopens the
 * connection when it finds it closed. Selection flows downward: choosing a region resets the type,
 * the type loads its lines (or, for the fourth type, its places directly), a line loads its
 * places, and a place fills the detail boxes. AddState and AddStateLine switch between browsing
 * and editing by locking the lists and freeing the input boxes. String mode flags and the
 * m_strOld* fields carry the mode and the original key values from an Add or Edit click to the
 * matching Save click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Lap
{
	/// <summary>
	/// Global supplies the database folder and the three permission flags read on load; FormMessage
	/// and FormFindRegion are opened modally for delete confirmations and region searching.
	/// </summary>
	public class FormRegion : System.Windows.Forms.Form
	{
		#region Variables
		/// <summary>
		/// One connection, opened in RegionForm_Load and shared by every handler; butSaveLine_Click
		/// closes it, so other handlers check State and reopen it before querying.
		/// </summary>
		OleDbConnection conn = null;
		/// <summary>
		/// Shared command and reader that each query overwrites; a reader must be closed before the
		/// next ExecuteReader on the same connection.
		/// </summary>
		OleDbCommand cmd = null;
		OleDbDataReader reader = null;

		/// <summary>
		/// Region name as it was when last selected; butRegSave_Click uses it as the WHERE value
		/// when renaming, so it must be set before the edit panel opens.
		/// </summary>
		string strRegOldName;
		/// <summary>
		/// Place save mode, "Add" or "Edit", set by the Add and Edit clicks; with any other value a
		/// save only leaves edit mode.
		/// </summary>
		string strStaSaveState = "";
		/// <summary>
		/// Line save mode; butSaveLine_Click treats anything other than "ADD" as a rename.
		/// </summary>
		string strLineSaveState = "";
		/// <summary>
		/// Holds the statement text while butSaveLine_Click builds its commands.
		/// </summary>
		string SQL = "";

		/// <summary>
		/// Set by CheckNumber on KeyDown and read by the KeyPress handlers of the three numeric
		/// boxes, which discard the character when it is true.
		/// </summary>
		bool nonNumberEntered = false;

		/// <summary>
		/// Numeric place fields parsed from their text boxes just before an insert or update, then
		/// passed to the SQL as strings.
		/// </summary>
		decimal nPipeDiameter;
		decimal nWellDeep;
		int nConstYear;

		/// <summary>
		/// Key values of the place as it was when Edit was clicked; the UPDATE finds the existing
		/// row by these, so they must stay unchanged between the Edit and Save clicks. m_strOldType
		/// is also set when a place is selected and is used by delete.
		/// </summary>
		string m_strOldRegion = "";
		string m_strOldName = "";
		string m_strOldType = "";
		string m_strOldWaterType = "";
		string m_strOldSampleSrc = "";
		/// <summary>
		/// Line name captured by butEditLine_Click, used as the WHERE value when renaming and
		/// removed from the line list after a save.
		/// </summary>
		string m_strOldLineName = "";

		/// <summary>
		/// Position remembered before a delete so the same index can be reselected afterwards.
		/// </summary>
		int m_nSelectedIndex = 0;

		/// <summary>
		/// Controls built in InitializeComponent; the panl* panels each wrap one add, edit or
		/// delete button, so a permission flag can disable a whole button group.
		/// </summary>
		private System.Windows.Forms.Button butClose;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Panel panlEdit1;
		private System.Windows.Forms.Button butRegEdit;
        private System.Windows.Forms.ComboBox combRegName;
        private System.Windows.Forms.Label labRegNewName;
        private System.Windows.Forms.Label labRegName;
        private System.Windows.Forms.TextBox txtbRegNewName;
		private System.Windows.Forms.Button butRegSave;
		private System.Windows.Forms.Button butRegCancel;
		private System.Windows.Forms.Panel panlAdd1;
		private System.Windows.Forms.Button butRegAddNew;
		private System.Windows.Forms.Panel panlDelete1;
		private System.Windows.Forms.Button butRegRemove;
		private System.Windows.Forms.Button butFind;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ComboBox combWaterTypeRegion;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button butStaAdd;
		private System.Windows.Forms.Button butStaEdit;
		private System.Windows.Forms.Button butStaRemove;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label_Stations;
		private System.Windows.Forms.Label lablCount;
		private System.Windows.Forms.ComboBox combWaterType;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lisbSta;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label labStaName;
		private System.Windows.Forms.Panel panlDelete2;
		private System.Windows.Forms.Button butStationDel;
		private System.Windows.Forms.Label labStaFeedSrc;
		private System.Windows.Forms.Panel panlEdit2;
		private System.Windows.Forms.Button butStationEdit;
		private System.Windows.Forms.Label labStaPipeDiam;
		private System.Windows.Forms.Panel panlAdd2;
		private System.Windows.Forms.Button butStationAdd;
		private System.Windows.Forms.Label labStaWellDeep;
		private System.Windows.Forms.Button butStationCancel;
		private System.Windows.Forms.Label labStaConstYear;
		private System.Windows.Forms.Button butStationSave;
		private System.Windows.Forms.Label labStaWellType;
		private System.Windows.Forms.TextBox txtbStaWellType;
		private System.Windows.Forms.ComboBox combType;
		private System.Windows.Forms.TextBox txtbStaConstYear;
		private System.Windows.Forms.TextBox txtbStaName;
		private System.Windows.Forms.TextBox txtbStaWellDeep;
		private System.Windows.Forms.TextBox txtbStaFeedSrc;
		private System.Windows.Forms.TextBox txtbStaPipeDiam;
		private System.Windows.Forms.Label lblLineName;
		private System.Windows.Forms.ComboBox combLineName;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblTotalCount;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblServicesCount;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblWellCount;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblCombactCount;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblStationCount;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblTotalPlacesCount;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblTotalRegionsCount;
		private System.Windows.Forms.Panel panlEditLine;
		private System.Windows.Forms.Button butEditLine;
		private System.Windows.Forms.Button butCancelLine;
		private System.Windows.Forms.Panel panlDeleteLine;
		private System.Windows.Forms.Button butDeleteLine;
		private System.Windows.Forms.Button butSaveLine;
		private System.Windows.Forms.Panel panlAddLine;
		private System.Windows.Forms.Button butAddLine;
		private System.Windows.Forms.Label lblNewLine;
		private System.Windows.Forms.TextBox txtbNewLine;
		private System.Windows.Forms.TextBox txtbLabName;
		private System.Windows.Forms.TextBox txtbPlaceID;
		private System.ComponentModel.IContainer components = null;
        #endregion

        #region Form Inítilization
        /// <summary>
        /// InitializeComponent must run first: it creates every control and attaches the event
        /// handlers the rest of the form depends on.
        /// </summary>
        public FormRegion()
		{
			InitializeComponent();
		}
        #endregion

        #region Form Load
        /// <summary>
        /// Opens the shared connection, fills the region list and the two overall counters, then
        /// applies the add, edit and delete permissions.
        /// </summary>
        private void RegionForm_Load(object sender, System.EventArgs e)
        {
			try
			{
				// The database file is found under the DB folder of Global.CurrentDirectory; the
				// connection stays open for the form's lifetime instead of per query.
				conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.CurrentDirectory + @"\DB\LapDB;Jet OLEDB:Database Password=DB_PASSWORD;Jet OLEDB:Database Password=DB_PASSWORD;");
				conn.Open();
				GC.KeepAlive(conn);
				// The region list comes from RegionTable, so lblTotalRegionsCount counts regions
				// defined there, not places.
				cmd = new OleDbCommand("Select RegionName FROM RegionTable", conn);
				reader = cmd.ExecuteReader();

				combRegName.Items.Clear();
				while(reader.Read())
				{
					combRegName.Items.Add(reader.GetValue(0).ToString());
				}
				reader.Close();
				lblTotalRegionsCount.Text = combRegName.Items.Count.ToString();

				// Counts every row in Regions, that is all places of all regions; a COUNT query
				// returns a single row, so the loop sets the label once.
				cmd = new OleDbCommand("Select count(RegionName) FROM Regions", conn);
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					lblTotalPlacesCount.Text = reader.GetValue(0).ToString();
				}
			}
			catch(Exception excp)
			{
				MessageBox.Show(excp.ToString());
			}
			finally
			{
				// Closes the second reader on both paths; the first one is closed inside the try.
				if(reader != null) reader.Close();
			}

			// Permission checks run even when the database load failed; each flag disables the
			// matching panel in all three sections: region, place and line.
			if(!Global.AddRegions)
			{
				panlAdd1.Enabled = false;
				panlAdd2.Enabled = false;
				panlAddLine.Enabled = false;
			}
			if(!Global.EditRegions)
			{
				panlEdit1.Enabled = false;
				panlEdit2.Enabled = false;
				panlEditLine.Enabled = false;
			}
			if(!Global.DeleteRegions)
			{
				panlDelete1.Enabled = false;
				panlDelete2.Enabled = false;
				panlDeleteLine.Enabled = false;
			}
		}
        #endregion

        #region Buildin Events
        /// <summary>
        /// Resets the line combo, place list and details for the newly chosen type, adjusts the
        /// layout for that type, then reloads either its lines or its places.
        /// </summary>
        private void combType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			errorProvider1.Clear();
			combWaterType.SelectedIndex = -1;
			lisbSta.Items.Clear();
			combLineName.Items.Clear();
			combLineName.Text = "";
			
			switch (combType.SelectedIndex)
			{
				// No type chosen: only the find button is turned off, and the line query below
				// still runs with an empty type text.
				case -1:
					butFind.Enabled = false;
					break;
				// Indexes 0 to 2 share one layout: well fields and the line combo shown, the line
				// panels visible, and line edit and delete waiting until a line is chosen.
				case 0://محطة
					ShowWellTextBox(true);
					lblLineName.Text = "الوحدة";
					label_Stations.Text = "المراحل";
					combLineName.Visible = true;
					
					combLineName.SelectedIndex = -1;
					combLineName.Text = "";
					
					panlAddLine.Visible = true;
					panlEditLine.Visible = true;
					panlDeleteLine.Visible = true;
					
					butAddLine.Enabled = true;
					butEditLine.Enabled = false;
					butDeleteLine.Enabled = false;
					break;
				case 1://وحدة نقالي
					ShowWellTextBox(true);
					lblLineName.Text = "الوحدة";
					label_Stations.Text = "المراحل";
					combLineName.Visible = true;
					
					combLineName.SelectedIndex = -1;
					combLineName.Text = "";
					
					panlAddLine.Visible = true;
					panlEditLine.Visible = true;
					panlDeleteLine.Visible = true;
					
					butAddLine.Enabled = true;
					butEditLine.Enabled = false;
					butDeleteLine.Enabled = false;
					break;
				case 2://ارتوازي
					ShowWellTextBox(true);
					lblLineName.Visible = true;
					lblLineName.Text = "الوحدة";
					label_Stations.Text = "المراحل";
					combLineName.Visible = true;
					
					combLineName.SelectedIndex = -1;
					combLineName.Text = "";
					
					panlAddLine.Visible = true;
					panlEditLine.Visible = true;
					panlDeleteLine.Visible = true;
					
					butAddLine.Enabled = true;
					butEditLine.Enabled = false;
					butDeleteLine.Enabled = false;
					break;
				// The fourth type has no lines: the line UI is hidden and the combo text becomes
				// "-", which is the LineName a place added under this type is saved with.
				case 3://شبكات
					ShowWellTextBox(false);
					lblLineName.Visible = false;
					label_Stations.Text = "المناطق";
					combLineName.Visible = false;
					
					combLineName.SelectedIndex = -1;
					combLineName.Text = "-";
					
					panlAddLine.Visible = false;
					panlEditLine.Visible = false;
					panlDeleteLine.Visible = false;
					butAddLine.Enabled = false;
					butEditLine.Enabled = false;
					butDeleteLine.Enabled = false;
					break;
			}
			// butSaveLine_Click closes the shared connection, so it is reopened here before
			// querying.
			if(conn.State == ConnectionState.Closed)
			{
				conn.Open();
			}
			// Types 0 to 2 list their lines and show places only after a line is chosen; type 3
			// lists its places straight from Regions.
			if(combType.SelectedIndex != 3)
			{
				cmd = CreateCommand("Select Distinct LineName FROM LineTable WHERE RegionName = ? and Type = ?", combRegName.Text, combType.Text);
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					combLineName.Items.Add(reader.GetValue(0).ToString());
				}
				reader.Close();
			}
			else
			{
				cmd = CreateCommand("Select Distinct Station_Town FROM Regions WHERE RegionName = ? and StationType = ?", combRegName.Text, combType.Text);
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					lisbSta.Items.Add(reader.GetValue(0).ToString());
				}
				reader.Close();
			}

			// The detail boxes are emptied and locked, and place edit and delete stay off until a
			// place is selected.
			ClearAllControl(sender,e);
			butStationEdit.Enabled = false;
			butStationDel.Enabled = false;
		}
		
		/// <summary>
		/// Refreshes everything under a newly chosen region: resets the type to the first entry,
		/// reloads its lines, fills the per-type counters, and records the name for a later rename.
		/// </summary>
		private void combRegName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			errorProvider1.Clear();
			if(combRegName.SelectedIndex > -1)
			{
				combLineName.SelectedIndex = -1;
				combLineName.Text = "";
				// Assigning index 0 raises combType's handler only when the index actually
				// changes, so the handler is also called directly to make sure the lists reload
				// for the new region.
				combType.SelectedIndex = 0;
				combType_SelectedIndexChanged(sender, e);
				butRegEdit.Enabled = true;
				butRegRemove.Enabled = true;
				combType.Enabled = true;
				lisbSta.Items.Clear();
				if(combType.SelectedIndex > -1)
					butStationDel.Enabled = true;
				
				try
				{
					// Total places in the region, then one count per type; each literal must equal
					// a combType item text exactly, because StationType stores that text.
					cmd = CreateCommand("Select count(RegionName) FROM Regions where RegionName=?", combRegName.Text);
					reader = cmd.ExecuteReader();
					while(reader.Read())
					{
						lblTotalCount.Text = reader.GetValue(0).ToString();
					}
					reader.Close();
			
					cmd = CreateCommand("Select count(RegionName) FROM Regions where RegionName=? and StationType='محطة'", combRegName.Text);
					reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
					while(reader.Read())
					{
						lblStationCount.Text = reader.GetValue(0).ToString();
					}
					reader.Close();

					cmd = CreateCommand("Select count(RegionName) FROM Regions where RegionName=? and StationType='وحدة نقالي'", combRegName.Text);
					reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
					while(reader.Read())
					{
						lblCombactCount.Text = reader.GetValue(0).ToString();
					}
					reader.Close();
			
					cmd = CreateCommand("Select count(RegionName) FROM Regions where RegionName=? and StationType='ارتوازي'", combRegName.Text);
					reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
					while(reader.Read())
					{
						lblWellCount.Text = reader.GetValue(0).ToString();
					}
					reader.Close();
					
					cmd = CreateCommand("Select count(RegionName) FROM Regions where RegionName=? and StationType='شبكات'", combRegName.Text);
					reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
					while(reader.Read())
					{
						lblServicesCount.Text = reader.GetValue(0).ToString();
					}
				}
				catch(Exception excp)
				{
					MessageBox.Show(excp.ToString());
				}
				finally
				{
					// Closes the reader of the last count query, which is not closed inside the
					// try.
					if(reader != null) reader.Close();
				}
			}
			else
			{
				butRegEdit.Enabled = false;
				butRegRemove.Enabled = false;
				lisbSta.Items.Clear();
			}
			// Recorded even when nothing is selected; butRegSave_Click renames the rows whose
			// RegionName equals this value.
			strRegOldName = combRegName.Text;
			ClearAllControl(sender,e);
			butStationEdit.Enabled = false;
			butStationDel.Enabled = false;
		}

		/// <summary>
		/// Flags typed text that matches no list entry and pulls focus back, except when focus
		/// moves to the add button, whose click swaps the combo for the new-name box.
		/// </summary>
		private void combRegName_Leave(object sender, System.EventArgs e)
		{
			if(ActiveControl == butRegAddNew) return;

			if(combRegName.FindStringExact(combRegName.Text) == -1)
			{
				this.errorProvider1.SetError(combRegName, "يجب أن تختار المنطقة أولاً");
				combRegName.Focus();
			}
		}

		/// <summary>
		/// Lists the places of the chosen line and enables line edit and delete; with no line, or
		/// for the fourth type, both buttons are turned off.
		/// </summary>
		private void combLineName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			lisbSta.Items.Clear();
			ClearAllControl(sender,e);

			if(combLineName.SelectedIndex > -1 && combType.SelectedIndex < 3)
			{
				if(conn.State == ConnectionState.Closed)
				{
					conn.Open();
				}
				cmd = CreateCommand("Select Station_Town FROM Regions WHERE RegionName = ? AND StationType = ? AND LineName = ?", combRegName.Text, combType.Text, combLineName.Text);
				reader = cmd.ExecuteReader();
				while(reader.Read())
				{
					lisbSta.Items.Add(reader.GetValue(0).ToString());
				}
				reader.Close();
				// lablCount shows how many places were listed for this line.
				lablCount.Text = lisbSta.Items.Count.ToString();
				butEditLine.Enabled = true;
				butDeleteLine.Enabled = true;
			}
			else
			{
				butEditLine.Enabled = false;
				butDeleteLine.Enabled = false;
			}
		}
        #endregion

        #region Region ComboBox Editing
        /// <summary>
        /// Enters add mode by hiding combRegName; butRegSave_Click reads that hidden state to
        /// choose an INSERT over a rename.
        /// </summary>
        private void butRegAddNew_Click(object sender, System.EventArgs e)
		{
			labRegNewName.Visible = true;
			txtbRegNewName.Visible = true;
			butRegSave.Visible = true;
			butRegCancel.Visible = true;
			butRegAddNew.Enabled = false;
			combRegName.Visible = false;
			labRegName.Visible = false;
			butFind.Visible = false;
			butRegEdit.Enabled = false;
			lblType.Visible = false;
			combType.Enabled = false;
			butRegRemove.Enabled = false;
			combWaterTypeRegion.Visible = true;
			combWaterTypeRegion.SelectedIndex = 0;

			// Leaves any place edit first; AddState(false) inside it re-enables lisbSta, so the
			// list is disabled again on the next line.
			butStationCancel_Click(sender,e);
			lisbSta.Enabled = false;
			txtbRegNewName.Focus();
		}
		
		/// <summary>
		/// Edit mode keeps combRegName visible, which butRegSave_Click treats as a rename; the
		/// stored water type is preloaded so a save with no change keeps it.
		/// </summary>
		private void butRegEdit_Click(object sender, System.EventArgs e)
		{
			if(conn.State == ConnectionState.Closed)
			{
				conn.Open();
			}
			cmd = CreateCommand("Select WaterType FROM RegionTable WHERE RegionName = ?", combRegName.Text);
			reader = cmd.ExecuteReader();
			while(reader.Read())
			{
				combWaterTypeRegion.Text = reader.GetString(0);
			}
			reader.Close();
			
			labRegNewName.Visible = true;
			txtbRegNewName.Visible = true;
			butRegSave.Visible = true;
			butRegCancel.Visible = true;
			lblType.Visible = true;
			combWaterTypeRegion.Visible = true;
			txtbRegNewName.Text = combRegName.Text;
			
			butStationCancel_Click(sender,e);
			lisbSta.Enabled = false;
		}
		
		/// <summary>
		/// After confirmation, deletes the selected region and every row tied to it, then selects a
		/// neighbouring region.
		/// </summary>
		private void butRegRemove_Click(object sender, System.EventArgs e)
		{
			if(combRegName.SelectedIndex < 0) return;
			FormMessage frmMessage = new FormMessage();
			frmMessage.m_strMessage = "هل ترغب في حذف هذه المنطقة وجميع المناطق والسجلات التابعة لهذه المنطقة الان؟";
			frmMessage.ShowDialog();
			// Stored before the delete because removing the item shifts the indexes after it.
			m_nSelectedIndex = combRegName.SelectedIndex;
			if(frmMessage.DialogResult == DialogResult.Yes)
			{
				try
				{
					if(conn.State == ConnectionState.Closed)
					{
						conn.Open();
					}
					// Removes the region's places, data rows, definition and lines as four
					// separate statements, so one that fails leaves those before it applied.
					cmd = CreateCommand("DELETE FROM Regions WHERE RegionName = ?", combRegName.Text);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("DELETE FROM Data WHERE Region = ?", combRegName.Text);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("DELETE FROM RegionTable WHERE RegionName = ?", combRegName.Text);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("DELETE FROM LineTable WHERE RegionName = ?", combRegName.Text);
					cmd.ExecuteNonQuery();
					combRegName.Items.Remove(combRegName.SelectedItem);
					ClearAllControl(sender,e);
					butStationEdit.Enabled = false;
					butStationDel.Enabled = false;
				}
				catch(Exception excp)
				{
					MessageBox.Show(excp.ToString());
				}
				// Reselects the same position, which now holds the next region; past the end,
				// SelectedIndex throws and the previous index is used. Example: with three
				// regions, removing index 2 leaves 0 and 1, so 2 throws and 1 is selected;
				// removing the only region falls back to -1, which clears the selection.
				try
				{
					combRegName.SelectedIndex = m_nSelectedIndex;
				}
				catch
				{
					combRegName.SelectedIndex = m_nSelectedIndex - 1;
				}
			}
		}

		/// <summary>
		/// Saves the region editor in either mode, add or rename, then restores the browse layout.
		/// </summary>
		private void butRegSave_Click(object sender, System.EventArgs e)
		{
			errorProvider1.Clear();
			// A water type is required for both insert and rename.
			if(combWaterTypeRegion.SelectedIndex < 0)
			{
				errorProvider1.SetError(combWaterTypeRegion, "يجب أن تختار نوع المياه");
				combWaterTypeRegion.Focus();
				return;
			}

			try
			{
				if(conn.State == ConnectionState.Closed)
				{
					conn.Open();
				}
				cmd = CreateCommand("Select RegionName FROM RegionTable WHERE RegionName = ?", txtbRegNewName.Text);
				reader = cmd.ExecuteReader();
				// A match blocks the save when adding, or when renaming to a different name; an
				// edit saved under the same name passes, so only the water type changes.
				if(reader.Read() && (combRegName.Text != txtbRegNewName.Text || !combRegName.Visible))
				{
					errorProvider1.SetError(txtbRegNewName, "هذه المنطقة تم إضافتها من قبل");
					reader.Close();
					return;
				}
				reader.Close();
				
				// A visible combo means edit mode, since butRegAddNew_Click hides it for adding.
				if(combRegName.Visible == true)
				{		
					// Renames across all four tables by strRegOldName; the water type is copied to
					// the places and data rows too, while LineTable only gets the new name.
					cmd = CreateCommand("UPDATE Regions SET RegionName = ?,StationWaterType=? WHERE RegionName = ?", txtbRegNewName.Text, combWaterTypeRegion.Text, strRegOldName);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("UPDATE Data SET Region = ?,StationWaterType=? WHERE Region = ?", txtbRegNewName.Text, combWaterTypeRegion.Text, strRegOldName);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("UPDATE RegionTable SET RegionName = ?,WaterType=? WHERE RegionName = ?", txtbRegNewName.Text, combWaterTypeRegion.Text, strRegOldName);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("UPDATE LineTable SET RegionName = ? WHERE RegionName = ?", txtbRegNewName.Text, strRegOldName);
					cmd.ExecuteNonQuery();
					// Replaces the list entry; combRegName is sorted, so the new name lands in
					// order.
					combRegName.Items.Remove(combRegName.SelectedItem);
					combRegName.Items.Add(txtbRegNewName.Text);
				}
				else
				{
					cmd = CreateCommand("INSERT INTO RegionTable(RegionName,WaterType)VALUES(?,?)", txtbRegNewName.Text, combWaterTypeRegion.Text);
					cmd.ExecuteNonQuery();
					combRegName.Items.Add(txtbRegNewName.Text);
					combRegName.Text = txtbRegNewName.Text;
				}
			}
			catch(Exception excp)
			{
				MessageBox.Show(excp.ToString());
			}
			
			// Runs after either path, including after a caught error.
			labRegNewName.Visible = false;
			txtbRegNewName.Visible = false;
			txtbRegNewName.Text = "";
			butRegSave.Visible = false;
			butRegCancel.Visible = false;
			combRegName.Visible = true;
			labRegName.Visible = true;
			butFind.Visible = true;
			butRegEdit.Enabled = true;
			lblType.Visible = true;
			combType.Enabled = true;
			butRegRemove.Enabled = true;
			butRegAddNew.Enabled = true;
			lisbSta.Enabled = true;
			combWaterTypeRegion.Visible = false;
			combWaterTypeRegion.SelectedIndex = -1;
			combRegName.Focus();
		}

		/// <summary>
		/// Restores the browse layout without touching the database; unlike save it leaves
		/// combWaterTypeRegion's selection as it is.
		/// </summary>
		private void butRegCancel_Click(object sender, System.EventArgs e)
		{
			labRegNewName.Visible = false;
			txtbRegNewName.Visible = false;
			butRegSave.Visible = false;
			butRegCancel.Visible = false;
			combRegName.Visible = true;
			labRegName.Visible = true;
			butFind.Visible = true;
			butRegEdit.Enabled = true;
			lblType.Visible = true;
			combType.Enabled = true;
			butRegRemove.Enabled = true;
			butRegAddNew.Enabled = true;
			lisbSta.Enabled = true;
			combWaterTypeRegion.Visible = false;
			txtbRegNewName.Text = "";
		}
        #endregion

        #region Line ComboBox Editing
        /// <summary>
        /// Opens the new-line box for the current region and type; the typed region text must match
        /// a list entry, as FindStringExact returns -1 otherwise.
        /// </summary>
        private void butAddLine_Click(object sender, System.EventArgs e)
        {
			if(combRegName.FindStringExact(combRegName.Text) == -1)
			{
				this.errorProvider1.SetError(combLineName, "يجب أن تختار المنطقة أولاً");
				return;
			}

			lisbSta.Items.Clear();
			combLineName.Text = "";
			AddStateLine(true);
			txtbNewLine.Focus();
			// Enter now triggers the line save.
			AcceptButton = butSaveLine;
			strLineSaveState = "ADD";
		}

		private void butEditLine_Click(object sender, System.EventArgs e)
		{
			if(combRegName.FindStringExact(combRegName.Text) == -1)
			{
				this.errorProvider1.SetError(combLineName, "يجب أن تختار المنطقة أولاً");
				return;
			}

			lisbSta.Items.Clear();
			// Captured before the input box appears; butSaveLine_Click uses it to find the rows to
			// rename.
			m_strOldLineName = combLineName.Text;
			AddStateLine(true);
			txtbNewLine.Focus();
			AcceptButton = butSaveLine;
			strLineSaveState = "EDIT";
		}

		/// <summary>
		/// After confirmation, deletes the chosen line and everything under it for the current
		/// region and type.
		/// </summary>
		private void butDeleteLine_Click(object sender, System.EventArgs e)
		{
			FormMessage frmMessage = new FormMessage();
			frmMessage.m_strMessage = "هل تريد حذف هذالعنصر وجميع السجلات التابعة له؟";
			frmMessage.ShowDialog();
			if(frmMessage.DialogResult == DialogResult.Yes)
			{
				try
				{
					m_nSelectedIndex = combLineName.SelectedIndex;
					if(conn.State == ConnectionState.Closed)
					{
						conn.Open();
					}
					// Deletes places, data rows and the line definition matched on region, type
					// and line name.
					cmd = CreateCommand("DELETE FROM Regions WHERE RegionName=? AND StationType = ? AND LineName = ?", combRegName.Text, combType.Text, combLineName.Text);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("DELETE FROM Data WHERE Region=? AND Type = ? AND LineName = ?", combRegName.Text, combType.Text, combLineName.Text);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("DELETE FROM LineTable WHERE RegionName=? AND Type = ? AND LineName = ?", combRegName.Text, combType.Text, combLineName.Text);
					cmd.ExecuteNonQuery();
					combLineName.Items.Remove(combLineName.SelectedItem);
					combLineName.Text = "";
					txtbStaName.Text = "";
					txtbStaFeedSrc.Text = "";
					lisbSta.Items.Clear();
                }
				catch(Exception excp)
				{
					MessageBox.Show(excp.ToString());
				}
				ClearAllControl(sender,e);
				// Reselecting the same index picks the following line; when it is out of range,
				// SelectedIndex throws and the place buttons are switched off instead.
				try
				{
					combLineName.SelectedIndex = m_nSelectedIndex;
				}
				catch
				{
					butStationEdit.Enabled = false;
					butStationDel.Enabled = false;
				}
			}
		}

		private void butCancelLine_Click(object sender, System.EventArgs e)
		{
			AddStateLine(false);
		}

		/// <summary>
		/// Saves the new-line box in either mode, add or rename, after checking for a clash with an
		/// existing line.
		/// </summary>
		private void butSaveLine_Click(object sender, System.EventArgs e)
		{
			if(conn.State == ConnectionState.Closed)
			{
				conn.Open();
			}
			// Any line already named this in the same region and type blocks the save, in both
			// modes.
			cmd = CreateCommand("Select LineName FROM LineTable WHERE LineName=? AND RegionName=? AND Type = ?", txtbNewLine.Text, combRegName.Text, combType.Text);
			reader = cmd.ExecuteReader();
			if(reader.Read())
			{
				errorProvider1.SetError(txtbStaName, "هذا الأسم تم إضافته من قبل");
				reader.Close();
				return;
			}
			if(reader != null) reader.Close();

			// ADD only builds the insert; a rename runs the first two updates here and leaves the
			// LineTable update in cmd, so the shared ExecuteNonQuery below runs whichever
			// statement was built last.
			if(strLineSaveState == "ADD")
			{
				SQL = "INSERT INTO LineTable(LineName,RegionName,Type)VALUES(?,?,?)";
				cmd = CreateCommand(SQL, txtbNewLine.Text, combRegName.Text, combType.Text);
			}
            else
            {
				SQL = "UPDATE Regions SET LineName=? WHERE LineName=? AND RegionName=? AND StationType=?";
				cmd = CreateCommand(SQL, txtbNewLine.Text, m_strOldLineName, combRegName.Text, combType.Text);
				cmd.ExecuteNonQuery();

				SQL = "UPDATE Data SET LineName=? WHERE LineName=? AND Region=? AND Type=?";
				cmd = CreateCommand(SQL, txtbNewLine.Text, m_strOldLineName, combRegName.Text, combType.Text);
				cmd.ExecuteNonQuery();

				SQL = "UPDATE LineTable SET LineName=? WHERE LineName=? AND RegionName=? AND Type=?";
				cmd = CreateCommand(SQL, txtbNewLine.Text, m_strOldLineName, combRegName.Text, combType.Text);
			}
			cmd.ExecuteNonQuery();
			// The connection is closed here; other handlers reopen it when they find it closed.
			conn.Close();
			
			// Swaps the old name for the new one in the list; Sorted re-sorts the entries, and no
			// line is left selected.
			combLineName.Items.Remove(m_strOldLineName);
			combLineName.Items.Add(txtbNewLine.Text);
			combLineName.SelectedIndex = -1;
			txtbStaName.Text = "";
			txtbStaFeedSrc.Text = "";
			combLineName.Sorted = true;
			AddStateLine(false);
        }
        #endregion

        #region Textboxes And Buttons
        /// <summary>
        /// The save button is enabled only while the name box has text, so an empty region name
        /// cannot be saved.
        /// </summary>
        private void texbRegNewName_TextChanged(object sender, System.EventArgs e)
		{
			if(txtbRegNewName.Text.Length > 0)
			{
				butRegSave.Enabled = true;
			}
			else
			{
				butRegSave.Enabled = false;
			}

			// Enter saves the region while the name box is in use.
			AcceptButton = butRegSave;
		}
		
		/// <summary>
		/// Loads the chosen place's stored fields into the detail boxes and puts the place buttons
		/// into browse state.
		/// </summary>
		private void lisbSta_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lisbSta.SelectedIndex == -1) return;
			
			try
			{
				if (conn.State == ConnectionState.Closed)
				{
					conn.Open();
				}

				// The place is found by region, name and type; if several rows match, only the
				// first is shown.
				cmd = CreateCommand("Select Station_Town,FedSrc_PlcNam,StationType,WellType,PipeDiam,WellDeep,ConstYear,StationWaterType FROM Regions WHERE RegionName = ? AND Station_Town = ? AND StationType = ?", combRegName.Text, lisbSta.Text, combType.Text);
				reader = cmd.ExecuteReader();
				if(reader.Read())
				{
					txtbStaName.Text = reader.GetString(0);
					txtbStaFeedSrc.Text = reader.GetString(1);
					combType.Text = reader.GetString(2);
					txtbStaWellType.Text = reader.GetString(3);
					// PipeDiam and WellDeep are read as decimals, while ConstYear is read as any
					// value and shown through ToString.
					txtbStaPipeDiam.Text = reader.GetDecimal(4).ToString();
					txtbStaWellDeep.Text = reader.GetDecimal(5).ToString();
					txtbStaConstYear.Text = reader.GetValue(6).ToString();
					combWaterType.Text = reader.GetString(7).ToString();
					// Kept for butStationDel_Click, which matches its deletes on this type.
					m_strOldType = combType.Text;
				}
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			// Browse state: add, edit and delete enabled, save and cancel off.
			butStationAdd.Enabled = true;
			butStationDel.Enabled = true;
			butStationEdit.Enabled = true;
			butStationCancel.Enabled = false;
			butStationSave.Enabled = false;
		}

		/// <summary>
		/// Starts adding a place under the current region (and line, for types 0 to 2) with empty
		/// text boxes and zero numeric fields.
		/// </summary>
		private void butStationAdd_Click(object sender, System.EventArgs e)
		{
			if(combRegName.SelectedIndex == -1 || combRegName.Text == "")
			{
				errorProvider1.SetError(butFind, "يجب أن تختار المنطقة اولاً");
				return;
			}
			else if(combType.SelectedIndex > -1 && combType.SelectedIndex < 3)
			{
				// Types 0 to 2 also need a line, because new places are saved under
				// combLineName.Text.
				if(combLineName.SelectedIndex == -1 || combLineName.Text == "")
				{
					errorProvider1.SetError(combLineName, "يجب أن تختار الخط اولاً");
					return;
				}
			}

			strStaSaveState = "Add";
			AddState(true);
			
			// Numeric fields start at 0 so the conversions in the save succeed when they are left
			// alone.
			txtbStaName.Text = "";
			txtbStaFeedSrc.Text = "";
			txtbStaWellType.Text = "";
			txtbStaPipeDiam.Text = "0";
			txtbStaWellDeep.Text = "0";
			txtbStaConstYear.Text = "0";
			
			butStationEdit.Enabled = false;
			butStationDel.Enabled = false;

			// Type index 2 fixes the water type to the second entry and locks it; other types
			// default to the first entry and stay changeable.
			if(combType.SelectedIndex == 2)
			{
				combWaterType.SelectedIndex = 1;
				combWaterType.Enabled = false;
			}
			else
			{
				combWaterType.SelectedIndex = 0;
				combWaterType.Enabled = true;
			}
			
			txtbStaName.Focus();
			AcceptButton = butStationSave;
		}
		
		/// <summary>
		/// Starts editing the shown place and snapshots its key values for the later UPDATE.
		/// </summary>
		private void butStationEdit_Click(object sender, System.EventArgs e)
		{
			txtbStaName.Focus();

			strStaSaveState = "Edit";
			AddState(true);
			// Snapshot of the current key values; the UPDATE in butStationSave_Click finds the
			// existing row by these five.
			m_strOldRegion = combRegName.Text;
			m_strOldName = txtbStaName.Text;
			m_strOldType = combType.Text;
			m_strOldSampleSrc = txtbStaFeedSrc.Text;
			m_strOldWaterType = combWaterType.Text;
			// Re-enabled after AddState(true) locked them, so region, type and water type stay
			// selectable during the edit.
			tabControl2.Enabled = true;
			combRegName.Enabled = true;
			combType.Enabled = true;
			combWaterType.Enabled = true;
			
			AcceptButton = butStationSave;
		}

		/// <summary>
		/// After confirmation, deletes the selected place and its data rows, then selects the next
		/// place.
		/// </summary>
		private void butStationDel_Click(object sender, System.EventArgs e)
		{
			FormMessage frmMessage = new FormMessage();
			frmMessage.m_strMessage = "هل تريد حذف هذالعنصر وجميع السجلات التابعة له؟";
			frmMessage.ShowDialog();
			if(frmMessage.DialogResult == DialogResult.Yes)
			{
				try
				{
					m_strOldName = lisbSta.Text;
					m_nSelectedIndex = lisbSta.SelectedIndex;
					if(conn.State == ConnectionState.Closed)
					{
						conn.Open();
					}
					// Deletes by region, the selected name and m_strOldType, which
					// lisbSta_SelectedIndexChanged set when the place was selected.
					cmd = CreateCommand("DELETE FROM Regions WHERE RegionName=? AND Station_Town=? AND StationType = ?", combRegName.Text, m_strOldName, m_strOldType);
					cmd.ExecuteNonQuery();
					cmd = CreateCommand("DELETE FROM Data WHERE Region=? AND PlaceName=? AND Type = ?", combRegName.Text, m_strOldName, m_strOldType);
					cmd.ExecuteNonQuery();
					lisbSta.Items.Remove(lisbSta.SelectedItem);
					txtbStaName.Text = "";
					txtbStaFeedSrc.Text = "";
				}
				catch(Exception excp)
				{
					MessageBox.Show(excp.ToString());
				}
				ClearAllControl(sender,e);
				// Reselects the same position, now the next place; SetSelected throws when it is
				// past the end, and then edit and delete are switched off.
				try
				{
					lisbSta.SetSelected(m_nSelectedIndex, true);
				}
				catch
				{
					butStationEdit.Enabled = false;
					butStationDel.Enabled = false;
				}
			}
        }

		/// <summary>
		/// Validates the place boxes, then inserts or updates according to strStaSaveState; a
		/// duplicate or an error keeps the form in edit mode.
		/// </summary>
		private void butStationSave_Click(object sender, System.EventArgs e)
		{
			errorProvider1.Clear();

			if(txtbStaName.Text.Length < 1)
			{
				errorProvider1.SetError(txtbStaName, "يجب أن تدخل الأسم");
				txtbStaName.Focus();
				return;
			}

			if(combType.SelectedIndex == -1)
			{
				errorProvider1.SetError(combType, "يجب أن تختار النوع من القائمة");
				combType.Focus();
				combType.DroppedDown = true;
				return;
			}
			try
			{
				// Empty optional text is stored as "-" and written back into the boxes.
				if(txtbStaFeedSrc.Text == "") txtbStaFeedSrc.Text = "-";
				if(txtbStaWellType.Text == "") txtbStaWellType.Text = "-";

				if(strStaSaveState == "Add")
				{
					if(conn.State == ConnectionState.Closed)
					{
						conn.Open();
					}
					// A duplicate means same region, line, name, type and feed source; a different
					// feed source allows the same name.
					cmd = CreateCommand("Select Station_Town FROM Regions WHERE RegionName=? AND LineName=? AND Station_Town=? AND StationType = ? and FedSrc_PlcNam=?", combRegName.Text, combLineName.Text, txtbStaName.Text, combType.Text, txtbStaFeedSrc.Text);
					reader = cmd.ExecuteReader();
					if(reader.Read())
					{
						errorProvider1.SetError(txtbStaName, "هذا الأسم تم إضافته من قبل");
						reader.Close();
						return;
					}
					if(reader != null) reader.Close();

					if(combWaterType.SelectedIndex < 0)
					{
						errorProvider1.SetError(txtbStaPipeDiam,"يجب أن تختار نوع المياه");
						return;
					}

					// For type index 2 the three numeric boxes must be non-empty; text that is not
					// a number makes Convert throw, which the catch below reports.
					if(combType.SelectedIndex == 2)
					{
						if(txtbStaPipeDiam.Text.Length < 1)
						{
							errorProvider1.SetError(txtbStaPipeDiam,"يجب أن تدخل قيمة");
							return;
						}
						if(txtbStaWellDeep.Text.Length < 1)
						{
							errorProvider1.SetError(txtbStaWellDeep,"يجب أن تدخل قيمة");
							return;
						}
						if(txtbStaConstYear.Text.Length < 1)
						{
							errorProvider1.SetError(txtbStaConstYear,"يجب أن تدخل قيمة");
							return;
						}
					}
					else
					{
						nPipeDiameter = -1;
						nWellDeep = -1;
						nConstYear = -1;
					}
					// Example: "12.5", "40" and "1998" give 12.5, 40 and 1998, parsed under the
					// current culture.
					nPipeDiameter = Convert.ToDecimal(txtbStaPipeDiam.Text);
					nWellDeep = Convert.ToDecimal(txtbStaWellDeep.Text);
					nConstYear = Convert.ToInt32(txtbStaConstYear.Text);
					// Twelve values bound in column order; txtbLabName and txtbPlaceID are hidden
					// boxes whose text is stored as it is.
					cmd = CreateCommand("INSERT INTO Regions(RegionName,LineName,LabName,Station_TownID,Station_Town,FedSrc_PlcNam,StationType,WellType,PipeDiam,WellDeep,ConstYear,StationWaterType)VALUES(?,?,?,?,?,?,?,?,?,?,?,?)",
						combRegName.Text,
						combLineName.Text,
						txtbLabName.Text,
						txtbPlaceID.Text,
						txtbStaName.Text,
						txtbStaFeedSrc.Text,
						combType.Text,
						txtbStaWellType.Text,
						nPipeDiameter.ToString(),
						nWellDeep.ToString(),
						nConstYear.ToString(),
						combWaterType.Text);
					cmd.ExecuteNonQuery();
					// Adding and then selecting the new name raises lisbSta_SelectedIndexChanged,
					// which reloads the saved row and restores the browse buttons.
					lisbSta.Items.Add(txtbStaName.Text);
					lisbSta.SetSelected(lisbSta.Items.IndexOf(txtbStaName.Text), true);
				}
				else if(strStaSaveState == "Edit")
				{
					// The duplicate check runs only when the name changed, and here the water type
					// is part of the match instead of the line name.
					if(txtbStaName.Text != m_strOldName)
					{
						if(conn.State == ConnectionState.Closed)
						{
							conn.Open();
						}
						cmd = CreateCommand("Select Station_Town FROM Regions WHERE RegionName=? AND Station_Town=? AND StationType = ? and FedSrc_PlcNam=? and StationWaterType=?", combRegName.Text, txtbStaName.Text, combType.Text, txtbStaFeedSrc.Text, combWaterType.Text);
						reader = cmd.ExecuteReader();
						if(reader.Read())
						{
							errorProvider1.SetError(txtbStaName, "هذا الأسم تم إضافته من قبل");
							reader.Close();
							return;
						}
						if(reader != null) reader.Close();
					}

					if(combType.SelectedIndex == 2)
					{
						nPipeDiameter = Convert.ToDecimal(txtbStaPipeDiam.Text);
						nWellDeep = Convert.ToDecimal(txtbStaWellDeep.Text);
						nConstYear = Convert.ToInt32(txtbStaConstYear.Text);
						cmd = CreateCommand("UPDATE Regions SET Station_Town=?,FedSrc_PlcNam=?,StationType=?,StationWaterType=?,WellType=?,PipeDiam=?,WellDeep=?,ConstYear=? WHERE RegionName=? and Station_Town=? and StationType=? and StationWaterType=? and FedSrc_PlcNam=?",
							txtbStaName.Text, txtbStaFeedSrc.Text, combType.Text, combWaterType.Text, txtbStaWellType.Text,
							nPipeDiameter.ToString(), nWellDeep.ToString(), nConstYear.ToString(),
							m_strOldRegion, m_strOldName, m_strOldType, m_strOldWaterType, m_strOldSampleSrc);
					}
					else
					{
						// Types other than index 2 have their well fields cleared and stored as
						// zero.
						txtbStaWellType.Text = "";
						txtbStaPipeDiam.Text = "";
						txtbStaWellDeep.Text = "";
						txtbStaConstYear.Text = "";
						nPipeDiameter = 0;
						nWellDeep = 0;
						nConstYear = 0;
					}
					
					if(conn.State == ConnectionState.Closed)
					{
						conn.Open();
					}
					// Finds the row by the snapshot from butStationEdit_Click, so changing key
					// fields in the form still targets the original row.
					cmd = CreateCommand("UPDATE Regions SET Station_Town=?,FedSrc_PlcNam=?,StationType=?,StationWaterType=?,WellType=?,PipeDiam=?,WellDeep=?,ConstYear=? WHERE RegionName=? AND Station_Town=? and StationType=? and StationWaterType=? and FedSrc_PlcNam=?",
						txtbStaName.Text, txtbStaFeedSrc.Text, combType.Text, combWaterType.Text, txtbStaWellType.Text,
						nPipeDiameter.ToString(), nWellDeep.ToString(), nConstYear.ToString(),
						m_strOldRegion, m_strOldName, m_strOldType, m_strOldWaterType, m_strOldSampleSrc);
					cmd.ExecuteNonQuery();
					// Data rows are matched on lisbSta.Text, which still shows the old name
					// because the list entry is replaced only afterwards.
					cmd = CreateCommand("UPDATE Data SET PlaceName=?,SampleSource = ?,Type=?,StationWaterType=? WHERE Region=? AND PlaceName=? AND Type = ?", txtbStaName.Text, txtbStaFeedSrc.Text, combType.Text, combWaterType.Text, combRegName.Text, lisbSta.Text, m_strOldType);
					cmd.ExecuteNonQuery();
					// Removing and re-adding keeps the sorted list in order; selecting the new
					// entry reloads its details.
					lisbSta.Items.RemoveAt(lisbSta.SelectedIndex);
					lisbSta.Items.Add(txtbStaName.Text);
					lisbSta.SetSelected(lisbSta.Items.IndexOf(txtbStaName.Text), true);
				}
				// Reached only when the save ran; the early returns and a caught error skip it,
				// leaving edit mode on so the input can be corrected.
				AddState(false);
			}
			catch(Exception excp)
			{
				MessageBox.Show(excp.ToString());
			}
			finally
			{
				if(reader != null) reader.Close();
			}
			combWaterType.Enabled = false;
		}

		/// <summary>
		/// Leaves edit mode without restoring the boxes; they keep what was typed until another
		/// selection reloads them.
		/// </summary>
		private void butStationCancel_Click(object sender, System.EventArgs e)
		{
			errorProvider1.Clear();
			combWaterType.Enabled = false;
			AddState(false);
		}
        #endregion

        #region Number TextBoxes
        /// <summary>
        /// KeyDown and KeyPress work as a pair for each numeric box: KeyDown decides through
        /// CheckNumber, and KeyPress, which follows for character keys, drops the character.
        /// </summary>
        private void txtbStaWellDeep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CheckNumber(e);
		}

		private void txtbStaWellDeep_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(nonNumberEntered)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Selects all on entry so typing replaces the default; skipped when the box is read-only.
		/// </summary>
		private void txtbStaWellDeep_Enter(object sender, System.EventArgs e)
		{
			if(txtbStaWellDeep.ReadOnly == false)txtbStaWellDeep.SelectAll();
		}

		/// <summary>
		/// An emptied editable box gets a zero value back so the save conversion does not fail on
		/// empty text.
		/// </summary>
		private void txtbStaWellDeep_Leave(object sender, System.EventArgs e)
		{
			if(txtbStaWellDeep.Text == "" && txtbStaWellDeep.ReadOnly == false)
			{
				txtbStaWellDeep.Text = "0.000";
			}
		}

		private void txtbStaPipeDiam_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CheckNumber(e);
		}

		private void txtbStaPipeDiam_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(nonNumberEntered)
			{
				e.Handled = true;
			}
		}

		private void txtbStaPipeDiam_Enter(object sender, System.EventArgs e)
		{
			if(txtbStaPipeDiam.ReadOnly == false)txtbStaPipeDiam.SelectAll();
		}

		private void txtbStaPipeDiam_Leave(object sender, System.EventArgs e)
		{
			if(txtbStaPipeDiam.Text == "" && txtbStaPipeDiam.ReadOnly == false)
			{
				txtbStaPipeDiam.Text = "0.000";
			}
		}

		private void txtbStaConstYear_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CheckNumber(e);
		}

		private void txtbStaConstYear_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(nonNumberEntered)
			{
				e.Handled = true;
			}
		}

		private void txtbStaConstYear_Enter(object sender, System.EventArgs e)
		{
			if(txtbStaConstYear.ReadOnly == false)txtbStaConstYear.SelectAll();
		}

		/// <summary>
		/// The year box is refilled with an integer-form zero, which Convert.ToInt32 accepts.
		/// </summary>
		private void txtbStaConstYear_Leave(object sender, System.EventArgs e)
		{
			if(txtbStaConstYear.Text == "" && txtbStaConstYear.ReadOnly == false)
			{
				txtbStaConstYear.Text = "0000";
			}
		}
        #endregion

        #region Functions
        /// <summary>
        /// OLE DB binds parameters by position, not by name, so values must come in the same order
        /// as the ? markers in sql. The command uses the shared conn, which callers must open
        /// first.
        /// </summary>
        private OleDbCommand CreateCommand(string sql, params object[] values)
		{
			OleDbCommand command = new OleDbCommand(sql, conn);
			foreach(object value in values)
			{
				command.Parameters.AddWithValue("?", value);
			}
			return command;
		}

        /// <summary>
        /// Sets nonNumberEntered for any key other than a digit row key, a numpad digit, the
        /// decimal keys or Backspace.
        /// </summary>
        private void CheckNumber(System.Windows.Forms.KeyEventArgs e)
		{
			nonNumberEntered = false;
			// & binds tighter than ||, so this reads: below D0, or above D9 and neither Decimal
			// nor OemPeriod. Example: key A (65) passes both this and the inner test and sets the
			// flag; NumPad5 (101) fails the inner test and is allowed; Back (8) reaches the last
			// test and is allowed.
			if(e.KeyCode < Keys.D0 ||e.KeyCode > Keys.D9 & e.KeyCode != Keys.Decimal & e.KeyCode != Keys.OemPeriod)
			{
				if(e.KeyCode < Keys.NumPad0 ||e.KeyCode > Keys.NumPad9 & e.KeyCode != Keys.Decimal)
				{
					if(e.KeyCode != Keys.Back)
					{
						nonNumberEntered = true;
					}
				}
			}
		}
		/// <summary>
		/// Shows or hides the four well fields and their labels together; only the fourth type
		/// hides them.
		/// </summary>
		private void ShowWellTextBox(bool bShow)
		{
			labStaWellType.Visible = bShow;
			txtbStaWellType.Visible = bShow;
			labStaPipeDiam.Visible = bShow;
			txtbStaPipeDiam.Visible = bShow;
			labStaWellDeep.Visible = bShow;
			txtbStaWellDeep.Visible = bShow;
			labStaConstYear.Visible = bShow;
			txtbStaConstYear.Visible = bShow;
		}

		/// <summary>
		/// Empties and locks the six detail boxes; their colours, the buttons and the water type
		/// are left as they are.
		/// </summary>
		private void ClearAllControl(object sender, System.EventArgs e)
		{
			txtbStaName.ReadOnly = true;
			txtbStaName.Text = "";
			txtbStaFeedSrc.ReadOnly = true;
			txtbStaFeedSrc.Text = "";
			txtbStaWellType.ReadOnly = true;
			txtbStaWellType.Text = "";
			txtbStaPipeDiam.ReadOnly = true;
			txtbStaPipeDiam.Text = "";
			txtbStaWellDeep.ReadOnly = true;
			txtbStaWellDeep.Text = "";
			txtbStaConstYear.ReadOnly = true;
			txtbStaConstYear.Text = "";
		}

		/// <summary>
		/// true enters place editing: the boxes become writable, save and cancel are enabled, and
		/// lists, region buttons and the region tab are locked so the selection cannot move
		/// mid-edit; false reverses all of it.
		/// </summary>
		private void AddState(bool addSt)
		{
			txtbStaName.ReadOnly = !addSt;
			txtbStaFeedSrc.ReadOnly = !addSt;
			txtbStaWellType.ReadOnly = !addSt;
			txtbStaPipeDiam.ReadOnly = !addSt;
			txtbStaWellDeep.ReadOnly = !addSt;
			txtbStaConstYear.ReadOnly = !addSt;
			
			butStationSave.Enabled = addSt;
			butStationCancel.Enabled = addSt;
			butStationAdd.Enabled = !addSt;
			butStationEdit.Enabled = !addSt;
			butStationDel.Enabled = !addSt;

			lisbSta.Enabled = !addSt;
			combType.Enabled = !addSt;
			combLineName.Enabled = !addSt;
			butRegAddNew.Enabled = !addSt;
			butRegEdit.Enabled = !addSt;
			butRegRemove.Enabled = !addSt;
            tabControl2.Enabled = !addSt;
			
			// White boxes mark editable fields, while the pale fill marks read-only ones, matching
			// the initial look of the boxes.
			if(addSt == true)
			{
				txtbStaName.BackColor = SystemColors.Window;
				txtbStaFeedSrc.BackColor = SystemColors.Window;
				txtbStaWellType.BackColor = SystemColors.Window;
				txtbStaPipeDiam.BackColor = SystemColors.Window;
				txtbStaWellDeep.BackColor = SystemColors.Window;
				txtbStaConstYear.BackColor = SystemColors.Window;
			}
			else
			{
				txtbStaName.BackColor = Color.PaleTurquoise;
				txtbStaFeedSrc.BackColor = Color.PaleTurquoise;
				txtbStaWellType.BackColor = Color.PaleTurquoise;
				txtbStaPipeDiam.BackColor = Color.PaleTurquoise;
				txtbStaWellDeep.BackColor = Color.PaleTurquoise;
				txtbStaConstYear.BackColor = Color.PaleTurquoise;
			}
		}

		/// <summary>
		/// Line-editing counterpart of AddState: shows the new-name box with save and cancel, and
		/// locks the lists, place buttons and region tab while it is open.
		/// </summary>
		private void AddStateLine(bool addSt)
		{
			lblNewLine.Visible = addSt;
			txtbNewLine.Visible = addSt;
			
			butAddLine.Enabled = !addSt;
			butSaveLine.Enabled = addSt;
			butCancelLine.Enabled = addSt;
			butStationDel.Enabled = !addSt;
			butStationEdit.Enabled = !addSt;
			butStationDel.Enabled = !addSt;

			lisbSta.Enabled = !addSt;
			combType.Enabled = !addSt;
			combLineName.Enabled = !addSt;
			butAddLine.Enabled = !addSt;
			butEditLine.Enabled = !addSt;
			butDeleteLine.Enabled = !addSt;
			
			butSaveLine.Visible = addSt;
			butCancelLine.Visible = addSt;

			tabControl2.Enabled = !addSt;
		}

		/// <summary>
		/// Closes the shared connection before closing the form; RegionForm_FormClosing closes it
		/// again on that path.
		/// </summary>
		private void butClose_Click(object sender, System.EventArgs e)
		{
			if(conn != null) conn.Close();

			Close();
		}

		/// <summary>
		/// Covers closing by other means than the close button.
		/// </summary>
		private void RegionForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(conn != null) conn.Close();
		}
        #endregion

        #region Form Key Events
        /// <summary>
        /// With KeyPreview on, the arrow keys move focus: Left moves forward and Right moves
        /// backward, matching the right-to-left layout, so arrows do not move a caret inside a text
        /// box.
        /// </summary>
        private void RegionForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Left)
			{
				SendKeys.Send("{TAB}");
			}
			else if(e.KeyCode == Keys.Right)
			{
				SendKeys.Send("+{TAB}");
			}
		}
        #endregion

        #region Opening FormFindRegion
        /// <summary>
        /// Opens the region search dialog and, when an entry is chosen, shows that region.
        /// </summary>
        private void butFind_Click(object sender, EventArgs e)
		{
			butFind.Enabled = false;
			FormFindRegion frmFindRegion = new FormFindRegion();
			// An empty type is passed to the search form.
			frmFindRegion.m_strType = "";
			frmFindRegion.ShowDialog();	
			// The region text is copied only when an entry is selected and the list's Text is not
			// the fixed literal in the comparison; the region handler runs either way to refresh
			// counts and lists.
			if(frmFindRegion.lstViewRegion.SelectedItems.Count > 0)
			{
				if(frmFindRegion.lstViewRegion.Text != "هذه المدينة أو القرية غير موجودة") combRegName.Text = frmFindRegion.lstViewRegion.SelectedItems[0].Text;
				combRegName_SelectedIndexChanged(sender, e);
			}
			butFind.Enabled = true;
            // Ensures no place edit stays open after the region may have changed.
            butStationCancel_Click(sender, e);
		}
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the components container, which holds the error provider, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and places the controls and attaches the handlers; KeyPreview lets
        /// RegionForm_KeyDown see arrow keys first, and butClose is the CancelButton, so Escape
        /// also closes the form.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.butClose = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.butFind = new System.Windows.Forms.Button();
			this.panlDelete1 = new System.Windows.Forms.Panel();
			this.butRegRemove = new System.Windows.Forms.Button();
			this.panlAdd1 = new System.Windows.Forms.Panel();
			this.butRegAddNew = new System.Windows.Forms.Button();
			this.butRegCancel = new System.Windows.Forms.Button();
			this.butRegSave = new System.Windows.Forms.Button();
			this.txtbRegNewName = new System.Windows.Forms.TextBox();
			this.labRegName = new System.Windows.Forms.Label();
			this.labRegNewName = new System.Windows.Forms.Label();
			this.combRegName = new System.Windows.Forms.ComboBox();
			this.panlEdit1 = new System.Windows.Forms.Panel();
			this.butRegEdit = new System.Windows.Forms.Button();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label9 = new System.Windows.Forms.Label();
			this.lblTotalPlacesCount = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.lblTotalRegionsCount = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblServicesCount = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblWellCount = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblCombactCount = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblStationCount = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblTotalCount = new System.Windows.Forms.Label();
			this.combWaterTypeRegion = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.butStaAdd = new System.Windows.Forms.Button();
			this.butStaEdit = new System.Windows.Forms.Button();
			this.butStaRemove = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.combType = new System.Windows.Forms.ComboBox();
			this.txtbLabName = new System.Windows.Forms.TextBox();
			this.txtbPlaceID = new System.Windows.Forms.TextBox();
			this.lblNewLine = new System.Windows.Forms.Label();
			this.txtbStaWellDeep = new System.Windows.Forms.TextBox();
			this.txtbNewLine = new System.Windows.Forms.TextBox();
			this.panlEditLine = new System.Windows.Forms.Panel();
			this.butEditLine = new System.Windows.Forms.Button();
			this.butCancelLine = new System.Windows.Forms.Button();
			this.panlDeleteLine = new System.Windows.Forms.Panel();
			this.butDeleteLine = new System.Windows.Forms.Button();
			this.butSaveLine = new System.Windows.Forms.Button();
			this.panlAddLine = new System.Windows.Forms.Panel();
			this.butAddLine = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.labStaPipeDiam = new System.Windows.Forms.Label();
			this.labStaWellDeep = new System.Windows.Forms.Label();
			this.label_Stations = new System.Windows.Forms.Label();
			this.txtbStaWellType = new System.Windows.Forms.TextBox();
			this.labStaWellType = new System.Windows.Forms.Label();
			this.panlDelete2 = new System.Windows.Forms.Panel();
			this.butStationDel = new System.Windows.Forms.Button();
			this.labStaConstYear = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtbStaName = new System.Windows.Forms.TextBox();
			this.txtbStaFeedSrc = new System.Windows.Forms.TextBox();
			this.labStaFeedSrc = new System.Windows.Forms.Label();
			this.labStaName = new System.Windows.Forms.Label();
			this.panlEdit2 = new System.Windows.Forms.Panel();
			this.butStationEdit = new System.Windows.Forms.Button();
			this.combLineName = new System.Windows.Forms.ComboBox();
			this.lblLineName = new System.Windows.Forms.Label();
			this.lablCount = new System.Windows.Forms.Label();
			this.combWaterType = new System.Windows.Forms.ComboBox();
			this.panlAdd2 = new System.Windows.Forms.Panel();
			this.butStationAdd = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.lisbSta = new System.Windows.Forms.ListBox();
			this.butStationCancel = new System.Windows.Forms.Button();
			this.lblType = new System.Windows.Forms.Label();
			this.butStationSave = new System.Windows.Forms.Button();
			this.txtbStaConstYear = new System.Windows.Forms.TextBox();
			this.txtbStaPipeDiam = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.panlDelete1.SuspendLayout();
			this.panlAdd1.SuspendLayout();
			this.panlEdit1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panlEditLine.SuspendLayout();
			this.panlDeleteLine.SuspendLayout();
			this.panlAddLine.SuspendLayout();
			this.panlDelete2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panlEdit2.SuspendLayout();
			this.panlAdd2.SuspendLayout();
			this.SuspendLayout();
			// 
			// butClose
			// 
			this.butClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.butClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.butClose.Location = new System.Drawing.Point(12, 505);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(75, 23);
			this.butClose.TabIndex = 13;
			this.butClose.Text = "اغلق";
			this.butClose.Click += new System.EventHandler(this.butClose_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.RightToLeft = true;
			// 
			// butFind
			// 
			this.butFind.Location = new System.Drawing.Point(244, 20);
			this.butFind.Name = "butFind";
			this.butFind.Size = new System.Drawing.Size(25, 23);
			this.butFind.TabIndex = 21;
			this.butFind.Text = "..";
			this.butFind.UseVisualStyleBackColor = true;
			this.butFind.Click += new System.EventHandler(this.butFind_Click);
			// 
			// panlDelete1
			// 
			this.panlDelete1.Controls.Add(this.butRegRemove);
			this.panlDelete1.Location = new System.Drawing.Point(61, 3);
			this.panlDelete1.Name = "panlDelete1";
			this.panlDelete1.Size = new System.Drawing.Size(53, 40);
			this.panlDelete1.TabIndex = 20;
			// 
			// butRegRemove
			// 
			this.butRegRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butRegRemove.Location = new System.Drawing.Point(0, 17);
			this.butRegRemove.Name = "butRegRemove";
			this.butRegRemove.Size = new System.Drawing.Size(53, 23);
			this.butRegRemove.TabIndex = 0;
			this.butRegRemove.Text = "حذف";
			this.butRegRemove.Click += new System.EventHandler(this.butRegRemove_Click);
			// 
			// panlAdd1
			// 
			this.panlAdd1.Controls.Add(this.butRegAddNew);
			this.panlAdd1.Location = new System.Drawing.Point(167, 3);
			this.panlAdd1.Name = "panlAdd1";
			this.panlAdd1.Size = new System.Drawing.Size(53, 40);
			this.panlAdd1.TabIndex = 18;
			// 
			// butRegAddNew
			// 
			this.butRegAddNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butRegAddNew.Location = new System.Drawing.Point(0, 17);
			this.butRegAddNew.Name = "butRegAddNew";
			this.butRegAddNew.Size = new System.Drawing.Size(53, 23);
			this.butRegAddNew.TabIndex = 0;
			this.butRegAddNew.Text = "جديد";
			this.butRegAddNew.Click += new System.EventHandler(this.butRegAddNew_Click);
			// 
			// butRegCancel
			// 
			this.butRegCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butRegCancel.Location = new System.Drawing.Point(167, 43);
			this.butRegCancel.Name = "butRegCancel";
			this.butRegCancel.Size = new System.Drawing.Size(53, 23);
			this.butRegCancel.TabIndex = 9;
			this.butRegCancel.Text = "تراجع";
			this.butRegCancel.Visible = false;
			this.butRegCancel.Click += new System.EventHandler(this.butRegCancel_Click);
			// 
			// butRegSave
			// 
			this.butRegSave.Enabled = false;
			this.butRegSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butRegSave.Location = new System.Drawing.Point(114, 43);
			this.butRegSave.Name = "butRegSave";
			this.butRegSave.Size = new System.Drawing.Size(53, 23);
			this.butRegSave.TabIndex = 10;
			this.butRegSave.Text = "حفظ";
			this.butRegSave.Visible = false;
			this.butRegSave.Click += new System.EventHandler(this.butRegSave_Click);
			// 
			// txtbRegNewName
			// 
			this.txtbRegNewName.BackColor = System.Drawing.SystemColors.Window;
			this.txtbRegNewName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.txtbRegNewName.Location = new System.Drawing.Point(274, 45);
			this.txtbRegNewName.Name = "txtbRegNewName";
			this.txtbRegNewName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbRegNewName.Size = new System.Drawing.Size(284, 22);
			this.txtbRegNewName.TabIndex = 1;
			this.txtbRegNewName.Visible = false;
			this.txtbRegNewName.TextChanged += new System.EventHandler(this.texbRegNewName_TextChanged);
			// 
			// labRegName
			// 
			this.labRegName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.labRegName.Location = new System.Drawing.Point(563, 20);
			this.labRegName.Name = "labRegName";
			this.labRegName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labRegName.Size = new System.Drawing.Size(75, 22);
			this.labRegName.TabIndex = 0;
			this.labRegName.Text = "المنطقة";
			this.labRegName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labRegNewName
			// 
			this.labRegNewName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.labRegNewName.Location = new System.Drawing.Point(563, 45);
			this.labRegNewName.Name = "labRegNewName";
			this.labRegNewName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labRegNewName.Size = new System.Drawing.Size(75, 22);
			this.labRegNewName.TabIndex = 2;
			this.labRegNewName.Text = "الاسم الجديد";
			this.labRegNewName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labRegNewName.Visible = false;
			// 
			// combRegName
			// 
			this.combRegName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.combRegName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.combRegName.BackColor = System.Drawing.SystemColors.Window;
			this.combRegName.Font = new System.Drawing.Font("Tahoma", 9F);
			this.combRegName.Location = new System.Drawing.Point(274, 20);
			this.combRegName.Name = "combRegName";
			this.combRegName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combRegName.Size = new System.Drawing.Size(284, 22);
			this.combRegName.Sorted = true;
			this.combRegName.TabIndex = 0;
			this.combRegName.SelectedIndexChanged += new System.EventHandler(this.combRegName_SelectedIndexChanged);
			this.combRegName.Leave += new System.EventHandler(this.combRegName_Leave);
			// 
			// panlEdit1
			// 
			this.panlEdit1.Controls.Add(this.butRegEdit);
			this.panlEdit1.Location = new System.Drawing.Point(114, 3);
			this.panlEdit1.Name = "panlEdit1";
			this.panlEdit1.Size = new System.Drawing.Size(53, 40);
			this.panlEdit1.TabIndex = 19;
			// 
			// butRegEdit
			// 
			this.butRegEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butRegEdit.Location = new System.Drawing.Point(0, 17);
			this.butRegEdit.Name = "butRegEdit";
			this.butRegEdit.Size = new System.Drawing.Size(53, 23);
			this.butRegEdit.TabIndex = 0;
			this.butRegEdit.Text = "تعديل";
			this.butRegEdit.Click += new System.EventHandler(this.butRegEdit_Click);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Location = new System.Drawing.Point(11, 1);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tabControl2.RightToLeftLayout = true;
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(656, 169);
			this.tabControl2.TabIndex = 54;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label9);
			this.tabPage3.Controls.Add(this.lblTotalPlacesCount);
			this.tabPage3.Controls.Add(this.label11);
			this.tabPage3.Controls.Add(this.lblTotalRegionsCount);
			this.tabPage3.Controls.Add(this.label12);
			this.tabPage3.Controls.Add(this.lblServicesCount);
			this.tabPage3.Controls.Add(this.label10);
			this.tabPage3.Controls.Add(this.lblWellCount);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Controls.Add(this.lblCombactCount);
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.Controls.Add(this.lblStationCount);
			this.tabPage3.Controls.Add(this.label5);
			this.tabPage3.Controls.Add(this.lblTotalCount);
			this.tabPage3.Controls.Add(this.combWaterTypeRegion);
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Controls.Add(this.combRegName);
			this.tabPage3.Controls.Add(this.panlEdit1);
			this.tabPage3.Controls.Add(this.butRegCancel);
			this.tabPage3.Controls.Add(this.panlDelete1);
			this.tabPage3.Controls.Add(this.butRegSave);
			this.tabPage3.Controls.Add(this.labRegNewName);
			this.tabPage3.Controls.Add(this.butFind);
			this.tabPage3.Controls.Add(this.txtbRegNewName);
			this.tabPage3.Controls.Add(this.labRegName);
			this.tabPage3.Controls.Add(this.panlAdd1);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(648, 143);
			this.tabPage3.TabIndex = 1;
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.PaleTurquoise;
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label9.Location = new System.Drawing.Point(59, 124);
			this.label9.Name = "label9";
			this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label9.Size = new System.Drawing.Size(108, 15);
			this.label9.TabIndex = 68;
			this.label9.Text = "اجمالي العناصر";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTotalPlacesCount
			// 
			this.lblTotalPlacesCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblTotalPlacesCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotalPlacesCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalPlacesCount.ForeColor = System.Drawing.Color.Red;
			this.lblTotalPlacesCount.Location = new System.Drawing.Point(7, 124);
			this.lblTotalPlacesCount.Name = "lblTotalPlacesCount";
			this.lblTotalPlacesCount.Size = new System.Drawing.Size(53, 15);
			this.lblTotalPlacesCount.TabIndex = 67;
			this.lblTotalPlacesCount.Text = "0";
			this.lblTotalPlacesCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.PaleTurquoise;
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label11.Location = new System.Drawing.Point(59, 107);
			this.label11.Name = "label11";
			this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label11.Size = new System.Drawing.Size(108, 15);
			this.label11.TabIndex = 66;
			this.label11.Text = "اجمالي المناطق";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTotalRegionsCount
			// 
			this.lblTotalRegionsCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblTotalRegionsCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotalRegionsCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalRegionsCount.ForeColor = System.Drawing.Color.Red;
			this.lblTotalRegionsCount.Location = new System.Drawing.Point(7, 107);
			this.lblTotalRegionsCount.Name = "lblTotalRegionsCount";
			this.lblTotalRegionsCount.Size = new System.Drawing.Size(53, 15);
			this.lblTotalRegionsCount.TabIndex = 65;
			this.lblTotalRegionsCount.Text = "0";
			this.lblTotalRegionsCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.PaleTurquoise;
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label12.Location = new System.Drawing.Point(445, 124);
			this.label12.Name = "label12";
			this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label12.Size = new System.Drawing.Size(70, 15);
			this.label12.TabIndex = 64;
			this.label12.Text = "شبكات";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblServicesCount
			// 
			this.lblServicesCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblServicesCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblServicesCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblServicesCount.ForeColor = System.Drawing.Color.Red;
			this.lblServicesCount.Location = new System.Drawing.Point(393, 124);
			this.lblServicesCount.Name = "lblServicesCount";
			this.lblServicesCount.Size = new System.Drawing.Size(53, 15);
			this.lblServicesCount.TabIndex = 63;
			this.lblServicesCount.Text = "0";
			this.lblServicesCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.PaleTurquoise;
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label10.Location = new System.Drawing.Point(445, 107);
			this.label10.Name = "label10";
			this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label10.Size = new System.Drawing.Size(70, 15);
			this.label10.TabIndex = 62;
			this.label10.Text = "ارتوازي";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWellCount
			// 
			this.lblWellCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblWellCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblWellCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWellCount.ForeColor = System.Drawing.Color.Red;
			this.lblWellCount.Location = new System.Drawing.Point(393, 107);
			this.lblWellCount.Name = "lblWellCount";
			this.lblWellCount.Size = new System.Drawing.Size(53, 15);
			this.lblWellCount.TabIndex = 61;
			this.lblWellCount.Text = "0";
			this.lblWellCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.PaleTurquoise;
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label8.Location = new System.Drawing.Point(572, 124);
			this.label8.Name = "label8";
			this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label8.Size = new System.Drawing.Size(70, 15);
			this.label8.TabIndex = 60;
			this.label8.Text = "وحدات نقالي";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCombactCount
			// 
			this.lblCombactCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblCombactCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCombactCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCombactCount.ForeColor = System.Drawing.Color.Red;
			this.lblCombactCount.Location = new System.Drawing.Point(520, 124);
			this.lblCombactCount.Name = "lblCombactCount";
			this.lblCombactCount.Size = new System.Drawing.Size(53, 15);
			this.lblCombactCount.TabIndex = 59;
			this.lblCombactCount.Text = "0";
			this.lblCombactCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.PaleTurquoise;
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label3.Location = new System.Drawing.Point(572, 107);
			this.label3.Name = "label3";
			this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label3.Size = new System.Drawing.Size(70, 15);
			this.label3.TabIndex = 58;
			this.label3.Text = "محطات";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStationCount
			// 
			this.lblStationCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblStationCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStationCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStationCount.ForeColor = System.Drawing.Color.Red;
			this.lblStationCount.Location = new System.Drawing.Point(520, 107);
			this.lblStationCount.Name = "lblStationCount";
			this.lblStationCount.Size = new System.Drawing.Size(53, 15);
			this.lblStationCount.TabIndex = 57;
			this.lblStationCount.Text = "0";
			this.lblStationCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.PaleTurquoise;
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label5.Location = new System.Drawing.Point(320, 107);
			this.label5.Name = "label5";
			this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label5.Size = new System.Drawing.Size(70, 32);
			this.label5.TabIndex = 56;
			this.label5.Text = "اجمالي";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTotalCount
			// 
			this.lblTotalCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lblTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotalCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalCount.ForeColor = System.Drawing.Color.Red;
			this.lblTotalCount.Location = new System.Drawing.Point(268, 107);
			this.lblTotalCount.Name = "lblTotalCount";
			this.lblTotalCount.Size = new System.Drawing.Size(53, 32);
			this.lblTotalCount.TabIndex = 55;
			this.lblTotalCount.Text = "0";
			this.lblTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// combWaterTypeRegion
			// 
			this.combWaterTypeRegion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.combWaterTypeRegion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.combWaterTypeRegion.BackColor = System.Drawing.SystemColors.Window;
			this.combWaterTypeRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combWaterTypeRegion.Font = new System.Drawing.Font("Tahoma", 9F);
			this.combWaterTypeRegion.Items.AddRange(new object[] {
            "سطحي",
            "ارتوازي"});
			this.combWaterTypeRegion.Location = new System.Drawing.Point(436, 70);
			this.combWaterTypeRegion.Name = "combWaterTypeRegion";
			this.combWaterTypeRegion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combWaterTypeRegion.Size = new System.Drawing.Size(122, 22);
			this.combWaterTypeRegion.TabIndex = 54;
			this.combWaterTypeRegion.Visible = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label2.Location = new System.Drawing.Point(563, 70);
			this.label2.Name = "label2";
			this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label2.Size = new System.Drawing.Size(75, 22);
			this.label2.TabIndex = 53;
			this.label2.Text = "نوع المياه";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Visible = false;
			// 
			// butStaAdd
			// 
			this.butStaAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butStaAdd.Location = new System.Drawing.Point(17, -1);
			this.butStaAdd.Name = "butStaAdd";
			this.butStaAdd.Size = new System.Drawing.Size(53, 23);
			this.butStaAdd.TabIndex = 0;
			this.butStaAdd.Text = "جديد";
			this.butStaAdd.Click += new System.EventHandler(this.butStationAdd_Click);
			// 
			// butStaEdit
			// 
			this.butStaEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butStaEdit.Location = new System.Drawing.Point(17, -1);
			this.butStaEdit.Name = "butStaEdit";
			this.butStaEdit.Size = new System.Drawing.Size(53, 23);
			this.butStaEdit.TabIndex = 0;
			this.butStaEdit.Text = "تعديل";
			// 
			// butStaRemove
			// 
			this.butStaRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butStaRemove.Location = new System.Drawing.Point(17, -1);
			this.butStaRemove.Name = "butStaRemove";
			this.butStaRemove.Size = new System.Drawing.Size(53, 23);
			this.butStaRemove.TabIndex = 0;
			this.butStaRemove.Text = "حذف";
			// 
			// tabControl1
			// 
			this.tabControl1.AllowDrop = true;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Location = new System.Drawing.Point(12, 171);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.tabControl1.RightToLeftLayout = true;
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(656, 328);
			this.tabControl1.TabIndex = 55;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.combType);
			this.tabPage1.Controls.Add(this.txtbLabName);
			this.tabPage1.Controls.Add(this.txtbPlaceID);
			this.tabPage1.Controls.Add(this.lblNewLine);
			this.tabPage1.Controls.Add(this.txtbStaWellDeep);
			this.tabPage1.Controls.Add(this.txtbNewLine);
			this.tabPage1.Controls.Add(this.panlEditLine);
			this.tabPage1.Controls.Add(this.butCancelLine);
			this.tabPage1.Controls.Add(this.panlDeleteLine);
			this.tabPage1.Controls.Add(this.butSaveLine);
			this.tabPage1.Controls.Add(this.panlAddLine);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.labStaPipeDiam);
			this.tabPage1.Controls.Add(this.labStaWellDeep);
			this.tabPage1.Controls.Add(this.label_Stations);
			this.tabPage1.Controls.Add(this.txtbStaWellType);
			this.tabPage1.Controls.Add(this.labStaWellType);
			this.tabPage1.Controls.Add(this.panlDelete2);
			this.tabPage1.Controls.Add(this.labStaConstYear);
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Controls.Add(this.panlEdit2);
			this.tabPage1.Controls.Add(this.combLineName);
			this.tabPage1.Controls.Add(this.lblLineName);
			this.tabPage1.Controls.Add(this.lablCount);
			this.tabPage1.Controls.Add(this.combWaterType);
			this.tabPage1.Controls.Add(this.panlAdd2);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.lisbSta);
			this.tabPage1.Controls.Add(this.butStationCancel);
			this.tabPage1.Controls.Add(this.lblType);
			this.tabPage1.Controls.Add(this.butStationSave);
			this.tabPage1.Controls.Add(this.txtbStaConstYear);
			this.tabPage1.Controls.Add(this.txtbStaPipeDiam);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(648, 302);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// combType
			// 
			this.combType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.combType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.combType.BackColor = System.Drawing.SystemColors.Window;
			this.combType.Enabled = false;
			this.combType.Font = new System.Drawing.Font("Tahoma", 9F);
			this.combType.Items.AddRange(new object[] {
            "محطة",
            "وحدة نقالي",
            "ارتوازي",
            "شبكات"});
			this.combType.Location = new System.Drawing.Point(439, 12);
			this.combType.Name = "combType";
			this.combType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combType.Size = new System.Drawing.Size(122, 22);
			this.combType.TabIndex = 2;
			this.combType.SelectedIndexChanged += new System.EventHandler(this.combType_SelectedIndexChanged);
			// 
			// txtbLabName
			// 
			this.txtbLabName.Location = new System.Drawing.Point(6, 240);
			this.txtbLabName.Name = "txtbLabName";
			this.txtbLabName.Size = new System.Drawing.Size(95, 20);
			this.txtbLabName.TabIndex = 163;
			this.txtbLabName.Visible = false;
			// 
			// txtbPlaceID
			// 
			this.txtbPlaceID.Location = new System.Drawing.Point(107, 240);
			this.txtbPlaceID.Name = "txtbPlaceID";
			this.txtbPlaceID.Size = new System.Drawing.Size(54, 20);
			this.txtbPlaceID.TabIndex = 162;
			this.txtbPlaceID.Visible = false;
			// 
			// lblNewLine
			// 
			this.lblNewLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.lblNewLine.Location = new System.Drawing.Point(562, 62);
			this.lblNewLine.Name = "lblNewLine";
			this.lblNewLine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblNewLine.Size = new System.Drawing.Size(75, 22);
			this.lblNewLine.TabIndex = 70;
			this.lblNewLine.Text = "الاسم الجديد";
			this.lblNewLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNewLine.Visible = false;
			// 
			// txtbStaWellDeep
			// 
			this.txtbStaWellDeep.BackColor = System.Drawing.Color.PaleTurquoise;
			this.txtbStaWellDeep.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtbStaWellDeep.Location = new System.Drawing.Point(122, 91);
			this.txtbStaWellDeep.Name = "txtbStaWellDeep";
			this.txtbStaWellDeep.ReadOnly = true;
			this.txtbStaWellDeep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbStaWellDeep.Size = new System.Drawing.Size(56, 22);
			this.txtbStaWellDeep.TabIndex = 7;
			this.txtbStaWellDeep.Text = "0.00";
			this.txtbStaWellDeep.Visible = false;
			this.txtbStaWellDeep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbStaWellDeep_KeyDown);
			this.txtbStaWellDeep.Leave += new System.EventHandler(this.txtbStaWellDeep_Leave);
			this.txtbStaWellDeep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbStaWellDeep_KeyPress);
			this.txtbStaWellDeep.Enter += new System.EventHandler(this.txtbStaWellDeep_Enter);
			// 
			// txtbNewLine
			// 
			this.txtbNewLine.BackColor = System.Drawing.SystemColors.Window;
			this.txtbNewLine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.txtbNewLine.Location = new System.Drawing.Point(277, 62);
			this.txtbNewLine.Name = "txtbNewLine";
			this.txtbNewLine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbNewLine.Size = new System.Drawing.Size(284, 22);
			this.txtbNewLine.TabIndex = 69;
			this.txtbNewLine.Visible = false;
			// 
			// panlEditLine
			// 
			this.panlEditLine.Controls.Add(this.butEditLine);
			this.panlEditLine.Location = new System.Drawing.Point(167, 19);
			this.panlEditLine.Name = "panlEditLine";
			this.panlEditLine.Size = new System.Drawing.Size(53, 40);
			this.panlEditLine.TabIndex = 78;
			// 
			// butEditLine
			// 
			this.butEditLine.Enabled = false;
			this.butEditLine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butEditLine.Location = new System.Drawing.Point(0, 17);
			this.butEditLine.Name = "butEditLine";
			this.butEditLine.Size = new System.Drawing.Size(53, 23);
			this.butEditLine.TabIndex = 0;
			this.butEditLine.Text = "تعديل";
			this.butEditLine.Click += new System.EventHandler(this.butEditLine_Click);
			// 
			// butCancelLine
			// 
			this.butCancelLine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butCancelLine.Location = new System.Drawing.Point(8, 36);
			this.butCancelLine.Name = "butCancelLine";
			this.butCancelLine.Size = new System.Drawing.Size(53, 23);
			this.butCancelLine.TabIndex = 75;
			this.butCancelLine.Text = "تراجع";
			this.butCancelLine.Visible = false;
			this.butCancelLine.Click += new System.EventHandler(this.butCancelLine_Click);
			// 
			// panlDeleteLine
			// 
			this.panlDeleteLine.Controls.Add(this.butDeleteLine);
			this.panlDeleteLine.Location = new System.Drawing.Point(114, 19);
			this.panlDeleteLine.Name = "panlDeleteLine";
			this.panlDeleteLine.Size = new System.Drawing.Size(53, 40);
			this.panlDeleteLine.TabIndex = 79;
			// 
			// butDeleteLine
			// 
			this.butDeleteLine.Enabled = false;
			this.butDeleteLine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butDeleteLine.Location = new System.Drawing.Point(0, 17);
			this.butDeleteLine.Name = "butDeleteLine";
			this.butDeleteLine.Size = new System.Drawing.Size(53, 23);
			this.butDeleteLine.TabIndex = 0;
			this.butDeleteLine.Text = "حذف";
			this.butDeleteLine.Click += new System.EventHandler(this.butDeleteLine_Click);
			// 
			// butSaveLine
			// 
			this.butSaveLine.Enabled = false;
			this.butSaveLine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butSaveLine.Location = new System.Drawing.Point(61, 36);
			this.butSaveLine.Name = "butSaveLine";
			this.butSaveLine.Size = new System.Drawing.Size(53, 23);
			this.butSaveLine.TabIndex = 76;
			this.butSaveLine.Text = "حفظ";
			this.butSaveLine.Visible = false;
			this.butSaveLine.Click += new System.EventHandler(this.butSaveLine_Click);
			// 
			// panlAddLine
			// 
			this.panlAddLine.Controls.Add(this.butAddLine);
			this.panlAddLine.Location = new System.Drawing.Point(220, 19);
			this.panlAddLine.Name = "panlAddLine";
			this.panlAddLine.Size = new System.Drawing.Size(53, 40);
			this.panlAddLine.TabIndex = 77;
			// 
			// butAddLine
			// 
			this.butAddLine.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butAddLine.Location = new System.Drawing.Point(0, 17);
			this.butAddLine.Name = "butAddLine";
			this.butAddLine.Size = new System.Drawing.Size(53, 23);
			this.butAddLine.TabIndex = 0;
			this.butAddLine.Text = "جديد";
			this.butAddLine.Click += new System.EventHandler(this.butAddLine_Click);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.PaleTurquoise;
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label7.Location = new System.Drawing.Point(58, 266);
			this.label7.Name = "label7";
			this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label7.Size = new System.Drawing.Size(70, 24);
			this.label7.TabIndex = 74;
			this.label7.Text = "عدد العناصر";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labStaPipeDiam
			// 
			this.labStaPipeDiam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.labStaPipeDiam.Location = new System.Drawing.Point(209, 68);
			this.labStaPipeDiam.Name = "labStaPipeDiam";
			this.labStaPipeDiam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labStaPipeDiam.Size = new System.Drawing.Size(34, 22);
			this.labStaPipeDiam.TabIndex = 12;
			this.labStaPipeDiam.Text = "القطر";
			this.labStaPipeDiam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labStaPipeDiam.Visible = false;
			// 
			// labStaWellDeep
			// 
			this.labStaWellDeep.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.labStaWellDeep.Location = new System.Drawing.Point(143, 69);
			this.labStaWellDeep.Name = "labStaWellDeep";
			this.labStaWellDeep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labStaWellDeep.Size = new System.Drawing.Size(38, 22);
			this.labStaWellDeep.TabIndex = 14;
			this.labStaWellDeep.Text = "العمق";
			this.labStaWellDeep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labStaWellDeep.Visible = false;
			// 
			// label_Stations
			// 
			this.label_Stations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label_Stations.Location = new System.Drawing.Point(562, 139);
			this.label_Stations.Name = "label_Stations";
			this.label_Stations.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label_Stations.Size = new System.Drawing.Size(73, 22);
			this.label_Stations.TabIndex = 55;
			this.label_Stations.Text = "المناطق";
			this.label_Stations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtbStaWellType
			// 
			this.txtbStaWellType.BackColor = System.Drawing.Color.PaleTurquoise;
			this.txtbStaWellType.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtbStaWellType.Location = new System.Drawing.Point(60, 119);
			this.txtbStaWellType.Name = "txtbStaWellType";
			this.txtbStaWellType.ReadOnly = true;
			this.txtbStaWellType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbStaWellType.Size = new System.Drawing.Size(119, 22);
			this.txtbStaWellType.TabIndex = 5;
			this.txtbStaWellType.Visible = false;
			// 
			// labStaWellType
			// 
			this.labStaWellType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.labStaWellType.Location = new System.Drawing.Point(185, 119);
			this.labStaWellType.Name = "labStaWellType";
			this.labStaWellType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labStaWellType.Size = new System.Drawing.Size(48, 22);
			this.labStaWellType.TabIndex = 10;
			this.labStaWellType.Text = "نوع البئر";
			this.labStaWellType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labStaWellType.Visible = false;
			// 
			// panlDelete2
			// 
			this.panlDelete2.Controls.Add(this.butStationDel);
			this.panlDelete2.Location = new System.Drawing.Point(203, 217);
			this.panlDelete2.Name = "panlDelete2";
			this.panlDelete2.Size = new System.Drawing.Size(70, 22);
			this.panlDelete2.TabIndex = 51;
			// 
			// butStationDel
			// 
			this.butStationDel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butStationDel.Location = new System.Drawing.Point(17, -1);
			this.butStationDel.Name = "butStationDel";
			this.butStationDel.Size = new System.Drawing.Size(53, 23);
			this.butStationDel.TabIndex = 0;
			this.butStationDel.Text = "حذف";
			this.butStationDel.Click += new System.EventHandler(this.butStationDel_Click);
			// 
			// labStaConstYear
			// 
			this.labStaConstYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.labStaConstYear.Location = new System.Drawing.Point(53, 67);
			this.labStaConstYear.Name = "labStaConstYear";
			this.labStaConstYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labStaConstYear.Size = new System.Drawing.Size(66, 22);
			this.labStaConstYear.TabIndex = 16;
			this.labStaConstYear.Text = "سنة الانشاء";
			this.labStaConstYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labStaConstYear.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtbStaName);
			this.panel1.Controls.Add(this.txtbStaFeedSrc);
			this.panel1.Controls.Add(this.labStaFeedSrc);
			this.panel1.Controls.Add(this.labStaName);
			this.panel1.Location = new System.Drawing.Point(254, 88);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(386, 50);
			this.panel1.TabIndex = 73;
			// 
			// txtbStaName
			// 
			this.txtbStaName.BackColor = System.Drawing.Color.PaleTurquoise;
			this.txtbStaName.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtbStaName.Location = new System.Drawing.Point(22, 3);
			this.txtbStaName.Name = "txtbStaName";
			this.txtbStaName.ReadOnly = true;
			this.txtbStaName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbStaName.Size = new System.Drawing.Size(284, 22);
			this.txtbStaName.TabIndex = 3;
			// 
			// txtbStaFeedSrc
			// 
			this.txtbStaFeedSrc.BackColor = System.Drawing.Color.PaleTurquoise;
			this.txtbStaFeedSrc.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtbStaFeedSrc.Location = new System.Drawing.Point(22, 27);
			this.txtbStaFeedSrc.Name = "txtbStaFeedSrc";
			this.txtbStaFeedSrc.ReadOnly = true;
			this.txtbStaFeedSrc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbStaFeedSrc.Size = new System.Drawing.Size(284, 22);
			this.txtbStaFeedSrc.TabIndex = 4;
			// 
			// labStaFeedSrc
			// 
			this.labStaFeedSrc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.labStaFeedSrc.Location = new System.Drawing.Point(304, 26);
			this.labStaFeedSrc.Name = "labStaFeedSrc";
			this.labStaFeedSrc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labStaFeedSrc.Size = new System.Drawing.Size(73, 22);
			this.labStaFeedSrc.TabIndex = 8;
			this.labStaFeedSrc.Text = "مصدر التغذية";
			this.labStaFeedSrc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labStaName
			// 
			this.labStaName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.labStaName.Location = new System.Drawing.Point(304, 2);
			this.labStaName.Name = "labStaName";
			this.labStaName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labStaName.Size = new System.Drawing.Size(73, 22);
			this.labStaName.TabIndex = 6;
			this.labStaName.Text = "الاسم";
			this.labStaName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panlEdit2
			// 
			this.panlEdit2.Controls.Add(this.butStationEdit);
			this.panlEdit2.Location = new System.Drawing.Point(203, 193);
			this.panlEdit2.Name = "panlEdit2";
			this.panlEdit2.Size = new System.Drawing.Size(70, 22);
			this.panlEdit2.TabIndex = 49;
			// 
			// butStationEdit
			// 
			this.butStationEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butStationEdit.Location = new System.Drawing.Point(17, -1);
			this.butStationEdit.Name = "butStationEdit";
			this.butStationEdit.Size = new System.Drawing.Size(53, 23);
			this.butStationEdit.TabIndex = 0;
			this.butStationEdit.Text = "تعديل";
			this.butStationEdit.Click += new System.EventHandler(this.butStationEdit_Click);
			// 
			// combLineName
			// 
			this.combLineName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.combLineName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.combLineName.BackColor = System.Drawing.SystemColors.Window;
			this.combLineName.Font = new System.Drawing.Font("Tahoma", 9F);
			this.combLineName.Location = new System.Drawing.Point(277, 37);
			this.combLineName.Name = "combLineName";
			this.combLineName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combLineName.Size = new System.Drawing.Size(284, 22);
			this.combLineName.Sorted = true;
			this.combLineName.TabIndex = 72;
			this.combLineName.SelectedIndexChanged += new System.EventHandler(this.combLineName_SelectedIndexChanged);
			// 
			// lblLineName
			// 
			this.lblLineName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.lblLineName.Location = new System.Drawing.Point(559, 36);
			this.lblLineName.Name = "lblLineName";
			this.lblLineName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblLineName.Size = new System.Drawing.Size(73, 22);
			this.lblLineName.TabIndex = 71;
			this.lblLineName.Text = "الوحدة";
			this.lblLineName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lablCount
			// 
			this.lablCount.BackColor = System.Drawing.Color.PaleTurquoise;
			this.lablCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lablCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lablCount.ForeColor = System.Drawing.Color.Red;
			this.lablCount.Location = new System.Drawing.Point(6, 266);
			this.lablCount.Name = "lablCount";
			this.lablCount.Size = new System.Drawing.Size(53, 24);
			this.lablCount.TabIndex = 53;
			this.lablCount.Text = "0";
			this.lablCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// combWaterType
			// 
			this.combWaterType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.combWaterType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.combWaterType.BackColor = System.Drawing.SystemColors.Window;
			this.combWaterType.Enabled = false;
			this.combWaterType.Font = new System.Drawing.Font("Tahoma", 9F);
			this.combWaterType.Items.AddRange(new object[] {
            "سطحي",
            "ارتوازي"});
			this.combWaterType.Location = new System.Drawing.Point(277, 12);
			this.combWaterType.Name = "combWaterType";
			this.combWaterType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.combWaterType.Size = new System.Drawing.Size(91, 22);
			this.combWaterType.TabIndex = 23;
			// 
			// panlAdd2
			// 
			this.panlAdd2.Controls.Add(this.butStationAdd);
			this.panlAdd2.Location = new System.Drawing.Point(203, 169);
			this.panlAdd2.Name = "panlAdd2";
			this.panlAdd2.Size = new System.Drawing.Size(70, 22);
			this.panlAdd2.TabIndex = 41;
			// 
			// butStationAdd
			// 
			this.butStationAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butStationAdd.Location = new System.Drawing.Point(17, -1);
			this.butStationAdd.Name = "butStationAdd";
			this.butStationAdd.Size = new System.Drawing.Size(53, 23);
			this.butStationAdd.TabIndex = 0;
			this.butStationAdd.Text = "جديد";
			this.butStationAdd.Click += new System.EventHandler(this.butStationAdd_Click);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.label1.Location = new System.Drawing.Point(371, 12);
			this.label1.Name = "label1";
			this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label1.Size = new System.Drawing.Size(52, 22);
			this.label1.TabIndex = 22;
			this.label1.Text = "نوع المياه";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lisbSta
			// 
			this.lisbSta.FormattingEnabled = true;
			this.lisbSta.Location = new System.Drawing.Point(276, 139);
			this.lisbSta.Name = "lisbSta";
			this.lisbSta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lisbSta.Size = new System.Drawing.Size(284, 160);
			this.lisbSta.Sorted = true;
			this.lisbSta.TabIndex = 52;
			this.lisbSta.SelectedIndexChanged += new System.EventHandler(this.lisbSta_SelectedIndexChanged);
			// 
			// butStationCancel
			// 
			this.butStationCancel.Enabled = false;
			this.butStationCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butStationCancel.Location = new System.Drawing.Point(220, 263);
			this.butStationCancel.Name = "butStationCancel";
			this.butStationCancel.Size = new System.Drawing.Size(53, 23);
			this.butStationCancel.TabIndex = 12;
			this.butStationCancel.Text = "تراجع";
			this.butStationCancel.Click += new System.EventHandler(this.butStationCancel_Click);
			// 
			// lblType
			// 
			this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.lblType.Location = new System.Drawing.Point(559, 12);
			this.lblType.Name = "lblType";
			this.lblType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblType.Size = new System.Drawing.Size(73, 22);
			this.lblType.TabIndex = 4;
			this.lblType.Text = "النوع";
			this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// butStationSave
			// 
			this.butStationSave.Enabled = false;
			this.butStationSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.butStationSave.Location = new System.Drawing.Point(220, 240);
			this.butStationSave.Name = "butStationSave";
			this.butStationSave.Size = new System.Drawing.Size(53, 23);
			this.butStationSave.TabIndex = 11;
			this.butStationSave.Text = "حفظ";
			this.butStationSave.Click += new System.EventHandler(this.butStationSave_Click);
			// 
			// txtbStaConstYear
			// 
			this.txtbStaConstYear.BackColor = System.Drawing.Color.PaleTurquoise;
			this.txtbStaConstYear.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtbStaConstYear.Location = new System.Drawing.Point(60, 91);
			this.txtbStaConstYear.Name = "txtbStaConstYear";
			this.txtbStaConstYear.ReadOnly = true;
			this.txtbStaConstYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbStaConstYear.Size = new System.Drawing.Size(56, 22);
			this.txtbStaConstYear.TabIndex = 8;
			this.txtbStaConstYear.Text = "0";
			this.txtbStaConstYear.Visible = false;
			this.txtbStaConstYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbStaConstYear_KeyDown);
			this.txtbStaConstYear.Leave += new System.EventHandler(this.txtbStaConstYear_Leave);
			this.txtbStaConstYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbStaConstYear_KeyPress);
			this.txtbStaConstYear.Enter += new System.EventHandler(this.txtbStaConstYear_Enter);
			// 
			// txtbStaPipeDiam
			// 
			this.txtbStaPipeDiam.BackColor = System.Drawing.Color.PaleTurquoise;
			this.txtbStaPipeDiam.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtbStaPipeDiam.Location = new System.Drawing.Point(184, 91);
			this.txtbStaPipeDiam.Name = "txtbStaPipeDiam";
			this.txtbStaPipeDiam.ReadOnly = true;
			this.txtbStaPipeDiam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtbStaPipeDiam.Size = new System.Drawing.Size(56, 22);
			this.txtbStaPipeDiam.TabIndex = 6;
			this.txtbStaPipeDiam.Text = "0.00";
			this.txtbStaPipeDiam.Visible = false;
			this.txtbStaPipeDiam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbStaPipeDiam_KeyDown);
			this.txtbStaPipeDiam.Leave += new System.EventHandler(this.txtbStaPipeDiam_Leave);
			this.txtbStaPipeDiam.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtbStaPipeDiam_KeyPress);
			this.txtbStaPipeDiam.Enter += new System.EventHandler(this.txtbStaPipeDiam_Enter);
			// 
			// FormRegion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.SkyBlue;
			this.CancelButton = this.butClose;
			this.ClientSize = new System.Drawing.Size(679, 540);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.tabControl2);
			this.Controls.Add(this.butClose);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRegion";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "المناطق";
			this.Load += new System.EventHandler(this.RegionForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RegionForm_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegionForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.panlDelete1.ResumeLayout(false);
			this.panlAdd1.ResumeLayout(false);
			this.panlEdit1.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.panlEditLine.ResumeLayout(false);
			this.panlDeleteLine.ResumeLayout(false);
			this.panlAddLine.ResumeLayout(false);
			this.panlDelete2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panlEdit2.ResumeLayout(false);
			this.panlAdd2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
    }
}

/*
 * Collects a report's recipient, header message, optional comment and a set of checked analysis
 * fields, builds a string table from database records and opens FormPrintPreview with it. On load
 * it reads the saved recipient and message from ReportLabels and applies the main preset. On
 * confirm it writes the recipient, message and checked flags back to ReportLabels. FillDataTable
 * then uses CreateSQL to pick a query and lays out the sample values. In single mode one record
 * fills one value column and the user's comment; otherwise each record fills one of four value
 * columns, and each new block of rows gets a page comment from PageResult. One OleDb connection,
 * created in the load handler, is reused by every later step, so Load must run before the button
 * handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Lap
{
    public partial class FormReportParameters : Form
    {
        /// <summary>
        /// Outputs read back on confirm and handed to the preview form; m_strComment carries the
        /// typed comment plus a fixed closing phrase.
        /// </summary>
        public string  m_strRecipient  ="" ;  
        public string  m_strHeaderMessage ="";
        public string  m_strComment ="";

        /// <summary>
        /// The connection object is created only in FormReportParameters_Load and reopened by the
        /// button handler. The commands and readers are fields so that the finally block and
        /// FillDataTable can close them.
        /// </summary>
        OleDbConnection conn = null;
        OleDbCommand cmd = null;
        OleDbCommand cmd2 = null;
        OleDbDataReader reader = null;
        OleDbDataReader reader2 = null;
        /// <summary>
        /// Shared command text: Load appends the select to it, the button handler overwrites it
        /// with the update, and FillDataTable overwrites it with CreateSQL's result.
        /// </summary>
        string SQL = "";


        /// <summary>
        /// Record key used in single mode; CreateSQL parses it as a Guid and filters the Data table
        /// on it.
        /// </summary>
        public string m_strID = "";
        /// <summary>
        /// Built anew on each confirm: Col1 holds field names, Col2 to Col5 hold sample values and
        /// Comment1 holds the page or report comment. It is passed to the preview as dTablePrev.
        /// </summary>
        public System.Data.DataTable dTableRepPar = null;

        /// <summary>
        /// Set by the caller before the form is shown. It shows the comment controls on load and
        /// switches FillDataTable between the one-record layout and the four-records-per-block
        /// layout.
        /// </summary>
        public bool m_bSingleReport = false;
        /// <summary>
        /// The radio handlers set this with m_bGawdaReport: both false for all or custom fields,
        /// only this one for the main preset, both true for the quality preset. Both go to the
        /// preview.
        /// </summary>
        bool m_bMainReport = false;// we use it to draw Pass or Fail
        bool m_bGawdaReport = false;// we use it to draw Pass or Fail

        /// <summary>
        /// Query run in multi-record mode in place of the one CreateSQL builds; its columns are
        /// read at the ordinals held in selectedItemIndex.
        /// </summary>
        public string m_strSQL = "";
        /// <summary>
        /// Set in FillDataTable to the number of checked fields and passed to the preview as
        /// m_nRowsCount.
        /// </summary>
        public int m_nCategories = 0;  // rows per page M
        /// <summary>
        /// Exclusive end row of the current block; grows by m_nCategories each time four value
        /// columns are full.
        /// </summary>
        public int m_nRows = 0;        // total row
        /// <summary>
        /// First row of the current block in the multi-record layout.
        /// </summary>
        public int m_nStartRow = 0;
        /// <summary>
        /// Last row index written for the current record; the next block starts one row past it.
        /// </summary>
        int m_nLastRow = 0; // !!! this variable work with m_nStartRow  that's the last counter
        /// <summary>
        /// Position in selectedItemIndex while one record is copied down a column; reset to 0 for
        /// each record.
        /// </summary>
        int SQLField = 0;
        /// <summary>
        /// Next value column to fill, from 1 to 4; going back to 1 starts a new block.
        /// </summary>
        int Col = 1; // to know how many column have been drawn
        /// <summary>
        /// Num value of the PageResult rows read for the next block's comment; the first block
        /// reads Num 1.
        /// </summary>
        int PageNum = 1; //to take a page comment fourm DB
        /// <summary>
        /// Maps the k-th checked field to its ordinal in the result set; filled by CreateSQL.
        /// </summary>
        int[] selectedItemIndex = null;
        /// <summary>
        /// Last comment text read in AddPageComment.
        /// </summary>
        string m_strOrgComm = ""; // take the comment from DB 


        public FormReportParameters()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Reads the saved recipient and message, shows the comment controls in single mode and
        /// selects the main preset.
        /// </summary>
        private void FormReportParameters_Load(object sender, EventArgs e)
        {
            //1: get Reporting Parameters from DB
            SQL += "Select ";
            // Only ordinals 0 and 1, Reciver and Message, are read below; the other selected
            // columns are not used here.
            SQL += "Reciver";
            SQL += ",Message";
            SQL += ",TheDate";
            SQL += ",Type";
            SQL += ",Region"; //here we have the sameple source stored as region
            SQL += ",PlaceName";
            SQL += ",SampleSource";
            SQL += ",Taste";
            SQL += ",Odor";
            SQL += ",Color";
            SQL += ",Temperature";
            SQL += ",PH";
            SQL += ",Turbidity";
            SQL += ",Conductivity";
            SQL += ",TDS";
            SQL += ",ResidualChlorine";
            SQL += ",TotalAlkalinity";
            SQL += ",TotalHardness";
            SQL += ",TemporaryHardness";
            SQL += ",PermanentHardness";
            SQL += ",Chloride";
            SQL += ",Calcium";
            SQL += ",Magnesium";
            SQL += ",Ammonia";
            SQL += ",Nitrite";
            SQL += ",Nitrate";
            SQL += ",Sulfate";
            SQL += ",Floride";
            SQL += ",Silica";
            SQL += ",DissolvedOxygen";
            SQL += ",ConsumedOxygen";
            SQL += ",Iron";
            SQL += ",Manganese";
            SQL += ",Phosphate";
            SQL += ",Aluminium";
            SQL += ",Cupper";
            SQL += ",AlgaCount";
            SQL += ",BacterologicalTest";
            SQL += ",MicrobiologicalTest";
            SQL += ",RecordResult";
            SQL += ",Phone";
            SQL += " from ReportLabels";


            // Opens the Access database file in the DB folder under Global.CurrentDirectory
            // through the Jet OLE DB provider. conn stays a field so the button handler can reopen
            // it.
            conn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.CurrentDirectory + "\\DB\\LapDB;Jet OLEDB:Database Password=<db-password>;Jet OLEDB:Database Password=<db-password>;");
            conn.Open();
            System.GC.KeepAlive(conn);
            cmd = new OleDbCommand(SQL, conn);
            reader = cmd.ExecuteReader();
            // Read's result is not checked, so ReportLabels must hold at least one row with text
            // in both columns, or GetString throws; only the first row is used.
            reader.Read();

            // Setting Text raises TextChanged, so the remaining-character labels follow these
            // values. MaxLength does not limit text set in code.
            txtbRecipient.Text=reader.GetString(0);
            txtbHeaderMessage.Text=reader.GetString(1);

            reader.Close();
            conn.Close();
            // The designer hides the comment box and its label; they are shown only for a
            // single-record report.
            if (m_bSingleReport)
            {
                txtbComment.Visible = true;
                lblComment.Visible = true;
            }
            // Setting Checked raises radbMain_CheckedChanged, so the form opens with the main
            // preset applied and the list disabled.
            radbMain.Checked = true;
        }

        /// <summary>
        /// Saves the settings, builds the table and opens the preview. Any exception in the save or
        /// fill shows its text and returns without opening the preview.
        /// </summary>
        private void butShowReport_Click(object sender, EventArgs e)
        {
            m_strRecipient = txtbRecipient.Text;
            // Puts a fixed closing phrase on new lines after the typed comment; in single mode
            // FillDataTable uses this text only when the box is not empty.
            m_strComment= txtbComment.Text + "\nمرسل لسيادتكم للتفضل بالعلم واتخاذ اللازم\n\t\t\t\t\t\t\t\t\t\tوتفضلو سيادتكم بقبول وافر التحية";

            // MaxLength limits only typing, so a message loaded from the database can be longer.
            // It is cut to its first 255 characters before it is saved and shown; a 300-character
            // stored message keeps 255.
            if (txtbHeaderMessage.Text.Length > 255)//DBlen=255
            {
                txtbHeaderMessage.Text = txtbHeaderMessage.Text.Substring(0, 255);
            }
            m_strHeaderMessage = txtbHeaderMessage.Text;

            //2: update Reporting Parameters
            try
            {
                // Reopens the connection created in Load.
                conn.Open();
                SQL = "update ReportLabels set ";
                // OleDb placeholders are positional, so the two AddWithValue calls below must stay
                // in the order Reciver, Message; the parameter names are not matched.
                SQL = SQL + "Reciver=?";
                SQL = SQL + ",Message=?";

                //-save the selected sample order from the group box
                SQL = SQL + ",TheDate=" + Convert.ToString(chlbSelected.GetItemChecked(0));
                // Each flag is the checked state of the item at that position, written into the
                // SQL as True or False text, so the column order here must follow the order of the
                // items in chlbSelected.
                SQL = SQL + ",Type=" + Convert.ToString(chlbSelected.GetItemChecked(1));
                SQL = SQL + ",Region=" + Convert.ToString(chlbSelected.GetItemChecked(2));//we use here the region field>>only changing the name in chlb
                SQL = SQL + ",LineName=" + Convert.ToString(chlbSelected.GetItemChecked(3));
                SQL = SQL + ",PlaceName=" + Convert.ToString(chlbSelected.GetItemChecked(4));
                SQL = SQL + ",SampleSource=" + Convert.ToString(chlbSelected.GetItemChecked(5));
                SQL = SQL + ",Taste=" + Convert.ToString(chlbSelected.GetItemChecked(6));
                SQL = SQL + ",Odor=" + Convert.ToString(chlbSelected.GetItemChecked(7));
                SQL = SQL + ",Color=" + Convert.ToString(chlbSelected.GetItemChecked(8));
                SQL = SQL + ",Temperature=" + Convert.ToString(chlbSelected.GetItemChecked(9));
                SQL = SQL + ",PH=" + Convert.ToString(chlbSelected.GetItemChecked(10));
                SQL = SQL + ",Turbidity=" + Convert.ToString(chlbSelected.GetItemChecked(11));
                SQL = SQL + ",Conductivity=" + Convert.ToString(chlbSelected.GetItemChecked(12));
                SQL = SQL + ",TDS=" + Convert.ToString(chlbSelected.GetItemChecked(13));
                SQL = SQL + ",ResidualChlorine=" + Convert.ToString(chlbSelected.GetItemChecked(14));
                SQL = SQL + ",TotalAlkalinity=" + Convert.ToString(chlbSelected.GetItemChecked(15));
                SQL = SQL + ",TotalHardness=" + Convert.ToString(chlbSelected.GetItemChecked(16));
                SQL = SQL + ",TemporaryHardness=" + Convert.ToString(chlbSelected.GetItemChecked(17));
                SQL = SQL + ",PermanentHardness=" + Convert.ToString(chlbSelected.GetItemChecked(18));
                SQL = SQL + ",Chloride=" + Convert.ToString(chlbSelected.GetItemChecked(19));
                SQL = SQL + ",Calcium=" + Convert.ToString(chlbSelected.GetItemChecked(20));
                SQL = SQL + ",Magnesium=" + Convert.ToString(chlbSelected.GetItemChecked(21));
                SQL = SQL + ",Ammonia=" + Convert.ToString(chlbSelected.GetItemChecked(22));
                SQL = SQL + ",Nitrite=" + Convert.ToString(chlbSelected.GetItemChecked(23));
                SQL = SQL + ",Nitrate=" + Convert.ToString(chlbSelected.GetItemChecked(24));
                SQL = SQL + ",Sulfate=" + Convert.ToString(chlbSelected.GetItemChecked(25));
                SQL = SQL + ",Floride=" + Convert.ToString(chlbSelected.GetItemChecked(26));
                SQL = SQL + ",Silica=" + Convert.ToString(chlbSelected.GetItemChecked(27));
                SQL = SQL + ",DissolvedOxygen=" + Convert.ToString(chlbSelected.GetItemChecked(28));
                SQL = SQL + ",ConsumedOxygen=" + Convert.ToString(chlbSelected.GetItemChecked(29));
                SQL = SQL + ",Iron=" + Convert.ToString(chlbSelected.GetItemChecked(30));
                SQL = SQL + ",Manganese=" + Convert.ToString(chlbSelected.GetItemChecked(31));
                SQL = SQL + ",Phosphate=" + Convert.ToString(chlbSelected.GetItemChecked(32));
                SQL = SQL + ",Aluminium=" + Convert.ToString(chlbSelected.GetItemChecked(33));
                SQL = SQL + ",Cupper=" + Convert.ToString(chlbSelected.GetItemChecked(34));
                SQL = SQL + ",AlgaCount=" + Convert.ToString(chlbSelected.GetItemChecked(35));
                SQL = SQL + ",BacterologicalTest=" + Convert.ToString(chlbSelected.GetItemChecked(36));
                SQL = SQL + ",MicrobiologicalTest=" + Convert.ToString(chlbSelected.GetItemChecked(37));
                SQL = SQL + ",RecordResult=" + Convert.ToString(chlbSelected.GetItemChecked(38));
                SQL = SQL + ",Phone=" + Convert.ToString(chlbSelected.GetItemChecked(39));
   
                cmd = new System.Data.OleDb.OleDbCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@Reciver", txtbRecipient.Text);
                cmd.Parameters.AddWithValue("@Message", txtbHeaderMessage.Text);
                // The update has no WHERE clause, so every ReportLabels row gets the same
                // recipient, message and flags.
                cmd.ExecuteNonQuery();

                //3: fill ReportingParameters table
                //create infrastructure
                dTableRepPar = new System.Data.DataTable();
                dTableRepPar.Columns.Add("Col1", typeof(string));   //samples name column
                dTableRepPar.Columns.Add("Col2", typeof(string));   //first sample column
                dTableRepPar.Columns.Add("Col3", typeof(string));   //second sample column
                dTableRepPar.Columns.Add("Col4", typeof(string));   //third sample column
                dTableRepPar.Columns.Add("Col5", typeof(string));   //fourth sample column
                dTableRepPar.Columns.Add("Comment1", typeof(string));//page comment

                // FillDataTable closes reader and conn itself; the finally block also closes them
                // when FillDataTable throws before reaching its own Close calls.
                FillDataTable();// fill our dataTable with samples
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
            finally
            {
                if (reader != null) reader.Close();
                conn.Close();
            }

            //4: go back to the print preview form
            FormPrintPreview frmprev = new FormPrintPreview();
            // The preview is shown modally from inside this handler, so the handler returns only
            // after the preview closes.
            frmprev.dTablePrev = dTableRepPar;
            frmprev.m_strRecipient = m_strRecipient;
            frmprev.m_strHeaderMessage = m_strHeaderMessage;
            frmprev.m_nRowsCount = m_nCategories; //refer to rows in page Not total results
            frmprev.m_bSingleReport = m_bSingleReport;
            frmprev.m_bMainReport = m_bMainReport;
            frmprev.m_nReport = 0; //here is the main report
            frmprev.m_bGawdaReport = m_bGawdaReport;
            frmprev.ShowDialog();
        }

        /// <summary>
        /// Each radio handler runs for the button being checked and for the one being unchecked, so
        /// each body acts only when its own button is checked. This one checks every item, leaves
        /// the list editable and clears both report flags.
        /// </summary>
        private void radbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radbAll.Checked)
            {
                for (int i = 0; i < chlbSelected.Items.Count; ++i)
                    chlbSelected.SetItemChecked(i, true);
                chlbSelected.Enabled = true;
                m_bMainReport = false;
                m_bGawdaReport = false;
            }
        }

        /// <summary>
        /// Main preset: checks all 40 items, then clears 11 of them, leaving 29 checked, and
        /// disables the list so the user cannot change it. SetItemChecked still works on a disabled
        /// list.
        /// </summary>
        private  void radbMain_CheckedChanged(object sender, EventArgs e)
        {
            if (radbMain.Checked)
            {
                for (int i = 0; i < chlbSelected.Items.Count; ++i)
                    chlbSelected.SetItemChecked(i, true);

                //exclude samples that doesn't need in Wafd report or GWDA
                chlbSelected.SetItemChecked(7, false); //Odor
                chlbSelected.SetItemChecked(26, false); //flouride
                chlbSelected.SetItemChecked(27, false); //silica
                chlbSelected.SetItemChecked(28, false); //DO 
                chlbSelected.SetItemChecked(29, false); //IO
                chlbSelected.SetItemChecked(32, false); //PO4
                chlbSelected.SetItemChecked(33, false); //Al
                chlbSelected.SetItemChecked(34, false); //cupper
                chlbSelected.SetItemChecked(35, false); //AC
                chlbSelected.SetItemChecked(37, false); //MT
                chlbSelected.SetItemChecked(38, false); //result label
                 
                chlbSelected.Enabled = false;
                m_bMainReport = true;
                m_bGawdaReport = false;
            }
        }

        /// <summary>
        /// Clears every item so the user picks the fields by hand in the enabled list.
        /// </summary>
        private void radbSelected_CheckedChanged(object sender, EventArgs e)
        {
            if (radbSelected.Checked)
            {
                for (int i = 0; i < chlbSelected.Items.Count; ++i)
                    chlbSelected.SetItemChecked(i, false);

                chlbSelected.Enabled = true;
                m_bMainReport = false;
                m_bGawdaReport = false;
            }
        }

        /// <summary>
        /// Same as the main preset plus index 3, so 12 items are cleared and 28 stay checked; both
        /// report flags are set.
        /// </summary>
        private void radbMainGawda_CheckedChanged(object sender, EventArgs e)
        {
            if (radbMainGawda.Checked)
            {
                for (int i = 0; i < chlbSelected.Items.Count; ++i)
                    chlbSelected.SetItemChecked(i, true);

                chlbSelected.SetItemChecked(3, false); //LINE
                chlbSelected.SetItemChecked(7, false); //Odor
                chlbSelected.SetItemChecked(26, false); //flouride
                chlbSelected.SetItemChecked(27, false); //silica
                chlbSelected.SetItemChecked(28, false); //DO 
                chlbSelected.SetItemChecked(29, false); //IO
                chlbSelected.SetItemChecked(32, false); //PO4
                chlbSelected.SetItemChecked(33, false); //Al
                chlbSelected.SetItemChecked(34, false); //cupper
                chlbSelected.SetItemChecked(35, false); //AC
                chlbSelected.SetItemChecked(37, false); //MT
                chlbSelected.SetItemChecked(38, false); //result label

                chlbSelected.Enabled = false;
                m_bMainReport = true;
                m_bGawdaReport = true;
            }
        }

        /// <summary>
        /// Runs the query from CreateSQL on the open connection and writes one row per checked
        /// field, in list order, for each block. With no checked items the loop body never runs and
        /// the table stays empty.
        /// </summary>
        private void FillDataTable()
        {
            SQL = CreateSQL();
            // CheckedItems follows list order, which is the order in which CreateSQL appended the
            // columns.
            m_nCategories = chlbSelected.CheckedItems.Count;
            m_nRows = m_nCategories;
            cmd = new System.Data.OleDb.OleDbCommand(SQL, conn);
            reader = cmd.ExecuteReader();

            // m_nCategories > 0 is tested first, so with no checked items no record is read.
            while (m_nCategories > 0 && reader.Read())
            {
                if (m_bSingleReport)
                {
                    for (int i = 0; i < m_nCategories; ++i)
                    {
                        // One row per checked field with its name in Col1; the other cells start
                        // as DBNull.
                        dTableRepPar.Rows.Add(chlbSelected.CheckedItems[i].ToString());
                    }
                    // The comment goes only into Comment1 of the last row; an empty box gives "-"
                    // instead of m_strComment.
                    if (txtbComment.Text == "")
                        dTableRepPar.Rows[m_nCategories - 1][5] = "-"; //this is the comment Field
                    else
                        dTableRepPar.Rows[m_nCategories - 1][5] = m_strComment;

                    for (int i = 0; i < m_nCategories; ++i)
                    {
                        // Ordinal i+1 skips ID at ordinal 0. The built query has the checked
                        // columns in order, so with items 0, 2 and 9 checked, rows 0 to 2 read
                        // ordinals 1 to 3. A value whose text is -1 is shown as "-".
                        dTableRepPar.Rows[i][1] = reader.GetValue(i + 1).ToString();
                        if (dTableRepPar.Rows[i][1].ToString() == "-1")
                        {
                            dTableRepPar.Rows[i][1] = "-";
                        }
                    }
                }
                else
                {
                    // The first record of each group of four creates a fresh block of rows and
                    // asks for that block's page comment.
                    if (Col == 1)
                    {
                        for (int i = 0; i < m_nCategories; ++i)
                        {
                            dTableRepPar.Rows.Add(chlbSelected.CheckedItems[i].ToString());
                        }
                        // m_nRows - 1 is the last row of the new block; AddPageComment also moves
                        // PageNum on.
                        AddPageComment(m_nRows - 1);//create the page comment
                    }

                    SQLField = 0;
                    // Copies one record down the current block. selectedItemIndex gives the
                    // ordinal for each checked field, so m_strSQL must return ID at ordinal 0 and
                    // each list item k at ordinal k+1.
                    for (int i = m_nStartRow; i < m_nRows; ++i)
                    {
                        dTableRepPar.Rows[i][Col] = reader.GetValue(selectedItemIndex[SQLField]).ToString();
                        if (dTableRepPar.Rows[i][Col].ToString() == "-1")
                        {
                            dTableRepPar.Rows[i][Col] = "-";
                        }
                        SQLField++;
                        m_nLastRow = i;
                    }
                    Col++;
                    // With 29 checked fields, records 1 to 4 fill rows 0 to 28 in columns 1 to 4.
                    // After the fourth, Col is 1, m_nStartRow is 29 and m_nRows is 58, so record 5
                    // adds rows 29 to 57 and reads PageResult Num 2.
                    if (Col >= 5)//We have added 4 colmoun
                    {
                        Col = 1;
                        m_nStartRow = m_nLastRow + 1;
                        m_nRows = m_nRows + m_nCategories;
                    }
                }
            }
            // Closes the shared connection; the caller's finally block closes it again.
            reader.Close();
            conn.Close();

            // If the last block is not full, its unused value columns are set to "-". With 6
            // records Col ends at 3, so columns 3 and 4 of the second block get "-".
            if ((!m_bSingleReport) && (Col != 1))
            {
                for (int i = Col; i < 5; ++i)
                {
                    for (int j = m_nStartRow; j < m_nRows; ++j)
                    {
                        dTableRepPar.Rows[j][Col] = "-";
                    }
                    Col++;
                }
            }
           
        }

        /// <summary>
        /// Builds the single-record query from ID and each checked column in list order, and fills
        /// selectedItemIndex with ordinal k+1 for each checked item k. In multi-record mode the
        /// built text is replaced by m_strSQL, but selectedItemIndex is still used by
        /// FillDataTable.
        /// </summary>
        private string CreateSQL()
        {
            // This local hides the SQL field; the caller assigns the returned text to the field.
            string SQL = "";
            SQL = "select ID";


            // The 50 slots exceed the 40 list items, so j stays in range; j counts the checked
            // items met so far.
            selectedItemIndex = new int[50];
            int j = 0;
            if (chlbSelected.CheckedIndices.Contains(0))
            {
                // Access's format function returns the date as text in year/month/day form.
                SQL = SQL + ",format([TheDate],'yyyy/mm/dd')";
                // With items 0, 5 and 10 checked, selectedItemIndex begins 1, 6, 11, while the
                // built query holds those columns at ordinals 1, 2, 3.
                selectedItemIndex[j] = 1;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(1))
            {
                SQL = SQL + ",Type";
                selectedItemIndex[j] = 2;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(2))
            {
                SQL = SQL + ",Region";
                selectedItemIndex[j] = 3;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(3))
            {
                SQL = SQL + ",LineName";
                selectedItemIndex[j] = 4;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(4))
            {
                SQL = SQL + ",PlaceName";
                selectedItemIndex[j] = 5;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(5))
            {
                SQL = SQL + ",SampleSource";
                selectedItemIndex[j] = 6;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(6))
            {
                SQL = SQL + ",Taste";
                selectedItemIndex[j] = 7;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(7))
            {
                SQL = SQL + ",Odor";
                selectedItemIndex[j] = 8;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(8))
            {
                SQL = SQL + ",Color";
                selectedItemIndex[j] = 9;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(9))
            {
                SQL = SQL + ",Temperature";
                selectedItemIndex[j] = 10;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(10))
            {
                SQL = SQL + ",PH";
                selectedItemIndex[j] = 11;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(11))
            {
                SQL = SQL + ",Turbidity";
                selectedItemIndex[j] = 12;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(12))
            {
                SQL = SQL + ",Conductivity";
                selectedItemIndex[j] = 13;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(13))
            {
                SQL = SQL + ",TDS";
                selectedItemIndex[j] = 14;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(14))
            {
                SQL = SQL + ",ResidualChlorine";
                selectedItemIndex[j] = 15;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(15))
            {
                SQL = SQL + ",TotalAlkalinity";
                selectedItemIndex[j] = 16;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(16))
            {
                SQL = SQL + ",TotalHardness";
                selectedItemIndex[j] = 17;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(17))
            {
                SQL = SQL + ",TemporaryHardness";
                selectedItemIndex[j] = 18;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(18))
            {
                SQL = SQL + ",PermanentHardness";
                selectedItemIndex[j] = 19;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(19))
            {
                SQL = SQL + ",Chloride";
                selectedItemIndex[j] = 20;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(20))
            {
                SQL = SQL + ",Calcium";
                selectedItemIndex[j] = 21;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(21))
            {
                SQL = SQL + ",Magnesium";
                selectedItemIndex[j] = 22;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(22))
            {
                SQL = SQL + ",Ammonia";
                selectedItemIndex[j] = 23;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(23))
            {
                SQL = SQL + ",Nitrite";
                selectedItemIndex[j] = 24;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(24))
            {
                SQL = SQL + ",Nitrate";
                selectedItemIndex[j] = 25;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(25))
            {
                SQL = SQL + ",Sulfate";
                selectedItemIndex[j] = 26;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(26))
            {
                SQL = SQL + ",Floride";
                selectedItemIndex[j] = 27;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(27))
            {
                SQL = SQL + ",Silica";
                selectedItemIndex[j] = 28;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(28))
            {
                SQL = SQL + ",DissolvedOxygen";
                selectedItemIndex[j] = 29;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(29))
            {
                SQL = SQL + ",ConsumedOxygen";
                selectedItemIndex[j] = 30;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(30))
            {
                SQL = SQL + ",Iron";
                selectedItemIndex[j] = 31;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(31))
            {
                SQL = SQL + ",Manganese";
                selectedItemIndex[j] = 32;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(32))
            {
                SQL = SQL + ",Phosphate";
                selectedItemIndex[j] = 33;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(33))
            {
                SQL = SQL + ",Aluminium";
                selectedItemIndex[j] = 34;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(34))
            {
                SQL = SQL + ",Cupper";
                selectedItemIndex[j] = 35;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(35))
            {
                SQL = SQL + ",AlgaCount";
                selectedItemIndex[j] = 36;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(36))
            {
                SQL = SQL + ",BacterologicalTest";
                selectedItemIndex[j] = 37;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(37))
            {
                SQL = SQL + ",MicrobiologicalTest";
                selectedItemIndex[j] = 38;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(38))
            {
                SQL = SQL + ",RecordResult";
                selectedItemIndex[j] = 39;
                j++;
            }
            if (chlbSelected.CheckedIndices.Contains(39))
            {
                SQL = SQL + ",Phone";
                // This is the last item, so j is not advanced.
                selectedItemIndex[j] = 40;
            }



            Guid id;
            Guid.TryParse(m_strID, out id);
            // The "B" format writes the Guid as hex digits with hyphens inside braces, and it is
            // placed unquoted in the WHERE clause.
            SQL = SQL + " from Data where ID=" + id.ToString("B");
            if (m_bSingleReport)
            {
                //nothing
            }
            else
            {
                // In multi-record mode the caller's query replaces the whole built text.
                SQL = m_strSQL;
            }
          return SQL;

        }
        /// <summary>
        /// Reads every PageResult row whose Num equals PageNum, joins their comments with "-" for
        /// an empty or "-" comment, and writes the join plus the closing phrase into Comment1 of
        /// LastRow. PageNum then advances so the next block reads the next page.
        /// </summary>
        private void AddPageComment(int LastRow) //to fill the last cell in the row witch Will have this Page comment
        {
            string comm="";
            // A second command and reader are used because FillDataTable's reader is still open on
            // the same connection.
            cmd2 = new System.Data.OleDb.OleDbCommand("select Comment from PageResult where Num=" + PageNum, conn);
            reader2 = cmd2.ExecuteReader();
            while (reader2.Read())
            {
                m_strOrgComm = reader2.GetString(0);
                if (m_strOrgComm == "-" || m_strOrgComm == "")
                {
                    comm = comm + "-";
                }
                else
                {
                    comm = comm + reader2.GetString(0);
                }
                // Written inside the loop, so each row overwrites the cell and the last write
                // holds all the comments joined. With no matching row the cell stays empty;
                // comments "A" and "" give "A-" followed by the phrase.
                dTableRepPar.Rows[LastRow][5] = comm + "\nمرسل لسيادتكم للتفضل بالعلم واتخاذ اللازم\n\t\t\t\t\t\t\t\t\t\tوتفضلو سيادتكم بقبول وافر التحية";
            }
            reader2.Close();
            // Advanced even when no row matched, so block n reads Num n.
            PageNum++;
        }

        /// <summary>
        /// KeyPreview is on in the designer, so this sees keys before the focused control. Right
        /// sends Tab to move to the next control and Left sends Shift+Tab to move back. e.Handled
        /// is not set, so the focused control still receives the arrow key.
        /// </summary>
        private void FormReportParameters_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Left)
            {
                System.Windows.Forms.SendKeys.Send("+{TAB}");
            }
        }
        /// <summary>
        /// Shows the characters left as MaxLength minus the current length, e.g. 510 minus 10 gives
        /// 500. The designer sets each counter label's starting text to its box's MaxLength.
        /// </summary>
        private void txtbComment_TextChanged(object sender, EventArgs e)
        {
            label_CommentLetter.Text = (txtbComment.MaxLength - txtbComment.Text.Length).ToString();
        }

        /// <summary>
        /// Same count for the message, against 255. It goes negative while a longer stored message
        /// is shown, until the button handler trims it.
        /// </summary>
        private void txtbHeaderMessage_TextChanged(object sender, EventArgs e)
        {
            label_MessageLetter.Text = (txtbHeaderMessage.MaxLength - txtbHeaderMessage.Text.Length).ToString();
        }

        /// <summary>
        /// Same count for the recipient, against 150.
        /// </summary>
        private void txtbRecipient_TextChanged(object sender, EventArgs e)
        {
            label_NameLetter.Text = (txtbRecipient.MaxLength - txtbRecipient.Text.Length).ToString();
        }

    }
}

/*
 * Edits the date of stored records: three boxes take day, month and year, each TextChanged handler
 * moves focus on once its box is full, and each Leave handler pads or flags its box. Save
 * validates all three and builds a DateTime and a month-day ID. It refuses the ID if a row of Data
 * already has it, and otherwise rewrites DateID and the date fields of the rows whose DateID
 * equals m_nOldDateID. Save opens the one connection when it is closed and closes it afterwards,
 * and FormClosing closes it again if it is still open.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Lap
{
    /// <summary>
    /// Summary description for FormEditDate.
    /// </summary>
    public class FormEditDate : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox txtbYear;
        private System.Windows.Forms.TextBox txtbMonth;
        private System.Windows.Forms.TextBox txtbDay;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Save rewrites the rows whose DateID equals this value; nothing in this form sets it, so
        /// it must be assigned before Save is clicked.
        /// </summary>
        public int m_nOldDateID=0;
        /// <summary>
        /// Set by Save to the month text followed by the day text read as a number, e.g. month "12"
        /// and day "10" give 1210; the year is not part of it.
        /// </summary>
        public int m_nDateID=0;
        /// <summary>
        /// Holds the date built by Save's validation until the update writes it as TheDate through
        /// DateTime's default text conversion.
        /// </summary>
        DateTime dt;

        private System.Windows.Forms.Label labTemp;
        /// <summary>
        /// Shared by Save and FormClosing; the Data Source is the DB folder under
        /// Global.CurrentDirectory.
        /// </summary>
        private System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.CurrentDirectory + @"\DB\LapDB;Jet OLEDB:Database Password=DB_PASSWORD;Jet OLEDB:Database Password=DB_PASSWORD;");
        private System.Data.OleDb.OleDbCommand cmd = null;
        private System.Data.OleDb.OleDbDataReader reader = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormEditDate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void txtbDay_TextChanged(object sender, System.EventArgs e)
        {
            // A box is checked only once it holds two characters, so a single digit such as "3"
            // waits for more input or for Leave to pad it.
            errorProvider1.Clear();
            if(txtbDay.Text.Length > 1)
            {
				// Non-numbers and days above 31 keep focus here; "00" passes and is caught by the
				// DateTime built in Save. A valid day moves on to the month, so typing runs day,
				// month, year, Save.
				if(!Int32.TryParse(txtbDay.Text, out int nDay) || nDay>31)
				{
					errorProvider1.SetError(txtbYear, "أدخل اليوم بشكل صحيح");
					txtbDay.Focus();
					return;
				}
            txtbMonth.Focus();
            }
        }

        private void txtbDay_Leave(object sender, System.EventArgs e)
        {
			// An empty day is flagged but focus may still leave; Save checks again.
			if(txtbDay.Text == "")
			{
				errorProvider1.SetError(txtbYear, "أدخل اليوم بشكل صحيح");
				return;
			}
			else if(Int32.TryParse(txtbDay.Text, out int nDay) && nDay < 10 && txtbDay.Text.Length < 2)
            {
                // Pads one digit, "7" to "07", so the ID keeps two digits per part: month "03" and
                // day "07" give "0307", read as 307.
                txtbDay.Text = "0" + txtbDay.Text;
            }
        }

        private void txtbMonth_TextChanged(object sender, System.EventArgs e)
        {
            errorProvider1.Clear();
            if(txtbMonth.Text.Length > 1)
            {
				// Same check as the day, with 12 as the limit; a valid month sends focus to the
				// year.
				if(!Int32.TryParse(txtbMonth.Text, out int nMonth) || nMonth>12)
				{
					errorProvider1.SetError(txtbYear, "أدخل الشهر بشكل صحيح");
					txtbMonth.Focus();
					return;
				}
                txtbYear.Focus();
            }
        }

        private void txtbMonth_Leave(object sender, System.EventArgs e)
        {
			if(txtbMonth.Text == "")
			{
				errorProvider1.SetError(txtbYear, "أدخل الشهر بشكل صحيح");
				return;
			}
			else if(Int32.TryParse(txtbMonth.Text, out int nMonth) && nMonth < 10 && txtbMonth.Text.Length < 2)
            {
                txtbMonth.Text = "0" + txtbMonth.Text;
            }
        }

        private void txtbYear_TextChanged(object sender, System.EventArgs e)
        {
            errorProvider1.Clear();
            if(txtbYear.Text.Length > 3)
            {
				// Four characters complete the year; years below 1900 are refused, and a valid
				// year sends focus to Save.
				if(!Int32.TryParse(txtbYear.Text, out int nYear) || nYear < 1900)
				{
					errorProvider1.SetError(txtbYear, "أدخل السنة بشكل صحيح");
					txtbYear.Focus();
					return;
				}
                butSave.Focus();
            }
        }

        private void txtbYear_Leave(object sender, System.EventArgs e)
        {
			// Fewer than four characters only raise the message here; Save refuses them later.
			if(txtbYear.Text == "" || txtbYear.Text.Length < 4)
			{
				errorProvider1.SetError(txtbYear, "أدخل السنة بشكل صحيح");
				return;
			}
        }

        private void butSave_Click(object sender, System.EventArgs e)
        {
            // The checks run in day, month, year order and stop at the first failure, focusing
            // that box.
            if(txtbDay.Text == "")
            {
                errorProvider1.SetError(txtbYear, "أدخل اليوم بشكل صحيح");
                txtbDay.Focus();
                return;
            }
            if (txtbMonth.Text == "")
            {
                errorProvider1.SetError(txtbYear, "أدخل الشهر بشكل صحيح");
                txtbMonth.Focus();
                return;
            }
            if (txtbYear.Text == "" || txtbYear.Text.Length<4)
            {
                errorProvider1.SetError(txtbYear, "أدخل السنة بشكل صحيح");
                txtbYear.Focus();
                return;
            }
            try
            {
                // Convert.ToInt32 throws on non-digits and the DateTime constructor on an
                // impossible date such as 31, 02, 2026; either lands in the catch with focus on
                // the day.
                dt= new DateTime(Convert.ToInt32(txtbYear.Text),Convert.ToInt32(txtbMonth.Text),Convert.ToInt32(txtbDay.Text));
            }
            catch
            {
                errorProvider1.SetError(txtbYear, "أدخل التاريخ بشكل صحيح");
                txtbDay.Focus();
                return;
            }

            // Concatenates the texts, not the numbers: month "12" and day "10" give "1210", hence
            // 1210.
            m_nDateID = Convert.ToInt32(txtbMonth.Text + txtbDay.Text);
            //Test if date is already exists
            try
            {
            if(conn.State==ConnectionState.Closed)
            {
                conn.Open();
            }
                cmd = new OleDbCommand("Select ID FROM Data WHERE DateID =" + m_nDateID, conn);
                reader = cmd.ExecuteReader();
                // Any row with the new ID stops the save with a message and closes the connection;
                // when day and month are unchanged, the edited row itself matches.
                if(reader.Read())
                { 
                    errorProvider1.SetError(txtbYear, "هذا التاريخ تم حفظه من قبل");
                    conn.Close();
                    return;
                }
                reader.Close();
            }
            catch(Exception ee1)
            {
                MessageBox.Show(ee1.ToString());
            }
			//If not then proceed
            try
            {
                // Rewrites the ID and all four date fields of every row whose DateID is
                // m_nOldDateID, so rows sharing that date move together.
                cmd = new OleDbCommand("update Data set DateID='" + m_nDateID + "',TheDate='" + dt + "',TheDay='" + txtbDay.Text + "',TheMonth='" + txtbMonth.Text + "',TheYear='" + txtbYear.Text + "' where DateID=" + m_nOldDateID, conn);
                cmd.ExecuteNonQuery();
            }
            catch(Exception ee2)
            {
                MessageBox.Show(ee2.ToString());
            }
            conn.Close();
            // Closes the form whether or not the update threw, after showing its message.
            this.Close();
		}

        private void EditDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			// KeyPreview is set, so the form sees arrow keys first: Right sends Tab and Left sends
			// Shift+Tab.
			if(e.KeyCode == Keys.Right)
				SendKeys.Send("{TAB}");
			else if(e.KeyCode == Keys.Left)
				SendKeys.Send("+{TAB}");
        }

        private void EditDate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closes the connection only if it is still open, as when Save stopped at a failed
            // step.
            if(conn.State==ConnectionState.Open)
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtbYear = new System.Windows.Forms.TextBox();
            this.txtbMonth = new System.Windows.Forms.TextBox();
            this.txtbDay = new System.Windows.Forms.TextBox();
            this.butSave = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.labTemp = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtbYear
            // 
            this.txtbYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtbYear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtbYear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtbYear.Location = new System.Drawing.Point(114, 26);
            this.txtbYear.Name = "txtbYear";
            this.txtbYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbYear.Size = new System.Drawing.Size(50, 22);
            this.txtbYear.TabIndex = 29;
            this.txtbYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtbYear.TextChanged += new System.EventHandler(this.txtbYear_TextChanged);
            this.txtbYear.Leave += new System.EventHandler(this.txtbYear_Leave);
            // 
            // txtbMonth
            // 
            this.txtbMonth.BackColor = System.Drawing.SystemColors.Window;
            this.txtbMonth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtbMonth.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtbMonth.Location = new System.Drawing.Point(164, 26);
            this.txtbMonth.Name = "txtbMonth";
            this.txtbMonth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbMonth.Size = new System.Drawing.Size(26, 22);
            this.txtbMonth.TabIndex = 28;
            this.txtbMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtbMonth.TextChanged += new System.EventHandler(this.txtbMonth_TextChanged);
            this.txtbMonth.Leave += new System.EventHandler(this.txtbMonth_Leave);
            // 
            // txtbDay
            // 
            this.txtbDay.BackColor = System.Drawing.SystemColors.Window;
            this.txtbDay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtbDay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtbDay.Location = new System.Drawing.Point(190, 26);
            this.txtbDay.Name = "txtbDay";
            this.txtbDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbDay.Size = new System.Drawing.Size(26, 22);
            this.txtbDay.TabIndex = 27;
            this.txtbDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtbDay.TextChanged += new System.EventHandler(this.txtbDay_TextChanged);
            this.txtbDay.Leave += new System.EventHandler(this.txtbDay_Leave);
            // 
            // butSave
            // 
            this.butSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butSave.BackColor = System.Drawing.SystemColors.Control;
            this.butSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butSave.Location = new System.Drawing.Point(72, 74);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(57, 23);
            this.butSave.TabIndex = 30;
            this.butSave.Text = "احفظ";
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butCancel.BackColor = System.Drawing.SystemColors.Control;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.butCancel.Location = new System.Drawing.Point(12, 74);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(57, 23);
            this.butCancel.TabIndex = 31;
            this.butCancel.Text = "اغلق";
            this.butCancel.UseVisualStyleBackColor = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // labTemp
            // 
            this.labTemp.BackColor = System.Drawing.Color.SteelBlue;
            this.labTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTemp.ForeColor = System.Drawing.Color.White;
            this.labTemp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labTemp.Location = new System.Drawing.Point(113, 25);
            this.labTemp.Name = "labTemp";
            this.labTemp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labTemp.Size = new System.Drawing.Size(164, 24);
            this.labTemp.TabIndex = 32;
            this.labTemp.Text = "التاريخ";
            this.labTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EditDate
            // 
            this.AcceptButton = this.butSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(289, 109);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.txtbYear);
            this.Controls.Add(this.txtbMonth);
            this.Controls.Add(this.txtbDay);
            this.Controls.Add(this.labTemp);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditDate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعديل التاريخ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditDate_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditDate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

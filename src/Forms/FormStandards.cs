/*
 * Loads the 26 numeric values stored in the Standards table into 26 text boxes, lets the user edit
 * them, and writes them back to the table and to the matching static Global fields.
 * FormStandards_Load opens the shared connection, reads the columns in a fixed order into the
 * boxes, and leaves the connection open. butSave_Click reuses that open connection for a
 * positional parameterized update, then copies the same values into Global and closes the form,
 * which closes the connection in FormClosing. Each box's KeyDown/KeyPress pair goes through
 * CheckNumber and a shared flag to block most non-numeric characters. The form-level key handler
 * turns the Left and Right arrows into tab moves.
 */
namespace Lap.Forms
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A fixed dialog that holds no data of its own beyond the boxes; the values live in the
    /// database and in Global, and the form only moves them between the two.
    /// </summary>
    public class FormStandards : Form
    {
        private Button butClose;
        private Button butSave;
        /// <summary>
        /// Replaced with a new command on each load and each save, so no earlier command or
        /// parameter list is reused.
        /// </summary>
        private OleDbCommand cmd = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Built when the form instance is created, from Global.CurrentDirectory at that moment. It
        /// is opened only in FormStandards_Load and closed only in FormStandards_FormClosing, so
        /// butSave_Click depends on Load having opened it.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                                                           + Global.CurrentDirectory + @"\DB\LapDB;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;");
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label3;
        private Label label30;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label labPH;
        /// <summary>
        /// Written by CheckNumber in a box's KeyDown and read by that box's KeyPress that follows.
        /// One flag is shared by all boxes, so it is meaningful only between those two events of a
        /// single keystroke.
        /// </summary>
        private bool nonNumberEntered = false;
        /// <summary>
        /// Only live inside FormStandards_Load, where the finally block closes it.
        /// </summary>
        private OleDbDataReader reader = null;
        /// <summary>
        /// Scratch text for the SELECT and UPDATE statements; both methods start with a plain
        /// assignment, so no text from the other statement is left over.
        /// </summary>
        private string SQL = "";
        /// <summary>
        /// The 26 boxes map one-to-one onto Standards columns. The same column order is used by
        /// Load's reader indices, Save's SET list and parameter list, and the Global assignments,
        /// so adding or moving a column means changing all four in step.
        /// </summary>
        private TextBox txtbAluminium;
        private TextBox txtbAmmonia;
        private TextBox txtbCalcium;
        private TextBox txtbChlorides;
        private TextBox txtbCOD;
        private TextBox txtbCupper;
        private TextBox txtbDO;
        private TextBox txtbFloride;
        private TextBox txtbFromPH;
        private TextBox txtbMagnesium;
        private TextBox txtbNitrate;
        private TextBox txtbNitrite;
        private TextBox txtbPhosphate;
        private TextBox txtbSilica;
        private TextBox txtbSulphate;
        private TextBox txtbSurfaceColor;
        private TextBox txtbSurfaceIron;
        private TextBox txtbSurfaceManganese;
        private TextBox txtbTA;
        private TextBox txtbTDS;
        private TextBox txtbTH;
        private TextBox txtbToPH;
        private TextBox txtbTurbidity;
        private TextBox txtbWellColor;
        private TextBox txtbWellIron;
        private TextBox txtbWellManganese;

        /// <summary>
        /// Only builds the controls; the database is first touched in the Load event.
        /// </summary>
        public FormStandards()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Validation runs first: every TextBox directly on the form must pass double.TryParse in
        /// the current culture. An empty box fails, so blank fields block saving. Boxes are checked
        /// in Controls order, which is the order of Controls.Add in InitializeComponent, not tab
        /// order. The first failing box gets a message and the focus, and nothing is written.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            double nValue;
            foreach (Control control in base.Controls)
            {
                // The parsed value is discarded; only the success result matters here, since the
                // values are converted again after the write.
                if ((control is TextBox) && !double.TryParse(control.Text, out nValue))
                {
                    MessageBox.Show("أدخل القيمة بشكل صحيح");
                    control.Focus();
                    return;
                }
            }
            // The statement has no WHERE clause, so these values are written into every row of
            // Standards. Load shows whichever row it reads last.
            this.SQL = "update Standards set ";
            this.SQL = this.SQL + "Color_Surface = ?,";
            this.SQL = this.SQL + "Color_Well = ?,";
            this.SQL = this.SQL + "PH_From = ?,";
            this.SQL = this.SQL + "PH_To = ?,";
            this.SQL = this.SQL + "Iron_Surface = ?,";
            this.SQL = this.SQL + "Iron_Well = ?,";
            this.SQL = this.SQL + "Manganese_Filtired = ?,";
            this.SQL = this.SQL + "Manganese_Well = ?,";
            this.SQL = this.SQL + "Turbidity = ?,";
            this.SQL = this.SQL + "TDS = ?,";
            this.SQL = this.SQL + "TA = ?,";
            this.SQL = this.SQL + "TH = ?,";
            this.SQL = this.SQL + "Chlorides = ?,";
            this.SQL = this.SQL + "Calcium = ?,";
            this.SQL = this.SQL + "Magnesium = ?,";
            this.SQL = this.SQL + "Ammonia = ?,";
            this.SQL = this.SQL + "Nitrite = ?,";
            this.SQL = this.SQL + "Nitrate = ?,";
            this.SQL = this.SQL + "Sulphate = ?,";
            this.SQL = this.SQL + "Floride = ?,";
            this.SQL = this.SQL + "Silica = ?,";
            this.SQL = this.SQL + "DO = ?,";
            this.SQL = this.SQL + "COD = ?,";
            this.SQL = this.SQL + "Phosphate = ?,";
            this.SQL = this.SQL + "Aluminium = ?,";
            this.SQL = this.SQL + "Cupper = ?";
            // OLE DB binds ? markers by position and ignores the parameter names, so the
            // AddWithValue calls must stay in exactly the same order as the SET list. Each value
            // is passed as the box's text, not as a double.
            this.cmd = new OleDbCommand(this.SQL, this.conn);
            this.cmd.Parameters.AddWithValue("@Color_Surface", this.txtbSurfaceColor.Text);
            this.cmd.Parameters.AddWithValue("@Color_Well", this.txtbWellColor.Text);
            this.cmd.Parameters.AddWithValue("@PH_From", this.txtbFromPH.Text);
            this.cmd.Parameters.AddWithValue("@PH_To", this.txtbToPH.Text);
            this.cmd.Parameters.AddWithValue("@Iron_Surface", this.txtbSurfaceIron.Text);
            this.cmd.Parameters.AddWithValue("@Iron_Well", this.txtbWellIron.Text);
            this.cmd.Parameters.AddWithValue("@Manganese_Filtired", this.txtbSurfaceManganese.Text);
            this.cmd.Parameters.AddWithValue("@Manganese_Well", this.txtbWellManganese.Text);
            this.cmd.Parameters.AddWithValue("@Turbidity", this.txtbTurbidity.Text);
            this.cmd.Parameters.AddWithValue("@TDS", this.txtbTDS.Text);
            this.cmd.Parameters.AddWithValue("@TA", this.txtbTA.Text);
            this.cmd.Parameters.AddWithValue("@TH", this.txtbTH.Text);
            this.cmd.Parameters.AddWithValue("@Chlorides", this.txtbChlorides.Text);
            this.cmd.Parameters.AddWithValue("@Calcium", this.txtbCalcium.Text);
            this.cmd.Parameters.AddWithValue("@Magnesium", this.txtbMagnesium.Text);
            this.cmd.Parameters.AddWithValue("@Ammonia", this.txtbAmmonia.Text);
            this.cmd.Parameters.AddWithValue("@Nitrite", this.txtbNitrite.Text);
            this.cmd.Parameters.AddWithValue("@Nitrate", this.txtbNitrate.Text);
            this.cmd.Parameters.AddWithValue("@Sulphate", this.txtbSulphate.Text);
            this.cmd.Parameters.AddWithValue("@Floride", this.txtbFloride.Text);
            this.cmd.Parameters.AddWithValue("@Silica", this.txtbSilica.Text);
            this.cmd.Parameters.AddWithValue("@DO", this.txtbDO.Text);
            this.cmd.Parameters.AddWithValue("@COD", this.txtbCOD.Text);
            this.cmd.Parameters.AddWithValue("@Phosphate", this.txtbPhosphate.Text);
            this.cmd.Parameters.AddWithValue("@Aluminium", this.txtbAluminium.Text);
            this.cmd.Parameters.AddWithValue("@Cupper", this.txtbCupper.Text);
            // Runs on the connection opened in Load. If Load could not open it, this call throws,
            // the exception text is shown, and the method returns with the form still open and
            // Global unchanged.
            try
            {
                this.cmd.ExecuteNonQuery();
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.ToString());
                return;
            }
            Global.StandColorSurface = Convert.ToDouble(this.txtbSurfaceColor.Text);
            Global.StandColorWell = Convert.ToDouble(this.txtbWellColor.Text);
            Global.StandPhFrom = Convert.ToDouble(this.txtbFromPH.Text);
            Global.StandPhTo = Convert.ToDouble(this.txtbToPH.Text);
            Global.StandIronSurface = Convert.ToDouble(this.txtbSurfaceIron.Text);
            Global.StandIronWell = Convert.ToDouble(this.txtbWellIron.Text);
            Global.StandManganeseSurface = Convert.ToDouble(this.txtbSurfaceManganese.Text);
            Global.StandManganeseWell = Convert.ToDouble(this.txtbWellManganese.Text);
            Global.StandTurbidity = Convert.ToDouble(this.txtbTurbidity.Text);
            Global.StandTDS = Convert.ToDouble(this.txtbTDS.Text);
            Global.StandTa = Convert.ToDouble(this.txtbTA.Text);
            Global.StandTh = Convert.ToDouble(this.txtbTH.Text);
            Global.StandChlorides = Convert.ToDouble(this.txtbChlorides.Text);
            Global.StandCalcium = Convert.ToDouble(this.txtbCalcium.Text);
            Global.StandMagnesium = Convert.ToDouble(this.txtbMagnesium.Text);
            Global.StandAmmonia = Convert.ToDouble(this.txtbAmmonia.Text);
            Global.StandNitrite = Convert.ToDouble(this.txtbNitrite.Text);
            Global.StandNitrate = Convert.ToDouble(this.txtbNitrate.Text);
            Global.StandSulfate = Convert.ToDouble(this.txtbSulphate.Text);
            Global.StandFloride = Convert.ToDouble(this.txtbFloride.Text);
            Global.StandSilica = Convert.ToDouble(this.txtbSilica.Text);
            Global.StandDo = Convert.ToDouble(this.txtbDO.Text);
            Global.StandCod = Convert.ToDouble(this.txtbCOD.Text);
            Global.StandPhosphate = Convert.ToDouble(this.txtbPhosphate.Text);
            Global.StandAluminium = Convert.ToDouble(this.txtbAluminium.Text);
            Global.StandCupper = Convert.ToDouble(this.txtbCupper.Text);
            // Closing raises FormClosing, which closes the connection that Load opened.
            this.Close();
        }

        /// <summary>
        /// Classifies the key from KeyDown. Allowed keys are the top-row digits, the numpad digits,
        /// Decimal, Subtract, OemMinus, OemPeriod and Backspace; any other key sets
        /// nonNumberEntered. For example, Keys.A is outside both digit ranges and is not Back, so
        /// the flag becomes true and the following KeyPress drops the 'a'. NumPad5 falls in the
        /// numpad range, so the flag stays false. The reset at the start keeps an earlier rejected
        /// key from blocking the next one.
        /// </summary>
        private void CheckNumber(KeyEventArgs e)
        {
            this.nonNumberEntered = false;
            // The outer test lets through top-row digits and the four sign/point keys. Anything
            // else gets a second chance in the inner test, which admits numpad digits and
            // Backspace.
            if (((e.KeyCode < Keys.D0) || (e.KeyCode > Keys.D9)) && (((e.KeyCode != Keys.Decimal) && (e.KeyCode != Keys.Subtract)) && (e.KeyCode != Keys.OemMinus) && (e.KeyCode != Keys.OemPeriod)))
            {
                if (((e.KeyCode < Keys.NumPad0) || (e.KeyCode > Keys.NumPad9)) && (e.KeyCode != Keys.Back))
                {
                    // Arrow keys and Delete also land here, but they raise no KeyPress, so the
                    // flag goes unread until the next KeyDown resets it.
                    this.nonNumberEntered = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing explicitly, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Closes the connection only if Load managed to open it; if Load failed before opening it,
        /// there is nothing to close.
        /// </summary>
        private void FormStandards_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.conn.State == ConnectionState.Open)
            {
                this.conn.Close();
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this runs before the focused box's
        /// handlers. Left sends Tab (next field) and Right sends Shift+Tab (previous field). This
        /// matches the right-to-left layout, where each higher tab index sits further left, for
        /// example the surface color box at x 503 (tab 2) and the well color box at x 393 (tab 4).
        /// </summary>
        private void FormStandards_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Right)
            {
                SendKeys.Send("+{TAB}");
            }
        }

        /// <summary>
        /// Builds a SELECT of the 26 columns in the fixed order that the reader indices 0 to 25
        /// below rely on.
        /// </summary>
        private void FormStandards_Load(object sender, EventArgs e)
        {
            this.SQL = "Select ";
            this.SQL = this.SQL + "Color_Surface,";
            this.SQL = this.SQL + "Color_Well,";
            this.SQL = this.SQL + "PH_From,";
            this.SQL = this.SQL + "PH_To,";
            this.SQL = this.SQL + "Iron_Surface,";
            this.SQL = this.SQL + "Iron_Well,";
            this.SQL = this.SQL + "Manganese_Filtired,";
            this.SQL = this.SQL + "Manganese_Well,";
            this.SQL = this.SQL + "Turbidity,";
            this.SQL = this.SQL + "TDS,";
            this.SQL = this.SQL + "TA,";
            this.SQL = this.SQL + "TH,";
            this.SQL = this.SQL + "Chlorides,";
            this.SQL = this.SQL + "Calcium,";
            this.SQL = this.SQL + "Magnesium,";
            this.SQL = this.SQL + "Ammonia,";
            this.SQL = this.SQL + "Nitrite,";
            this.SQL = this.SQL + "Nitrate,";
            this.SQL = this.SQL + "Sulphate,";
            this.SQL = this.SQL + "Floride,";
            this.SQL = this.SQL + "Silica,";
            this.SQL = this.SQL + "DO,";
            this.SQL = this.SQL + "COD,";
            this.SQL = this.SQL + "Phosphate,";
            this.SQL = this.SQL + "Aluminium,";
            this.SQL = this.SQL + "Cupper";
            this.SQL = this.SQL + " FROM Standards";
            try
            {
                // Opened here and left open after Load returns; butSave_Click and
                // FormStandards_FormClosing use this same open connection.
                this.conn.Open();
                this.cmd = new OleDbCommand(this.SQL, this.conn);
                this.reader = this.cmd.ExecuteReader();
                // Each row overwrites all the boxes, so with several rows the last one is shown.
                // With no rows the boxes stay empty, and Save then rejects them.
                while (this.reader.Read())
                {
                    // GetDouble needs the column to hold a non-null Double. A null or a value of
                    // another type throws and jumps to the catch, leaving this box and the ones
                    // after it unfilled. ToString formats in the current culture, the same culture
                    // Save parses with.
                    this.txtbSurfaceColor.Text = this.reader.GetDouble(0).ToString();
                    this.txtbWellColor.Text = this.reader.GetDouble(1).ToString();
                    this.txtbFromPH.Text = this.reader.GetDouble(2).ToString();
                    this.txtbToPH.Text = this.reader.GetDouble(3).ToString();
                    this.txtbSurfaceIron.Text = this.reader.GetDouble(4).ToString();
                    this.txtbWellIron.Text = this.reader.GetDouble(5).ToString();
                    this.txtbSurfaceManganese.Text = this.reader.GetDouble(6).ToString();
                    this.txtbWellManganese.Text = this.reader.GetDouble(7).ToString();
                    this.txtbTurbidity.Text = this.reader.GetDouble(8).ToString();
                    this.txtbTDS.Text = this.reader.GetDouble(9).ToString();
                    this.txtbTA.Text = this.reader.GetDouble(10).ToString();
                    this.txtbTH.Text = this.reader.GetDouble(11).ToString();
                    this.txtbChlorides.Text = this.reader.GetDouble(12).ToString();
                    this.txtbCalcium.Text = this.reader.GetDouble(13).ToString();
                    this.txtbMagnesium.Text = this.reader.GetDouble(14).ToString();
                    this.txtbAmmonia.Text = this.reader.GetDouble(15).ToString();
                    this.txtbNitrite.Text = this.reader.GetDouble(16).ToString();
                    this.txtbNitrate.Text = this.reader.GetDouble(17).ToString();
                    this.txtbSulphate.Text = this.reader.GetDouble(18).ToString();
                    this.txtbFloride.Text = this.reader.GetDouble(19).ToString();
                    this.txtbSilica.Text = this.reader.GetDouble(20).ToString();
                    this.txtbDO.Text = this.reader.GetDouble(21).ToString();
                    this.txtbCOD.Text = this.reader.GetDouble(22).ToString();
                    this.txtbPhosphate.Text = this.reader.GetDouble(23).ToString();
                    this.txtbAluminium.Text = this.reader.GetDouble(24).ToString();
                    this.txtbCupper.Text = this.reader.GetDouble(25).ToString();
                }
            }
            catch (Exception exception1)
            {
                // The full exception text is shown, and the form still opens with whatever boxes
                // were filled before the failure.
                MessageBox.Show(exception1.ToString());
            }
            finally
            {
                // The reader is still null if Open or ExecuteReader threw, hence the check before
                // closing.
                if (this.reader != null)
                {
                    this.reader.Close();
                }
            }
        }

        /// <summary>
        /// Creates the 26 boxes, each wired to its own KeyDown/KeyPress pair, plus the labels and
        /// the two buttons. Only butSave has a Click handler; butClose has DialogResult.Cancel,
        /// which closes the form when it is shown with ShowDialog. The form's KeyPreview is enabled
        /// and its Load, FormClosing and KeyDown events are hooked here. The order of Controls.Add
        /// decides the order in which butSave_Click validates the boxes, with txtbCOD checked
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.butClose = new Button();
            this.butSave = new Button();
            this.txtbSurfaceColor = new TextBox();
            this.txtbWellColor = new TextBox();
            this.txtbTurbidity = new TextBox();
            this.label7 = new Label();
            this.txtbToPH = new TextBox();
            this.label8 = new Label();
            this.txtbFromPH = new TextBox();
            this.labPH = new Label();
            this.label6 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtbTDS = new TextBox();
            this.label4 = new Label();
            this.txtbSurfaceIron = new TextBox();
            this.label3 = new Label();
            this.label5 = new Label();
            this.txtbWellIron = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.txtbWellManganese = new TextBox();
            this.label13 = new Label();
            this.txtbSurfaceManganese = new TextBox();
            this.label14 = new Label();
            this.txtbCupper = new TextBox();
            this.label17 = new Label();
            this.txtbTH = new TextBox();
            this.label15 = new Label();
            this.txtbCalcium = new TextBox();
            this.label16 = new Label();
            this.txtbMagnesium = new TextBox();
            this.label18 = new Label();
            this.txtbSulphate = new TextBox();
            this.label19 = new Label();
            this.txtbChlorides = new TextBox();
            this.label20 = new Label();
            this.txtbAluminium = new TextBox();
            this.label21 = new Label();
            this.txtbNitrate = new TextBox();
            this.label22 = new Label();
            this.txtbNitrite = new TextBox();
            this.label23 = new Label();
            this.txtbFloride = new TextBox();
            this.label24 = new Label();
            this.txtbTA = new TextBox();
            this.label25 = new Label();
            this.txtbAmmonia = new TextBox();
            this.label26 = new Label();
            this.txtbSilica = new TextBox();
            this.label27 = new Label();
            this.txtbPhosphate = new TextBox();
            this.label28 = new Label();
            this.txtbDO = new TextBox();
            this.label29 = new Label();
            this.txtbCOD = new TextBox();
            this.label30 = new Label();
            base.SuspendLayout();
            this.butClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.butClose.BackColor = SystemColors.Control;
            this.butClose.DialogResult = DialogResult.Cancel;
            this.butClose.FlatStyle = FlatStyle.System;
            this.butClose.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.butClose.ImeMode = ImeMode.NoControl;
            this.butClose.Location = new Point(38, 335);
            this.butClose.Name = "butClose";
            this.butClose.Size = new Size(75, 23);
            this.butClose.TabIndex = 58;
            this.butClose.TabStop = false;
            this.butClose.Text = "اغلق";
            this.butClose.UseVisualStyleBackColor = false;
            this.butSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.butSave.BackColor = SystemColors.Control;
            this.butSave.FlatStyle = FlatStyle.System;
            this.butSave.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.butSave.Location = new Point(119, 335);
            this.butSave.Name = "butSave";
            this.butSave.Size = new Size(75, 23);
            this.butSave.TabIndex = 57;
            this.butSave.TabStop = false;
            this.butSave.Text = "إحفظ";
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new EventHandler(this.butSave_Click);
            this.txtbSurfaceColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbSurfaceColor.Location = new Point(503, 28);
            this.txtbSurfaceColor.Multiline = true;
            this.txtbSurfaceColor.Name = "txtbSurfaceColor";
            this.txtbSurfaceColor.RightToLeft = RightToLeft.Yes;
            this.txtbSurfaceColor.Size = new Size(65, 21);
            this.txtbSurfaceColor.TabIndex = 2;
            this.txtbSurfaceColor.KeyDown += new KeyEventHandler(this.txtbSurfaceColor_KeyDown);
            this.txtbSurfaceColor.KeyPress += new KeyPressEventHandler(this.txtbSurfaceColor_KeyPress);
            this.txtbWellColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbWellColor.Location = new Point(393, 28);
            this.txtbWellColor.Multiline = true;
            this.txtbWellColor.Name = "txtbWellColor";
            this.txtbWellColor.RightToLeft = RightToLeft.Yes;
            this.txtbWellColor.Size = new Size(65, 21);
            this.txtbWellColor.TabIndex = 4;
            this.txtbWellColor.KeyDown += new KeyEventHandler(this.txtbWellColor_KeyDown);
            this.txtbWellColor.KeyPress += new KeyPressEventHandler(this.txtbWellColor_KeyPress);
            this.txtbTurbidity.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbTurbidity.Location = new Point(393, 128);
            this.txtbTurbidity.Multiline = true;
            this.txtbTurbidity.Name = "txtbTurbidity";
            this.txtbTurbidity.RightToLeft = RightToLeft.Yes;
            this.txtbTurbidity.Size = new Size(65, 21);
            this.txtbTurbidity.TabIndex = 22;
            this.txtbTurbidity.KeyDown += new KeyEventHandler(this.txtbTurbidity_KeyDown);
            this.txtbTurbidity.KeyPress += new KeyPressEventHandler(this.txtbTurbidity_KeyPress);
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.SteelBlue;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(464, 57);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new Size(23, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "الى";
            this.txtbToPH.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbToPH.Location = new Point(393, 53);
            this.txtbToPH.Multiline = true;
            this.txtbToPH.Name = "txtbToPH";
            this.txtbToPH.RightToLeft = RightToLeft.Yes;
            this.txtbToPH.Size = new Size(65, 21);
            this.txtbToPH.TabIndex = 9;
            this.txtbToPH.KeyDown += new KeyEventHandler(this.txtbToPH_KeyDown);
            this.txtbToPH.KeyPress += new KeyPressEventHandler(this.txtbToPH_KeyPress);
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.SteelBlue;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label8.ForeColor = Color.White;
            this.label8.Location = new Point(574, 57);
            this.label8.Name = "label8";
            this.label8.RightToLeft = RightToLeft.Yes;
            this.label8.Size = new Size(19, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "من";
            this.txtbFromPH.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbFromPH.Location = new Point(503, 53);
            this.txtbFromPH.Multiline = true;
            this.txtbFromPH.Name = "txtbFromPH";
            this.txtbFromPH.RightToLeft = RightToLeft.Yes;
            this.txtbFromPH.Size = new Size(65, 21);
            this.txtbFromPH.TabIndex = 7;
            this.txtbFromPH.KeyDown += new KeyEventHandler(this.txtbFromPH_KeyDown);
            this.txtbFromPH.KeyPress += new KeyPressEventHandler(this.txtbFromPH_KeyPress);
            this.labPH.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labPH.BackColor = Color.SteelBlue;
            this.labPH.BorderStyle = BorderStyle.Fixed3D;
            this.labPH.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labPH.ForeColor = Color.White;
            this.labPH.ImeMode = ImeMode.NoControl;
            this.labPH.Location = new Point(392, 52);
            this.labPH.Name = "labPH";
            this.labPH.RightToLeft = RightToLeft.Yes;
            this.labPH.Size = new Size(333, 23);
            this.labPH.TabIndex = 5;
            this.labPH.Text = "الرقم الهيدروجيني";
            this.labPH.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.SteelBlue;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(458, 32);
            this.label6.Name = "label6";
            this.label6.RightToLeft = RightToLeft.Yes;
            this.label6.Size = new Size(43, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "ارتوازي";
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.SteelBlue;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(574, 32);
            this.label9.Name = "label9";
            this.label9.RightToLeft = RightToLeft.Yes;
            this.label9.Size = new Size(40, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "سطحي";
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.BackColor = Color.SteelBlue;
            this.label10.BorderStyle = BorderStyle.Fixed3D;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label10.ForeColor = Color.White;
            this.label10.ImeMode = ImeMode.NoControl;
            this.label10.Location = new Point(392, 27);
            this.label10.Name = "label10";
            this.label10.RightToLeft = RightToLeft.Yes;
            this.label10.Size = new Size(333, 23);
            this.label10.TabIndex = 0;
            this.label10.Text = "اللون";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.BackColor = Color.SteelBlue;
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(392, 127);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(333, 23);
            this.label1.TabIndex = 20;
            this.label1.Text = "الحد الاقصى للعكارة";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.SteelBlue;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(461, 132);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "N.T.U.";
            this.txtbTDS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbTDS.Location = new Point(393, 153);
            this.txtbTDS.Multiline = true;
            this.txtbTDS.Name = "txtbTDS";
            this.txtbTDS.RightToLeft = RightToLeft.Yes;
            this.txtbTDS.Size = new Size(65, 21);
            this.txtbTDS.TabIndex = 24;
            this.txtbTDS.KeyDown += new KeyEventHandler(this.txtbTDS_KeyDown);
            this.txtbTDS.KeyPress += new KeyPressEventHandler(this.txtbTDS_KeyPress);
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.BackColor = Color.SteelBlue;
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.White;
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(392, 152);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(333, 23);
            this.label4.TabIndex = 23;
            this.label4.Text = "الحد الاقصى للاملاح الكلية الذائبة";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbSurfaceIron.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbSurfaceIron.Location = new Point(503, 78);
            this.txtbSurfaceIron.Multiline = true;
            this.txtbSurfaceIron.Name = "txtbSurfaceIron";
            this.txtbSurfaceIron.RightToLeft = RightToLeft.Yes;
            this.txtbSurfaceIron.Size = new Size(65, 21);
            this.txtbSurfaceIron.TabIndex = 12;
            this.txtbSurfaceIron.KeyDown += new KeyEventHandler(this.txtbSurfaceIron_KeyDown);
            this.txtbSurfaceIron.KeyPress += new KeyPressEventHandler(this.txtbSurfaceIron_KeyPress);
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.BackColor = Color.SteelBlue;
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.White;
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(392, 77);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(333, 23);
            this.label3.TabIndex = 10;
            this.label3.Text = "الحد الاقصى للحديد";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.SteelBlue;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(458, 82);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.Yes;
            this.label5.Size = new Size(43, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "ارتوازي";
            this.txtbWellIron.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbWellIron.Location = new Point(393, 78);
            this.txtbWellIron.Multiline = true;
            this.txtbWellIron.Name = "txtbWellIron";
            this.txtbWellIron.RightToLeft = RightToLeft.Yes;
            this.txtbWellIron.Size = new Size(65, 21);
            this.txtbWellIron.TabIndex = 14;
            this.txtbWellIron.KeyDown += new KeyEventHandler(this.txtbWellIron_KeyDown);
            this.txtbWellIron.KeyPress += new KeyPressEventHandler(this.txtbWellIron_KeyPress);
            this.label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.SteelBlue;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label11.ForeColor = Color.White;
            this.label11.Location = new Point(570, 82);
            this.label11.Name = "label11";
            this.label11.RightToLeft = RightToLeft.Yes;
            this.label11.Size = new Size(40, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "سطحي";
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.SteelBlue;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(458, 107);
            this.label12.Name = "label12";
            this.label12.RightToLeft = RightToLeft.Yes;
            this.label12.Size = new Size(43, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "ارتوازي";
            this.txtbWellManganese.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbWellManganese.Location = new Point(393, 103);
            this.txtbWellManganese.Multiline = true;
            this.txtbWellManganese.Name = "txtbWellManganese";
            this.txtbWellManganese.RightToLeft = RightToLeft.Yes;
            this.txtbWellManganese.Size = new Size(65, 21);
            this.txtbWellManganese.TabIndex = 19;
            this.txtbWellManganese.KeyDown += new KeyEventHandler(this.txtbWellManganese_KeyDown);
            this.txtbWellManganese.KeyPress += new KeyPressEventHandler(this.txtbWellManganese_KeyPress);
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.SteelBlue;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label13.ForeColor = Color.White;
            this.label13.Location = new Point(570, 107);
            this.label13.Name = "label13";
            this.label13.RightToLeft = RightToLeft.Yes;
            this.label13.Size = new Size(40, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "سطحي";
            this.txtbSurfaceManganese.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbSurfaceManganese.Location = new Point(503, 103);
            this.txtbSurfaceManganese.Multiline = true;
            this.txtbSurfaceManganese.Name = "txtbSurfaceManganese";
            this.txtbSurfaceManganese.RightToLeft = RightToLeft.Yes;
            this.txtbSurfaceManganese.Size = new Size(65, 21);
            this.txtbSurfaceManganese.TabIndex = 17;
            this.txtbSurfaceManganese.KeyDown += new KeyEventHandler(this.txtbSurfaceManganese_KeyDown);
            this.txtbSurfaceManganese.KeyPress += new KeyPressEventHandler(this.txtbSurfaceManganese_KeyPress);
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.BackColor = Color.SteelBlue;
            this.label14.BorderStyle = BorderStyle.Fixed3D;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label14.ForeColor = Color.White;
            this.label14.ImeMode = ImeMode.NoControl;
            this.label14.Location = new Point(392, 102);
            this.label14.Name = "label14";
            this.label14.RightToLeft = RightToLeft.Yes;
            this.label14.Size = new Size(333, 23);
            this.label14.TabIndex = 15;
            this.label14.Text = "الحد الاقصى للمنجنيز";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbCupper.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbCupper.Location = new Point(39, 279);
            this.txtbCupper.Multiline = true;
            this.txtbCupper.Name = "txtbCupper";
            this.txtbCupper.RightToLeft = RightToLeft.Yes;
            this.txtbCupper.Size = new Size(65, 21);
            this.txtbCupper.TabIndex = 56;
            this.txtbCupper.KeyDown += new KeyEventHandler(this.txtbCupper_KeyDown);
            this.txtbCupper.KeyPress += new KeyPressEventHandler(this.txtbCupper_KeyPress);
            this.label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label17.BackColor = Color.SteelBlue;
            this.label17.BorderStyle = BorderStyle.Fixed3D;
            this.label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label17.ForeColor = Color.White;
            this.label17.ImeMode = ImeMode.NoControl;
            this.label17.Location = new Point(38, 278);
            this.label17.Name = "label17";
            this.label17.RightToLeft = RightToLeft.Yes;
            this.label17.Size = new Size(333, 23);
            this.label17.TabIndex = 55;
            this.label17.Text = "الحد الاقصى للنحاس";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbTH.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbTH.Location = new Point(393, 203);
            this.txtbTH.Multiline = true;
            this.txtbTH.Name = "txtbTH";
            this.txtbTH.RightToLeft = RightToLeft.Yes;
            this.txtbTH.Size = new Size(65, 21);
            this.txtbTH.TabIndex = 28;
            this.txtbTH.KeyDown += new KeyEventHandler(this.txtbTH_KeyDown);
            this.txtbTH.KeyPress += new KeyPressEventHandler(this.txtbTH_KeyPress);
            this.label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label15.BackColor = Color.SteelBlue;
            this.label15.BorderStyle = BorderStyle.Fixed3D;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.White;
            this.label15.ImeMode = ImeMode.NoControl;
            this.label15.Location = new Point(392, 202);
            this.label15.Name = "label15";
            this.label15.RightToLeft = RightToLeft.Yes;
            this.label15.Size = new Size(333, 23);
            this.label15.TabIndex = 27;
            this.label15.Text = "الحد الاقصى للعسر الكلي";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbCalcium.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbCalcium.Location = new Point(393, 254);
            this.txtbCalcium.Multiline = true;
            this.txtbCalcium.Name = "txtbCalcium";
            this.txtbCalcium.RightToLeft = RightToLeft.Yes;
            this.txtbCalcium.Size = new Size(65, 21);
            this.txtbCalcium.TabIndex = 32;
            this.txtbCalcium.KeyDown += new KeyEventHandler(this.txtbCalcium_KeyDown);
            this.txtbCalcium.KeyPress += new KeyPressEventHandler(this.txtbCalcium_KeyPress);
            this.label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label16.BackColor = Color.SteelBlue;
            this.label16.BorderStyle = BorderStyle.Fixed3D;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label16.ForeColor = Color.White;
            this.label16.ImeMode = ImeMode.NoControl;
            this.label16.Location = new Point(392, 253);
            this.label16.Name = "label16";
            this.label16.RightToLeft = RightToLeft.Yes;
            this.label16.Size = new Size(333, 23);
            this.label16.TabIndex = 31;
            this.label16.Text = "الحد الاقصى للكالسيوم";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbMagnesium.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbMagnesium.Location = new Point(393, 279);
            this.txtbMagnesium.Multiline = true;
            this.txtbMagnesium.Name = "txtbMagnesium";
            this.txtbMagnesium.RightToLeft = RightToLeft.Yes;
            this.txtbMagnesium.Size = new Size(65, 21);
            this.txtbMagnesium.TabIndex = 34;
            this.txtbMagnesium.KeyDown += new KeyEventHandler(this.txtbMagnesium_KeyDown);
            this.txtbMagnesium.KeyPress += new KeyPressEventHandler(this.txtbMagnesium_KeyPress);
            this.label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label18.BackColor = Color.SteelBlue;
            this.label18.BorderStyle = BorderStyle.Fixed3D;
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label18.ForeColor = Color.White;
            this.label18.ImeMode = ImeMode.NoControl;
            this.label18.Location = new Point(392, 278);
            this.label18.Name = "label18";
            this.label18.RightToLeft = RightToLeft.Yes;
            this.label18.Size = new Size(333, 23);
            this.label18.TabIndex = 33;
            this.label18.Text = "الحد الاقصى للماغنيسيوم";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbSulphate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbSulphate.Location = new Point(39, 104);
            this.txtbSulphate.Multiline = true;
            this.txtbSulphate.Name = "txtbSulphate";
            this.txtbSulphate.RightToLeft = RightToLeft.Yes;
            this.txtbSulphate.Size = new Size(65, 21);
            this.txtbSulphate.TabIndex = 42;
            this.txtbSulphate.KeyDown += new KeyEventHandler(this.txtbSulphate_KeyDown);
            this.txtbSulphate.KeyPress += new KeyPressEventHandler(this.txtbSulphate_KeyPress);
            this.label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label19.BackColor = Color.SteelBlue;
            this.label19.BorderStyle = BorderStyle.Fixed3D;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label19.ForeColor = Color.White;
            this.label19.ImeMode = ImeMode.NoControl;
            this.label19.Location = new Point(38, 103);
            this.label19.Name = "label19";
            this.label19.RightToLeft = RightToLeft.Yes;
            this.label19.Size = new Size(333, 23);
            this.label19.TabIndex = 41;
            this.label19.Text = "الحد الاقصى للكبريتات";
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbChlorides.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbChlorides.Location = new Point(393, 228);
            this.txtbChlorides.Multiline = true;
            this.txtbChlorides.Name = "txtbChlorides";
            this.txtbChlorides.RightToLeft = RightToLeft.Yes;
            this.txtbChlorides.Size = new Size(65, 21);
            this.txtbChlorides.TabIndex = 30;
            this.txtbChlorides.KeyDown += new KeyEventHandler(this.txtbChlorides_KeyDown);
            this.txtbChlorides.KeyPress += new KeyPressEventHandler(this.txtbChlorides_KeyPress);
            this.label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label20.BackColor = Color.SteelBlue;
            this.label20.BorderStyle = BorderStyle.Fixed3D;
            this.label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label20.ForeColor = Color.White;
            this.label20.ImeMode = ImeMode.NoControl;
            this.label20.Location = new Point(392, 227);
            this.label20.Name = "label20";
            this.label20.RightToLeft = RightToLeft.Yes;
            this.label20.Size = new Size(333, 23);
            this.label20.TabIndex = 29;
            this.label20.Text = "الحد الاقصى للكلوريدات";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbAluminium.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbAluminium.Location = new Point(39, 254);
            this.txtbAluminium.Multiline = true;
            this.txtbAluminium.Name = "txtbAluminium";
            this.txtbAluminium.RightToLeft = RightToLeft.Yes;
            this.txtbAluminium.Size = new Size(65, 21);
            this.txtbAluminium.TabIndex = 54;
            this.txtbAluminium.KeyDown += new KeyEventHandler(this.txtbAluminium_KeyDown);
            this.txtbAluminium.KeyPress += new KeyPressEventHandler(this.txtbAluminium_KeyPress);
            this.label21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label21.BackColor = Color.SteelBlue;
            this.label21.BorderStyle = BorderStyle.Fixed3D;
            this.label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label21.ForeColor = Color.White;
            this.label21.ImeMode = ImeMode.NoControl;
            this.label21.Location = new Point(38, 253);
            this.label21.Name = "label21";
            this.label21.RightToLeft = RightToLeft.Yes;
            this.label21.Size = new Size(333, 23);
            this.label21.TabIndex = 53;
            this.label21.Text = "الحد الاقصى للالمونيوم";
            this.label21.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbNitrate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbNitrate.Location = new Point(39, 79);
            this.txtbNitrate.Multiline = true;
            this.txtbNitrate.Name = "txtbNitrate";
            this.txtbNitrate.RightToLeft = RightToLeft.Yes;
            this.txtbNitrate.Size = new Size(65, 21);
            this.txtbNitrate.TabIndex = 40;
            this.txtbNitrate.KeyDown += new KeyEventHandler(this.txtbNitrate_KeyDown);
            this.txtbNitrate.KeyPress += new KeyPressEventHandler(this.txtbNitrate_KeyPress);
            this.label22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label22.BackColor = Color.SteelBlue;
            this.label22.BorderStyle = BorderStyle.Fixed3D;
            this.label22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label22.ForeColor = Color.White;
            this.label22.ImeMode = ImeMode.NoControl;
            this.label22.Location = new Point(38, 78);
            this.label22.Name = "label22";
            this.label22.RightToLeft = RightToLeft.Yes;
            this.label22.Size = new Size(333, 23);
            this.label22.TabIndex = 39;
            this.label22.Text = "الحد الاقصى للنترات";
            this.label22.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbNitrite.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbNitrite.Location = new Point(39, 54);
            this.txtbNitrite.Multiline = true;
            this.txtbNitrite.Name = "txtbNitrite";
            this.txtbNitrite.RightToLeft = RightToLeft.Yes;
            this.txtbNitrite.Size = new Size(65, 21);
            this.txtbNitrite.TabIndex = 38;
            this.txtbNitrite.KeyDown += new KeyEventHandler(this.txtbNitrite_KeyDown);
            this.txtbNitrite.KeyPress += new KeyPressEventHandler(this.txtbNitrite_KeyPress);
            this.label23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label23.BackColor = Color.SteelBlue;
            this.label23.BorderStyle = BorderStyle.Fixed3D;
            this.label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label23.ForeColor = Color.White;
            this.label23.ImeMode = ImeMode.NoControl;
            this.label23.Location = new Point(38, 53);
            this.label23.Name = "label23";
            this.label23.RightToLeft = RightToLeft.Yes;
            this.label23.Size = new Size(333, 23);
            this.label23.TabIndex = 37;
            this.label23.Text = "الحد الاقصى للنيتريت";
            this.label23.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbFloride.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbFloride.Location = new Point(39, 129);
            this.txtbFloride.Multiline = true;
            this.txtbFloride.Name = "txtbFloride";
            this.txtbFloride.RightToLeft = RightToLeft.Yes;
            this.txtbFloride.Size = new Size(65, 21);
            this.txtbFloride.TabIndex = 44;
            this.txtbFloride.KeyDown += new KeyEventHandler(this.txtbFloride_KeyDown);
            this.txtbFloride.KeyPress += new KeyPressEventHandler(this.txtbFloride_KeyPress);
            this.label24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label24.BackColor = Color.SteelBlue;
            this.label24.BorderStyle = BorderStyle.Fixed3D;
            this.label24.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label24.ForeColor = Color.White;
            this.label24.ImeMode = ImeMode.NoControl;
            this.label24.Location = new Point(38, 128);
            this.label24.Name = "label24";
            this.label24.RightToLeft = RightToLeft.Yes;
            this.label24.Size = new Size(333, 23);
            this.label24.TabIndex = 43;
            this.label24.Text = "الحد الاقصى للفلوريد";
            this.label24.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbTA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbTA.Location = new Point(393, 178);
            this.txtbTA.Multiline = true;
            this.txtbTA.Name = "txtbTA";
            this.txtbTA.RightToLeft = RightToLeft.Yes;
            this.txtbTA.Size = new Size(65, 21);
            this.txtbTA.TabIndex = 26;
            this.txtbTA.KeyDown += new KeyEventHandler(this.txtbTA_KeyDown);
            this.txtbTA.KeyPress += new KeyPressEventHandler(this.txtbTA_KeyPress);
            this.label25.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label25.BackColor = Color.SteelBlue;
            this.label25.BorderStyle = BorderStyle.Fixed3D;
            this.label25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label25.ForeColor = Color.White;
            this.label25.ImeMode = ImeMode.NoControl;
            this.label25.Location = new Point(392, 177);
            this.label25.Name = "label25";
            this.label25.RightToLeft = RightToLeft.Yes;
            this.label25.Size = new Size(333, 23);
            this.label25.TabIndex = 25;
            this.label25.Text = "الحد الاقصى للقلوية الكلية";
            this.label25.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbAmmonia.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbAmmonia.Location = new Point(39, 29);
            this.txtbAmmonia.Multiline = true;
            this.txtbAmmonia.Name = "txtbAmmonia";
            this.txtbAmmonia.RightToLeft = RightToLeft.Yes;
            this.txtbAmmonia.Size = new Size(65, 21);
            this.txtbAmmonia.TabIndex = 36;
            this.txtbAmmonia.KeyDown += new KeyEventHandler(this.txtbAmmonia_KeyDown);
            this.txtbAmmonia.KeyPress += new KeyPressEventHandler(this.txtbAmmonia_KeyPress);
            this.label26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label26.BackColor = Color.SteelBlue;
            this.label26.BorderStyle = BorderStyle.Fixed3D;
            this.label26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label26.ForeColor = Color.White;
            this.label26.ImeMode = ImeMode.NoControl;
            this.label26.Location = new Point(38, 28);
            this.label26.Name = "label26";
            this.label26.RightToLeft = RightToLeft.Yes;
            this.label26.Size = new Size(333, 23);
            this.label26.TabIndex = 35;
            this.label26.Text = "الحد الاقصى للقلوية للامونيا";
            this.label26.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbSilica.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbSilica.Location = new Point(39, 154);
            this.txtbSilica.Multiline = true;
            this.txtbSilica.Name = "txtbSilica";
            this.txtbSilica.RightToLeft = RightToLeft.Yes;
            this.txtbSilica.Size = new Size(65, 21);
            this.txtbSilica.TabIndex = 46;
            this.txtbSilica.KeyDown += new KeyEventHandler(this.txtbSilica_KeyDown);
            this.txtbSilica.KeyPress += new KeyPressEventHandler(this.txtbSilica_KeyPress);
            this.label27.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label27.BackColor = Color.SteelBlue;
            this.label27.BorderStyle = BorderStyle.Fixed3D;
            this.label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label27.ForeColor = Color.White;
            this.label27.ImeMode = ImeMode.NoControl;
            this.label27.Location = new Point(38, 153);
            this.label27.Name = "label27";
            this.label27.RightToLeft = RightToLeft.Yes;
            this.label27.Size = new Size(333, 23);
            this.label27.TabIndex = 45;
            this.label27.Text = "الحد الاقصى للسليكا";
            this.label27.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbPhosphate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbPhosphate.Location = new Point(39, 229);
            this.txtbPhosphate.Multiline = true;
            this.txtbPhosphate.Name = "txtbPhosphate";
            this.txtbPhosphate.RightToLeft = RightToLeft.Yes;
            this.txtbPhosphate.Size = new Size(65, 21);
            this.txtbPhosphate.TabIndex = 52;
            this.txtbPhosphate.KeyDown += new KeyEventHandler(this.txtbPhosphate_KeyDown);
            this.txtbPhosphate.KeyPress += new KeyPressEventHandler(this.txtbPhosphate_KeyPress);
            this.label28.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label28.BackColor = Color.SteelBlue;
            this.label28.BorderStyle = BorderStyle.Fixed3D;
            this.label28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label28.ForeColor = Color.White;
            this.label28.ImeMode = ImeMode.NoControl;
            this.label28.Location = new Point(38, 228);
            this.label28.Name = "label28";
            this.label28.RightToLeft = RightToLeft.Yes;
            this.label28.Size = new Size(333, 23);
            this.label28.TabIndex = 51;
            this.label28.Text = "الحد الاقصى للفوسفات";
            this.label28.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbDO.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbDO.Location = new Point(39, 179);
            this.txtbDO.Multiline = true;
            this.txtbDO.Name = "txtbDO";
            this.txtbDO.RightToLeft = RightToLeft.Yes;
            this.txtbDO.Size = new Size(65, 21);
            this.txtbDO.TabIndex = 48;
            this.txtbDO.KeyDown += new KeyEventHandler(this.txtbDO_KeyDown);
            this.txtbDO.KeyPress += new KeyPressEventHandler(this.txtbDO_KeyPress);
            this.label29.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label29.BackColor = Color.SteelBlue;
            this.label29.BorderStyle = BorderStyle.Fixed3D;
            this.label29.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label29.ForeColor = Color.White;
            this.label29.ImeMode = ImeMode.NoControl;
            this.label29.Location = new Point(38, 178);
            this.label29.Name = "label29";
            this.label29.RightToLeft = RightToLeft.Yes;
            this.label29.Size = new Size(333, 23);
            this.label29.TabIndex = 47;
            this.label29.Text = "الحد الاقصى للاكسجين الذائب";
            this.label29.TextAlign = ContentAlignment.MiddleLeft;
            this.txtbCOD.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtbCOD.Location = new Point(39, 204);
            this.txtbCOD.Multiline = true;
            this.txtbCOD.Name = "txtbCOD";
            this.txtbCOD.RightToLeft = RightToLeft.Yes;
            this.txtbCOD.Size = new Size(65, 21);
            this.txtbCOD.TabIndex = 50;
            this.txtbCOD.KeyDown += new KeyEventHandler(this.txtbCOD_KeyDown);
            this.txtbCOD.KeyPress += new KeyPressEventHandler(this.txtbCOD_KeyPress);
            this.label30.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label30.BackColor = Color.SteelBlue;
            this.label30.BorderStyle = BorderStyle.Fixed3D;
            this.label30.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label30.ForeColor = Color.White;
            this.label30.ImeMode = ImeMode.NoControl;
            this.label30.Location = new Point(38, 203);
            this.label30.Name = "label30";
            this.label30.RightToLeft = RightToLeft.Yes;
            this.label30.Size = new Size(333, 23);
            this.label30.TabIndex = 49;
            this.label30.Text = "الحد الاقصى للاكسجين المستهلك كيماوياً";
            this.label30.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSkyBlue;
            base.ClientSize = new Size(762, 370);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.txtbCOD);
            base.Controls.Add(this.butClose);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.butSave);
            base.Controls.Add(this.txtbSurfaceColor);
            base.Controls.Add(this.txtbDO);
            base.Controls.Add(this.txtbWellColor);
            base.Controls.Add(this.txtbTurbidity);
            base.Controls.Add(this.txtbPhosphate);
            base.Controls.Add(this.txtbFromPH);
            base.Controls.Add(this.txtbCalcium);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.txtbTH);
            base.Controls.Add(this.txtbSilica);
            base.Controls.Add(this.txtbToPH);
            base.Controls.Add(this.txtbMagnesium);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.txtbTA);
            base.Controls.Add(this.txtbWellManganese);
            base.Controls.Add(this.txtbAmmonia);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.txtbCupper);
            base.Controls.Add(this.txtbFloride);
            base.Controls.Add(this.txtbSurfaceManganese);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtbSulphate);
            base.Controls.Add(this.txtbNitrite);
            base.Controls.Add(this.txtbChlorides);
            base.Controls.Add(this.txtbTDS);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txtbSurfaceIron);
            base.Controls.Add(this.txtbAluminium);
            base.Controls.Add(this.txtbNitrate);
            base.Controls.Add(this.txtbWellIron);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.labPH);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label16);
            base.Controls.Add(this.label18);
            base.Controls.Add(this.label20);
            base.Controls.Add(this.label25);
            base.Controls.Add(this.label30);
            base.Controls.Add(this.label29);
            base.Controls.Add(this.label28);
            base.Controls.Add(this.label27);
            base.Controls.Add(this.label17);
            base.Controls.Add(this.label26);
            base.Controls.Add(this.label19);
            base.Controls.Add(this.label24);
            base.Controls.Add(this.label21);
            base.Controls.Add(this.label23);
            base.Controls.Add(this.label22);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormStandards";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "المواصفات القياسية";
            base.Load += new EventHandler(this.FormStandards_Load);
            base.FormClosing += new FormClosingEventHandler(this.FormStandards_FormClosing);
            base.KeyDown += new KeyEventHandler(this.FormStandards_KeyDown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Every box's KeyDown only forwards the key to CheckNumber; the verdict is read back by
        /// the matching KeyPress handler.
        /// </summary>
        private void txtbAluminium_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        /// <summary>
        /// For character keys, KeyPress follows KeyDown. Setting Handled keeps the rejected
        /// character out of the box.
        /// </summary>
        private void txtbAluminium_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same KeyDown pattern as the other boxes; the flag it sets is shared, not per box.
        /// </summary>
        private void txtbAmmonia_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        /// <summary>
        /// Drops the character if the preceding KeyDown in this box was classified as non-numeric.
        /// </summary>
        private void txtbAmmonia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbCalcium_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbCalcium_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbChlorides_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbChlorides_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbCOD_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbCOD_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbCupper_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbCupper_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbDO_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbDO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbFloride_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbFloride_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The pH lower bound uses the same filter, so a leading minus sign is accepted here as in
        /// every other box.
        /// </summary>
        private void txtbFromPH_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        /// <summary>
        /// Suppresses the character only when the flag set by the KeyDown just before is true.
        /// </summary>
        private void txtbFromPH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbMagnesium_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbMagnesium_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbNitrate_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbNitrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbNitrite_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbNitrite_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbPhosphate_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbPhosphate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbSilica_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbSilica_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbSulphate_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbSulphate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The surface color box has tab index 2, so it is the first field reached by Tab or the
        /// Left arrow.
        /// </summary>
        private void txtbSurfaceColor_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        /// <summary>
        /// The same suppression rule as every other box; it has no extra limits on length or on how
        /// many points or signs are typed.
        /// </summary>
        private void txtbSurfaceColor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbSurfaceIron_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbSurfaceIron_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbSurfaceManganese_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbSurfaceManganese_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbTA_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbTA_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbTDS_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbTDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbTH_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbTH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The pH upper bound shares the filter; no check compares it with the lower bound, before
        /// or during Save.
        /// </summary>
        private void txtbToPH_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbToPH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbTurbidity_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbTurbidity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbWellColor_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbWellColor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        private void txtbWellIron_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        private void txtbWellIron_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Last of the KeyDown handlers; like the others, it depends on the wiring made in
        /// InitializeComponent.
        /// </summary>
        private void txtbWellManganese_KeyDown(object sender, KeyEventArgs e)
        {
            this.CheckNumber(e);
        }

        /// <summary>
        /// Completes the pair for the well manganese box; removing either half of a pair breaks the
        /// filter for that box only.
        /// </summary>
        private void txtbWellManganese_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.nonNumberEntered)
            {
                e.Handled = true;
            }
        }
    }
}

namespace Lap
{
    partial class FormUsers
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.combUser = new System.Windows.Forms.ComboBox();
            this.labUser = new System.Windows.Forms.Label();
            this.butNew = new System.Windows.Forms.Button();
            this.butName = new System.Windows.Forms.Button();
            this.butDelete = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.txtbNew = new System.Windows.Forms.TextBox();
            this.labNew = new System.Windows.Forms.Label();
            this.butPassword = new System.Windows.Forms.Button();
            this.txtbNewUser = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panlAuth = new System.Windows.Forms.Panel();
            this.chkbConfigChemists = new System.Windows.Forms.CheckBox();
            this.chkbEditConstants = new System.Windows.Forms.CheckBox();
            this.chkbEditStandards = new System.Windows.Forms.CheckBox();
            this.chkbDeleteDay = new System.Windows.Forms.CheckBox();
            this.chkbDeleteHisRecords = new System.Windows.Forms.CheckBox();
            this.chkbDeleteRecords = new System.Windows.Forms.CheckBox();
            this.chkbEditHisRecords = new System.Windows.Forms.CheckBox();
            this.chkbUpdateResult = new System.Windows.Forms.CheckBox();
            this.chkbEditDate = new System.Windows.Forms.CheckBox();
            this.chkbDeleteRegions = new System.Windows.Forms.CheckBox();
            this.chkbEditRegions = new System.Windows.Forms.CheckBox();
            this.chkbAddRegions = new System.Windows.Forms.CheckBox();
            this.chkbPagingDayes = new System.Windows.Forms.CheckBox();
            this.chkbPrintReports = new System.Windows.Forms.CheckBox();
            this.chkbAddDay = new System.Windows.Forms.CheckBox();
            this.chkbEditRecords = new System.Windows.Forms.CheckBox();
            this.chkbAddRecords = new System.Windows.Forms.CheckBox();
            this.butAuth = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panlAuth.SuspendLayout();
            this.SuspendLayout();
            // 
            // combUser
            // 
            this.combUser.BackColor = System.Drawing.SystemColors.Window;
            this.combUser.Font = new System.Drawing.Font("Tahoma", 9F);
            this.combUser.Location = new System.Drawing.Point(232, 29);
            this.combUser.Name = "combUser";
            this.combUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combUser.Size = new System.Drawing.Size(305, 22);
            this.combUser.TabIndex = 7;
            this.combUser.SelectedIndexChanged += new System.EventHandler(this.combUser_SelectedIndexChanged);
            this.combUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combUser_KeyPress);
            // 
            // labUser
            // 
            this.labUser.BackColor = System.Drawing.Color.SkyBlue;
            this.labUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUser.ForeColor = System.Drawing.Color.Black;
            this.labUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labUser.Location = new System.Drawing.Point(538, 29);
            this.labUser.Name = "labUser";
            this.labUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labUser.Size = new System.Drawing.Size(73, 21);
            this.labUser.TabIndex = 0;
            this.labUser.Text = "اسم المستخدم";
            this.labUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butNew
            // 
            this.butNew.BackColor = System.Drawing.SystemColors.Control;
            this.butNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butNew.Location = new System.Drawing.Point(25, 48);
            this.butNew.Name = "butNew";
            this.butNew.Size = new System.Drawing.Size(104, 23);
            this.butNew.TabIndex = 6;
            this.butNew.Text = "جديد";
            this.butNew.UseVisualStyleBackColor = false;
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
            // 
            // butName
            // 
            this.butName.BackColor = System.Drawing.SystemColors.Control;
            this.butName.Enabled = false;
            this.butName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butName.Location = new System.Drawing.Point(25, 106);
            this.butName.Name = "butName";
            this.butName.Size = new System.Drawing.Size(104, 23);
            this.butName.TabIndex = 8;
            this.butName.Text = "تعديل الاسم";
            this.butName.UseVisualStyleBackColor = false;
            this.butName.Click += new System.EventHandler(this.butName_Click);
            // 
            // butDelete
            // 
            this.butDelete.BackColor = System.Drawing.SystemColors.Control;
            this.butDelete.Enabled = false;
            this.butDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butDelete.Location = new System.Drawing.Point(25, 164);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(104, 23);
            this.butDelete.TabIndex = 9;
            this.butDelete.Text = "حذف المستخدم";
            this.butDelete.UseVisualStyleBackColor = false;
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.SystemColors.Control;
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butCancel.Location = new System.Drawing.Point(25, 222);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(104, 23);
            this.butCancel.TabIndex = 5;
            this.butCancel.Text = "تراجع";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Visible = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butClose
            // 
            this.butClose.BackColor = System.Drawing.SystemColors.Control;
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butClose.Location = new System.Drawing.Point(25, 306);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 10;
            this.butClose.Text = "اغلق";
            this.butClose.UseVisualStyleBackColor = false;
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.SystemColors.Control;
            this.butSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butSave.Location = new System.Drawing.Point(25, 193);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(104, 23);
            this.butSave.TabIndex = 4;
            this.butSave.Text = "حفظ";
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Visible = false;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // txtbNew
            // 
            this.txtbNew.BackColor = System.Drawing.SystemColors.Window;
            this.txtbNew.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtbNew.Location = new System.Drawing.Point(232, 59);
            this.txtbNew.Name = "txtbNew";
            this.txtbNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbNew.Size = new System.Drawing.Size(305, 22);
            this.txtbNew.TabIndex = 3;
            this.txtbNew.Visible = false;
            this.txtbNew.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtbNew_PreviewKeyDown);
            // 
            // labNew
            // 
            this.labNew.BackColor = System.Drawing.Color.SkyBlue;
            this.labNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNew.ForeColor = System.Drawing.Color.Black;
            this.labNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labNew.Location = new System.Drawing.Point(538, 59);
            this.labNew.Name = "labNew";
            this.labNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labNew.Size = new System.Drawing.Size(73, 21);
            this.labNew.TabIndex = 2;
            this.labNew.Text = "الاسم الجديد";
            this.labNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labNew.Visible = false;
            // 
            // butPassword
            // 
            this.butPassword.BackColor = System.Drawing.SystemColors.Control;
            this.butPassword.Enabled = false;
            this.butPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butPassword.Location = new System.Drawing.Point(25, 77);
            this.butPassword.Name = "butPassword";
            this.butPassword.Size = new System.Drawing.Size(104, 23);
            this.butPassword.TabIndex = 7;
            this.butPassword.Text = "تعديل كلمة المرور";
            this.butPassword.UseVisualStyleBackColor = false;
            this.butPassword.Click += new System.EventHandler(this.butPassword_Click);
            // 
            // txtbNewUser
            // 
            this.txtbNewUser.BackColor = System.Drawing.SystemColors.Window;
            this.txtbNewUser.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtbNewUser.Location = new System.Drawing.Point(232, 29);
            this.txtbNewUser.Name = "txtbNewUser";
            this.txtbNewUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbNewUser.Size = new System.Drawing.Size(305, 22);
            this.txtbNewUser.TabIndex = 1;
            this.txtbNewUser.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // panlAuth
            // 
            this.panlAuth.BackColor = System.Drawing.Color.SteelBlue;
            this.panlAuth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panlAuth.Controls.Add(this.chkbConfigChemists);
            this.panlAuth.Controls.Add(this.chkbEditConstants);
            this.panlAuth.Controls.Add(this.chkbEditStandards);
            this.panlAuth.Controls.Add(this.chkbDeleteDay);
            this.panlAuth.Controls.Add(this.chkbDeleteHisRecords);
            this.panlAuth.Controls.Add(this.chkbDeleteRecords);
            this.panlAuth.Controls.Add(this.chkbEditHisRecords);
            this.panlAuth.Controls.Add(this.chkbUpdateResult);
            this.panlAuth.Controls.Add(this.chkbEditDate);
            this.panlAuth.Controls.Add(this.chkbDeleteRegions);
            this.panlAuth.Controls.Add(this.chkbEditRegions);
            this.panlAuth.Controls.Add(this.chkbAddRegions);
            this.panlAuth.Controls.Add(this.chkbPagingDayes);
            this.panlAuth.Controls.Add(this.chkbPrintReports);
            this.panlAuth.Controls.Add(this.chkbAddDay);
            this.panlAuth.Controls.Add(this.chkbEditRecords);
            this.panlAuth.Controls.Add(this.chkbAddRecords);
            this.panlAuth.Location = new System.Drawing.Point(232, 95);
            this.panlAuth.Name = "panlAuth";
            this.panlAuth.Size = new System.Drawing.Size(305, 170);
            this.panlAuth.TabIndex = 13;
            this.panlAuth.Visible = false;
            // 
            // chkbConfigChemists
            // 
            this.chkbConfigChemists.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbConfigChemists.AutoSize = true;
            this.chkbConfigChemists.ForeColor = System.Drawing.Color.White;
            this.chkbConfigChemists.Location = new System.Drawing.Point(29, 127);
            this.chkbConfigChemists.Name = "chkbConfigChemists";
            this.chkbConfigChemists.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbConfigChemists.Size = new System.Drawing.Size(133, 17);
            this.chkbConfigChemists.TabIndex = 34;
            this.chkbConfigChemists.Text = "اعداد اسماء الكيميائيين";
            this.chkbConfigChemists.UseVisualStyleBackColor = true;
            // 
            // chkbEditConstants
            // 
            this.chkbEditConstants.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbEditConstants.AutoSize = true;
            this.chkbEditConstants.ForeColor = System.Drawing.Color.White;
            this.chkbEditConstants.Location = new System.Drawing.Point(37, 110);
            this.chkbEditConstants.Name = "chkbEditConstants";
            this.chkbEditConstants.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEditConstants.Size = new System.Drawing.Size(125, 17);
            this.chkbEditConstants.TabIndex = 33;
            this.chkbEditConstants.Text = "تعديل ثوابت الحسابات";
            this.chkbEditConstants.UseVisualStyleBackColor = true;
            // 
            // chkbEditStandards
            // 
            this.chkbEditStandards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbEditStandards.AutoSize = true;
            this.chkbEditStandards.ForeColor = System.Drawing.Color.White;
            this.chkbEditStandards.Location = new System.Drawing.Point(16, 93);
            this.chkbEditStandards.Name = "chkbEditStandards";
            this.chkbEditStandards.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEditStandards.Size = new System.Drawing.Size(146, 17);
            this.chkbEditStandards.TabIndex = 32;
            this.chkbEditStandards.Text = "تعديل المواصفات القياسية";
            this.chkbEditStandards.UseVisualStyleBackColor = true;
            // 
            // chkbDeleteDay
            // 
            this.chkbDeleteDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbDeleteDay.AutoSize = true;
            this.chkbDeleteDay.ForeColor = System.Drawing.Color.White;
            this.chkbDeleteDay.Location = new System.Drawing.Point(229, 42);
            this.chkbDeleteDay.Name = "chkbDeleteDay";
            this.chkbDeleteDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbDeleteDay.Size = new System.Drawing.Size(67, 17);
            this.chkbDeleteDay.TabIndex = 22;
            this.chkbDeleteDay.Text = "حذف يوم";
            this.chkbDeleteDay.UseVisualStyleBackColor = true;
            // 
            // chkbDeleteHisRecords
            // 
            this.chkbDeleteHisRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbDeleteHisRecords.AutoSize = true;
            this.chkbDeleteHisRecords.ForeColor = System.Drawing.Color.White;
            this.chkbDeleteHisRecords.Location = new System.Drawing.Point(75, 76);
            this.chkbDeleteHisRecords.Name = "chkbDeleteHisRecords";
            this.chkbDeleteHisRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbDeleteHisRecords.Size = new System.Drawing.Size(87, 17);
            this.chkbDeleteHisRecords.TabIndex = 31;
            this.chkbDeleteHisRecords.Text = "حذف سجلاته";
            this.chkbDeleteHisRecords.UseVisualStyleBackColor = true;
            // 
            // chkbDeleteRecords
            // 
            this.chkbDeleteRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbDeleteRecords.AutoSize = true;
            this.chkbDeleteRecords.ForeColor = System.Drawing.Color.White;
            this.chkbDeleteRecords.Location = new System.Drawing.Point(84, 59);
            this.chkbDeleteRecords.Name = "chkbDeleteRecords";
            this.chkbDeleteRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbDeleteRecords.Size = new System.Drawing.Size(78, 17);
            this.chkbDeleteRecords.TabIndex = 20;
            this.chkbDeleteRecords.Text = "حذف سجل";
            this.chkbDeleteRecords.UseVisualStyleBackColor = true;
            // 
            // chkbEditHisRecords
            // 
            this.chkbEditHisRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbEditHisRecords.AutoSize = true;
            this.chkbEditHisRecords.ForeColor = System.Drawing.Color.White;
            this.chkbEditHisRecords.Location = new System.Drawing.Point(72, 42);
            this.chkbEditHisRecords.Name = "chkbEditHisRecords";
            this.chkbEditHisRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEditHisRecords.Size = new System.Drawing.Size(90, 17);
            this.chkbEditHisRecords.TabIndex = 30;
            this.chkbEditHisRecords.Text = "تعديل سجلاته";
            this.chkbEditHisRecords.UseVisualStyleBackColor = true;
            // 
            // chkbUpdateResult
            // 
            this.chkbUpdateResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbUpdateResult.AutoSize = true;
            this.chkbUpdateResult.ForeColor = System.Drawing.Color.White;
            this.chkbUpdateResult.Location = new System.Drawing.Point(189, 93);
            this.chkbUpdateResult.Name = "chkbUpdateResult";
            this.chkbUpdateResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbUpdateResult.Size = new System.Drawing.Size(107, 17);
            this.chkbUpdateResult.TabIndex = 29;
            this.chkbUpdateResult.Text = "تحديث نتيجة اليوم";
            this.chkbUpdateResult.UseVisualStyleBackColor = true;
            // 
            // chkbEditDate
            // 
            this.chkbEditDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbEditDate.AutoSize = true;
            this.chkbEditDate.ForeColor = System.Drawing.Color.White;
            this.chkbEditDate.Location = new System.Drawing.Point(213, 25);
            this.chkbEditDate.Name = "chkbEditDate";
            this.chkbEditDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEditDate.Size = new System.Drawing.Size(83, 17);
            this.chkbEditDate.TabIndex = 28;
            this.chkbEditDate.Text = "تعديل التاريخ";
            this.chkbEditDate.UseVisualStyleBackColor = true;
            // 
            // chkbDeleteRegions
            // 
            this.chkbDeleteRegions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbDeleteRegions.AutoSize = true;
            this.chkbDeleteRegions.ForeColor = System.Drawing.Color.White;
            this.chkbDeleteRegions.Location = new System.Drawing.Point(214, 144);
            this.chkbDeleteRegions.Name = "chkbDeleteRegions";
            this.chkbDeleteRegions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbDeleteRegions.Size = new System.Drawing.Size(82, 17);
            this.chkbDeleteRegions.TabIndex = 27;
            this.chkbDeleteRegions.Text = "حذف منطقة";
            this.chkbDeleteRegions.UseVisualStyleBackColor = true;
            // 
            // chkbEditRegions
            // 
            this.chkbEditRegions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbEditRegions.AutoSize = true;
            this.chkbEditRegions.ForeColor = System.Drawing.Color.White;
            this.chkbEditRegions.Location = new System.Drawing.Point(211, 127);
            this.chkbEditRegions.Name = "chkbEditRegions";
            this.chkbEditRegions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEditRegions.Size = new System.Drawing.Size(85, 17);
            this.chkbEditRegions.TabIndex = 26;
            this.chkbEditRegions.Text = "تعديل منطقة";
            this.chkbEditRegions.UseVisualStyleBackColor = true;
            // 
            // chkbAddRegions
            // 
            this.chkbAddRegions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbAddRegions.AutoSize = true;
            this.chkbAddRegions.ForeColor = System.Drawing.Color.White;
            this.chkbAddRegions.Location = new System.Drawing.Point(211, 110);
            this.chkbAddRegions.Name = "chkbAddRegions";
            this.chkbAddRegions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbAddRegions.Size = new System.Drawing.Size(85, 17);
            this.chkbAddRegions.TabIndex = 25;
            this.chkbAddRegions.Text = "إضافة منطقة";
            this.chkbAddRegions.UseVisualStyleBackColor = true;
            // 
            // chkbPagingDayes
            // 
            this.chkbPagingDayes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbPagingDayes.AutoSize = true;
            this.chkbPagingDayes.ForeColor = System.Drawing.Color.White;
            this.chkbPagingDayes.Location = new System.Drawing.Point(199, 76);
            this.chkbPagingDayes.Name = "chkbPagingDayes";
            this.chkbPagingDayes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbPagingDayes.Size = new System.Drawing.Size(97, 17);
            this.chkbPagingDayes.TabIndex = 24;
            this.chkbPagingDayes.Text = "تصفح السجلات";
            this.chkbPagingDayes.UseVisualStyleBackColor = true;
            // 
            // chkbPrintReports
            // 
            this.chkbPrintReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbPrintReports.AutoSize = true;
            this.chkbPrintReports.ForeColor = System.Drawing.Color.White;
            this.chkbPrintReports.Location = new System.Drawing.Point(218, 59);
            this.chkbPrintReports.Name = "chkbPrintReports";
            this.chkbPrintReports.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbPrintReports.Size = new System.Drawing.Size(78, 17);
            this.chkbPrintReports.TabIndex = 23;
            this.chkbPrintReports.Text = "طباعة تقرير";
            this.chkbPrintReports.UseVisualStyleBackColor = true;
            // 
            // chkbAddDay
            // 
            this.chkbAddDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbAddDay.AutoSize = true;
            this.chkbAddDay.ForeColor = System.Drawing.Color.White;
            this.chkbAddDay.Location = new System.Drawing.Point(226, 8);
            this.chkbAddDay.Name = "chkbAddDay";
            this.chkbAddDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbAddDay.Size = new System.Drawing.Size(70, 17);
            this.chkbAddDay.TabIndex = 21;
            this.chkbAddDay.Text = "إضافة يوم";
            this.chkbAddDay.UseVisualStyleBackColor = true;
            // 
            // chkbEditRecords
            // 
            this.chkbEditRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbEditRecords.AutoSize = true;
            this.chkbEditRecords.ForeColor = System.Drawing.Color.White;
            this.chkbEditRecords.Location = new System.Drawing.Point(81, 25);
            this.chkbEditRecords.Name = "chkbEditRecords";
            this.chkbEditRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEditRecords.Size = new System.Drawing.Size(81, 17);
            this.chkbEditRecords.TabIndex = 19;
            this.chkbEditRecords.Text = "تعديل سجل";
            this.chkbEditRecords.UseVisualStyleBackColor = true;
            // 
            // chkbAddRecords
            // 
            this.chkbAddRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbAddRecords.AutoSize = true;
            this.chkbAddRecords.ForeColor = System.Drawing.Color.White;
            this.chkbAddRecords.Location = new System.Drawing.Point(81, 8);
            this.chkbAddRecords.Name = "chkbAddRecords";
            this.chkbAddRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbAddRecords.Size = new System.Drawing.Size(81, 17);
            this.chkbAddRecords.TabIndex = 18;
            this.chkbAddRecords.Text = "إضافة سجل";
            this.chkbAddRecords.UseVisualStyleBackColor = true;
            // 
            // butAuth
            // 
            this.butAuth.BackColor = System.Drawing.SystemColors.Control;
            this.butAuth.Enabled = false;
            this.butAuth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butAuth.Location = new System.Drawing.Point(25, 135);
            this.butAuth.Name = "butAuth";
            this.butAuth.Size = new System.Drawing.Size(104, 23);
            this.butAuth.TabIndex = 14;
            this.butAuth.Text = "تعديل الصلاحيات";
            this.butAuth.UseVisualStyleBackColor = false;
            this.butAuth.Click += new System.EventHandler(this.butAuth_Click);
            // 
            // FormUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(619, 341);
            this.Controls.Add(this.butAuth);
            this.Controls.Add(this.panlAuth);
            this.Controls.Add(this.butPassword);
            this.Controls.Add(this.txtbNew);
            this.Controls.Add(this.labNew);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butDelete);
            this.Controls.Add(this.butName);
            this.Controls.Add(this.butNew);
            this.Controls.Add(this.txtbNewUser);
            this.Controls.Add(this.labUser);
            this.Controls.Add(this.combUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUsers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "المستخدمين";
            this.Load += new System.EventHandler(this.Users_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Users_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUsers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panlAuth.ResumeLayout(false);
            this.panlAuth.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox combUser;
        private System.Windows.Forms.Label labUser;
        private System.Windows.Forms.Button butNew;
        private System.Windows.Forms.Button butName;
        private System.Windows.Forms.Button butDelete;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.TextBox txtbNew;
        private System.Windows.Forms.Label labNew;
        private System.Windows.Forms.Button butPassword;
        private System.Windows.Forms.TextBox txtbNewUser;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panlAuth;
        private System.Windows.Forms.CheckBox chkbPagingDayes;
        private System.Windows.Forms.CheckBox chkbPrintReports;
        private System.Windows.Forms.CheckBox chkbDeleteDay;
        private System.Windows.Forms.CheckBox chkbAddDay;
        private System.Windows.Forms.CheckBox chkbDeleteRecords;
        private System.Windows.Forms.CheckBox chkbEditRecords;
        private System.Windows.Forms.CheckBox chkbAddRecords;
        private System.Windows.Forms.CheckBox chkbDeleteRegions;
        private System.Windows.Forms.CheckBox chkbEditRegions;
        private System.Windows.Forms.CheckBox chkbAddRegions;
        private System.Windows.Forms.Button butAuth;
        private System.Windows.Forms.CheckBox chkbEditDate;
        private System.Windows.Forms.CheckBox chkbUpdateResult;
        private System.Windows.Forms.CheckBox chkbEditHisRecords;
        private System.Windows.Forms.CheckBox chkbDeleteHisRecords;
        private System.Windows.Forms.CheckBox chkbEditConstants;
        private System.Windows.Forms.CheckBox chkbEditStandards;
        private System.Windows.Forms.CheckBox chkbConfigChemists;
    }
}

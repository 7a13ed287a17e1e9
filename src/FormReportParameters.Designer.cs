namespace Lap
{
    partial class FormReportParameters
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
            this.label2 = new System.Windows.Forms.Label();
            this.txtbHeaderMessage = new System.Windows.Forms.TextBox();
            this.lablRecipient = new System.Windows.Forms.Label();
            this.txtbRecipient = new System.Windows.Forms.TextBox();
            this.butDetailedReport = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chlbSelected = new System.Windows.Forms.CheckedListBox();
            this.radbAll = new System.Windows.Forms.RadioButton();
            this.radbSelected = new System.Windows.Forms.RadioButton();
            this.txtbComment = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.radbMain = new System.Windows.Forms.RadioButton();
            this.radbMainGawda = new System.Windows.Forms.RadioButton();
            this.label_CommentLetter = new System.Windows.Forms.Label();
            this.label_MessageLetter = new System.Windows.Forms.Label();
            this.label_NameLetter = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(658, 83);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "الرسالة:";
            // 
            // txtbHeaderMessage
            // 
            this.txtbHeaderMessage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbHeaderMessage.Location = new System.Drawing.Point(25, 79);
            this.txtbHeaderMessage.MaxLength = 255;
            this.txtbHeaderMessage.Multiline = true;
            this.txtbHeaderMessage.Name = "txtbHeaderMessage";
            this.txtbHeaderMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbHeaderMessage.Size = new System.Drawing.Size(627, 57);
            this.txtbHeaderMessage.TabIndex = 10;
            this.txtbHeaderMessage.TextChanged += new System.EventHandler(this.txtbHeaderMessage_TextChanged);
            // 
            // lablRecipient
            // 
            this.lablRecipient.AutoSize = true;
            this.lablRecipient.Location = new System.Drawing.Point(658, 30);
            this.lablRecipient.Name = "lablRecipient";
            this.lablRecipient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lablRecipient.Size = new System.Drawing.Size(40, 13);
            this.lablRecipient.TabIndex = 9;
            this.lablRecipient.Text = "الاسم:";
            // 
            // txtbRecipient
            // 
            this.txtbRecipient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbRecipient.Location = new System.Drawing.Point(25, 26);
            this.txtbRecipient.MaxLength = 150;
            this.txtbRecipient.Name = "txtbRecipient";
            this.txtbRecipient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbRecipient.Size = new System.Drawing.Size(627, 22);
            this.txtbRecipient.TabIndex = 8;
            this.txtbRecipient.TextChanged += new System.EventHandler(this.txtbRecipient_TextChanged);
            // 
            // butDetailedReport
            // 
            this.butDetailedReport.BackColor = System.Drawing.SystemColors.Control;
            this.butDetailedReport.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butDetailedReport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butDetailedReport.Location = new System.Drawing.Point(598, 484);
            this.butDetailedReport.Name = "butDetailedReport";
            this.butDetailedReport.Size = new System.Drawing.Size(97, 23);
            this.butDetailedReport.TabIndex = 12;
            this.butDetailedReport.Text = "عرض التقرير";
            this.butDetailedReport.UseVisualStyleBackColor = false;
            this.butDetailedReport.Click += new System.EventHandler(this.butShowReport_Click);
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.SystemColors.Control;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butCancel.Location = new System.Drawing.Point(495, 484);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(97, 23);
            this.butCancel.TabIndex = 13;
            this.butCancel.Text = "اغلق";
            this.butCancel.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(299, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "تحية طيبة و بعد";
            // 
            // chlbSelected
            // 
            this.chlbSelected.CheckOnClick = true;
            this.chlbSelected.ColumnWidth = 150;
            this.chlbSelected.FormattingEnabled = true;
            this.chlbSelected.Items.AddRange(new object[] {
            "التاريخ",
            "النوع",
            "المنطقة",
            "الوحدة",
            "المكان",
            "الشبكة",
            "الطعم",
            "الرائحة",
            "اللون",
            "درجة الحرارة",
            "الرقم الهيدروجيني",
            "العكارة",
            "التوصيل الكهربي",
            "الاملاح الكلية الذائبة",
            "الكلور المتبقي",
            "القلوية الكلية",
            "العسر الكلي",
            "العسر المؤقت",
            "العسر الدائم",
            "الكلوريدات",
            "الكالسيوم",
            "الماغنسيوم",
            "الأمونيا",
            "النيتريت",
            "النترات",
            "الكبريتات",
            "الفلوريد",
            "السيليكا",
            "الأكسجين الذائب",
            "الأكسجين المستهلك كيماوياً",
            "الحديد",
            "المنجنيز",
            "الفوسفات",
            "الألومنيوم",
            "النحاس",
            "العد الطحلبي",
            "البكتريولوجي",
            "الفحص الميكروسكوبي",
            "النتيجة",
            "التليفون"});
            this.chlbSelected.Location = new System.Drawing.Point(25, 215);
            this.chlbSelected.MultiColumn = true;
            this.chlbSelected.Name = "chlbSelected";
            this.chlbSelected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chlbSelected.Size = new System.Drawing.Size(627, 154);
            this.chlbSelected.TabIndex = 16;
            // 
            // radbAll
            // 
            this.radbAll.AutoSize = true;
            this.radbAll.Location = new System.Drawing.Point(552, 144);
            this.radbAll.Name = "radbAll";
            this.radbAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radbAll.Size = new System.Drawing.Size(87, 17);
            this.radbAll.TabIndex = 17;
            this.radbAll.TabStop = true;
            this.radbAll.Text = "جميع التحاليل";
            this.radbAll.UseVisualStyleBackColor = true;
            this.radbAll.CheckedChanged += new System.EventHandler(this.radbAll_CheckedChanged);
            // 
            // radbSelected
            // 
            this.radbSelected.AutoSize = true;
            this.radbSelected.Location = new System.Drawing.Point(531, 166);
            this.radbSelected.Name = "radbSelected";
            this.radbSelected.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radbSelected.Size = new System.Drawing.Size(108, 17);
            this.radbSelected.TabIndex = 18;
            this.radbSelected.TabStop = true;
            this.radbSelected.Text = "التحاليل الاتية فقط";
            this.radbSelected.UseVisualStyleBackColor = true;
            this.radbSelected.CheckedChanged += new System.EventHandler(this.radbSelected_CheckedChanged);
            // 
            // txtbComment
            // 
            this.txtbComment.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbComment.Location = new System.Drawing.Point(25, 392);
            this.txtbComment.MaxLength = 510;
            this.txtbComment.Multiline = true;
            this.txtbComment.Name = "txtbComment";
            this.txtbComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtbComment.Size = new System.Drawing.Size(627, 57);
            this.txtbComment.TabIndex = 19;
            this.txtbComment.Visible = false;
            this.txtbComment.TextChanged += new System.EventHandler(this.txtbComment_TextChanged);
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(658, 393);
            this.lblComment.Name = "lblComment";
            this.lblComment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblComment.Size = new System.Drawing.Size(45, 13);
            this.lblComment.TabIndex = 20;
            this.lblComment.Text = "التعليق:";
            this.lblComment.Visible = false;
            // 
            // radbMain
            // 
            this.radbMain.AutoSize = true;
            this.radbMain.Location = new System.Drawing.Point(536, 188);
            this.radbMain.Name = "radbMain";
            this.radbMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radbMain.Size = new System.Drawing.Size(103, 17);
            this.radbMain.TabIndex = 21;
            this.radbMain.TabStop = true;
            this.radbMain.Text = "التحاليل الرئيسية";
            this.radbMain.UseVisualStyleBackColor = true;
            this.radbMain.CheckedChanged += new System.EventHandler(this.radbMain_CheckedChanged);
            // 
            // radbMainGawda
            // 
            this.radbMainGawda.AutoSize = true;
            this.radbMainGawda.Location = new System.Drawing.Point(314, 188);
            this.radbMainGawda.Name = "radbMainGawda";
            this.radbMainGawda.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radbMainGawda.Size = new System.Drawing.Size(171, 17);
            this.radbMainGawda.TabIndex = 22;
            this.radbMainGawda.TabStop = true;
            this.radbMainGawda.Text = "التحاليل الرئيسية (خاص بالجودة)";
            this.radbMainGawda.UseVisualStyleBackColor = true;
            this.radbMainGawda.CheckedChanged += new System.EventHandler(this.radbMainGawda_CheckedChanged);
            // 
            // label_CommentLetter
            // 
            this.label_CommentLetter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CommentLetter.ForeColor = System.Drawing.Color.DimGray;
            this.label_CommentLetter.Location = new System.Drawing.Point(25, 452);
            this.label_CommentLetter.Name = "label_CommentLetter";
            this.label_CommentLetter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_CommentLetter.Size = new System.Drawing.Size(29, 15);
            this.label_CommentLetter.TabIndex = 23;
            this.label_CommentLetter.Text = "510";
            this.label_CommentLetter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_MessageLetter
            // 
            this.label_MessageLetter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MessageLetter.ForeColor = System.Drawing.Color.DimGray;
            this.label_MessageLetter.Location = new System.Drawing.Point(25, 138);
            this.label_MessageLetter.Name = "label_MessageLetter";
            this.label_MessageLetter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_MessageLetter.Size = new System.Drawing.Size(29, 15);
            this.label_MessageLetter.TabIndex = 24;
            this.label_MessageLetter.Text = "255";
            this.label_MessageLetter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_NameLetter
            // 
            this.label_NameLetter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NameLetter.ForeColor = System.Drawing.Color.DimGray;
            this.label_NameLetter.Location = new System.Drawing.Point(25, 50);
            this.label_NameLetter.Name = "label_NameLetter";
            this.label_NameLetter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_NameLetter.Size = new System.Drawing.Size(29, 15);
            this.label_NameLetter.TabIndex = 25;
            this.label_NameLetter.Text = "150";
            this.label_NameLetter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormReportParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(719, 519);
            this.Controls.Add(this.label_NameLetter);
            this.Controls.Add(this.label_MessageLetter);
            this.Controls.Add(this.label_CommentLetter);
            this.Controls.Add(this.radbMainGawda);
            this.Controls.Add(this.radbMain);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtbComment);
            this.Controls.Add(this.radbSelected);
            this.Controls.Add(this.radbAll);
            this.Controls.Add(this.chlbSelected);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butDetailedReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtbHeaderMessage);
            this.Controls.Add(this.lablRecipient);
            this.Controls.Add(this.txtbRecipient);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportParameters";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إعداد التقرير";
            this.Load += new System.EventHandler(this.FormReportParameters_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormReportParameters_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtbHeaderMessage;
        private System.Windows.Forms.Label lablRecipient;
        private System.Windows.Forms.TextBox txtbRecipient;
        private System.Windows.Forms.Button butDetailedReport;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox chlbSelected;
        private System.Windows.Forms.RadioButton radbAll;
        private System.Windows.Forms.RadioButton radbSelected;
        private System.Windows.Forms.TextBox txtbComment;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.RadioButton radbMain;
        private System.Windows.Forms.RadioButton radbMainGawda;
        private System.Windows.Forms.Label label_CommentLetter;
        private System.Windows.Forms.Label label_MessageLetter;
        private System.Windows.Forms.Label label_NameLetter;
    }
}

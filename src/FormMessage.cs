/*
 * Asks a Yes/No question whose text the caller puts in m_strMessage before showing it. The load
 * handler copies that text into the label once, so changes made after the form is shown are not
 * displayed. Yes returns DialogResult.Yes and is also the Enter key; No returns DialogResult.No
 * and is also the Escape key.
 */
using System;
using System.Windows.Forms;

namespace Lap
{
    /// <summary>
    /// The Yes/No question that a delete asks.
    /// </summary>
    public class FormMessage : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labMessage;
        private System.Windows.Forms.Button butYes;
        private System.Windows.Forms.Button butNo;
        public string m_strMessage = "";

        public FormMessage()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void FormMessage_Load(object sender, System.EventArgs e)
        {
            labMessage.Text = m_strMessage;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labMessage = new System.Windows.Forms.Label();
            this.butYes = new System.Windows.Forms.Button();
            this.butNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labMessage
            // 
            this.labMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labMessage.Location = new System.Drawing.Point(12, 12);
            this.labMessage.Name = "labMessage";
            this.labMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labMessage.Size = new System.Drawing.Size(330, 54);
            this.labMessage.TabIndex = 0;
            this.labMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butYes
            // 
            this.butYes.BackColor = System.Drawing.SystemColors.Control;
            this.butYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.butYes.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butYes.Location = new System.Drawing.Point(180, 76);
            this.butYes.Name = "butYes";
            this.butYes.Size = new System.Drawing.Size(75, 23);
            this.butYes.TabIndex = 1;
            this.butYes.Text = "نعم";
            this.butYes.UseVisualStyleBackColor = false;
            // 
            // butNo
            // 
            this.butNo.BackColor = System.Drawing.SystemColors.Control;
            this.butNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.butNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.butNo.Location = new System.Drawing.Point(99, 76);
            this.butNo.Name = "butNo";
            this.butNo.Size = new System.Drawing.Size(75, 23);
            this.butNo.TabIndex = 2;
            this.butNo.Text = "لا";
            this.butNo.UseVisualStyleBackColor = false;
            // 
            // FormMessage
            // 
            this.AcceptButton = this.butYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.CancelButton = this.butNo;
            this.ClientSize = new System.Drawing.Size(354, 111);
            this.Controls.Add(this.butNo);
            this.Controls.Add(this.butYes);
            this.Controls.Add(this.labMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessage";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تأكيد";
            this.Load += new System.EventHandler(this.FormMessage_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

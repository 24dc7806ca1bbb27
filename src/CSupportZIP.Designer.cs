namespace SecurityProxyGUI
{
    partial class CSupportZIP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.cbxWeb = new System.Windows.Forms.CheckBox();
            this.cbxMail = new System.Windows.Forms.CheckBox();
            this.cbxUpdate = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.sfdZip = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(356, 40);
            this.lblInfo.TabIndex = 0;
            // 
            // cbxWeb
            // 
            this.cbxWeb.Checked = true;
            this.cbxWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxWeb.Location = new System.Drawing.Point(24, 58);
            this.cbxWeb.Name = "cbxWeb";
            this.cbxWeb.Size = new System.Drawing.Size(300, 20);
            this.cbxWeb.TabIndex = 1;
            // 
            // cbxMail
            // 
            this.cbxMail.Checked = true;
            this.cbxMail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxMail.Location = new System.Drawing.Point(24, 82);
            this.cbxMail.Name = "cbxMail";
            this.cbxMail.Size = new System.Drawing.Size(300, 20);
            this.cbxMail.TabIndex = 2;
            // 
            // cbxUpdate
            // 
            this.cbxUpdate.Checked = true;
            this.cbxUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxUpdate.Location = new System.Drawing.Point(24, 106);
            this.cbxUpdate.Name = "cbxUpdate";
            this.cbxUpdate.Size = new System.Drawing.Size(300, 20);
            this.cbxUpdate.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(202, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(288, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // CSupportZIP
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 177);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.cbxWeb);
            this.Controls.Add(this.cbxMail);
            this.Controls.Add(this.cbxUpdate);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CSupportZIP";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.CheckBox cbxWeb;
        private System.Windows.Forms.CheckBox cbxMail;
        private System.Windows.Forms.CheckBox cbxUpdate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.SaveFileDialog sfdZip;
    }
}

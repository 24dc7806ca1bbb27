namespace SecurityProxyGUI
{
    partial class CMailsettings_ss_ass_settings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxRemovExe = new System.Windows.Forms.CheckBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblQuarantine = new System.Windows.Forms.Label();
            this.tbxSenderWarning = new System.Windows.Forms.TextBox();
            this.tbxInsertWarning = new System.Windows.Forms.TextBox();
            this.cmbQuarantine = new MyComboBox();
            this.cbxInsertWarning = new System.Windows.Forms.CheckBox();
            this.cbxSenderWarning = new System.Windows.Forms.CheckBox();
            this.cbxEncrypted = new System.Windows.Forms.CheckBox();
            this.cbxRecursion = new System.Windows.Forms.CheckBox();
            this.cbxQuarantine = new System.Windows.Forms.CheckBox();
            this.cbxVirusfilterEnDis = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbxRemovExe
            // 
            this.cbxRemovExe.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxRemovExe.AutoSize = true;
            this.cbxRemovExe.BackColor = System.Drawing.Color.Transparent;
            this.cbxRemovExe.ForeColor = System.Drawing.Color.Black;
            this.cbxRemovExe.Location = new System.Drawing.Point(100, 173);
            this.cbxRemovExe.Name = "cbxRemovExe";
            this.cbxRemovExe.Size = new System.Drawing.Size(103, 19);
            this.cbxRemovExe.TabIndex = 3;
            this.cbxRemovExe.Text = "cbxRemovExe";
            this.cbxRemovExe.UseVisualStyleBackColor = false;
            this.cbxRemovExe.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxRemovExe.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblFile
            // 
            this.lblFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFile.AutoSize = true;
            this.lblFile.BackColor = System.Drawing.Color.Transparent;
            this.lblFile.Location = new System.Drawing.Point(97, 151);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(40, 15);
            this.lblFile.TabIndex = 27;
            this.lblFile.Text = "lblFile";
            this.lblFile.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblQuarantine
            // 
            this.lblQuarantine.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblQuarantine.AutoSize = true;
            this.lblQuarantine.BackColor = System.Drawing.Color.Transparent;
            this.lblQuarantine.Location = new System.Drawing.Point(97, 86);
            this.lblQuarantine.Name = "lblQuarantine";
            this.lblQuarantine.Size = new System.Drawing.Size(81, 15);
            this.lblQuarantine.TabIndex = 25;
            this.lblQuarantine.Text = "lblQuarantine";
            this.lblQuarantine.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxSenderWarning
            // 
            this.tbxSenderWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxSenderWarning.BackColor = System.Drawing.Color.White;
            this.tbxSenderWarning.Enabled = false;
            this.tbxSenderWarning.ForeColor = System.Drawing.Color.Black;
            this.tbxSenderWarning.Location = new System.Drawing.Point(100, 283);
            this.tbxSenderWarning.Name = "tbxSenderWarning";
            this.tbxSenderWarning.Size = new System.Drawing.Size(340, 21);
            this.tbxSenderWarning.TabIndex = 7;
            this.tbxSenderWarning.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxSenderWarning.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // tbxInsertWarning
            // 
            this.tbxInsertWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxInsertWarning.BackColor = System.Drawing.Color.White;
            this.tbxInsertWarning.Enabled = false;
            this.tbxInsertWarning.ForeColor = System.Drawing.Color.Black;
            this.tbxInsertWarning.Location = new System.Drawing.Point(100, 343);
            this.tbxInsertWarning.Name = "tbxInsertWarning";
            this.tbxInsertWarning.Size = new System.Drawing.Size(340, 21);
            this.tbxInsertWarning.TabIndex = 9;
            this.tbxInsertWarning.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxInsertWarning.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbQuarantine
            // 
            this.cmbQuarantine.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbQuarantine.BackColor = System.Drawing.Color.White;
            this.cmbQuarantine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuarantine.ForeColor = System.Drawing.Color.Black;
            this.cmbQuarantine.FormattingEnabled = true;
            this.cmbQuarantine.Location = new System.Drawing.Point(100, 104);
            this.cmbQuarantine.Name = "cmbQuarantine";
            this.cmbQuarantine.Size = new System.Drawing.Size(170, 23);
            this.cmbQuarantine.TabIndex = 1;
            this.cmbQuarantine.SelectedIndexChanged += new System.EventHandler(this.SetConfigChanged);
            this.cmbQuarantine.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxInsertWarning
            // 
            this.cbxInsertWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxInsertWarning.AutoSize = true;
            this.cbxInsertWarning.BackColor = System.Drawing.Color.Transparent;
            this.cbxInsertWarning.Location = new System.Drawing.Point(100, 323);
            this.cbxInsertWarning.Name = "cbxInsertWarning";
            this.cbxInsertWarning.Size = new System.Drawing.Size(121, 19);
            this.cbxInsertWarning.TabIndex = 8;
            this.cbxInsertWarning.Text = "cbxInsertWarning";
            this.cbxInsertWarning.UseVisualStyleBackColor = false;
            this.cbxInsertWarning.CheckedChanged += new System.EventHandler(this.cbms_ss_ass_s_insertwarning_CheckedChanged);
            this.cbxInsertWarning.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxSenderWarning
            // 
            this.cbxSenderWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxSenderWarning.AutoSize = true;
            this.cbxSenderWarning.BackColor = System.Drawing.Color.Transparent;
            this.cbxSenderWarning.Location = new System.Drawing.Point(100, 263);
            this.cbxSenderWarning.Name = "cbxSenderWarning";
            this.cbxSenderWarning.Size = new System.Drawing.Size(130, 19);
            this.cbxSenderWarning.TabIndex = 6;
            this.cbxSenderWarning.Text = "cbxSenderWarning";
            this.cbxSenderWarning.UseVisualStyleBackColor = false;
            this.cbxSenderWarning.CheckedChanged += new System.EventHandler(this.cbms_ss_ass_s_senderwarning_CheckedChanged);
            this.cbxSenderWarning.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxEncrypted
            // 
            this.cbxEncrypted.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxEncrypted.AutoSize = true;
            this.cbxEncrypted.BackColor = System.Drawing.Color.Transparent;
            this.cbxEncrypted.Location = new System.Drawing.Point(100, 223);
            this.cbxEncrypted.Name = "cbxEncrypted";
            this.cbxEncrypted.Size = new System.Drawing.Size(98, 19);
            this.cbxEncrypted.TabIndex = 5;
            this.cbxEncrypted.Text = "cbxEncrypted";
            this.cbxEncrypted.UseVisualStyleBackColor = false;
            this.cbxEncrypted.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxEncrypted.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxRecursion
            // 
            this.cbxRecursion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxRecursion.AutoSize = true;
            this.cbxRecursion.BackColor = System.Drawing.Color.Transparent;
            this.cbxRecursion.Location = new System.Drawing.Point(100, 198);
            this.cbxRecursion.Name = "cbxRecursion";
            this.cbxRecursion.Size = new System.Drawing.Size(101, 19);
            this.cbxRecursion.TabIndex = 4;
            this.cbxRecursion.Text = "cbxRecursion";
            this.cbxRecursion.UseVisualStyleBackColor = false;
            this.cbxRecursion.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxRecursion.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxQuarantine
            // 
            this.cbxQuarantine.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxQuarantine.AutoSize = true;
            this.cbxQuarantine.BackColor = System.Drawing.Color.Transparent;
            this.cbxQuarantine.Location = new System.Drawing.Point(290, 106);
            this.cbxQuarantine.Name = "cbxQuarantine";
            this.cbxQuarantine.Size = new System.Drawing.Size(105, 19);
            this.cbxQuarantine.TabIndex = 2;
            this.cbxQuarantine.Text = "cbxQuarantine";
            this.cbxQuarantine.UseVisualStyleBackColor = false;
            this.cbxQuarantine.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxQuarantine.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxVirusfilterEnDis
            // 
            this.cbxVirusfilterEnDis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxVirusfilterEnDis.AutoSize = true;
            this.cbxVirusfilterEnDis.BackColor = System.Drawing.Color.Transparent;
            this.cbxVirusfilterEnDis.Checked = true;
            this.cbxVirusfilterEnDis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxVirusfilterEnDis.Location = new System.Drawing.Point(80, 49);
            this.cbxVirusfilterEnDis.Name = "cbxVirusfilterEnDis";
            this.cbxVirusfilterEnDis.Size = new System.Drawing.Size(129, 19);
            this.cbxVirusfilterEnDis.TabIndex = 0;
            this.cbxVirusfilterEnDis.Text = "cbxVirusfilterEnDis";
            this.cbxVirusfilterEnDis.UseVisualStyleBackColor = false;
            this.cbxVirusfilterEnDis.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxVirusfilterEnDis.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // CMailsettings_ss_ass_settings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cbxRemovExe);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lblQuarantine);
            this.Controls.Add(this.tbxSenderWarning);
            this.Controls.Add(this.tbxInsertWarning);
            this.Controls.Add(this.cmbQuarantine);
            this.Controls.Add(this.cbxInsertWarning);
            this.Controls.Add(this.cbxSenderWarning);
            this.Controls.Add(this.cbxEncrypted);
            this.Controls.Add(this.cbxRecursion);
            this.Controls.Add(this.cbxQuarantine);
            this.Controls.Add(this.cbxVirusfilterEnDis);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CMailsettings_ss_ass_settings";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CMailsettings_ss_ass_settings_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Validated += new System.EventHandler(this.CMailsettings_ss_ass_settings_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblQuarantine;
        private System.Windows.Forms.TextBox tbxSenderWarning;
        private System.Windows.Forms.TextBox tbxInsertWarning;
        private MyComboBox cmbQuarantine;
        private System.Windows.Forms.CheckBox cbxInsertWarning;
        private System.Windows.Forms.CheckBox cbxSenderWarning;
        private System.Windows.Forms.CheckBox cbxEncrypted;
        private System.Windows.Forms.CheckBox cbxRecursion;
        private System.Windows.Forms.CheckBox cbxQuarantine;
        private System.Windows.Forms.CheckBox cbxVirusfilterEnDis;
        private System.Windows.Forms.CheckBox cbxRemovExe;
    }
}

namespace SecurityProxyGUI
{
    partial class CMailsettings_ss_ascansetting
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

        private void InitializeComponent()
        {
            this.lblProtocolsValue = new System.Windows.Forms.Label();
            this.lblProtocols = new System.Windows.Forms.Label();
            this.rtbxDiscription = new System.Windows.Forms.RichTextBox();
            this.lblDiscription = new System.Windows.Forms.Label();
            this.lblSpamValue = new System.Windows.Forms.Label();
            this.lblAttachmentValue = new System.Windows.Forms.Label();
            this.lblScannerValue = new System.Windows.Forms.Label();
            this.lblSpam = new System.Windows.Forms.Label();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.lblScanner = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblProtocolsValue
            // 
            this.lblProtocolsValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProtocolsValue.AutoSize = true;
            this.lblProtocolsValue.BackColor = System.Drawing.Color.Transparent;
            this.lblProtocolsValue.Location = new System.Drawing.Point(72, 234);
            this.lblProtocolsValue.Name = "lblProtocolsValue";
            this.lblProtocolsValue.Size = new System.Drawing.Size(102, 15);
            this.lblProtocolsValue.TabIndex = 41;
            this.lblProtocolsValue.Text = "lblProtocolsValue";
            this.lblProtocolsValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblProtocols
            // 
            this.lblProtocols.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProtocols.AutoSize = true;
            this.lblProtocols.BackColor = System.Drawing.Color.Transparent;
            this.lblProtocols.Location = new System.Drawing.Point(55, 210);
            this.lblProtocols.Name = "lblProtocols";
            this.lblProtocols.Size = new System.Drawing.Size(72, 15);
            this.lblProtocols.TabIndex = 40;
            this.lblProtocols.Text = "lblProtocols";
            this.lblProtocols.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // rtbxDiscription
            // 
            this.rtbxDiscription.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rtbxDiscription.BackColor = System.Drawing.Color.White;
            this.rtbxDiscription.Location = new System.Drawing.Point(58, 319);
            this.rtbxDiscription.Name = "rtbxDiscription";
            this.rtbxDiscription.Size = new System.Drawing.Size(440, 100);
            this.rtbxDiscription.TabIndex = 0;
            this.rtbxDiscription.Text = "";
            this.rtbxDiscription.TextChanged += new System.EventHandler(this.rtbxDiscription_TextChanged);
            this.rtbxDiscription.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblDiscription
            // 
            this.lblDiscription.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDiscription.AutoSize = true;
            this.lblDiscription.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscription.Location = new System.Drawing.Point(55, 301);
            this.lblDiscription.Name = "lblDiscription";
            this.lblDiscription.Size = new System.Drawing.Size(79, 15);
            this.lblDiscription.TabIndex = 38;
            this.lblDiscription.Text = "lblDiscription";
            this.lblDiscription.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblSpamValue
            // 
            this.lblSpamValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSpamValue.AutoSize = true;
            this.lblSpamValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSpamValue.Location = new System.Drawing.Point(285, 150);
            this.lblSpamValue.Name = "lblSpamValue";
            this.lblSpamValue.Size = new System.Drawing.Size(83, 15);
            this.lblSpamValue.TabIndex = 37;
            this.lblSpamValue.Text = "lblSpamValue";
            this.lblSpamValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblAttachmentValue
            // 
            this.lblAttachmentValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAttachmentValue.AutoSize = true;
            this.lblAttachmentValue.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachmentValue.Location = new System.Drawing.Point(285, 120);
            this.lblAttachmentValue.Name = "lblAttachmentValue";
            this.lblAttachmentValue.Size = new System.Drawing.Size(111, 15);
            this.lblAttachmentValue.TabIndex = 36;
            this.lblAttachmentValue.Text = "lblAttachmentValue";
            this.lblAttachmentValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblScannerValue
            // 
            this.lblScannerValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblScannerValue.AutoSize = true;
            this.lblScannerValue.BackColor = System.Drawing.Color.Transparent;
            this.lblScannerValue.Location = new System.Drawing.Point(285, 90);
            this.lblScannerValue.Name = "lblScannerValue";
            this.lblScannerValue.Size = new System.Drawing.Size(96, 15);
            this.lblScannerValue.TabIndex = 35;
            this.lblScannerValue.Text = "lblScannerValue";
            this.lblScannerValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblSpam
            // 
            this.lblSpam.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSpam.BackColor = System.Drawing.Color.Transparent;
            this.lblSpam.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblSpam.Location = new System.Drawing.Point(75, 150);
            this.lblSpam.Name = "lblSpam";
            this.lblSpam.Size = new System.Drawing.Size(200, 15);
            this.lblSpam.TabIndex = 34;
            this.lblSpam.Text = "lblSpam";
            this.lblSpam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSpam.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblAttachment
            // 
            this.lblAttachment.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAttachment.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblAttachment.Location = new System.Drawing.Point(75, 120);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(200, 15);
            this.lblAttachment.TabIndex = 33;
            this.lblAttachment.Text = "lblAttachment";
            this.lblAttachment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAttachment.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblScanner
            // 
            this.lblScanner.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblScanner.BackColor = System.Drawing.Color.Transparent;
            this.lblScanner.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblScanner.Location = new System.Drawing.Point(75, 90);
            this.lblScanner.Name = "lblScanner";
            this.lblScanner.Size = new System.Drawing.Size(200, 15);
            this.lblScanner.TabIndex = 32;
            this.lblScanner.Text = "lblScanner";
            this.lblScanner.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblScanner.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitle.Location = new System.Drawing.Point(55, 40);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(44, 15);
            this.lblTitle.TabIndex = 42;
            this.lblTitle.Text = "lblTitle";
            this.lblTitle.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // CMailsettings_ss_ascansetting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblProtocolsValue);
            this.Controls.Add(this.lblProtocols);
            this.Controls.Add(this.rtbxDiscription);
            this.Controls.Add(this.lblDiscription);
            this.Controls.Add(this.lblSpamValue);
            this.Controls.Add(this.lblAttachmentValue);
            this.Controls.Add(this.lblScannerValue);
            this.Controls.Add(this.lblSpam);
            this.Controls.Add(this.lblAttachment);
            this.Controls.Add(this.lblScanner);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CMailsettings_ss_ascansetting";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CMailsettings_ss_ascansetting_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Validated += new System.EventHandler(this.CMailsettings_ss_ascansetting_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProtocolsValue;
        private System.Windows.Forms.Label lblProtocols;
        private System.Windows.Forms.RichTextBox rtbxDiscription;
        private System.Windows.Forms.Label lblDiscription;
        private System.Windows.Forms.Label lblSpamValue;
        private System.Windows.Forms.Label lblAttachmentValue;
        private System.Windows.Forms.Label lblScannerValue;
        private System.Windows.Forms.Label lblSpam;
        private System.Windows.Forms.Label lblAttachment;
        private System.Windows.Forms.Label lblScanner;
        private System.Windows.Forms.Label lblTitle;
    }
}

namespace SecurityProxyGUI
{
    partial class CVirusInfo
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtbxVirusInfo = new System.Windows.Forms.RichTextBox();
            this.btnClipboard = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rtbxVirusInfo
            // 
            this.rtbxVirusInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbxVirusInfo.BackColor = System.Drawing.Color.White;
            this.rtbxVirusInfo.DetectUrls = false;
            this.rtbxVirusInfo.ForeColor = System.Drawing.Color.Black;
            this.rtbxVirusInfo.Location = new System.Drawing.Point(0, 0);
            this.rtbxVirusInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rtbxVirusInfo.Name = "rtbxVirusInfo";
            this.rtbxVirusInfo.ReadOnly = true;
            this.rtbxVirusInfo.Size = new System.Drawing.Size(484, 319);
            this.rtbxVirusInfo.TabIndex = 0;
            this.rtbxVirusInfo.Text = "";
            // 
            // btnClipboard
            // 
            this.btnClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClipboard.AutoSize = true;
            this.btnClipboard.BackColor = System.Drawing.Color.White;
            this.btnClipboard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClipboard.Location = new System.Drawing.Point(11, 325);
            this.btnClipboard.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnClipboard.Name = "btnClipboard";
            this.btnClipboard.Size = new System.Drawing.Size(88, 25);
            this.btnClipboard.TabIndex = 1;
            this.btnClipboard.Text = "btnClipboard";
            this.btnClipboard.UseVisualStyleBackColor = false;
            this.btnClipboard.Click += new System.EventHandler(this.bClipboard_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoSize = true;
            this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(392, 325);
            this.btnClose.MinimumSize = new System.Drawing.Size(80, 25);
            this.btnClose.Name = "btnClose";
            this.btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // CVirusInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClipboard);
            this.Controls.Add(this.rtbxVirusInfo);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "CVirusInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CVirusInfo";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CVirusInfo_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbxVirusInfo;
        private System.Windows.Forms.Button btnClipboard;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace SecurityProxyGUI
{
    partial class CReporting_WriteHTMLText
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
            this.tbxText = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCencle = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxText
            // 
            this.tbxText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxText.BackColor = System.Drawing.Color.White;
            this.tbxText.ForeColor = System.Drawing.Color.Black;
            this.tbxText.Location = new System.Drawing.Point(12, 12);
            this.tbxText.Multiline = true;
            this.tbxText.Name = "tbxText";
            this.tbxText.Size = new System.Drawing.Size(357, 132);
            this.tbxText.TabIndex = 0;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnok.AutoSize = true;
            this.btnok.BackColor = System.Drawing.Color.White;
            this.btnok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnok.Location = new System.Drawing.Point(188, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(80, 25);
            this.btnok.TabIndex = 1;
            this.btnok.Text = "btnOK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.btnCencle);
            this.flowLayoutPanel1.Controls.Add(this.btnok);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 150);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(357, 32);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnCencle
            // 
            this.btnCencle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCencle.AutoSize = true;
            this.btnCencle.BackColor = System.Drawing.Color.White;
            this.btnCencle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCencle.Location = new System.Drawing.Point(274, 3);
            this.btnCencle.Name = "btnCencle";
            this.btnCencle.Size = new System.Drawing.Size(80, 25);
            this.btnCencle.TabIndex = 2;
            this.btnCencle.Text = "btnCencle";
            this.btnCencle.UseVisualStyleBackColor = false;
            this.btnCencle.Click += new System.EventHandler(this.btnCencle_Click);
            // 
            // CReporting_WriteHTMLText
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(381, 185);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tbxText);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CReporting_WriteHTMLText";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CReporting_WriteHTMLText";
            this.TopMost = true;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbxText;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCencle;
    }
}

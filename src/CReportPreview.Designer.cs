namespace SecurityProxyGUI
{
    partial class CReportPreview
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
            this.flppreview = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbltop = new System.Windows.Forms.Label();
            this.pbximage = new System.Windows.Forms.PictureBox();
            this.lblbottom = new System.Windows.Forms.Label();
            this.flppreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbximage)).BeginInit();
            this.SuspendLayout();
            // 
            // flppreview
            // 
            this.flppreview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flppreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flppreview.Controls.Add(this.lblTitle);
            this.flppreview.Controls.Add(this.label1);
            this.flppreview.Controls.Add(this.lbltop);
            this.flppreview.Controls.Add(this.pbximage);
            this.flppreview.Controls.Add(this.lblbottom);
            this.flppreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flppreview.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flppreview.Location = new System.Drawing.Point(0, 0);
            this.flppreview.Name = "flppreview";
            this.flppreview.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flppreview.Size = new System.Drawing.Size(150, 200);
            this.flppreview.TabIndex = 89;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(100, 15);
            this.lblTitle.TabIndex = 85;
            this.lblTitle.Text = "lblTitle";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.label1.Location = new System.Drawing.Point(3, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 5);
            this.label1.TabIndex = 88;
            // 
            // lbltop
            // 
            this.lbltop.AutoSize = true;
            this.lbltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbltop.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.lbltop.Location = new System.Drawing.Point(3, 23);
            this.lbltop.Name = "lbltop";
            this.lbltop.Size = new System.Drawing.Size(100, 15);
            this.lbltop.TabIndex = 86;
            this.lbltop.Text = "lbltop";
            // 
            // pbximage
            // 
            this.pbximage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbximage.Location = new System.Drawing.Point(3, 41);
            this.pbximage.Name = "pbximage";
            this.pbximage.Size = new System.Drawing.Size(100, 79);
            this.pbximage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbximage.TabIndex = 83;
            this.pbximage.TabStop = false;
            // 
            // lblbottom
            // 
            this.lblbottom.AutoSize = true;
            this.lblbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblbottom.Font = new System.Drawing.Font("Arial Narrow", 8.25F);
            this.lblbottom.Location = new System.Drawing.Point(3, 123);
            this.lblbottom.Name = "lblbottom";
            this.lblbottom.Size = new System.Drawing.Size(100, 15);
            this.lblbottom.TabIndex = 87;
            this.lblbottom.Text = "lblbottom";
            // 
            // CReportPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.flppreview);
            this.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CReportPreview";
            this.Size = new System.Drawing.Size(150, 200);
            this.flppreview.ResumeLayout(false);
            this.flppreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbximage)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flppreview;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbltop;
        private System.Windows.Forms.PictureBox pbximage;
        private System.Windows.Forms.Label lblbottom;
    }
}

namespace SecurityProxyGUI
{
    partial class CReporting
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
            this.lbReports = new System.Windows.Forms.ListBox();
            this.repPreview = new SecurityProxyGUI.CReportPreview();
            this.repFilter = new SecurityProxyGUI.CReportPreview_FilterSettings();
            this.tbxResult = new System.Windows.Forms.TextBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.sfdReport = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lbReports
            // 
            this.lbReports.Location = new System.Drawing.Point(12, 12);
            this.lbReports.Name = "lbReports";
            this.lbReports.Size = new System.Drawing.Size(200, 400);
            this.lbReports.TabIndex = 0;
            this.lbReports.SelectedIndexChanged += new System.EventHandler(this.lbReports_SelectedIndexChanged);
            // 
            // repPreview
            // 
            this.repPreview.Location = new System.Drawing.Point(222, 12);
            this.repPreview.Name = "repPreview";
            this.repPreview.Size = new System.Drawing.Size(150, 200);
            this.repPreview.TabIndex = 1;
            // 
            // repFilter
            // 
            this.repFilter.Location = new System.Drawing.Point(382, 12);
            this.repFilter.Name = "repFilter";
            this.repFilter.Size = new System.Drawing.Size(300, 200);
            this.repFilter.TabIndex = 2;
            // 
            // tbxResult
            // 
            this.tbxResult.Location = new System.Drawing.Point(222, 220);
            this.tbxResult.Name = "tbxResult";
            this.tbxResult.Size = new System.Drawing.Size(460, 192);
            this.tbxResult.TabIndex = 3;
            this.tbxResult.Multiline = true;
            this.tbxResult.ReadOnly = true;
            this.tbxResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxResult.WordWrap = false;
            this.tbxResult.BackColor = System.Drawing.Color.White;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(430, 420);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 25);
            this.btnShow.TabIndex = 4;
            this.btnShow.BackColor = System.Drawing.Color.White;
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(516, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Enabled = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(602, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CReporting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(694, 457);
            this.Controls.Add(this.lbReports);
            this.Controls.Add(this.repPreview);
            this.Controls.Add(this.repFilter);
            this.Controls.Add(this.tbxResult);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CReporting_FormClosed);
            this.Name = "CReporting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox lbReports;
        private SecurityProxyGUI.CReportPreview repPreview;
        private SecurityProxyGUI.CReportPreview_FilterSettings repFilter;
        private System.Windows.Forms.TextBox tbxResult;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.SaveFileDialog sfdReport;
    }
}

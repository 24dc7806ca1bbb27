namespace SecurityProxyGUI
{
    partial class CMailSettings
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.scmailsettings = new System.Windows.Forms.SplitContainer();
            this.activityMonitor = new System.Windows.Forms.SplitContainer();
            this.tvmailsettings = new System.Windows.Forms.TreeView();
            this.pMyControls = new System.Windows.Forms.Panel();
            this.scmailsettings.Panel1.SuspendLayout();
            this.scmailsettings.Panel2.SuspendLayout();
            this.scmailsettings.SuspendLayout();
            this.activityMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // scmailsettings
            // 
            this.scmailsettings.BackColor = System.Drawing.Color.Transparent;
            this.scmailsettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scmailsettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scmailsettings.Location = new System.Drawing.Point(0, 0);
            this.scmailsettings.Margin = new System.Windows.Forms.Padding(0);
            this.scmailsettings.Name = "scmailsettings";
            // 
            // scmailsettings.Panel1
            // 
            this.scmailsettings.Panel1.AutoScroll = true;
            this.scmailsettings.Panel1.Controls.Add(this.tvmailsettings);
            this.scmailsettings.Panel1.Controls.Add(this.activityMonitor);
            // 
            // scmailsettings.Panel2
            // 
            this.scmailsettings.Panel2.AutoScroll = true;
            this.scmailsettings.Panel2.AutoScrollMinSize = new System.Drawing.Size(577, 450);
            this.scmailsettings.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.scmailsettings.Panel2.Controls.Add(this.pMyControls);
            this.scmailsettings.Size = new System.Drawing.Size(785, 478);
            this.scmailsettings.SplitterDistance = 200;
            this.scmailsettings.TabIndex = 1;
            this.scmailsettings.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.scmailsettings_SplitterMoved);
            this.scmailsettings.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // activityMonitor
            // 
            this.activityMonitor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.activityMonitor.IsSplitterFixed = true;
            this.activityMonitor.Location = new System.Drawing.Point(3, 398);
            this.activityMonitor.Name = "activityMonitor";
            this.activityMonitor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // activityMonitor.Panel1
            // 
            this.activityMonitor.Panel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // activityMonitor.Panel2
            // 
            this.activityMonitor.Panel2.BackColor = System.Drawing.Color.Black;
            this.activityMonitor.Panel2.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.activityMonitor.Size = new System.Drawing.Size(187, 73);
            this.activityMonitor.SplitterDistance = 44;
            this.activityMonitor.TabIndex = 1;
            this.activityMonitor.Visible = false;
            this.activityMonitor.SizeChanged += new System.EventHandler(this.activityMonitor_SizeChanged);
            this.activityMonitor.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tvmailsettings
            // 
            this.tvmailsettings.BackColor = System.Drawing.Color.White;
            this.tvmailsettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvmailsettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvmailsettings.ForeColor = System.Drawing.Color.Black;
            this.tvmailsettings.Location = new System.Drawing.Point(0, 0);
            this.tvmailsettings.Name = "tvmailsettings";
            this.tvmailsettings.Size = new System.Drawing.Size(196, 474);
            this.tvmailsettings.TabIndex = 0;
            this.tvmailsettings.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvmailsettings_AfterCollapse);
            this.tvmailsettings.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvmailsettings_AfterExpand);
            this.tvmailsettings.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvmailsettings_BeforeSelect);
            this.tvmailsettings.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvmailsettings_AfterSelect);
            this.tvmailsettings.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // pMyControls
            // 
            this.pMyControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMyControls.Location = new System.Drawing.Point(0, 0);
            this.pMyControls.Name = "pMyControls";
            this.pMyControls.Size = new System.Drawing.Size(577, 474);
            this.pMyControls.TabIndex = 0;
            this.pMyControls.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // CMailSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.scmailsettings);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CMailSettings";
            this.Size = new System.Drawing.Size(785, 478);
            this.Load += new System.EventHandler(this.CMailSettings_Load);
            this.scmailsettings.Panel1.ResumeLayout(false);
            this.scmailsettings.Panel2.ResumeLayout(false);
            this.scmailsettings.ResumeLayout(false);
            this.activityMonitor.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer scmailsettings;
        private System.Windows.Forms.TreeView tvmailsettings;
        private System.Windows.Forms.SplitContainer activityMonitor;
        private System.Windows.Forms.Panel pMyControls;
    }
}

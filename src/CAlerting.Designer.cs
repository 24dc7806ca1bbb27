namespace SecurityProxyGUI
{
    partial class CAlerting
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvalerting = new System.Windows.Forms.TreeView();
            this.activityMonitor = new System.Windows.Forms.SplitContainer();
            this.cbxLicexpire = new System.Windows.Forms.CheckBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.cbxupdate = new System.Windows.Forms.CheckBox();
            this.lbleventtypes = new System.Windows.Forms.Label();
            this.cbxlowdiskspace = new System.Windows.Forms.CheckBox();
            this.tbxname = new System.Windows.Forms.TextBox();
            this.cbxerror = new System.Windows.Forms.CheckBox();
            this.cbxvirusfound = new System.Windows.Forms.CheckBox();
            this.lblname = new System.Windows.Forms.Label();
            this.cmbmessagetype = new MyComboBox();
            this.lblmessagetype = new System.Windows.Forms.Label();
            this.tbxarguments = new System.Windows.Forms.TextBox();
            this.lblarguments = new System.Windows.Forms.Label();
            this.btnAlerting = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activityMonitor)).BeginInit();
            this.activityMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.tvalerting);
            this.splitContainer1.Panel1.Controls.Add(this.activityMonitor);
            this.splitContainer1.Panel1.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel2.Controls.Add(this.cbxLicexpire);
            this.splitContainer1.Panel2.Controls.Add(this.btnTest);
            this.splitContainer1.Panel2.Controls.Add(this.cbxupdate);
            this.splitContainer1.Panel2.Controls.Add(this.lbleventtypes);
            this.splitContainer1.Panel2.Controls.Add(this.cbxlowdiskspace);
            this.splitContainer1.Panel2.Controls.Add(this.tbxname);
            this.splitContainer1.Panel2.Controls.Add(this.cbxerror);
            this.splitContainer1.Panel2.Controls.Add(this.cbxvirusfound);
            this.splitContainer1.Panel2.Controls.Add(this.lblname);
            this.splitContainer1.Panel2.Controls.Add(this.cmbmessagetype);
            this.splitContainer1.Panel2.Controls.Add(this.lblmessagetype);
            this.splitContainer1.Panel2.Controls.Add(this.tbxarguments);
            this.splitContainer1.Panel2.Controls.Add(this.lblarguments);
            this.splitContainer1.Panel2.Controls.Add(this.btnAlerting);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.splitContainer1.Panel2.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.Panel2.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.splitContainer1.Size = new System.Drawing.Size(792, 478);
            this.splitContainer1.SplitterDistance = 181;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tvalerting
            // 
            this.tvalerting.BackColor = System.Drawing.Color.White;
            this.tvalerting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvalerting.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tvalerting.ForeColor = System.Drawing.Color.Black;
            this.tvalerting.HideSelection = false;
            this.tvalerting.Location = new System.Drawing.Point(0, 0);
            this.tvalerting.Name = "tvalerting";
            this.tvalerting.ShowPlusMinus = false;
            this.tvalerting.ShowRootLines = false;
            this.tvalerting.Size = new System.Drawing.Size(177, 474);
            this.tvalerting.TabIndex = 0;
            this.tvalerting.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvalerting_BeforeSelect);
            this.tvalerting.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvalerting_AfterSelect);
            this.tvalerting.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // activityMonitor
            // 
            this.activityMonitor.BackColor = System.Drawing.Color.Transparent;
            this.activityMonitor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.activityMonitor.IsSplitterFixed = true;
            this.activityMonitor.Location = new System.Drawing.Point(0, 407);
            this.activityMonitor.Name = "activityMonitor";
            this.activityMonitor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.activityMonitor.Panel2.BackColor = System.Drawing.Color.Black;
            this.activityMonitor.Panel2Collapsed = true;
            this.activityMonitor.Panel2MinSize = 0;
            this.activityMonitor.Size = new System.Drawing.Size(155, 66);
            this.activityMonitor.SplitterDistance = 66;
            this.activityMonitor.TabIndex = 1;
            this.activityMonitor.Visible = false;
            this.activityMonitor.SizeChanged += new System.EventHandler(this.activityMonitor_SizeChanged);
            // 
            // cbxLicexpire
            // 
            this.cbxLicexpire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxLicexpire.AutoSize = true;
            this.cbxLicexpire.BackColor = System.Drawing.Color.Transparent;
            this.cbxLicexpire.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxLicexpire.ForeColor = System.Drawing.Color.Black;
            this.cbxLicexpire.Location = new System.Drawing.Point(249, 260);
            this.cbxLicexpire.Name = "cbxLicexpire";
            this.cbxLicexpire.Size = new System.Drawing.Size(93, 19);
            this.cbxLicexpire.TabIndex = 59;
            this.cbxLicexpire.Text = "cbxLicexpire";
            this.cbxLicexpire.UseVisualStyleBackColor = false;
            this.cbxLicexpire.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxLicexpire.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // btnTest
            // 
            this.btnTest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTest.AutoSize = true;
            this.btnTest.BackColor = System.Drawing.Color.White;
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.Location = new System.Drawing.Point(335, 365);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(80, 25);
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "btnTest";
            this.btnTest.UseVisualStyleBackColor = false;
            this.btnTest.Visible = false;
            // 
            // cbxupdate
            // 
            this.cbxupdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxupdate.AutoSize = true;
            this.cbxupdate.BackColor = System.Drawing.Color.Transparent;
            this.cbxupdate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxupdate.ForeColor = System.Drawing.Color.Black;
            this.cbxupdate.Location = new System.Drawing.Point(249, 235);
            this.cbxupdate.Name = "cbxupdate";
            this.cbxupdate.Size = new System.Drawing.Size(82, 19);
            this.cbxupdate.TabIndex = 5;
            this.cbxupdate.Text = "cbxupdate";
            this.cbxupdate.UseVisualStyleBackColor = false;
            this.cbxupdate.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxupdate.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lbleventtypes
            // 
            this.lbleventtypes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbleventtypes.BackColor = System.Drawing.Color.Transparent;
            this.lbleventtypes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbleventtypes.ForeColor = System.Drawing.Color.Black;
            this.lbleventtypes.Location = new System.Drawing.Point(19, 160);
            this.lbleventtypes.Name = "lbleventtypes";
            this.lbleventtypes.Size = new System.Drawing.Size(210, 15);
            this.lbleventtypes.TabIndex = 58;
            this.lbleventtypes.Text = "lbleventtypes";
            this.lbleventtypes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbleventtypes.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // cbxlowdiskspace
            // 
            this.cbxlowdiskspace.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxlowdiskspace.AutoSize = true;
            this.cbxlowdiskspace.BackColor = System.Drawing.Color.Transparent;
            this.cbxlowdiskspace.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxlowdiskspace.ForeColor = System.Drawing.Color.Black;
            this.cbxlowdiskspace.Location = new System.Drawing.Point(249, 210);
            this.cbxlowdiskspace.Name = "cbxlowdiskspace";
            this.cbxlowdiskspace.Size = new System.Drawing.Size(120, 19);
            this.cbxlowdiskspace.TabIndex = 4;
            this.cbxlowdiskspace.Text = "cbxlowdiskspace";
            this.cbxlowdiskspace.UseVisualStyleBackColor = false;
            this.cbxlowdiskspace.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxlowdiskspace.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // tbxname
            // 
            this.tbxname.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxname.BackColor = System.Drawing.Color.White;
            this.tbxname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxname.ForeColor = System.Drawing.Color.Black;
            this.tbxname.Location = new System.Drawing.Point(249, 80);
            this.tbxname.Name = "tbxname";
            this.tbxname.Size = new System.Drawing.Size(150, 21);
            this.tbxname.TabIndex = 0;
            this.tbxname.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxname.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbname_KeyDown);
            this.tbxname.Validating += new System.ComponentModel.CancelEventHandler(this.tbname_Validating);
            // 
            // cbxerror
            // 
            this.cbxerror.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxerror.AutoSize = true;
            this.cbxerror.BackColor = System.Drawing.Color.Transparent;
            this.cbxerror.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxerror.ForeColor = System.Drawing.Color.Black;
            this.cbxerror.Location = new System.Drawing.Point(249, 210);
            this.cbxerror.Name = "cbxerror";
            this.cbxerror.Size = new System.Drawing.Size(70, 19);
            this.cbxerror.TabIndex = 3;
            this.cbxerror.Text = "cbxerror";
            this.cbxerror.UseVisualStyleBackColor = false;
            this.cbxerror.Visible = false;
            this.cbxerror.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            // 
            // cbxvirusfound
            // 
            this.cbxvirusfound.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxvirusfound.AutoSize = true;
            this.cbxvirusfound.BackColor = System.Drawing.Color.Transparent;
            this.cbxvirusfound.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbxvirusfound.ForeColor = System.Drawing.Color.Black;
            this.cbxvirusfound.Location = new System.Drawing.Point(249, 185);
            this.cbxvirusfound.Name = "cbxvirusfound";
            this.cbxvirusfound.Size = new System.Drawing.Size(101, 19);
            this.cbxvirusfound.TabIndex = 2;
            this.cbxvirusfound.Text = "cbxvirusfound";
            this.cbxvirusfound.UseVisualStyleBackColor = false;
            this.cbxvirusfound.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxvirusfound.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblname
            // 
            this.lblname.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblname.BackColor = System.Drawing.Color.Transparent;
            this.lblname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblname.ForeColor = System.Drawing.Color.Black;
            this.lblname.Location = new System.Drawing.Point(19, 83);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(210, 15);
            this.lblname.TabIndex = 57;
            this.lblname.Text = "lblname";
            this.lblname.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbmessagetype
            // 
            this.cmbmessagetype.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbmessagetype.BackColor = System.Drawing.Color.White;
            this.cmbmessagetype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbmessagetype.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbmessagetype.ForeColor = System.Drawing.Color.Black;
            this.cmbmessagetype.FormattingEnabled = true;
            this.cmbmessagetype.Location = new System.Drawing.Point(249, 110);
            this.cmbmessagetype.Name = "cmbmessagetype";
            this.cmbmessagetype.Size = new System.Drawing.Size(150, 23);
            this.cmbmessagetype.TabIndex = 1;
            this.cmbmessagetype.SelectedIndexChanged += new System.EventHandler(this.cbmessagetype_SelectedIndexChanged);
            this.cmbmessagetype.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblmessagetype
            // 
            this.lblmessagetype.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblmessagetype.BackColor = System.Drawing.Color.Transparent;
            this.lblmessagetype.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblmessagetype.ForeColor = System.Drawing.Color.Black;
            this.lblmessagetype.Location = new System.Drawing.Point(19, 113);
            this.lblmessagetype.Name = "lblmessagetype";
            this.lblmessagetype.Size = new System.Drawing.Size(210, 15);
            this.lblmessagetype.TabIndex = 56;
            this.lblmessagetype.Text = "lblmessagetype";
            this.lblmessagetype.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblmessagetype.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxarguments
            // 
            this.tbxarguments.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxarguments.BackColor = System.Drawing.Color.White;
            this.tbxarguments.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxarguments.ForeColor = System.Drawing.Color.Black;
            this.tbxarguments.Location = new System.Drawing.Point(249, 302);
            this.tbxarguments.Name = "tbxarguments";
            this.tbxarguments.Size = new System.Drawing.Size(230, 21);
            this.tbxarguments.TabIndex = 6;
            this.tbxarguments.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxarguments.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxarguments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbarguments_KeyPress);
            this.tbxarguments.Validating += new System.ComponentModel.CancelEventHandler(this.tbarguments_Validating);
            // 
            // lblarguments
            // 
            this.lblarguments.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblarguments.BackColor = System.Drawing.Color.Transparent;
            this.lblarguments.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblarguments.ForeColor = System.Drawing.Color.Black;
            this.lblarguments.Location = new System.Drawing.Point(19, 305);
            this.lblarguments.Name = "lblarguments";
            this.lblarguments.Size = new System.Drawing.Size(210, 15);
            this.lblarguments.TabIndex = 55;
            this.lblarguments.Text = "lblarguments";
            this.lblarguments.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblarguments.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // btnAlerting
            // 
            this.btnAlerting.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnAlerting.AutoSize = true;
            this.btnAlerting.BackColor = System.Drawing.Color.White;
            this.btnAlerting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlerting.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAlerting.ForeColor = System.Drawing.Color.Black;
            this.btnAlerting.Location = new System.Drawing.Point(249, 365);
            this.btnAlerting.Name = "btnAlerting";
            this.btnAlerting.Size = new System.Drawing.Size(80, 25);
            this.btnAlerting.TabIndex = 7;
            this.btnAlerting.Text = "btnAlerting";
            this.btnAlerting.UseVisualStyleBackColor = false;
            this.btnAlerting.Click += new System.EventHandler(this.balerting_Click);
            // 
            // CAlerting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CAlerting";
            this.Size = new System.Drawing.Size(792, 478);
            this.Load += new System.EventHandler(this.CAlerting_Load);
            this.Validated += new System.EventHandler(this.CAlerting_Validated);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.activityMonitor)).EndInit();
            this.activityMonitor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox tbxname;
        private System.Windows.Forms.CheckBox cbxupdate;
        private System.Windows.Forms.CheckBox cbxlowdiskspace;
        private System.Windows.Forms.CheckBox cbxerror;
        private System.Windows.Forms.CheckBox cbxvirusfound;
        private System.Windows.Forms.Label lblname;
        private MyComboBox cmbmessagetype;
        private System.Windows.Forms.Label lblmessagetype;
        private System.Windows.Forms.TextBox tbxarguments;
        private System.Windows.Forms.Label lblarguments;
        private System.Windows.Forms.Button btnAlerting;
        private System.Windows.Forms.Label lbleventtypes;
        private System.Windows.Forms.SplitContainer activityMonitor;
        private System.Windows.Forms.TreeView tvalerting;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.CheckBox cbxLicexpire;
    }
}

namespace SecurityProxyGUI
{
partial class CCreateReport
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
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.tvreports = new System.Windows.Forms.TreeView();
        this.pnlNew = new System.Windows.Forms.Panel();
        this.gbxpreview = new System.Windows.Forms.GroupBox();
        this.lblexpltext = new System.Windows.Forms.Label();
        this.crppreview = new SecurityProxyGUI.CReportPreview();
        this.rpfs = new SecurityProxyGUI.CReportPreview_FilterSettings();
        this.btnAdd = new System.Windows.Forms.Button();
        this.tbxnewname = new System.Windows.Forms.TextBox();
        this.cmbbasedon = new SecurityProxyGUI.MyComboBox();
        this.lblbasedon = new System.Windows.Forms.Label();
        this.lblnewname = new System.Windows.Forms.Label();
        this.pnlConfigReport = new System.Windows.Forms.Panel();
        this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        this.nudwidth = new SecurityProxyGUI.MyNumericUpDown();
        this.lblpx1 = new System.Windows.Forms.Label();
        this.lblsize2 = new System.Windows.Forms.Label();
        this.nudheight = new SecurityProxyGUI.MyNumericUpDown();
        this.lblpx2 = new System.Windows.Forms.Label();
        this.rpprevfs = new SecurityProxyGUI.CReportPreview_FilterSettings();
        this.rpprev = new SecurityProxyGUI.CReportPreview();
        this.btnundertext = new System.Windows.Forms.Button();
        this.btnuppertext = new System.Windows.Forms.Button();
        this.btnTitle = new System.Windows.Forms.Button();
        this.btnDelete = new System.Windows.Forms.Button();
        this.lblfilter = new System.Windows.Forms.Label();
        this.btnfilter = new System.Windows.Forms.Button();
        this.tbxname = new System.Windows.Forms.TextBox();
        this.cmbtype = new SecurityProxyGUI.MyComboBox();
        this.lbltype = new System.Windows.Forms.Label();
        this.lblname = new System.Windows.Forms.Label();
        this.lblchart = new System.Windows.Forms.Label();
        this.cmbchart = new SecurityProxyGUI.MyComboBox();
        this.lblshape = new System.Windows.Forms.Label();
        this.cmbshape = new SecurityProxyGUI.MyComboBox();
        this.lblsize = new System.Windows.Forms.Label();
        this.lbltitle = new System.Windows.Forms.Label();
        this.tbxundertext = new System.Windows.Forms.TextBox();
        this.tbxtitle = new System.Windows.Forms.TextBox();
        this.lblundertext = new System.Windows.Forms.Label();
        this.lbluppertext = new System.Windows.Forms.Label();
        this.tbxuppertext = new System.Windows.Forms.TextBox();
        this.sfdExport = new System.Windows.Forms.SaveFileDialog();
        this.ofdImport = new System.Windows.Forms.OpenFileDialog();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.pnlNew.SuspendLayout();
        this.gbxpreview.SuspendLayout();
        this.pnlConfigReport.SuspendLayout();
        this.flowLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudwidth)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudheight)).BeginInit();
        this.SuspendLayout();
        // 
        // splitContainer1
        // 
        this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
        this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
        this.splitContainer1.IsSplitterFixed = true;
        this.splitContainer1.Location = new System.Drawing.Point(0, 0);
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.AutoScroll = true;
        this.splitContainer1.Panel1.Controls.Add(this.tvreports);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.AutoScroll = true;
        this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
        this.splitContainer1.Panel2.Controls.Add(this.pnlNew);
        this.splitContainer1.Panel2.Controls.Add(this.pnlConfigReport);
        this.splitContainer1.Panel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.splitContainer1.Panel2.ForeColor = System.Drawing.Color.Black;
        this.splitContainer1.Size = new System.Drawing.Size(792, 478);
        this.splitContainer1.SplitterDistance = 250;
        this.splitContainer1.TabIndex = 1;
        this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
        // 
        // tvreports
        // 
        this.tvreports.BackColor = System.Drawing.Color.White;
        this.tvreports.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tvreports.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.tvreports.ForeColor = System.Drawing.Color.Black;
        this.tvreports.HideSelection = false;
        this.tvreports.Location = new System.Drawing.Point(0, 0);
        this.tvreports.Name = "tvreports";
        this.tvreports.ShowPlusMinus = false;
        this.tvreports.ShowRootLines = false;
        this.tvreports.Size = new System.Drawing.Size(246, 474);
        this.tvreports.TabIndex = 0;
        this.tvreports.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvreports_BeforeSelect);
        this.tvreports.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvreports_AfterSelect);
        this.tvreports.Click += new System.EventHandler(this.DropDownDisselect_Click);
        this.tvreports.Enter += new System.EventHandler(this.tvreports_Enter);
        // 
        // pnlNew
        // 
        this.pnlNew.Controls.Add(this.gbxpreview);
        this.pnlNew.Controls.Add(this.btnAdd);
        this.pnlNew.Controls.Add(this.tbxnewname);
        this.pnlNew.Controls.Add(this.cmbbasedon);
        this.pnlNew.Controls.Add(this.lblbasedon);
        this.pnlNew.Controls.Add(this.lblnewname);
        this.pnlNew.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlNew.Location = new System.Drawing.Point(0, 0);
        this.pnlNew.Name = "pnlNew";
        this.pnlNew.Size = new System.Drawing.Size(534, 474);
        this.pnlNew.TabIndex = 81;
        this.pnlNew.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // gbxpreview
        // 
        this.gbxpreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.gbxpreview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.gbxpreview.Controls.Add(this.lblexpltext);
        this.gbxpreview.Controls.Add(this.crppreview);
        this.gbxpreview.Controls.Add(this.rpfs);
        this.gbxpreview.Location = new System.Drawing.Point(14, 164);
        this.gbxpreview.Name = "gbxpreview";
        this.gbxpreview.Size = new System.Drawing.Size(494, 300);
        this.gbxpreview.TabIndex = 88;
        this.gbxpreview.TabStop = false;
        this.gbxpreview.Text = "gbxPreview";
        this.gbxpreview.Visible = false;
        this.gbxpreview.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // lblexpltext
        // 
        this.lblexpltext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.lblexpltext.Location = new System.Drawing.Point(18, 20);
        this.lblexpltext.Name = "lblexpltext";
        this.lblexpltext.Size = new System.Drawing.Size(470, 42);
        this.lblexpltext.TabIndex = 3;
        this.lblexpltext.Text = "label3";
        this.lblexpltext.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // crppreview
        // 
        this.crppreview.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.crppreview.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.crppreview.Location = new System.Drawing.Point(18, 65);
        this.crppreview.Name = "crppreview";
        this.crppreview.Size = new System.Drawing.Size(150, 228);
        this.crppreview.TabIndex = 2;
        this.crppreview.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // rpfs
        // 
        this.rpfs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.rpfs.AutoSize = true;
        this.rpfs.BackColor = System.Drawing.Color.White;
        this.rpfs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.rpfs.Location = new System.Drawing.Point(174, 65);
        this.rpfs.MinimumSize = new System.Drawing.Size(300, 220);
        this.rpfs.Name = "rpfs";
        this.rpfs.Size = new System.Drawing.Size(300, 228);
        this.rpfs.TabIndex = 1;
        this.rpfs.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // btnAdd
        // 
        this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnAdd.AutoSize = true;
        this.btnAdd.BackColor = System.Drawing.Color.White;
        this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnAdd.Location = new System.Drawing.Point(235, 114);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(80, 25);
        this.btnAdd.TabIndex = 2;
        this.btnAdd.Text = "btnAdd";
        this.btnAdd.UseVisualStyleBackColor = false;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // tbxnewname
        // 
        this.tbxnewname.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tbxnewname.BackColor = System.Drawing.Color.White;
        this.tbxnewname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.tbxnewname.ForeColor = System.Drawing.Color.Black;
        this.tbxnewname.Location = new System.Drawing.Point(235, 47);
        this.tbxnewname.Name = "tbxnewname";
        this.tbxnewname.Size = new System.Drawing.Size(150, 21);
        this.tbxnewname.TabIndex = 0;
        this.tbxnewname.TextChanged += new System.EventHandler(this.tbxnewname_TextChanged);
        this.tbxnewname.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        this.tbxnewname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxnewname_KeyDown);
        // 
        // cmbbasedon
        // 
        this.cmbbasedon.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.cmbbasedon.BackColor = System.Drawing.Color.White;
        this.cmbbasedon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbbasedon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.cmbbasedon.ForeColor = System.Drawing.Color.Black;
        this.cmbbasedon.FormattingEnabled = true;
        this.cmbbasedon.Location = new System.Drawing.Point(235, 74);
        this.cmbbasedon.Name = "cmbbasedon";
        this.cmbbasedon.Size = new System.Drawing.Size(250, 23);
        this.cmbbasedon.TabIndex = 1;
        this.cmbbasedon.SelectedIndexChanged += new System.EventHandler(this.cmbbasedon_SelectedIndexChanged);
        this.cmbbasedon.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // lblbasedon
        // 
        this.lblbasedon.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblbasedon.BackColor = System.Drawing.Color.Transparent;
        this.lblbasedon.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblbasedon.ForeColor = System.Drawing.Color.Black;
        this.lblbasedon.Location = new System.Drawing.Point(45, 77);
        this.lblbasedon.Name = "lblbasedon";
        this.lblbasedon.Size = new System.Drawing.Size(170, 15);
        this.lblbasedon.TabIndex = 84;
        this.lblbasedon.Text = "lblbasedon";
        this.lblbasedon.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblbasedon.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // lblnewname
        // 
        this.lblnewname.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblnewname.BackColor = System.Drawing.Color.Transparent;
        this.lblnewname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblnewname.ForeColor = System.Drawing.Color.Black;
        this.lblnewname.Location = new System.Drawing.Point(45, 50);
        this.lblnewname.Name = "lblnewname";
        this.lblnewname.Size = new System.Drawing.Size(170, 15);
        this.lblnewname.TabIndex = 86;
        this.lblnewname.Text = "lblnewname";
        this.lblnewname.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblnewname.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // pnlConfigReport
        // 
        this.pnlConfigReport.Controls.Add(this.flowLayoutPanel1);
        this.pnlConfigReport.Controls.Add(this.rpprevfs);
        this.pnlConfigReport.Controls.Add(this.rpprev);
        this.pnlConfigReport.Controls.Add(this.btnundertext);
        this.pnlConfigReport.Controls.Add(this.btnuppertext);
        this.pnlConfigReport.Controls.Add(this.btnTitle);
        this.pnlConfigReport.Controls.Add(this.btnDelete);
        this.pnlConfigReport.Controls.Add(this.lblfilter);
        this.pnlConfigReport.Controls.Add(this.btnfilter);
        this.pnlConfigReport.Controls.Add(this.tbxname);
        this.pnlConfigReport.Controls.Add(this.cmbtype);
        this.pnlConfigReport.Controls.Add(this.lbltype);
        this.pnlConfigReport.Controls.Add(this.lblname);
        this.pnlConfigReport.Controls.Add(this.lblchart);
        this.pnlConfigReport.Controls.Add(this.cmbchart);
        this.pnlConfigReport.Controls.Add(this.lblshape);
        this.pnlConfigReport.Controls.Add(this.cmbshape);
        this.pnlConfigReport.Controls.Add(this.lblsize);
        this.pnlConfigReport.Controls.Add(this.lbltitle);
        this.pnlConfigReport.Controls.Add(this.tbxundertext);
        this.pnlConfigReport.Controls.Add(this.tbxtitle);
        this.pnlConfigReport.Controls.Add(this.lblundertext);
        this.pnlConfigReport.Controls.Add(this.lbluppertext);
        this.pnlConfigReport.Controls.Add(this.tbxuppertext);
        this.pnlConfigReport.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pnlConfigReport.Location = new System.Drawing.Point(0, 0);
        this.pnlConfigReport.Name = "pnlConfigReport";
        this.pnlConfigReport.Size = new System.Drawing.Size(534, 474);
        this.pnlConfigReport.TabIndex = 0;
        this.pnlConfigReport.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // flowLayoutPanel1
        // 
        this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.flowLayoutPanel1.Controls.Add(this.nudwidth);
        this.flowLayoutPanel1.Controls.Add(this.lblpx1);
        this.flowLayoutPanel1.Controls.Add(this.lblsize2);
        this.flowLayoutPanel1.Controls.Add(this.nudheight);
        this.flowLayoutPanel1.Controls.Add(this.lblpx2);
        this.flowLayoutPanel1.Location = new System.Drawing.Point(220, 212);
        this.flowLayoutPanel1.Name = "flowLayoutPanel1";
        this.flowLayoutPanel1.Size = new System.Drawing.Size(241, 30);
        this.flowLayoutPanel1.TabIndex = 10;
        this.flowLayoutPanel1.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // nudwidth
        // 
        this.nudwidth.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.nudwidth.ForeColor = System.Drawing.Color.Black;
        this.nudwidth.Location = new System.Drawing.Point(3, 3);
        this.nudwidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.nudwidth.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
        this.nudwidth.Name = "nudwidth";
        this.nudwidth.Size = new System.Drawing.Size(54, 21);
        this.nudwidth.TabIndex = 0;
        this.nudwidth.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
        this.nudwidth.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
        this.nudwidth.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // lblpx1
        // 
        this.lblpx1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblpx1.AutoSize = true;
        this.lblpx1.Location = new System.Drawing.Point(63, 6);
        this.lblpx1.Name = "lblpx1";
        this.lblpx1.Size = new System.Drawing.Size(39, 15);
        this.lblpx1.TabIndex = 76;
        this.lblpx1.Text = "lblpx1";
        this.lblpx1.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // lblsize2
        // 
        this.lblsize2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblsize2.AutoSize = true;
        this.lblsize2.ForeColor = System.Drawing.Color.Black;
        this.lblsize2.Location = new System.Drawing.Point(108, 6);
        this.lblsize2.Name = "lblsize2";
        this.lblsize2.Size = new System.Drawing.Size(12, 15);
        this.lblsize2.TabIndex = 77;
        this.lblsize2.Text = "x";
        this.lblsize2.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // nudheight
        // 
        this.nudheight.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.nudheight.ForeColor = System.Drawing.Color.Black;
        this.nudheight.Location = new System.Drawing.Point(126, 3);
        this.nudheight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.nudheight.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
        this.nudheight.Name = "nudheight";
        this.nudheight.Size = new System.Drawing.Size(54, 21);
        this.nudheight.TabIndex = 1;
        this.nudheight.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
        this.nudheight.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
        this.nudheight.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // lblpx2
        // 
        this.lblpx2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblpx2.AutoSize = true;
        this.lblpx2.Location = new System.Drawing.Point(186, 6);
        this.lblpx2.Name = "lblpx2";
        this.lblpx2.Size = new System.Drawing.Size(39, 15);
        this.lblpx2.TabIndex = 78;
        this.lblpx2.Text = "lblpx2";
        this.lblpx2.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // rpprevfs
        // 
        this.rpprevfs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.rpprevfs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.rpprevfs.BackColor = System.Drawing.Color.WhiteSmoke;
        this.rpprevfs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.rpprevfs.Location = new System.Drawing.Point(220, 286);
        this.rpprevfs.MinimumSize = new System.Drawing.Size(0, 140);
        this.rpprevfs.Name = "rpprevfs";
        this.rpprevfs.Size = new System.Drawing.Size(288, 140);
        this.rpprevfs.TabIndex = 88;
        this.rpprevfs.Click += new System.EventHandler(this.DropDownDisselect_Click);
        this.rpprevfs.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // rpprev
        // 
        this.rpprev.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.rpprev.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rpprev.Location = new System.Drawing.Point(376, 44);
        this.rpprev.Name = "rpprev";
        this.rpprev.Size = new System.Drawing.Size(132, 163);
        this.rpprev.TabIndex = 87;
        this.rpprev.Click += new System.EventHandler(this.DropDownDisselect_Click);
        this.rpprev.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // btnundertext
        // 
        this.btnundertext.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnundertext.BackColor = System.Drawing.Color.White;
        this.btnundertext.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnundertext.Image = global::SecurityProxyGUI.Properties.Resources.edit;
        this.btnundertext.Location = new System.Drawing.Point(346, 184);
        this.btnundertext.Name = "btnundertext";
        this.btnundertext.Size = new System.Drawing.Size(24, 23);
        this.btnundertext.TabIndex = 9;
        this.btnundertext.UseVisualStyleBackColor = false;
        this.btnundertext.Click += new System.EventHandler(this.btnundertext_Click);
        // 
        // btnuppertext
        // 
        this.btnuppertext.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnuppertext.BackColor = System.Drawing.Color.White;
        this.btnuppertext.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnuppertext.Image = global::SecurityProxyGUI.Properties.Resources.edit;
        this.btnuppertext.Location = new System.Drawing.Point(346, 157);
        this.btnuppertext.Name = "btnuppertext";
        this.btnuppertext.Size = new System.Drawing.Size(24, 23);
        this.btnuppertext.TabIndex = 7;
        this.btnuppertext.UseVisualStyleBackColor = false;
        this.btnuppertext.Click += new System.EventHandler(this.btnuppertext_Click);
        // 
        // btnTitle
        // 
        this.btnTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnTitle.BackColor = System.Drawing.Color.White;
        this.btnTitle.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnTitle.Image = global::SecurityProxyGUI.Properties.Resources.edit;
        this.btnTitle.Location = new System.Drawing.Point(346, 130);
        this.btnTitle.Name = "btnTitle";
        this.btnTitle.Size = new System.Drawing.Size(24, 23);
        this.btnTitle.TabIndex = 5;
        this.btnTitle.UseVisualStyleBackColor = false;
        this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnDelete.AutoSize = true;
        this.btnDelete.BackColor = System.Drawing.Color.White;
        this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnDelete.Location = new System.Drawing.Point(220, 442);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(80, 25);
        this.btnDelete.TabIndex = 12;
        this.btnDelete.Text = "btnDelete";
        this.btnDelete.UseVisualStyleBackColor = false;
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // lblfilter
        // 
        this.lblfilter.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblfilter.BackColor = System.Drawing.Color.Transparent;
        this.lblfilter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblfilter.ForeColor = System.Drawing.Color.Black;
        this.lblfilter.Location = new System.Drawing.Point(30, 260);
        this.lblfilter.Name = "lblfilter";
        this.lblfilter.Size = new System.Drawing.Size(170, 15);
        this.lblfilter.TabIndex = 80;
        this.lblfilter.Text = "lblfilter";
        this.lblfilter.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblfilter.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // btnfilter
        // 
        this.btnfilter.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.btnfilter.AutoSize = true;
        this.btnfilter.BackColor = System.Drawing.Color.White;
        this.btnfilter.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnfilter.Location = new System.Drawing.Point(220, 255);
        this.btnfilter.Name = "btnfilter";
        this.btnfilter.Size = new System.Drawing.Size(80, 25);
        this.btnfilter.TabIndex = 11;
        this.btnfilter.Text = "btnfilter";
        this.btnfilter.UseVisualStyleBackColor = false;
        this.btnfilter.Click += new System.EventHandler(this.btnfilter_Click);
        // 
        // tbxname
        // 
        this.tbxname.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tbxname.BackColor = System.Drawing.Color.White;
        this.tbxname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.tbxname.ForeColor = System.Drawing.Color.Black;
        this.tbxname.Location = new System.Drawing.Point(220, 17);
        this.tbxname.Name = "tbxname";
        this.tbxname.Size = new System.Drawing.Size(256, 21);
        this.tbxname.TabIndex = 0;
        this.tbxname.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
        this.tbxname.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        this.tbxname.Validating += new System.ComponentModel.CancelEventHandler(this.tbxname_Validating);
        // 
        // cmbtype
        // 
        this.cmbtype.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.cmbtype.BackColor = System.Drawing.Color.White;
        this.cmbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbtype.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.cmbtype.ForeColor = System.Drawing.Color.Black;
        this.cmbtype.FormattingEnabled = true;
        this.cmbtype.Location = new System.Drawing.Point(220, 44);
        this.cmbtype.Name = "cmbtype";
        this.cmbtype.Size = new System.Drawing.Size(150, 23);
        this.cmbtype.TabIndex = 1;
        this.cmbtype.SelectedIndexChanged += new System.EventHandler(this.cmbtype_SelectedIndexChanged);
        this.cmbtype.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // lbltype
        // 
        this.lbltype.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lbltype.BackColor = System.Drawing.Color.Transparent;
        this.lbltype.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lbltype.ForeColor = System.Drawing.Color.Black;
        this.lbltype.Location = new System.Drawing.Point(30, 47);
        this.lbltype.Name = "lbltype";
        this.lbltype.Size = new System.Drawing.Size(170, 15);
        this.lbltype.TabIndex = 60;
        this.lbltype.Text = "lbltype";
        this.lbltype.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lbltype.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // lblname
        // 
        this.lblname.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblname.BackColor = System.Drawing.Color.Transparent;
        this.lblname.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblname.ForeColor = System.Drawing.Color.Black;
        this.lblname.Location = new System.Drawing.Point(30, 20);
        this.lblname.Name = "lblname";
        this.lblname.Size = new System.Drawing.Size(170, 15);
        this.lblname.TabIndex = 63;
        this.lblname.Text = "lblname";
        this.lblname.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblname.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // lblchart
        // 
        this.lblchart.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblchart.BackColor = System.Drawing.Color.Transparent;
        this.lblchart.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblchart.ForeColor = System.Drawing.Color.Black;
        this.lblchart.Location = new System.Drawing.Point(30, 76);
        this.lblchart.Name = "lblchart";
        this.lblchart.Size = new System.Drawing.Size(170, 15);
        this.lblchart.TabIndex = 63;
        this.lblchart.Text = "lblchart";
        this.lblchart.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblchart.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // cmbchart
        // 
        this.cmbchart.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.cmbchart.BackColor = System.Drawing.Color.White;
        this.cmbchart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbchart.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.cmbchart.ForeColor = System.Drawing.Color.Black;
        this.cmbchart.FormattingEnabled = true;
        this.cmbchart.Location = new System.Drawing.Point(220, 73);
        this.cmbchart.Name = "cmbchart";
        this.cmbchart.Size = new System.Drawing.Size(150, 23);
        this.cmbchart.TabIndex = 2;
        this.cmbchart.SelectedIndexChanged += new System.EventHandler(this.cmbchart_SelectedIndexChanged);
        this.cmbchart.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // lblshape
        // 
        this.lblshape.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblshape.BackColor = System.Drawing.Color.Transparent;
        this.lblshape.Enabled = false;
        this.lblshape.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblshape.ForeColor = System.Drawing.Color.Black;
        this.lblshape.Location = new System.Drawing.Point(30, 105);
        this.lblshape.Name = "lblshape";
        this.lblshape.Size = new System.Drawing.Size(170, 15);
        this.lblshape.TabIndex = 65;
        this.lblshape.Text = "lblshape";
        this.lblshape.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblshape.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // cmbshape
        // 
        this.cmbshape.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.cmbshape.BackColor = System.Drawing.Color.White;
        this.cmbshape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbshape.Enabled = false;
        this.cmbshape.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.cmbshape.ForeColor = System.Drawing.Color.Black;
        this.cmbshape.FormattingEnabled = true;
        this.cmbshape.Location = new System.Drawing.Point(220, 102);
        this.cmbshape.Name = "cmbshape";
        this.cmbshape.Size = new System.Drawing.Size(150, 23);
        this.cmbshape.TabIndex = 3;
        this.cmbshape.SelectedIndexChanged += new System.EventHandler(this.cmbshape_SelectedIndexChanged);
        this.cmbshape.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        // 
        // lblsize
        // 
        this.lblsize.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblsize.BackColor = System.Drawing.Color.Transparent;
        this.lblsize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblsize.ForeColor = System.Drawing.Color.Black;
        this.lblsize.Location = new System.Drawing.Point(30, 218);
        this.lblsize.Name = "lblsize";
        this.lblsize.Size = new System.Drawing.Size(170, 15);
        this.lblsize.TabIndex = 72;
        this.lblsize.Text = "lblsize";
        this.lblsize.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblsize.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // lbltitle
        // 
        this.lbltitle.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lbltitle.BackColor = System.Drawing.Color.Transparent;
        this.lbltitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lbltitle.ForeColor = System.Drawing.Color.Black;
        this.lbltitle.Location = new System.Drawing.Point(30, 134);
        this.lbltitle.Name = "lbltitle";
        this.lbltitle.Size = new System.Drawing.Size(170, 15);
        this.lbltitle.TabIndex = 66;
        this.lbltitle.Text = "lbltitle";
        this.lbltitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lbltitle.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // tbxundertext
        // 
        this.tbxundertext.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tbxundertext.ForeColor = System.Drawing.Color.Black;
        this.tbxundertext.Location = new System.Drawing.Point(220, 185);
        this.tbxundertext.Name = "tbxundertext";
        this.tbxundertext.Size = new System.Drawing.Size(122, 21);
        this.tbxundertext.TabIndex = 8;
        this.tbxundertext.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
        this.tbxundertext.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        this.tbxundertext.Validating += new System.ComponentModel.CancelEventHandler(this.tbxtitle_Validating);
        // 
        // tbxtitle
        // 
        this.tbxtitle.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tbxtitle.ForeColor = System.Drawing.Color.Black;
        this.tbxtitle.Location = new System.Drawing.Point(220, 131);
        this.tbxtitle.Name = "tbxtitle";
        this.tbxtitle.Size = new System.Drawing.Size(122, 21);
        this.tbxtitle.TabIndex = 4;
        this.tbxtitle.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
        this.tbxtitle.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        this.tbxtitle.Validating += new System.ComponentModel.CancelEventHandler(this.tbxtitle_Validating);
        // 
        // lblundertext
        // 
        this.lblundertext.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lblundertext.BackColor = System.Drawing.Color.Transparent;
        this.lblundertext.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblundertext.ForeColor = System.Drawing.Color.Black;
        this.lblundertext.Location = new System.Drawing.Point(30, 188);
        this.lblundertext.Name = "lblundertext";
        this.lblundertext.Size = new System.Drawing.Size(170, 15);
        this.lblundertext.TabIndex = 70;
        this.lblundertext.Text = "lblundertext";
        this.lblundertext.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblundertext.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // lbluppertext
        // 
        this.lbluppertext.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.lbluppertext.BackColor = System.Drawing.Color.Transparent;
        this.lbluppertext.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lbluppertext.ForeColor = System.Drawing.Color.Black;
        this.lbluppertext.Location = new System.Drawing.Point(30, 161);
        this.lbluppertext.Name = "lbluppertext";
        this.lbluppertext.Size = new System.Drawing.Size(170, 15);
        this.lbluppertext.TabIndex = 68;
        this.lbluppertext.Text = "lbluppertext";
        this.lbluppertext.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lbluppertext.Click += new System.EventHandler(this.DropDownDisselect_Click);
        // 
        // tbxuppertext
        // 
        this.tbxuppertext.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tbxuppertext.ForeColor = System.Drawing.Color.Black;
        this.tbxuppertext.Location = new System.Drawing.Point(220, 158);
        this.tbxuppertext.Name = "tbxuppertext";
        this.tbxuppertext.Size = new System.Drawing.Size(122, 21);
        this.tbxuppertext.TabIndex = 6;
        this.tbxuppertext.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
        this.tbxuppertext.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
        this.tbxuppertext.Validating += new System.ComponentModel.CancelEventHandler(this.tbxtitle_Validating);
        // 
        // sfdExport
        // 
        this.sfdExport.DefaultExt = "csv";
        this.sfdExport.FileName = "securityproxy.conf";
        this.sfdExport.InitialDirectory = "C:\\Program Files (x86)\\Raltano\\security proxy\\conf";
        // 
        // ofdImport
        // 
        this.ofdImport.DefaultExt = "csv";
        // 
        // CCreateReport
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.splitContainer1);
        this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.ForeColor = System.Drawing.Color.Black;
        this.Name = "CCreateReport";
        this.Size = new System.Drawing.Size(792, 478);
        this.Load += new System.EventHandler(this.CCreateReport_Load);
        this.Validated += new System.EventHandler(this.CCreateReport_Validated);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
        this.splitContainer1.ResumeLayout(false);
        this.pnlNew.ResumeLayout(false);
        this.pnlNew.PerformLayout();
        this.gbxpreview.ResumeLayout(false);
        this.gbxpreview.PerformLayout();
        this.pnlConfigReport.ResumeLayout(false);
        this.pnlConfigReport.PerformLayout();
        this.flowLayoutPanel1.ResumeLayout(false);
        this.flowLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudwidth)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudheight)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.TreeView tvreports;
    private SecurityProxyGUI.MyComboBox cmbtype;
    private System.Windows.Forms.Label lbltype;
    private SecurityProxyGUI.MyComboBox cmbchart;
    private System.Windows.Forms.Label lblchart;
    private SecurityProxyGUI.MyComboBox cmbshape;
    private System.Windows.Forms.Label lblshape;
    private System.Windows.Forms.TextBox tbxundertext;
    private System.Windows.Forms.Label lblundertext;
    private System.Windows.Forms.TextBox tbxuppertext;
    private System.Windows.Forms.Label lbluppertext;
    private System.Windows.Forms.TextBox tbxtitle;
    private System.Windows.Forms.Label lbltitle;
    private System.Windows.Forms.Label lblsize2;
    private SecurityProxyGUI.MyNumericUpDown nudheight;
    private SecurityProxyGUI.MyNumericUpDown nudwidth;
    private System.Windows.Forms.Label lblsize;
    private System.Windows.Forms.TextBox tbxname;
    private System.Windows.Forms.Label lblname;
    private System.Windows.Forms.Panel pnlConfigReport;
    private System.Windows.Forms.Label lblfilter;
    private System.Windows.Forms.Button btnfilter;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Panel pnlNew;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.TextBox tbxnewname;
    private SecurityProxyGUI.MyComboBox cmbbasedon;
    private System.Windows.Forms.Label lblbasedon;
    private System.Windows.Forms.Label lblnewname;
    private System.Windows.Forms.Button btnundertext;
    private System.Windows.Forms.Button btnuppertext;
    private System.Windows.Forms.Button btnTitle;
    private System.Windows.Forms.GroupBox gbxpreview;
    private SecurityProxyGUI.CReportPreview_FilterSettings rpfs;
    private SecurityProxyGUI.CReportPreview crppreview;
    private SecurityProxyGUI.CReportPreview_FilterSettings rpprevfs;
    private SecurityProxyGUI.CReportPreview rpprev;
    private System.Windows.Forms.SaveFileDialog sfdExport;
    private System.Windows.Forms.OpenFileDialog ofdImport;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.Label lblpx1;
    private System.Windows.Forms.Label lblpx2;
    private System.Windows.Forms.Label lblexpltext;

}
}

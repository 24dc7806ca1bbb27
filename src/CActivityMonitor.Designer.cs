namespace SecurityProxyGUI
{
    partial class CActivityMonitor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnClose = new System.Windows.Forms.Button();
            tDraw = new System.Windows.Forms.Timer(components);
            pnl_http = new System.Windows.Forms.Panel();
            pbxhttp = new System.Windows.Forms.PictureBox();
            cmbhttp = new CActivityMonitorComboBox();
            lblhttp = new System.Windows.Forms.Label();
            uchttp = new CActivityMonitorLine();
            pnl_ftp = new System.Windows.Forms.Panel();
            pbxftp = new System.Windows.Forms.PictureBox();
            cmbftp = new CActivityMonitorComboBox();
            lblftp = new System.Windows.Forms.Label();
            ucftp = new CActivityMonitorLine();
            pnl_smtp = new System.Windows.Forms.Panel();
            pbxsmtp = new System.Windows.Forms.PictureBox();
            cmbsmtp = new CActivityMonitorComboBox();
            lblsmtp = new System.Windows.Forms.Label();
            ucsmtp = new CActivityMonitorLine();
            pnl_tsmtp = new System.Windows.Forms.Panel();
            pbxtsmtp = new System.Windows.Forms.PictureBox();
            cmbtsmtp = new CActivityMonitorComboBox();
            lbltsmtp = new System.Windows.Forms.Label();
            uctsmtp = new CActivityMonitorLine();
            pnl_pop = new System.Windows.Forms.Panel();
            pbxpop = new System.Windows.Forms.PictureBox();
            cmbpop = new CActivityMonitorComboBox();
            lblpop = new System.Windows.Forms.Label();
            ucpop = new CActivityMonitorLine();
            pnl_imap = new System.Windows.Forms.Panel();
            pbximap = new System.Windows.Forms.PictureBox();
            cmbimap = new CActivityMonitorComboBox();
            lblimap = new System.Windows.Forms.Label();
            ucimap = new CActivityMonitorLine();
            pnl_nntp = new System.Windows.Forms.Panel();
            pbxnntp = new System.Windows.Forms.PictureBox();
            cmbnntp = new CActivityMonitorComboBox();
            lblnntp = new System.Windows.Forms.Label();
            ucnntp = new CActivityMonitorLine();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            gbxweb = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gbxmail = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label1 = new System.Windows.Forms.Label();
            nUpDown = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            cbxAutoScale = new System.Windows.Forms.CheckBox();
            pnlscalex = new System.Windows.Forms.Panel();
            pnlscaley = new System.Windows.Forms.Panel();
            flpnlgenerally = new System.Windows.Forms.FlowLayoutPanel();
            pnl_http.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbxhttp)).BeginInit();
            pnl_ftp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbxftp)).BeginInit();
            pnl_smtp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbxsmtp)).BeginInit();
            pnl_tsmtp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbxtsmtp)).BeginInit();
            pnl_pop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbxpop)).BeginInit();
            pnl_imap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbximap)).BeginInit();
            pnl_nntp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbxnntp)).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            gbxweb.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            gbxmail.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(nUpDown)).BeginInit();
            pnlscalex.SuspendLayout();
            pnlscaley.SuspendLayout();
            flpnlgenerally.SuspendLayout();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClose.AutoSize = true;
            btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClose.Location = new System.Drawing.Point(699, 528);
            btnClose.MinimumSize = new System.Drawing.Size(80, 25);
            btnClose.Name = "btnClose";
            btnClose.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnClose.Size = new System.Drawing.Size(80, 25);
            btnClose.TabIndex = 23;
            btnClose.Text = "btnClose";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // tDraw
            // 
            tDraw.Interval = 1000;
            tDraw.Tick += new System.EventHandler(tDraw_Tick);
            // 
            // pnl_http
            // 
            pnl_http.BackColor = System.Drawing.Color.Transparent;
            pnl_http.Controls.Add(pbxhttp);
            pnl_http.Controls.Add(cmbhttp);
            pnl_http.Controls.Add(lblhttp);
            pnl_http.Controls.Add(uchttp);
            pnl_http.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl_http.Location = new System.Drawing.Point(3, 3);
            pnl_http.Name = "pnl_http";
            pnl_http.Size = new System.Drawing.Size(756, 54);
            pnl_http.TabIndex = 22;
            // 
            // pbxhttp
            // 
            pbxhttp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pbxhttp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbxhttp.ErrorImage = null;
            pbxhttp.InitialImage = null;
            pbxhttp.Location = new System.Drawing.Point(6, 32);
            pbxhttp.Name = "pbxhttp";
            pbxhttp.Size = new System.Drawing.Size(16, 16);
            pbxhttp.TabIndex = 6;
            pbxhttp.TabStop = false;
            pbxhttp.Visible = false;
            // 
            // cmbhttp
            // 
            cmbhttp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmbhttp.BackColor = System.Drawing.Color.White;
            cmbhttp.ForeColor = System.Drawing.Color.Black;
            cmbhttp.FormattingEnabled = true;
            cmbhttp.Location = new System.Drawing.Point(27, 29);
            cmbhttp.MaxLength = 7;
            cmbhttp.MyLine = null;
            cmbhttp.Name = "cmbhttp";
            cmbhttp.Size = new System.Drawing.Size(72, 23);
            cmbhttp.TabIndex = 5;
            // 
            // lblhttp
            // 
            lblhttp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblhttp.BackColor = System.Drawing.Color.Transparent;
            lblhttp.Location = new System.Drawing.Point(3, 2);
            lblhttp.Name = "lblhttp";
            lblhttp.Size = new System.Drawing.Size(97, 24);
            lblhttp.TabIndex = 4;
            lblhttp.Text = "lblhttp";
            lblhttp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uchttp
            // 
            uchttp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uchttp.AutoScale = true;
            uchttp.AvgIntervalX = 1;
            uchttp.BackColor = System.Drawing.Color.White;
            uchttp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uchttp.Location = new System.Drawing.Point(105, 2);
            uchttp.Name = "uchttp";
            uchttp.ScalingY = 1;
            uchttp.Size = new System.Drawing.Size(646, 50);
            uchttp.TabIndex = 3;
            uchttp.TabStop = false;
            uchttp.ScalingYChanged += new System.EventHandler<System.EventArgs>(uchttp_ScalingYChanged);
            // 
            // pnl_ftp
            // 
            pnl_ftp.BackColor = System.Drawing.Color.Transparent;
            pnl_ftp.Controls.Add(pbxftp);
            pnl_ftp.Controls.Add(cmbftp);
            pnl_ftp.Controls.Add(lblftp);
            pnl_ftp.Controls.Add(ucftp);
            pnl_ftp.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl_ftp.Location = new System.Drawing.Point(3, 63);
            pnl_ftp.Name = "pnl_ftp";
            pnl_ftp.Size = new System.Drawing.Size(756, 54);
            pnl_ftp.TabIndex = 23;
            // 
            // pbxftp
            // 
            pbxftp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pbxftp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbxftp.ErrorImage = null;
            pbxftp.InitialImage = null;
            pbxftp.Location = new System.Drawing.Point(6, 32);
            pbxftp.Name = "pbxftp";
            pbxftp.Size = new System.Drawing.Size(16, 16);
            pbxftp.TabIndex = 7;
            pbxftp.TabStop = false;
            pbxftp.Visible = false;
            // 
            // cmbftp
            // 
            cmbftp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmbftp.BackColor = System.Drawing.Color.White;
            cmbftp.ForeColor = System.Drawing.Color.Black;
            cmbftp.FormattingEnabled = true;
            cmbftp.Location = new System.Drawing.Point(27, 29);
            cmbftp.MaxLength = 7;
            cmbftp.MyLine = null;
            cmbftp.Name = "cmbftp";
            cmbftp.Size = new System.Drawing.Size(72, 23);
            cmbftp.TabIndex = 6;
            // 
            // lblftp
            // 
            lblftp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblftp.BackColor = System.Drawing.Color.Transparent;
            lblftp.Location = new System.Drawing.Point(3, 2);
            lblftp.Name = "lblftp";
            lblftp.Size = new System.Drawing.Size(97, 24);
            lblftp.TabIndex = 4;
            lblftp.Text = "lblftp";
            lblftp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucftp
            // 
            ucftp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ucftp.AutoScale = true;
            ucftp.AvgIntervalX = 1;
            ucftp.BackColor = System.Drawing.Color.White;
            ucftp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ucftp.Location = new System.Drawing.Point(105, 2);
            ucftp.Name = "ucftp";
            ucftp.ScalingY = 1;
            ucftp.Size = new System.Drawing.Size(646, 50);
            ucftp.TabIndex = 3;
            ucftp.TabStop = false;
            ucftp.ScalingYChanged += new System.EventHandler<System.EventArgs>(ucftp_ScalingYChanged);
            // 
            // pnl_smtp
            // 
            pnl_smtp.Controls.Add(pbxsmtp);
            pnl_smtp.Controls.Add(cmbsmtp);
            pnl_smtp.Controls.Add(lblsmtp);
            pnl_smtp.Controls.Add(ucsmtp);
            pnl_smtp.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl_smtp.Location = new System.Drawing.Point(3, 3);
            pnl_smtp.Name = "pnl_smtp";
            pnl_smtp.Size = new System.Drawing.Size(756, 54);
            pnl_smtp.TabIndex = 25;
            // 
            // pbxsmtp
            // 
            pbxsmtp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pbxsmtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbxsmtp.ErrorImage = null;
            pbxsmtp.InitialImage = null;
            pbxsmtp.Location = new System.Drawing.Point(6, 30);
            pbxsmtp.Name = "pbxsmtp";
            pbxsmtp.Size = new System.Drawing.Size(16, 16);
            pbxsmtp.TabIndex = 7;
            pbxsmtp.TabStop = false;
            pbxsmtp.Visible = false;
            // 
            // cmbsmtp
            // 
            cmbsmtp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmbsmtp.BackColor = System.Drawing.Color.White;
            cmbsmtp.ForeColor = System.Drawing.Color.Black;
            cmbsmtp.FormattingEnabled = true;
            cmbsmtp.Location = new System.Drawing.Point(27, 28);
            cmbsmtp.MaxLength = 7;
            cmbsmtp.MyLine = null;
            cmbsmtp.Name = "cmbsmtp";
            cmbsmtp.Size = new System.Drawing.Size(72, 23);
            cmbsmtp.TabIndex = 6;
            // 
            // lblsmtp
            // 
            lblsmtp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblsmtp.BackColor = System.Drawing.Color.Transparent;
            lblsmtp.Location = new System.Drawing.Point(3, 2);
            lblsmtp.Name = "lblsmtp";
            lblsmtp.Size = new System.Drawing.Size(97, 22);
            lblsmtp.TabIndex = 4;
            lblsmtp.Text = "lblsmtp";
            lblsmtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucsmtp
            // 
            ucsmtp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ucsmtp.AutoScale = true;
            ucsmtp.AvgIntervalX = 1;
            ucsmtp.BackColor = System.Drawing.Color.White;
            ucsmtp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ucsmtp.Location = new System.Drawing.Point(105, 2);
            ucsmtp.Name = "ucsmtp";
            ucsmtp.ScalingY = 1;
            ucsmtp.Size = new System.Drawing.Size(646, 50);
            ucsmtp.TabIndex = 3;
            ucsmtp.TabStop = false;
            ucsmtp.ScalingYChanged += new System.EventHandler<System.EventArgs>(ucsmtp_ScalingYChanged);
            ucsmtp.MouseLeave += new System.EventHandler(ucsmtp_MouseLeave);
            ucsmtp.MouseMove += new System.Windows.Forms.MouseEventHandler(ucsmtp_MouseMove);
            // 
            // pnl_tsmtp
            // 
            pnl_tsmtp.Controls.Add(pbxtsmtp);
            pnl_tsmtp.Controls.Add(cmbtsmtp);
            pnl_tsmtp.Controls.Add(lbltsmtp);
            pnl_tsmtp.Controls.Add(uctsmtp);
            pnl_tsmtp.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl_tsmtp.Location = new System.Drawing.Point(3, 63);
            pnl_tsmtp.Name = "pnl_tsmtp";
            pnl_tsmtp.Size = new System.Drawing.Size(756, 54);
            pnl_tsmtp.TabIndex = 26;
            // 
            // pbxtsmtp
            // 
            pbxtsmtp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pbxtsmtp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbxtsmtp.ErrorImage = null;
            pbxtsmtp.InitialImage = null;
            pbxtsmtp.Location = new System.Drawing.Point(6, 32);
            pbxtsmtp.Name = "pbxtsmtp";
            pbxtsmtp.Size = new System.Drawing.Size(16, 16);
            pbxtsmtp.TabIndex = 7;
            pbxtsmtp.TabStop = false;
            pbxtsmtp.Visible = false;
            // 
            // cmbtsmtp
            // 
            cmbtsmtp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmbtsmtp.BackColor = System.Drawing.Color.White;
            cmbtsmtp.ForeColor = System.Drawing.Color.Black;
            cmbtsmtp.FormattingEnabled = true;
            cmbtsmtp.Location = new System.Drawing.Point(27, 29);
            cmbtsmtp.MaxLength = 7;
            cmbtsmtp.MyLine = null;
            cmbtsmtp.Name = "cmbtsmtp";
            cmbtsmtp.Size = new System.Drawing.Size(72, 23);
            cmbtsmtp.TabIndex = 6;
            // 
            // lbltsmtp
            // 
            lbltsmtp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lbltsmtp.BackColor = System.Drawing.Color.Transparent;
            lbltsmtp.Location = new System.Drawing.Point(3, 2);
            lbltsmtp.Name = "lbltsmtp";
            lbltsmtp.Size = new System.Drawing.Size(97, 24);
            lbltsmtp.TabIndex = 4;
            lbltsmtp.Text = "lbltsmtp";
            lbltsmtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uctsmtp
            // 
            uctsmtp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            uctsmtp.AutoScale = true;
            uctsmtp.AvgIntervalX = 1;
            uctsmtp.BackColor = System.Drawing.Color.White;
            uctsmtp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uctsmtp.Location = new System.Drawing.Point(105, 2);
            uctsmtp.Name = "uctsmtp";
            uctsmtp.ScalingY = 1;
            uctsmtp.Size = new System.Drawing.Size(646, 50);
            uctsmtp.TabIndex = 3;
            uctsmtp.TabStop = false;
            uctsmtp.ScalingYChanged += new System.EventHandler<System.EventArgs>(uctsmtp_ScalingYChanged);
            // 
            // pnl_pop
            // 
            pnl_pop.Controls.Add(pbxpop);
            pnl_pop.Controls.Add(cmbpop);
            pnl_pop.Controls.Add(lblpop);
            pnl_pop.Controls.Add(ucpop);
            pnl_pop.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl_pop.Location = new System.Drawing.Point(3, 123);
            pnl_pop.Name = "pnl_pop";
            pnl_pop.Size = new System.Drawing.Size(756, 54);
            pnl_pop.TabIndex = 27;
            // 
            // pbxpop
            // 
            pbxpop.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pbxpop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbxpop.ErrorImage = null;
            pbxpop.InitialImage = null;
            pbxpop.Location = new System.Drawing.Point(6, 32);
            pbxpop.Name = "pbxpop";
            pbxpop.Size = new System.Drawing.Size(16, 16);
            pbxpop.TabIndex = 7;
            pbxpop.TabStop = false;
            pbxpop.Visible = false;
            // 
            // cmbpop
            // 
            cmbpop.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmbpop.BackColor = System.Drawing.Color.White;
            cmbpop.ForeColor = System.Drawing.Color.Black;
            cmbpop.FormattingEnabled = true;
            cmbpop.Location = new System.Drawing.Point(27, 29);
            cmbpop.MaxLength = 7;
            cmbpop.MyLine = null;
            cmbpop.Name = "cmbpop";
            cmbpop.Size = new System.Drawing.Size(72, 23);
            cmbpop.TabIndex = 6;
            // 
            // lblpop
            // 
            lblpop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblpop.BackColor = System.Drawing.Color.Transparent;
            lblpop.Location = new System.Drawing.Point(3, 2);
            lblpop.Name = "lblpop";
            lblpop.Size = new System.Drawing.Size(97, 24);
            lblpop.TabIndex = 4;
            lblpop.Text = "lblpop";
            lblpop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucpop
            // 
            ucpop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ucpop.AutoScale = true;
            ucpop.AvgIntervalX = 1;
            ucpop.BackColor = System.Drawing.Color.White;
            ucpop.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ucpop.Location = new System.Drawing.Point(105, 2);
            ucpop.Name = "ucpop";
            ucpop.ScalingY = 1;
            ucpop.Size = new System.Drawing.Size(646, 50);
            ucpop.TabIndex = 3;
            ucpop.TabStop = false;
            ucpop.ScalingYChanged += new System.EventHandler<System.EventArgs>(ucpop_ScalingYChanged);
            // 
            // pnl_imap
            // 
            pnl_imap.Controls.Add(pbximap);
            pnl_imap.Controls.Add(cmbimap);
            pnl_imap.Controls.Add(lblimap);
            pnl_imap.Controls.Add(ucimap);
            pnl_imap.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl_imap.Location = new System.Drawing.Point(3, 183);
            pnl_imap.Name = "pnl_imap";
            pnl_imap.Size = new System.Drawing.Size(756, 54);
            pnl_imap.TabIndex = 28;
            // 
            // pbximap
            // 
            pbximap.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pbximap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbximap.ErrorImage = null;
            pbximap.InitialImage = null;
            pbximap.Location = new System.Drawing.Point(6, 32);
            pbximap.Name = "pbximap";
            pbximap.Size = new System.Drawing.Size(16, 16);
            pbximap.TabIndex = 7;
            pbximap.TabStop = false;
            pbximap.Visible = false;
            // 
            // cmbimap
            // 
            cmbimap.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmbimap.BackColor = System.Drawing.Color.White;
            cmbimap.ForeColor = System.Drawing.Color.Black;
            cmbimap.FormattingEnabled = true;
            cmbimap.Location = new System.Drawing.Point(27, 29);
            cmbimap.MaxLength = 7;
            cmbimap.MyLine = null;
            cmbimap.Name = "cmbimap";
            cmbimap.Size = new System.Drawing.Size(72, 23);
            cmbimap.TabIndex = 6;
            // 
            // lblimap
            // 
            lblimap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblimap.BackColor = System.Drawing.Color.Transparent;
            lblimap.Location = new System.Drawing.Point(3, 2);
            lblimap.Name = "lblimap";
            lblimap.Size = new System.Drawing.Size(97, 24);
            lblimap.TabIndex = 4;
            lblimap.Text = "lblimap";
            lblimap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucimap
            // 
            ucimap.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ucimap.AutoScale = true;
            ucimap.AvgIntervalX = 1;
            ucimap.BackColor = System.Drawing.Color.White;
            ucimap.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ucimap.Location = new System.Drawing.Point(105, 2);
            ucimap.Name = "ucimap";
            ucimap.ScalingY = 1;
            ucimap.Size = new System.Drawing.Size(646, 50);
            ucimap.TabIndex = 3;
            ucimap.TabStop = false;
            ucimap.ScalingYChanged += new System.EventHandler<System.EventArgs>(ucimap_ScalingYChanged);
            // 
            // pnl_nntp
            // 
            pnl_nntp.Controls.Add(pbxnntp);
            pnl_nntp.Controls.Add(cmbnntp);
            pnl_nntp.Controls.Add(lblnntp);
            pnl_nntp.Controls.Add(ucnntp);
            pnl_nntp.Dock = System.Windows.Forms.DockStyle.Fill;
            pnl_nntp.Location = new System.Drawing.Point(3, 243);
            pnl_nntp.Name = "pnl_nntp";
            pnl_nntp.Size = new System.Drawing.Size(756, 54);
            pnl_nntp.TabIndex = 29;
            // 
            // pbxnntp
            // 
            pbxnntp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pbxnntp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbxnntp.ErrorImage = null;
            pbxnntp.InitialImage = null;
            pbxnntp.Location = new System.Drawing.Point(6, 32);
            pbxnntp.Name = "pbxnntp";
            pbxnntp.Size = new System.Drawing.Size(16, 16);
            pbxnntp.TabIndex = 7;
            pbxnntp.TabStop = false;
            pbxnntp.Visible = false;
            // 
            // cmbnntp
            // 
            cmbnntp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmbnntp.BackColor = System.Drawing.Color.White;
            cmbnntp.ForeColor = System.Drawing.Color.Black;
            cmbnntp.FormattingEnabled = true;
            cmbnntp.Location = new System.Drawing.Point(27, 29);
            cmbnntp.MaxLength = 7;
            cmbnntp.MyLine = null;
            cmbnntp.Name = "cmbnntp";
            cmbnntp.Size = new System.Drawing.Size(72, 23);
            cmbnntp.TabIndex = 6;
            // 
            // lblnntp
            // 
            lblnntp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblnntp.BackColor = System.Drawing.Color.Transparent;
            lblnntp.Location = new System.Drawing.Point(3, 2);
            lblnntp.Name = "lblnntp";
            lblnntp.Size = new System.Drawing.Size(97, 21);
            lblnntp.TabIndex = 4;
            lblnntp.Text = "lblnntp";
            lblnntp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucnntp
            // 
            ucnntp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ucnntp.AutoScale = true;
            ucnntp.AvgIntervalX = 1;
            ucnntp.BackColor = System.Drawing.Color.White;
            ucnntp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ucnntp.Location = new System.Drawing.Point(105, 2);
            ucnntp.Name = "ucnntp";
            ucnntp.ScalingY = 1;
            ucnntp.Size = new System.Drawing.Size(646, 50);
            ucnntp.TabIndex = 3;
            ucnntp.TabStop = false;
            ucnntp.ScalingYChanged += new System.EventHandler<System.EventArgs>(ucnntp_ScalingYChanged);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(gbxweb, 0, 0);
            tableLayoutPanel4.Controls.Add(gbxmail, 0, 4);
            tableLayoutPanel4.Location = new System.Drawing.Point(2, 10);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 11;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new System.Drawing.Size(780, 506);
            tableLayoutPanel4.TabIndex = 24;
            // 
            // gbxweb
            // 
            gbxweb.Controls.Add(tableLayoutPanel1);
            gbxweb.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxweb.Location = new System.Drawing.Point(3, 3);
            gbxweb.Name = "gbxweb";
            tableLayoutPanel4.SetRowSpan(gbxweb, 3);
            gbxweb.Size = new System.Drawing.Size(774, 142);
            gbxweb.TabIndex = 30;
            gbxweb.TabStop = false;
            gbxweb.Text = "gbxweb";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(pnl_http, 0, 0);
            tableLayoutPanel1.Controls.Add(pnl_ftp, 0, 1);
            tableLayoutPanel1.Location = new System.Drawing.Point(10, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(762, 120);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // gbxmail
            // 
            gbxmail.Controls.Add(tableLayoutPanel2);
            gbxmail.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxmail.Location = new System.Drawing.Point(3, 171);
            gbxmail.Name = "gbxmail";
            tableLayoutPanel4.SetRowSpan(gbxmail, 6);
            gbxmail.Size = new System.Drawing.Size(774, 319);
            gbxmail.TabIndex = 31;
            gbxmail.TabStop = false;
            gbxmail.Text = "gbxmail";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(pnl_smtp, 0, 0);
            tableLayoutPanel2.Controls.Add(pnl_nntp, 0, 4);
            tableLayoutPanel2.Controls.Add(pnl_tsmtp, 0, 1);
            tableLayoutPanel2.Controls.Add(pnl_imap, 0, 3);
            tableLayoutPanel2.Controls.Add(pnl_pop, 0, 2);
            tableLayoutPanel2.Location = new System.Drawing.Point(10, 16);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 5;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(762, 300);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(82, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(14, 15);
            label1.TabIndex = 26;
            label1.Text = "s";
            // 
            // nUpDown
            // 
            nUpDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            nUpDown.BackColor = System.Drawing.Color.White;
            nUpDown.ForeColor = System.Drawing.Color.Black;
            nUpDown.Location = new System.Drawing.Point(26, 7);
            nUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            nUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nUpDown.Name = "nUpDown";
            nUpDown.Size = new System.Drawing.Size(50, 21);
            nUpDown.TabIndex = 27;
            nUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nUpDown.ValueChanged += new System.EventHandler(nUpDown_ValueChanged);
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(16, 15);
            label2.TabIndex = 28;
            label2.Text = "Y:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(2, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(17, 15);
            label3.TabIndex = 29;
            label3.Text = "X:";
            // 
            // cbxAutoScale
            // 
            cbxAutoScale.AutoSize = true;
            cbxAutoScale.Location = new System.Drawing.Point(24, 9);
            cbxAutoScale.Name = "cbxAutoScale";
            cbxAutoScale.Size = new System.Drawing.Size(99, 19);
            cbxAutoScale.TabIndex = 30;
            cbxAutoScale.Text = "cbxAutoScale";
            cbxAutoScale.UseVisualStyleBackColor = true;
            cbxAutoScale.CheckedChanged += new System.EventHandler(cbxAutoScale_CheckedChanged);
            // 
            // pnlscalex
            // 
            pnlscalex.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pnlscalex.AutoSize = true;
            pnlscalex.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlscalex.Controls.Add(cbxAutoScale);
            pnlscalex.Controls.Add(label3);
            pnlscalex.Location = new System.Drawing.Point(3, 3);
            pnlscalex.Name = "pnlscalex";
            pnlscalex.Size = new System.Drawing.Size(126, 31);
            pnlscalex.TabIndex = 31;
            // 
            // pnlscaley
            // 
            pnlscaley.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pnlscaley.AutoSize = true;
            pnlscaley.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            pnlscaley.Controls.Add(nUpDown);
            pnlscaley.Controls.Add(label1);
            pnlscaley.Controls.Add(label2);
            pnlscaley.Location = new System.Drawing.Point(135, 3);
            pnlscaley.Name = "pnlscaley";
            pnlscaley.Size = new System.Drawing.Size(99, 31);
            pnlscaley.TabIndex = 32;
            // 
            // flpnlgenerally
            // 
            flpnlgenerally.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            flpnlgenerally.AutoSize = true;
            flpnlgenerally.BackColor = System.Drawing.Color.Transparent;
            flpnlgenerally.Controls.Add(pnlscalex);
            flpnlgenerally.Controls.Add(pnlscaley);
            flpnlgenerally.Location = new System.Drawing.Point(15, 522);
            flpnlgenerally.Name = "flpnlgenerally";
            flpnlgenerally.Size = new System.Drawing.Size(260, 37);
            flpnlgenerally.TabIndex = 33;
            // 
            // CActivityMonitor
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(784, 562);
            Controls.Add(flpnlgenerally);
            Controls.Add(tableLayoutPanel4);
            Controls.Add(btnClose);
            Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ForeColor = System.Drawing.Color.Black;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MinimumSize = new System.Drawing.Size(800, 600);
            Name = "CActivityMonitor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "CActivityMonitor";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(CActivityMonitor_FormClosing);
            pnl_http.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxhttp)).EndInit();
            pnl_ftp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxftp)).EndInit();
            pnl_smtp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxsmtp)).EndInit();
            pnl_tsmtp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxtsmtp)).EndInit();
            pnl_pop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxpop)).EndInit();
            pnl_imap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbximap)).EndInit();
            pnl_nntp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pbxnntp)).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            gbxweb.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            gbxmail.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(nUpDown)).EndInit();
            pnlscalex.ResumeLayout(false);
            pnlscalex.PerformLayout();
            pnlscaley.ResumeLayout(false);
            pnlscaley.PerformLayout();
            flpnlgenerally.ResumeLayout(false);
            flpnlgenerally.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer tDraw;
        private System.Windows.Forms.Panel pnl_http;
        private CActivityMonitorComboBox cmbhttp;
        private System.Windows.Forms.Label lblhttp;
        private CActivityMonitorLine uchttp;
        private System.Windows.Forms.Panel pnl_ftp;
        private CActivityMonitorComboBox cmbftp;
        private System.Windows.Forms.Label lblftp;
        private CActivityMonitorLine ucftp;
        private System.Windows.Forms.Panel pnl_smtp;
        private CActivityMonitorComboBox cmbsmtp;
        private System.Windows.Forms.Label lblsmtp;
        private CActivityMonitorLine ucsmtp;
        private System.Windows.Forms.Panel pnl_tsmtp;
        private CActivityMonitorComboBox cmbtsmtp;
        private System.Windows.Forms.Label lbltsmtp;
        private CActivityMonitorLine uctsmtp;
        private System.Windows.Forms.Panel pnl_pop;
        private CActivityMonitorComboBox cmbpop;
        private System.Windows.Forms.Label lblpop;
        private CActivityMonitorLine ucpop;
        private System.Windows.Forms.Panel pnl_imap;
        private CActivityMonitorComboBox cmbimap;
        private System.Windows.Forms.Label lblimap;
        private CActivityMonitorLine ucimap;
        private System.Windows.Forms.Panel pnl_nntp;
        private CActivityMonitorComboBox cmbnntp;
        private System.Windows.Forms.Label lblnntp;
        private CActivityMonitorLine ucnntp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox gbxweb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbxmail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbxAutoScale;
        private System.Windows.Forms.PictureBox pbxhttp;
        private System.Windows.Forms.PictureBox pbxftp;
        private System.Windows.Forms.PictureBox pbxsmtp;
        private System.Windows.Forms.PictureBox pbxtsmtp;
        private System.Windows.Forms.PictureBox pbxpop;
        private System.Windows.Forms.PictureBox pbximap;
        private System.Windows.Forms.PictureBox pbxnntp;
        private System.Windows.Forms.Panel pnlscalex;
        private System.Windows.Forms.Panel pnlscaley;
        private System.Windows.Forms.FlowLayoutPanel flpnlgenerally;
    }
}

namespace SecurityProxyGUI
{
	partial class CWebsettings_nextProxy
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose ( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container();
			this.cmnp = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmchange = new System.Windows.Forms.ToolStripMenuItem();
			this.cmdelete = new System.Windows.Forms.ToolStripMenuItem();
			this.cbxHttpTakeover = new System.Windows.Forms.CheckBox();
			this.tbxDomain = new System.Windows.Forms.TextBox();
			this.lblDomain = new System.Windows.Forms.Label();
			this.lblAuth = new System.Windows.Forms.Label();
			this.btnAdd = new System.Windows.Forms.Button();
			this.tbxAuthUser = new System.Windows.Forms.TextBox();
			this.mtbxAuthPass = new System.Windows.Forms.MaskedTextBox();
			this.lblInfo = new System.Windows.Forms.Label();
			this.tbxHttpsPort = new System.Windows.Forms.TextBox();
			this.tbxFtpPort = new System.Windows.Forms.TextBox();
			this.tbxHttpPort = new System.Windows.Forms.TextBox();
			this.lblAuthUser = new System.Windows.Forms.Label();
			this.lblHTTPS = new System.Windows.Forms.Label();
			this.lblAddr = new System.Windows.Forms.Label();
			this.lblAuthPass = new System.Windows.Forms.Label();
			this.lblFTP = new System.Windows.Forms.Label();
			this.lblPort = new System.Windows.Forms.Label();
			this.lblHTTP = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.glist = new GlacialComponents.Controls.GlacialList();
			this.iacHttpsAddr = new IPAddressControl();
			this.iacFtpAddr = new IPAddressControl();
			this.iacHttpAddr = new IPAddressControl();
			this.cmnp.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmnp
			// 
			this.cmnp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmchange,
			this.cmdelete});
			this.cmnp.Name = "cmsms_np";
			this.cmnp.Size = new System.Drawing.Size(153, 70);
			this.cmnp.Opening += new System.ComponentModel.CancelEventHandler(this.cmsms_np_Opening);
			// 
			// cmchange
			// 
			this.cmchange.Name = "cmchange";
			this.cmchange.Size = new System.Drawing.Size(152, 22);
			this.cmchange.Text = "cmchange";
			this.cmchange.Click += new System.EventHandler(this.cmchange_Click);
			// 
			// cmdelete
			// 
			this.cmdelete.Name = "cmdelete";
			this.cmdelete.Size = new System.Drawing.Size(152, 22);
			this.cmdelete.Text = "cmdelete";
			this.cmdelete.Click += new System.EventHandler(this.cmdelete_Click);
			// 
			// cbxHttpTakeover
			// 
			this.cbxHttpTakeover.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cbxHttpTakeover.AutoSize = true;
			this.cbxHttpTakeover.BackColor = System.Drawing.Color.Transparent;
			this.cbxHttpTakeover.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cbxHttpTakeover.ForeColor = System.Drawing.Color.Black;
			this.cbxHttpTakeover.Location = new System.Drawing.Point(201, 121);
			this.cbxHttpTakeover.Name = "cbxHttpTakeover";
			this.cbxHttpTakeover.Size = new System.Drawing.Size(115, 19);
			this.cbxHttpTakeover.TabIndex = 2;
			this.cbxHttpTakeover.Text = "cbxHttpTakeover";
			this.cbxHttpTakeover.UseVisualStyleBackColor = false;
			this.cbxHttpTakeover.CheckedChanged += new System.EventHandler(this.cbhttptakeover_CheckedChanged);
			this.cbxHttpTakeover.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// tbxDomain
			// 
			this.tbxDomain.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxDomain.BackColor = System.Drawing.Color.White;
			this.tbxDomain.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxDomain.ForeColor = System.Drawing.Color.Black;
			this.tbxDomain.Location = new System.Drawing.Point(200, 431);
			this.tbxDomain.Name = "tbxDomain";
			this.tbxDomain.Size = new System.Drawing.Size(150, 21);
			this.tbxDomain.TabIndex = 9;
			this.tbxDomain.TextChanged += new System.EventHandler(this.tbNewExeptedDomain_TextChanged);
			this.tbxDomain.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxDomain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNewExeptedDomain_KeyPress);
			// 
			// lblDomain
			// 
			this.lblDomain.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblDomain.BackColor = System.Drawing.Color.Transparent;
			this.lblDomain.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblDomain.ForeColor = System.Drawing.Color.Black;
			this.lblDomain.Location = new System.Drawing.Point(20, 433);
			this.lblDomain.Name = "lblDomain";
			this.lblDomain.Size = new System.Drawing.Size(160, 15);
			this.lblDomain.TabIndex = 111;
			this.lblDomain.Text = "lblDomain";
			this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDomain.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblAuth
			// 
			this.lblAuth.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblAuth.AutoSize = true;
			this.lblAuth.BackColor = System.Drawing.Color.Transparent;
			this.lblAuth.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblAuth.ForeColor = System.Drawing.Color.Black;
			this.lblAuth.Location = new System.Drawing.Point(20, 207);
			this.lblAuth.Name = "lblAuth";
			this.lblAuth.Size = new System.Drawing.Size(46, 15);
			this.lblAuth.TabIndex = 107;
			this.lblAuth.Text = "lblAuth";
			this.lblAuth.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAdd.AutoSize = true;
			this.btnAdd.BackColor = System.Drawing.Color.White;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.Enabled = false;
			this.btnAdd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnAdd.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Location = new System.Drawing.Point(380, 428);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(80, 25);
			this.btnAdd.TabIndex = 10;
			this.btnAdd.Text = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.bAdd_Click);
			// 
			// tbxAuthUser
			// 
			this.tbxAuthUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tbxAuthUser.BackColor = System.Drawing.Color.White;
			this.tbxAuthUser.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxAuthUser.ForeColor = System.Drawing.Color.Black;
			this.tbxAuthUser.Location = new System.Drawing.Point(200, 232);
			this.tbxAuthUser.Name = "tbxAuthUser";
			this.tbxAuthUser.Size = new System.Drawing.Size(150, 21);
			this.tbxAuthUser.TabIndex = 7;
			this.tbxAuthUser.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.tbxAuthUser.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// mtbxAuthPass
			// 
			this.mtbxAuthPass.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.mtbxAuthPass.BackColor = System.Drawing.Color.White;
			this.mtbxAuthPass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.mtbxAuthPass.ForeColor = System.Drawing.Color.Black;
			this.mtbxAuthPass.Location = new System.Drawing.Point(200, 258);
			this.mtbxAuthPass.Name = "mtbxAuthPass";
			this.mtbxAuthPass.PasswordChar = '*';
			this.mtbxAuthPass.Size = new System.Drawing.Size(150, 21);
			this.mtbxAuthPass.TabIndex = 8;
			this.mtbxAuthPass.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.mtbxAuthPass.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// lblInfo
			// 
			this.lblInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblInfo.BackColor = System.Drawing.Color.Transparent;
			this.lblInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblInfo.Location = new System.Drawing.Point(20, 20);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(540, 35);
			this.lblInfo.TabIndex = 102;
			this.lblInfo.Text = "lblInfo";
			this.lblInfo.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// tbxHttpsPort
			// 
			this.tbxHttpsPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tbxHttpsPort.BackColor = System.Drawing.Color.White;
			this.tbxHttpsPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxHttpsPort.ForeColor = System.Drawing.Color.Black;
			this.tbxHttpsPort.Location = new System.Drawing.Point(380, 170);
			this.tbxHttpsPort.Name = "tbxHttpsPort";
			this.tbxHttpsPort.Size = new System.Drawing.Size(57, 21);
			this.tbxHttpsPort.TabIndex = 6;
			this.tbxHttpsPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxHttpsPort.TextChanged += new System.EventHandler(this.tbport_TextChanged);
			this.tbxHttpsPort.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxHttpsPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbport_Validating);
			// 
			// tbxFtpPort
			// 
			this.tbxFtpPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tbxFtpPort.BackColor = System.Drawing.Color.White;
			this.tbxFtpPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxFtpPort.ForeColor = System.Drawing.Color.Black;
			this.tbxFtpPort.Location = new System.Drawing.Point(380, 144);
			this.tbxFtpPort.Name = "tbxFtpPort";
			this.tbxFtpPort.Size = new System.Drawing.Size(57, 21);
			this.tbxFtpPort.TabIndex = 4;
			this.tbxFtpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxFtpPort.TextChanged += new System.EventHandler(this.tbport_TextChanged);
			this.tbxFtpPort.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxFtpPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbport_Validating);
			// 
			// tbxHttpPort
			// 
			this.tbxHttpPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tbxHttpPort.BackColor = System.Drawing.Color.White;
			this.tbxHttpPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxHttpPort.ForeColor = System.Drawing.Color.Black;
			this.tbxHttpPort.Location = new System.Drawing.Point(380, 95);
			this.tbxHttpPort.Name = "tbxHttpPort";
			this.tbxHttpPort.Size = new System.Drawing.Size(57, 21);
			this.tbxHttpPort.TabIndex = 1;
			this.tbxHttpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbxHttpPort.TextChanged += new System.EventHandler(this.tbport_TextChanged);
			this.tbxHttpPort.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxHttpPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbport_Validating);
			// 
			// lblAuthUser
			// 
			this.lblAuthUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblAuthUser.BackColor = System.Drawing.Color.Transparent;
			this.lblAuthUser.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblAuthUser.ForeColor = System.Drawing.Color.Black;
			this.lblAuthUser.Location = new System.Drawing.Point(20, 235);
			this.lblAuthUser.Name = "lblAuthUser";
			this.lblAuthUser.Size = new System.Drawing.Size(160, 15);
			this.lblAuthUser.TabIndex = 105;
			this.lblAuthUser.Text = "lblAuthUser";
			this.lblAuthUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblAuthUser.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblHTTPS
			// 
			this.lblHTTPS.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblHTTPS.BackColor = System.Drawing.Color.Transparent;
			this.lblHTTPS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblHTTPS.ForeColor = System.Drawing.Color.Black;
			this.lblHTTPS.Location = new System.Drawing.Point(20, 173);
			this.lblHTTPS.Name = "lblHTTPS";
			this.lblHTTPS.Size = new System.Drawing.Size(160, 15);
			this.lblHTTPS.TabIndex = 101;
			this.lblHTTPS.Text = "lblHTTPS";
			this.lblHTTPS.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblHTTPS.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblAddr
			// 
			this.lblAddr.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblAddr.AutoSize = true;
			this.lblAddr.BackColor = System.Drawing.Color.Transparent;
			this.lblAddr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblAddr.ForeColor = System.Drawing.Color.Black;
			this.lblAddr.Location = new System.Drawing.Point(197, 64);
			this.lblAddr.Name = "lblAddr";
			this.lblAddr.Size = new System.Drawing.Size(45, 15);
			this.lblAddr.TabIndex = 97;
			this.lblAddr.Text = "lblAddr";
			this.lblAddr.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblAuthPass
			// 
			this.lblAuthPass.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblAuthPass.BackColor = System.Drawing.Color.Transparent;
			this.lblAuthPass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblAuthPass.ForeColor = System.Drawing.Color.Black;
			this.lblAuthPass.Location = new System.Drawing.Point(20, 261);
			this.lblAuthPass.Name = "lblAuthPass";
			this.lblAuthPass.Size = new System.Drawing.Size(160, 15);
			this.lblAuthPass.TabIndex = 106;
			this.lblAuthPass.Text = "lblAuthPass";
			this.lblAuthPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblAuthPass.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblFTP
			// 
			this.lblFTP.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblFTP.BackColor = System.Drawing.Color.Transparent;
			this.lblFTP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblFTP.ForeColor = System.Drawing.Color.Black;
			this.lblFTP.Location = new System.Drawing.Point(20, 147);
			this.lblFTP.Name = "lblFTP";
			this.lblFTP.Size = new System.Drawing.Size(160, 15);
			this.lblFTP.TabIndex = 100;
			this.lblFTP.Text = "lblFTP";
			this.lblFTP.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblFTP.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblPort
			// 
			this.lblPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblPort.AutoSize = true;
			this.lblPort.BackColor = System.Drawing.Color.Transparent;
			this.lblPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblPort.ForeColor = System.Drawing.Color.Black;
			this.lblPort.Location = new System.Drawing.Point(377, 64);
			this.lblPort.Name = "lblPort";
			this.lblPort.Size = new System.Drawing.Size(42, 15);
			this.lblPort.TabIndex = 98;
			this.lblPort.Text = "lblPort";
			this.lblPort.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblHTTP
			// 
			this.lblHTTP.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblHTTP.BackColor = System.Drawing.Color.Transparent;
			this.lblHTTP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblHTTP.ForeColor = System.Drawing.Color.Black;
			this.lblHTTP.Location = new System.Drawing.Point(20, 98);
			this.lblHTTP.Name = "lblHTTP";
			this.lblHTTP.Size = new System.Drawing.Size(160, 15);
			this.lblHTTP.TabIndex = 99;
			this.lblHTTP.Text = "lblHTTP";
			this.lblHTTP.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblHTTP.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblType
			// 
			this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblType.BackColor = System.Drawing.Color.Transparent;
			this.lblType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblType.ForeColor = System.Drawing.Color.Black;
			this.lblType.Location = new System.Drawing.Point(20, 64);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(160, 15);
			this.lblType.TabIndex = 96;
			this.lblType.Text = "lblType";
			this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblType.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// glist
			// 
			this.glist.AllowColumnResize = true;
			this.glist.AllowMultiselect = true;
			this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
			this.glist.AlternatingColors = false;
			this.glist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.glist.AutoHeight = false;
			this.glist.BackColor = System.Drawing.Color.White;
			this.glist.BackgroundStretchToFit = false;
			this.glist.ContextMenuStrip = this.cmnp;
			this.glist.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
			this.glist.FullRowSelect = false;
			this.glist.GridColor = System.Drawing.Color.LightGray;
			this.glist.GridLines = GlacialComponents.Controls.GLGridLines.gridVertical;
			this.glist.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
			this.glist.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
			this.glist.HeaderHeight = 22;
			this.glist.HeaderVisible = true;
			this.glist.HeaderWordWrap = false;
			this.glist.HotColumnTracking = false;
			this.glist.HotItemTracking = false;
			this.glist.HotTrackingColor = System.Drawing.Color.LightGray;
			this.glist.HoverEvents = false;
			this.glist.HoverTime = 1;
			this.glist.ImageList = null;
			this.glist.ItemHeight = 24;
			this.glist.ItemWordWrap = false;
			this.glist.Location = new System.Drawing.Point(0, 295);
			this.glist.Name = "glist";
			this.glist.Selectable = true;
			this.glist.SelectedTextColor = System.Drawing.Color.White;
			this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
			this.glist.ShowBorder = true;
			this.glist.ShowFocusRect = false;
			this.glist.ShowScrollBarH = true;
			this.glist.ShowScrollBarV = true;
			this.glist.Size = new System.Drawing.Size(585, 120);
			this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
			this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
			this.glist.TabIndex = 112;
			this.glist.Text = "glacialList1";
			this.glist.Click += new System.EventHandler(this.DropDownDisselect_Click);
			this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown);
			// 
			// iacHttpsAddr
			// 
			this.iacHttpsAddr.AllowInternalTab = true;
			this.iacHttpsAddr.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.iacHttpsAddr.AutoHeight = true;
			this.iacHttpsAddr.BackColor = System.Drawing.Color.White;
			this.iacHttpsAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.iacHttpsAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.iacHttpsAddr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.iacHttpsAddr.ForeColor = System.Drawing.Color.Black;
			this.iacHttpsAddr.Location = new System.Drawing.Point(200, 170);
			this.iacHttpsAddr.MinimumSize = new System.Drawing.Size(99, 21);
			this.iacHttpsAddr.Name = "iacHttpsAddr";
			this.iacHttpsAddr.ReadOnly = false;
			this.iacHttpsAddr.Size = new System.Drawing.Size(150, 21);
			this.iacHttpsAddr.TabIndex = 5;
			this.iacHttpsAddr.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.iacHttpsAddr.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// iacFtpAddr
			// 
			this.iacFtpAddr.AllowInternalTab = true;
			this.iacFtpAddr.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.iacFtpAddr.AutoHeight = true;
			this.iacFtpAddr.BackColor = System.Drawing.Color.White;
			this.iacFtpAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.iacFtpAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.iacFtpAddr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.iacFtpAddr.ForeColor = System.Drawing.Color.Black;
			this.iacFtpAddr.Location = new System.Drawing.Point(200, 144);
			this.iacFtpAddr.MinimumSize = new System.Drawing.Size(99, 21);
			this.iacFtpAddr.Name = "iacFtpAddr";
			this.iacFtpAddr.ReadOnly = false;
			this.iacFtpAddr.Size = new System.Drawing.Size(150, 21);
			this.iacFtpAddr.TabIndex = 3;
			this.iacFtpAddr.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.iacFtpAddr.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// iacHttpAddr
			// 
			this.iacHttpAddr.AllowInternalTab = true;
			this.iacHttpAddr.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.iacHttpAddr.AutoHeight = true;
			this.iacHttpAddr.BackColor = System.Drawing.Color.White;
			this.iacHttpAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.iacHttpAddr.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.iacHttpAddr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.iacHttpAddr.ForeColor = System.Drawing.Color.Black;
			this.iacHttpAddr.Location = new System.Drawing.Point(200, 95);
			this.iacHttpAddr.MinimumSize = new System.Drawing.Size(99, 21);
			this.iacHttpAddr.Name = "iacHttpAddr";
			this.iacHttpAddr.ReadOnly = false;
			this.iacHttpAddr.Size = new System.Drawing.Size(150, 21);
			this.iacHttpAddr.TabIndex = 0;
			this.iacHttpAddr.TextChanged += new System.EventHandler(this.iachttpaddr_TextChanged);
			this.iacHttpAddr.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// CWebsettings_nextProxy
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.glist);
			this.Controls.Add(this.cbxHttpTakeover);
			this.Controls.Add(this.iacHttpsAddr);
			this.Controls.Add(this.iacFtpAddr);
			this.Controls.Add(this.tbxDomain);
			this.Controls.Add(this.lblDomain);
			this.Controls.Add(this.lblAuth);
			this.Controls.Add(this.iacHttpAddr);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.tbxAuthUser);
			this.Controls.Add(this.mtbxAuthPass);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.tbxHttpsPort);
			this.Controls.Add(this.tbxFtpPort);
			this.Controls.Add(this.tbxHttpPort);
			this.Controls.Add(this.lblAuthUser);
			this.Controls.Add(this.lblHTTPS);
			this.Controls.Add(this.lblAddr);
			this.Controls.Add(this.lblAuthPass);
			this.Controls.Add(this.lblFTP);
			this.Controls.Add(this.lblPort);
			this.Controls.Add(this.lblHTTP);
			this.Controls.Add(this.lblType);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CWebsettings_nextProxy";
			this.Size = new System.Drawing.Size(585, 474);
			this.Load += new System.EventHandler(this.CInternetAccess_Load);
			this.Click += new System.EventHandler(this.DropDownDisselect_Click);
			this.Resize += new System.EventHandler(this.CWebsettings_nextProxy_Resize);
			this.Validated += new System.EventHandler(this.CInternetAccess_Validated);
			this.cmnp.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblAuth;
		private System.Windows.Forms.TextBox tbxAuthUser;
		private System.Windows.Forms.Label lblAuthPass;
		private System.Windows.Forms.Label lblAuthUser;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.TextBox tbxHttpsPort;
		private System.Windows.Forms.TextBox tbxFtpPort;
		private System.Windows.Forms.TextBox tbxHttpPort;
		private System.Windows.Forms.Label lblHTTPS;
		private System.Windows.Forms.Label lblFTP;
		private System.Windows.Forms.Label lblHTTP;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.Label lblAddr;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.MaskedTextBox mtbxAuthPass;
		private System.Windows.Forms.ContextMenuStrip cmnp;
		private System.Windows.Forms.ToolStripMenuItem cmchange;
		private System.Windows.Forms.ToolStripMenuItem cmdelete;
		private IPAddressControl iacHttpAddr;
		private IPAddressControl iacFtpAddr;
		private IPAddressControl iacHttpsAddr;
		private System.Windows.Forms.CheckBox cbxHttpTakeover;
		private System.Windows.Forms.TextBox tbxDomain;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Label lblDomain;
		private GlacialComponents.Controls.GlacialList glist;
	}
}

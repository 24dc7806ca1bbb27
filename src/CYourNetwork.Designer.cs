namespace SecurityProxyGUI
{
	partial class CYourNetwork
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Alle verwendeten Ressourcen bereinigen.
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

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tbxHostname = new System.Windows.Forms.TextBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			this.cmsyn = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.cmdelete = new System.Windows.Forms.ToolStripMenuItem();
			this.scnetwork = new System.Windows.Forms.SplitContainer();
			this.activityMonitor = new System.Windows.Forms.SplitContainer();
			this.tvyn = new System.Windows.Forms.TreeView();
			this.glist = new GlacialComponents.Controls.GlacialList();
			this.tbxName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.btnYN = new System.Windows.Forms.Button();
			this.iacIP = new SecurityProxyGUI.CMyIPundSubnetControl();
			this.btnResolve = new System.Windows.Forms.Button();
			this.lblIP = new System.Windows.Forms.Label();
			this.lblHostname = new System.Windows.Forms.Label();
			this.cmsyn.SuspendLayout();
			this.scnetwork.Panel1.SuspendLayout();
			this.scnetwork.Panel2.SuspendLayout();
			this.scnetwork.SuspendLayout();
			this.activityMonitor.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbxHostname
			// 
			this.tbxHostname.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxHostname.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.tbxHostname.ForeColor = System.Drawing.Color.Black;
			this.tbxHostname.Location = new System.Drawing.Point( 420, 408 );
			this.tbxHostname.Name = "tbxHostname";
			this.tbxHostname.Size = new System.Drawing.Size( 200, 21 );
			this.tbxHostname.TabIndex = 3;
			this.tbxHostname.Visible = false;
			this.tbxHostname.Enter += new System.EventHandler( this.DropDownDisselect_Enter );
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAdd.AutoSize = true;
			this.btnAdd.BackColor = System.Drawing.Color.White;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.Enabled = false;
			this.btnAdd.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.btnAdd.ForeColor = System.Drawing.Color.Black;
			this.btnAdd.Location = new System.Drawing.Point( 250, 372 );
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size( 80, 25 );
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Visible = false;
			this.btnAdd.Click += new System.EventHandler( this.badd_Click );
			// 
			// btnChange
			// 
			this.btnChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnChange.AutoSize = true;
			this.btnChange.BackColor = System.Drawing.Color.White;
			this.btnChange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChange.Enabled = false;
			this.btnChange.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.btnChange.ForeColor = System.Drawing.Color.Black;
			this.btnChange.Location = new System.Drawing.Point( 336, 372 );
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size( 80, 25 );
			this.btnChange.TabIndex = 3;
			this.btnChange.Text = "btnChange";
			this.btnChange.UseVisualStyleBackColor = false;
			this.btnChange.Visible = false;
			this.btnChange.Click += new System.EventHandler( this.byn_change_Click );
			// 
			// cmsyn
			// 
			this.cmsyn.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.cmdelete} );
			this.cmsyn.Name = "cmsyn";
			this.cmsyn.Size = new System.Drawing.Size( 124, 26 );
			this.cmsyn.Opening += new System.ComponentModel.CancelEventHandler( this.cmsyn_Opening );
			// 
			// cmdelete
			// 
			this.cmdelete.Name = "cmdelete";
			this.cmdelete.Size = new System.Drawing.Size( 123, 22 );
			this.cmdelete.Text = "cmdelete";
			this.cmdelete.Click += new System.EventHandler( this.cmdelete_Click );
			// 
			// scnetwork
			// 
			this.scnetwork.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.scnetwork.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scnetwork.Location = new System.Drawing.Point( 0, 0 );
			this.scnetwork.Name = "scnetwork";
			// 
			// scnetwork.Panel1
			// 
			this.scnetwork.Panel1.Controls.Add( this.tvyn );
			this.scnetwork.Panel1.Controls.Add( this.activityMonitor );
			// 
			// scnetwork.Panel2
			// 
			this.scnetwork.Panel2.AutoScroll = true;
			this.scnetwork.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.scnetwork.Panel2.Controls.Add( this.glist );
			this.scnetwork.Panel2.Controls.Add( this.tbxName );
			this.scnetwork.Panel2.Controls.Add( this.lblName );
			this.scnetwork.Panel2.Controls.Add( this.btnYN );
			this.scnetwork.Panel2.Controls.Add( this.iacIP );
			this.scnetwork.Panel2.Controls.Add( this.btnResolve );
			this.scnetwork.Panel2.Controls.Add( this.lblIP );
			this.scnetwork.Panel2.Controls.Add( this.lblHostname );
			this.scnetwork.Panel2.Controls.Add( this.btnAdd );
			this.scnetwork.Panel2.Controls.Add( this.tbxHostname );
			this.scnetwork.Panel2.Controls.Add( this.btnChange );
			this.scnetwork.Panel2.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.scnetwork.Panel2.ForeColor = System.Drawing.Color.Black;
			this.scnetwork.Panel2.Click += new System.EventHandler( this.DropDownDisselect_Click );
			this.scnetwork.Size = new System.Drawing.Size( 792, 478 );
			this.scnetwork.SplitterDistance = 179;
			this.scnetwork.TabIndex = 48;
			this.scnetwork.SplitterMoved += new System.Windows.Forms.SplitterEventHandler( this.splitContainer1_SplitterMoved );
			this.scnetwork.Click += new System.EventHandler( this.DropDownDisselect_Click );
			// 
			// activityMonitor
			// 
			this.activityMonitor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.activityMonitor.IsSplitterFixed = true;
			this.activityMonitor.Location = new System.Drawing.Point( 0, 435 );
			this.activityMonitor.Name = "activityMonitor";
			this.activityMonitor.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// activityMonitor.Panel1
			// 
			this.activityMonitor.Panel1.Click += new System.EventHandler( this.DropDownDisselect_Click );
			// 
			// activityMonitor.Panel2
			// 
			this.activityMonitor.Panel2.BackColor = System.Drawing.Color.White;
			this.activityMonitor.Panel2.Click += new System.EventHandler( this.DropDownDisselect_Click );
			this.activityMonitor.Panel2MinSize = 0;
			this.activityMonitor.Size = new System.Drawing.Size( 179, 43 );
			this.activityMonitor.SplitterDistance = 34;
			this.activityMonitor.TabIndex = 0;
			this.activityMonitor.Visible = false;
			this.activityMonitor.SizeChanged += new System.EventHandler( this.activityMonitor_SizeChanged );
			// 
			// tvyn
			// 
			this.tvyn.BackColor = System.Drawing.Color.White;
			this.tvyn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvyn.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.tvyn.ForeColor = System.Drawing.Color.Black;
			this.tvyn.Location = new System.Drawing.Point( 0, 0 );
			this.tvyn.Name = "tvyn";
			this.tvyn.ShowPlusMinus = false;
			this.tvyn.ShowRootLines = false;
			this.tvyn.Size = new System.Drawing.Size( 175, 474 );
			this.tvyn.TabIndex = 0;
			this.tvyn.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler( this.tvyn_BeforeSelect );
			this.tvyn.AfterSelect += new System.Windows.Forms.TreeViewEventHandler( this.tvyn_AfterSelect );
			this.tvyn.Enter += new System.EventHandler( this.DropDownDisselect_Enter );
			// 
			// glist
			// 
			this.glist.AllowColumnResize = true;
			this.glist.AllowMultiselect = true;
			this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
			this.glist.AlternatingColors = false;
			this.glist.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.glist.AutoHeight = true;
			this.glist.BackColor = System.Drawing.Color.White;
			this.glist.BackgroundStretchToFit = false;
			this.glist.ContextMenuStrip = this.cmsyn;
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
			this.glist.ItemHeight = 18;
			this.glist.ItemWordWrap = false;
			this.glist.Location = new System.Drawing.Point( 0, 63 );
			this.glist.Name = "glist";
			this.glist.Selectable = true;
			this.glist.SelectedTextColor = System.Drawing.Color.White;
			this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
			this.glist.ShowBorder = true;
			this.glist.ShowFocusRect = false;
			this.glist.ShowScrollBarH = true;
			this.glist.ShowScrollBarV = true;
			this.glist.Size = new System.Drawing.Size( 604, 256 );
			this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
			this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
			this.glist.TabIndex = 88;
			this.glist.Text = "glacialList1";
			this.glist.Click += new System.EventHandler( this.glist_Click );
			this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler( this.mlvlist_KeyDown );
			// 
			// tbxName
			// 
			this.tbxName.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tbxName.BackColor = System.Drawing.Color.White;
			this.tbxName.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.tbxName.ForeColor = System.Drawing.Color.Black;
			this.tbxName.Location = new System.Drawing.Point( 250, 17 );
			this.tbxName.Name = "tbxName";
			this.tbxName.Size = new System.Drawing.Size( 150, 21 );
			this.tbxName.TabIndex = 0;
			this.tbxName.TextChanged += new System.EventHandler( this.tbyn_name_TextChanged );
			this.tbxName.Enter += new System.EventHandler( this.DropDownDisselect_Enter );
			this.tbxName.KeyDown += new System.Windows.Forms.KeyEventHandler( this.tbyn_name_KeyDown );
			this.tbxName.Validating += new System.ComponentModel.CancelEventHandler( this.tbyn_name_Validating );
			// 
			// lblName
			// 
			this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.lblName.Location = new System.Drawing.Point( 20, 20 );
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size( 210, 15 );
			this.lblName.TabIndex = 1;
			this.lblName.Text = "lblName";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblName.Click += new System.EventHandler( this.DropDownDisselect_Click );
			// 
			// btnYN
			// 
			this.btnYN.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnYN.AutoSize = true;
			this.btnYN.BackColor = System.Drawing.Color.White;
			this.btnYN.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnYN.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.btnYN.ForeColor = System.Drawing.Color.Black;
			this.btnYN.Location = new System.Drawing.Point( 250, 427 );
			this.btnYN.Name = "btnYN";
			this.btnYN.Size = new System.Drawing.Size( 80, 25 );
			this.btnYN.TabIndex = 4;
			this.btnYN.Text = "btnYN";
			this.btnYN.UseVisualStyleBackColor = false;
			this.btnYN.Click += new System.EventHandler( this.byn_Click );
			// 
			// iacIP
			// 
			this.iacIP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.iacIP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.iacIP.BackColor = System.Drawing.Color.White;
			this.iacIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.iacIP.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.iacIP.ForeColor = System.Drawing.Color.Black;
			this.iacIP.Location = new System.Drawing.Point( 250, 340 );
			this.iacIP.Margin = new System.Windows.Forms.Padding( 6 );
			this.iacIP.MyEnabled = true;
			this.iacIP.MyText = "";
			this.iacIP.Name = "iacIP";
			this.iacIP.Size = new System.Drawing.Size( 200, 23 );
			this.iacIP.TabIndex = 1;
			this.iacIP.Visible = false;
			this.iacIP.MyTextChanged += new SecurityProxyGUI.CMyIPundSubnetControl.TextChangedHandler( this.iascyn_MyTextChanged );
			this.iacIP.Enter += new System.EventHandler( this.DropDownDisselect_Enter );
			// 
			// btnResolve
			// 
			this.btnResolve.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnResolve.AutoSize = true;
			this.btnResolve.BackColor = System.Drawing.Color.White;
			this.btnResolve.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnResolve.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.btnResolve.ForeColor = System.Drawing.Color.Black;
			this.btnResolve.Location = new System.Drawing.Point( 420, 435 );
			this.btnResolve.Name = "btnResolve";
			this.btnResolve.Size = new System.Drawing.Size( 80, 25 );
			this.btnResolve.TabIndex = 5;
			this.btnResolve.Text = "btnResolve";
			this.btnResolve.UseVisualStyleBackColor = false;
			this.btnResolve.Visible = false;
			// 
			// lblIP
			// 
			this.lblIP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblIP.BackColor = System.Drawing.Color.Transparent;
			this.lblIP.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.lblIP.Location = new System.Drawing.Point( 20, 343 );
			this.lblIP.Name = "lblIP";
			this.lblIP.Size = new System.Drawing.Size( 210, 15 );
			this.lblIP.TabIndex = 55;
			this.lblIP.Text = "lblIP";
			this.lblIP.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblIP.Visible = false;
			this.lblIP.Click += new System.EventHandler( this.DropDownDisselect_Click );
			// 
			// lblHostname
			// 
			this.lblHostname.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblHostname.BackColor = System.Drawing.Color.Transparent;
			this.lblHostname.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.lblHostname.Location = new System.Drawing.Point( 190, 411 );
			this.lblHostname.Name = "lblHostname";
			this.lblHostname.Size = new System.Drawing.Size( 210, 15 );
			this.lblHostname.TabIndex = 54;
			this.lblHostname.Text = "lblHostname";
			this.lblHostname.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblHostname.Visible = false;
			this.lblHostname.Click += new System.EventHandler( this.DropDownDisselect_Click );
			// 
			// CYourNetwork
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add( this.scnetwork );
			this.Font = new System.Drawing.Font( "Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ( (byte)( 0 ) ) );
			this.ForeColor = System.Drawing.Color.Black;
			this.Margin = new System.Windows.Forms.Padding( 0 );
			this.Name = "CYourNetwork";
			this.Size = new System.Drawing.Size( 792, 478 );
			this.Load += new System.EventHandler( this.CYourNetwork_Load );
			this.Validated += new System.EventHandler( this.CYourNetwork_Validated );
			this.cmsyn.ResumeLayout( false );
			this.scnetwork.Panel1.ResumeLayout( false );
			this.scnetwork.Panel2.ResumeLayout( false );
			this.scnetwork.Panel2.PerformLayout();
			this.scnetwork.ResumeLayout( false );
			this.activityMonitor.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion
		private System.Windows.Forms.TextBox tbxHostname;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnChange;
		private System.Windows.Forms.ContextMenuStrip cmsyn;
		private System.Windows.Forms.ToolStripMenuItem cmdelete;
		private System.Windows.Forms.SplitContainer scnetwork;
		private System.Windows.Forms.Label lblHostname;
		private System.Windows.Forms.Button btnResolve;
		private CMyIPundSubnetControl iacIP;
		private System.Windows.Forms.Label lblIP;
		private System.Windows.Forms.SplitContainer activityMonitor;
		private System.Windows.Forms.TreeView tvyn;
		private System.Windows.Forms.TextBox tbxName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Button btnYN;
		private GlacialComponents.Controls.GlacialList glist;
	}
}

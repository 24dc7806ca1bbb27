namespace SecurityProxyGUI
{
	partial class CWebsettings_Lists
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
			this.components = new System.ComponentModel.Container();
			this.cmslists = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmchange = new System.Windows.Forms.ToolStripMenuItem();
			this.cmdelete = new System.Windows.Forms.ToolStripMenuItem();
			this.cmopenpage = new System.Windows.Forms.ToolStripMenuItem();
			this.glist = new GlacialComponents.Controls.GlacialList();
			this.btnChange = new System.Windows.Forms.Button();
			this.lblContenttype = new System.Windows.Forms.Label();
			this.btnAdd = new System.Windows.Forms.Button();
			this.lblItem = new System.Windows.Forms.Label();
			this.cmbItem = new MyComboBox();
			this.tbxItem = new System.Windows.Forms.TextBox();
			this.cmslists.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmslists
			// 
			this.cmslists.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.cmchange,
			this.cmdelete,
			this.cmopenpage});
			this.cmslists.Name = "cmsms_scansettings";
			this.cmslists.Size = new System.Drawing.Size(145, 70);
			this.cmslists.Text = "cmchange";
			this.cmslists.Opening += new System.ComponentModel.CancelEventHandler(this.cmsws_lists_Opening);
			// 
			// cmchange
			// 
			this.cmchange.Name = "cmchange";
			this.cmchange.Size = new System.Drawing.Size(144, 22);
			this.cmchange.Text = "cmchange";
			this.cmchange.Click += new System.EventHandler(this.cmchange_Click);
			// 
			// cmdelete
			// 
			this.cmdelete.Name = "cmdelete";
			this.cmdelete.Size = new System.Drawing.Size(144, 22);
			this.cmdelete.Text = "cmdelete";
			this.cmdelete.Click += new System.EventHandler(this.cmdelete_Click);
			// 
			// cmopenpage
			// 
			this.cmopenpage.Name = "cmopenpage";
			this.cmopenpage.Size = new System.Drawing.Size(144, 22);
			this.cmopenpage.Text = "cmopenpage";
			this.cmopenpage.Click += new System.EventHandler(this.cmopenpage_Click);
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
			this.glist.ContextMenuStrip = this.cmslists;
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
			this.glist.ItemHeight = 22;
			this.glist.ItemWordWrap = false;
			this.glist.Location = new System.Drawing.Point(0, 0);
			this.glist.Name = "glist";
			this.glist.Selectable = true;
			this.glist.SelectedTextColor = System.Drawing.Color.White;
			this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
			this.glist.ShowBorder = true;
			this.glist.ShowFocusRect = false;
			this.glist.ShowScrollBarH = true;
			this.glist.ShowScrollBarV = true;
			this.glist.Size = new System.Drawing.Size(585, 360);
			this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
			this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
			this.glist.TabIndex = 85;
			this.glist.Text = "glacialList1";
			this.glist.Click += new System.EventHandler(this.glist_Click);
			this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
			// 
			// btnChange
			// 
			this.btnChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnChange.AutoSize = true;
			this.btnChange.BackColor = System.Drawing.Color.White;
			this.btnChange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChange.Enabled = false;
			this.btnChange.Location = new System.Drawing.Point(339, 428);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(80, 25);
			this.btnChange.TabIndex = 3;
			this.btnChange.Text = "btnChange";
			this.btnChange.UseVisualStyleBackColor = false;
			this.btnChange.Visible = false;
			this.btnChange.Click += new System.EventHandler(this.bChange_Click);
			// 
			// lblContenttype
			// 
			this.lblContenttype.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblContenttype.AutoSize = true;
			this.lblContenttype.Location = new System.Drawing.Point(299, 375);
			this.lblContenttype.Name = "lblContenttype";
			this.lblContenttype.Size = new System.Drawing.Size(85, 15);
			this.lblContenttype.TabIndex = 7;
			this.lblContenttype.Text = "lblContenttype";
			this.lblContenttype.Visible = false;
			this.lblContenttype.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAdd.AutoSize = true;
			this.btnAdd.BackColor = System.Drawing.Color.White;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.Enabled = false;
			this.btnAdd.Location = new System.Drawing.Point(253, 428);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(80, 25);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.bAdd_Click);
			// 
			// lblItem
			// 
			this.lblItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblItem.AutoSize = true;
			this.lblItem.Location = new System.Drawing.Point(17, 375);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(44, 15);
			this.lblItem.TabIndex = 5;
			this.lblItem.Text = "lblItem";
			this.lblItem.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// cmbItem
			// 
			this.cmbItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.cmbItem.BackColor = System.Drawing.Color.White;
			this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbItem.ForeColor = System.Drawing.Color.Black;
			this.cmbItem.FormattingEnabled = true;
			this.cmbItem.Location = new System.Drawing.Point(302, 391);
			this.cmbItem.Name = "cmbItem";
			this.cmbItem.Size = new System.Drawing.Size(262, 23);
			this.cmbItem.TabIndex = 1;
			this.cmbItem.Visible = false;
			this.cmbItem.SelectedIndexChanged += new System.EventHandler(this.cmbItem_SelectedIndexChanged);
			this.cmbItem.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.cmbItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbws_lists_new_KeyPress);
			// 
			// tbxItem
			// 
			this.tbxItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxItem.BackColor = System.Drawing.Color.White;
			this.tbxItem.ForeColor = System.Drawing.Color.Black;
			this.tbxItem.Location = new System.Drawing.Point(20, 391);
			this.tbxItem.Name = "tbxItem";
			this.tbxItem.Size = new System.Drawing.Size(262, 21);
			this.tbxItem.TabIndex = 0;
			this.tbxItem.TextChanged += new System.EventHandler(this.tbnew_TextChanged);
			this.tbxItem.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbws_lists_new_KeyPress);
			// 
			// CWebsettings_Lists
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.glist);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.lblContenttype);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.lblItem);
			this.Controls.Add(this.cmbItem);
			this.Controls.Add(this.tbxItem);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CWebsettings_Lists";
			this.Size = new System.Drawing.Size(585, 474);
			this.Load += new System.EventHandler(this.CWebsettings_Lists_Load);
			this.Click += new System.EventHandler(this.DropDownDisselect_Click);
			this.Resize += new System.EventHandler(this.CWebsettings_Lists_Resize);
			this.cmslists.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox tbxItem;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Label lblItem;
		private MyComboBox cmbItem;
		private System.Windows.Forms.ContextMenuStrip cmslists;
		private System.Windows.Forms.ToolStripMenuItem cmdelete;
		private System.Windows.Forms.Button btnChange;
		private System.Windows.Forms.Label lblContenttype;
		private GlacialComponents.Controls.GlacialList glist;
		private System.Windows.Forms.ToolStripMenuItem cmchange;
		private System.Windows.Forms.ToolStripMenuItem cmopenpage;
	}
}

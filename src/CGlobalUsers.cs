/*
 * A WinForms user control that lists proxy user names fetched from the remote manager and lets the
 * operator add, edit and delete them. On load, loadScreen builds a name column plus two narrow
 * button columns, then loadLV fills rows through CreateNewItem, which gives each row a delete and
 * an edit button wired to Delete_Click and Edit_Click. bAdd_Click checks the password fields
 * before calling Passwd_Set. Delete_Click removes matching users from the configuration, calls
 * Passwd_Set with an empty password for each selected name, and drops the rows only if every call
 * succeeds. Pressing Enter moves focus from the name field to the password fields and finally
 * triggers the add.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
	public class CGlobalUsers : MyUserControl
	{
		bool UserRights = true;

		/// <summary>
		/// Only ever increments, and is never reset when the list is reloaded, so the subitem texts
		/// stay distinct, e.g. the first row gets "bDelete1" and "bEdit1", the next "bDelete2" and
		/// "bEdit2".
		/// </summary>
		int itemvalue = 0;
		private System.Windows.Forms.TextBox tbxUser;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.Label lblPass;
		private System.Windows.Forms.Label lblPassConfirm;
		private System.Windows.Forms.MaskedTextBox tbxPassConfirm;
		private System.Windows.Forms.MaskedTextBox tbxPass;
		private GlacialComponents.Controls.GlacialList glist;
		private System.ComponentModel.IContainer components = null;

		public CGlobalUsers()
		{
			InitializeComponent();
			
		}

		private void CGlobalUsers_Load(object sender, System.EventArgs e)
		{
			// The control stays hidden while loadScreen clears and rebuilds the columns and rows.
			this.Hide();
			loadScreen();
			this.Show();
		}

		public override void loadScreen()
		{
			setText();
			if (CProgram.mainform.getMonitor!=null && CProgram.mainform.getMonitor.ActivityMonitorActive)
				CProgram.mainform.showActivityMonitor();

			glist.SelectionColor = CMyDesign.BackColorSelectedControl;
			glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;
			
			glist.ClearAllItems();
			glist.Columns.Clear();
			glist.Columns.Add(CLanguage.Get(proxyText.username), false, 100);
			glist.Columns.Add("", true, 30);
			glist.Columns.Add("", true, 30);
			
			
			bool erg = loadLV();

			UserRights = CProgram.UserSaveRights(false); 

			// Only a non-demo failure from loadLV gets here; the normal header is replaced by a
			// single column that shows the no-users message.
			if (!erg)
			{
				MessageBox.Show(CLanguage.Get(proxyText.u_noUsers), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				glist.Columns.Clear();
				glist.Columns.Add(CLanguage.Get(proxyText.u_noUsers), false, 100);
			}
		}

		private void setText()
		{
			lblUser.Text = CLanguage.Get(proxyText.username)+":";
			lblPass.Text = CLanguage.Get(proxyText.password)+":";
			lblPassConfirm.Text = CLanguage.Get(proxyText.u_confirm)+":";
			btnAdd.Text = CLanguage.Get(proxyText.Add);
		}

		private bool loadLV()
		{
			List<string> erg = new List<string>();

			RMC_Return r = CProgram.remotemanager.Passwd_List(ref erg);
			// For a demo version the whole control is disabled and the notice becomes the only
			// column header; returning true keeps loadScreen from also showing the error box.
			if (r.code == RMC_ReturnCodes.RC_MY_DEMOVERSION)
			{
				this.Enabled = false;
				glist.Columns.Clear();
				glist.Columns.Add(CLanguage.Get(proxyText.isdemoversion), false, 100);
				
				return true;
			}
			else
			{
				if (r.code != RMC_ReturnCodes.RC_OK) 
				{
					this.Enabled = false;

					return false;
				}
			}

			// Rows are added in the sorted order, because CreateNewItem only appends.
			erg.Sort();
			foreach (string er in erg)
				CreateNewItem(er);	
			return true;
		}

		private void CreateNewItem(string item)
		{
			itemvalue++;
			GLItem ox = new GLItem();
			ox.Text = item;
			CButtonControl bd = new CButtonControl();
			bd.Button.BackgroundImage = (Image) CProgram.ProxyImages["delete"];
			bd.Button.MouseDown += new MouseEventHandler(Delete_Click);
			// The "root" row gets a disabled delete button, and Delete_Click also returns early
			// when "root" is selected.
			if (item == "root") 
				bd.Button.Enabled = false;

			ox.SubItems[1].Text = "bDelete" + itemvalue;
			ox.SubItems[1].Control = bd;
			ox.SubItems[1].UseItemBackColorForControl = true;

			CButtonControl bd2 = new CButtonControl();
			bd2.Button.BackgroundImage = (Image) CProgram.ProxyImages["edit"];
			bd2.Button.MouseDown += new MouseEventHandler(Edit_Click);

			ox.SubItems[2].Text = "bEdit" + itemvalue;
			ox.SubItems[2].Control = bd2;
			ox.SubItems[2].UseItemBackColorForControl = true;

			glist.ResizeAllColumns();
			glist.Items.Add(ox);
			glist.Invalidate(true);

			
		}

		private void Edit_Click(object sender, EventArgs e)
		{
			// The button's MouseDown does not select the row, so the row under the mouse is
			// selected first and its name is passed to the password dialog.
			glist.SelectItemViaCoords();
			CPassword cp = new CPassword(glist.ListAllSelectedItems()[0]);
			cp.ShowDialog();
		}

		private void Delete_Click(object sender, EventArgs e)
		{
			glist.SelectItemViaCoords();
			int countrows = glist.SelectedItems.Count;
			
			if (countrows <= 0)
				return;

			string message = "";
			List<string> temp = glist.ListAllSelectedItems();
			// Returns with no message if "root" is among the selected names.
			if (temp.Contains("root"))
				return;
			string user;
			// The designer turns multiselect off, so normally one name is selected and the
			// single-user prompt is shown.
			if (countrows == 1)
			{
				user = temp[0];
				message = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'"+user+"'");
			}
			else
				message = CLanguage.Get(proxyText.m_q_deleteall);

			if (MessageBox.Show(message, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			
			string error = "";
			// Entries are matched by lower-cased name, because the rows hold lower-cased names.
			// Each match asks its own question. Answering No stops the whole deletion, but
			// configuration entries already deleted in this loop stay deleted.
			List<CConfigFile_Validated.CfgUser_List> allusers = CProgram.newconfig.GET_UserList(ref error);
			foreach(CConfigFile_Validated.CfgUser_List entry in allusers)
			{
				if (temp.Contains(entry.name.ToLower()))
				{
					message = CLanguage.Get(proxyText.m_pw_delusererr).Replace("%u", entry.name);
					
					if (MessageBox.Show(message, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						return;
					CProgram.newconfig.DELETE_User(entry.name);
				}
			}

			RMC_Return r;
			// Both RC_OK and RC_OK_INFOSTORE count as success. The first other code shows an error
			// and returns, leaving every row in the list.
			foreach(string user2 in temp)
			{
				r = CProgram.remotemanager.Passwd_Set(user2, "");
				if (r.code != RMC_ReturnCodes.RC_OK && 
					r.code != RMC_ReturnCodes.RC_OK_INFOSTORE)
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_pw_error), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}

			glist.RemoveAllSelected();
			glist.Invalidate(true);
		}

		private void bAdd_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();
			// An empty field and a mismatch both get the same wrong-password error.
			if (tbxPass.Text == "" || tbxPassConfirm.Text == "" || tbxPass.Text != tbxPassConfirm.Text)
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongpw), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// The typed name is lower-cased before the duplicate check and before the row is
			// created, but Passwd_Set receives it as typed. Unlike deletion, only RC_OK is
			// accepted here.
			if (glist.ListAllItems().Contains(tbxUser.Text.ToLower()))
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleuser), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (CProgram.remotemanager.Passwd_Set(tbxUser.Text, tbxPass.Text).code != RMC_ReturnCodes.RC_OK)
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_pw_error), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			CreateNewItem(tbxUser.Text.ToLower());

			clearall();
			tbxUser.Focus();
		}

		private void clearall()
		{
			tbxUser.Text = tbxPass.Text= tbxPassConfirm.Text = "";

			
		}

		private void tbxPassConfirm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (carriage return) in the confirm field runs the same path as the Add button.
			if (e.KeyChar==(char)13) bAdd_Click(this,new EventArgs());
		}

		private void tbxUser_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar==(char)13) tbxPass.Focus();
		}

		private void tbxPass_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar==(char)13) tbxPassConfirm.Focus();
		}

		private void glist_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The Delete key uses the same path as a row's delete button.
			if (e.KeyCode == Keys.Delete)
				Delete_Click(this, new EventArgs());
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.glist = new GlacialComponents.Controls.GlacialList();
			this.tbxPassConfirm = new System.Windows.Forms.MaskedTextBox();
			this.tbxPass = new System.Windows.Forms.MaskedTextBox();
			this.lblPassConfirm = new System.Windows.Forms.Label();
			this.lblPass = new System.Windows.Forms.Label();
			this.lblUser = new System.Windows.Forms.Label();
			this.btnAdd = new System.Windows.Forms.Button();
			this.tbxUser = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// glist
			// 
			this.glist.AllowColumnResize = true;
			this.glist.AllowMultiselect = false;
			this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
			this.glist.AlternatingColors = false;
			this.glist.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right);
			this.glist.AutoHeight = false;
			this.glist.BackColor = System.Drawing.Color.White;
			this.glist.BackgroundStretchToFit = false;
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
			this.glist.Location = new System.Drawing.Point(0, 0);
			this.glist.Name = "glist";
			this.glist.Selectable = true;
			this.glist.SelectedTextColor = System.Drawing.Color.White;
			this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
			this.glist.ShowBorder = true;
			this.glist.ShowFocusRect = false;
			this.glist.ShowScrollBarH = true;
			this.glist.ShowScrollBarV = true;
			this.glist.Size = new System.Drawing.Size(792, 315);
			this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
			this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
			this.glist.TabIndex = 83;
			this.glist.Text = "glacialList1";
			this.glist.Click += new System.EventHandler(this.DropDownDisselect_Click);
			this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glist_KeyDown);
			// 
			// tbxPassConfirm
			// 
			this.tbxPassConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxPassConfirm.BackColor = System.Drawing.Color.White;
			this.tbxPassConfirm.ForeColor = System.Drawing.Color.Black;
			this.tbxPassConfirm.Location = new System.Drawing.Point(368, 408);
			this.tbxPassConfirm.Name = "tbxPassConfirm";
			this.tbxPassConfirm.PasswordChar = '*';
			this.tbxPassConfirm.Size = new System.Drawing.Size(200, 21);
			this.tbxPassConfirm.TabIndex = 3;
			this.tbxPassConfirm.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxPassConfirm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPassConfirm_KeyPress);
			// 
			// tbxPass
			// 
			this.tbxPass.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxPass.BackColor = System.Drawing.Color.White;
			this.tbxPass.ForeColor = System.Drawing.Color.Black;
			this.tbxPass.Location = new System.Drawing.Point(368, 376);
			this.tbxPass.Name = "tbxPass";
			this.tbxPass.PasswordChar = '*';
			this.tbxPass.Size = new System.Drawing.Size(200, 21);
			this.tbxPass.TabIndex = 2;
			this.tbxPass.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPass_KeyPress);
			// 
			// lblPassConfirm
			// 
			this.lblPassConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblPassConfirm.BackColor = System.Drawing.Color.Transparent;
			this.lblPassConfirm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblPassConfirm.Location = new System.Drawing.Point(138, 411);
			this.lblPassConfirm.Name = "lblPassConfirm";
			this.lblPassConfirm.Size = new System.Drawing.Size(210, 15);
			this.lblPassConfirm.TabIndex = 82;
			this.lblPassConfirm.Text = "lblPassConfirm";
			this.lblPassConfirm.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPassConfirm.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblPass
			// 
			this.lblPass.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblPass.BackColor = System.Drawing.Color.Transparent;
			this.lblPass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblPass.Location = new System.Drawing.Point(138, 379);
			this.lblPass.Name = "lblPass";
			this.lblPass.Size = new System.Drawing.Size(210, 15);
			this.lblPass.TabIndex = 81;
			this.lblPass.Text = "lblPass";
			this.lblPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPass.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblUser
			// 
			this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblUser.BackColor = System.Drawing.Color.Transparent;
			this.lblUser.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblUser.Location = new System.Drawing.Point(138, 347);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(210, 15);
			this.lblUser.TabIndex = 80;
			this.lblUser.Text = "lblUser";
			this.lblUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblUser.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAdd.AutoSize = true;
			this.btnAdd.BackColor = System.Drawing.Color.White;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.Location = new System.Drawing.Point(368, 438);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(80, 25);
			this.btnAdd.TabIndex = 4;
			this.btnAdd.Text = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.bAdd_Click);
			// 
			// tbxUser
			// 
			this.tbxUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxUser.BackColor = System.Drawing.Color.White;
			this.tbxUser.ForeColor = System.Drawing.Color.Black;
			this.tbxUser.Location = new System.Drawing.Point(368, 344);
			this.tbxUser.Name = "tbxUser";
			this.tbxUser.Size = new System.Drawing.Size(200, 21);
			this.tbxUser.TabIndex = 1;
			this.tbxUser.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxUser_KeyPress);
			// 
			// CGlobalUsers
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.glist);
			this.Controls.Add(this.tbxPassConfirm);
			this.Controls.Add(this.tbxPass);
			this.Controls.Add(this.lblPassConfirm);
			this.Controls.Add(this.lblPass);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.tbxUser);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CGlobalUsers";
			this.Size = new System.Drawing.Size(792, 478);
			this.Load += new System.EventHandler(this.CGlobalUsers_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Hides all main-form dropdowns. It is wired to clicks on the list and labels, to focus
		/// entering the text boxes, and it runs at the start of bAdd_Click.
		/// </summary>
		private void DropDownDisselect()
		{
			CProgram.mainform.DropDownHideThemAll();
		}

		private void DropDownDisselect_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
		}

		private void DropDownDisselect_Enter(object sender, EventArgs e)
		{
			DropDownDisselect();
		}

	}
}

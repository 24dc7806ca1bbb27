/*
 * Edits the upstream proxy settings (HTTP, FTP and HTTPS host and port, plus user and password)
 * and a list of excluded domains, reading them from and writing them back through
 * CProgram.newconfig. loadScreen sets texts and colours, rebuilds the list column and calls
 * getConfig, which fills the fields and adds one editable row per domain through CreateNewItem.
 * The loading flag keeps the main form from being told about changes while the screen is being
 * filled. setConfig copies fields and rows back into the held config object; it runs when the
 * control is validated and, in delete mode, before selected rows are removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls;
using System.Drawing;
using static SecurityProxyGUI.CConfigFile_Validated;

namespace SecurityProxyGUI
{
	public partial class CWebsettings_nextProxy : MyUserControl

	{
		/// <summary>
		/// True from construction until loadScreen ends; while set, SetConfigChanged and the other
		/// change handlers do not notify the main form.
		/// </summary>
		private bool loading = true;
		/// <summary>
		/// Text a domain row had before editing; set by TextBox_Click and the context menu, and
		/// written back by tb_Validated when an edit is rejected.
		/// </summary>
		private String olditem = "";
		/// <summary>
		/// Running number shown as each row's text; getConfig resets it to -1, so the first row
		/// created gets 0.
		/// </summary>
		private int itemvalue = 0;
		/// <summary>
		/// Object returned by GET_NextProxy and later passed to SET_NextProxy; setConfig reads and
		/// writes it, so getConfig must have run first.
		/// </summary>
		private CfgNextProxy config;

		public CWebsettings_nextProxy ()
		{
			InitializeComponent();

			iacFtpAddr.setMain(CProgram.mainform);
			iacHttpAddr.setMain(CProgram.mainform);
			iacHttpsAddr.setMain(CProgram.mainform);
		}

		// Ladevorgänge
		private void CInternetAccess_Load ( object sender, EventArgs e )
		{
			// The control stays hidden while it is filled and is shown again afterwards.
			this.Hide();
			loadScreen();
			this.Show();
		}

		public override void loadScreen ()
		{
			loading = true;
			setText();
			setDesign();

			glist.SelectionColor = CMyDesign.BackColorSelectedControl;
			glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;

			// The columns are cleared first, so calling loadScreen again still leaves a single
			// column.
			glist.Columns.Clear();
			glist.Columns.Add(CLanguage.Get(proxyText.ws_np_exception), false, 1.00m);

			getConfig();
			loading = false;
		}

		private void CInternetAccess_Validated ( object sender, EventArgs e )
		{
			// Leaving the control saves every field and the whole domain list.
			setConfig(false);
		}

		// Texte setzen
		public void setText ()
		{
			lblInfo.Text = CLanguage.Get(proxyText.ws_np_info);
			lblAuth.Text = CLanguage.Get(proxyText.ws_np_auth);
			lblType.Text = CLanguage.Get(proxyText.ws_np_type) + ":";
			lblAddr.Text = CLanguage.Get(proxyText.ws_np_address) + ":";
			lblPort.Text = CLanguage.Get(proxyText.ws_np_port) + ":";
			lblHTTP.Text = CLanguage.Get(proxyText.ws_np_HTTP);
			lblFTP.Text = CLanguage.Get(proxyText.ws_np_FTP);
			lblHTTPS.Text = CLanguage.Get(proxyText.ws_np_HTTPS);
			lblAuthUser.Text = CLanguage.Get(proxyText.username) + ":";
			lblAuthPass.Text = CLanguage.Get(proxyText.password) + ":";
			cbxHttpTakeover.Text = CLanguage.Get(proxyText.ws_np_httptakeover);
			lblDomain.Text = CLanguage.Get(proxyText.ws_np_exeptDomain) + ":";
			btnAdd.Text = CLanguage.Get(proxyText.Add);
			cmchange.Text = CLanguage.Get(proxyText.Change);
			cmdelete.Text = CLanguage.Get(proxyText.Delete);
		}

		private void setDesign ()
		{
			this.BackColor = CMyDesign.BackColorContext;
		}

		// Daten mit der Datei synchronisieren
		private void getConfig ()
		{
			itemvalue = -1;
			glist.ClearAllItems();

			String error = "";

			// error is filled by reference; the fields below are still filled from the returned
			// config even when it reports a problem.
			config = CProgram.newconfig.GET_NextProxy(ref error);

			iacHttpAddr.Text = config.httphost;
			tbxHttpPort.Text = config.httpport;

			iacFtpAddr.Text = config.ftphost;
			tbxFtpPort.Text = config.ftpport;

			iacHttpsAddr.Text = config.httpshost;
			tbxHttpsPort.Text = config.httpsport;

			tbxAuthUser.Text = config.authUser;
			mtbxAuthPass.Text = config.authPwd;

			foreach (String line in config.excludedomains)
			{
				CreateNewItem(line);
			}

			if (error != "")
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// After the error message, the main form's setConfigChanged is called as it is for
				// any user edit.
				CProgram.mainform.setConfigChanged(false);
			}
		}

		private void setConfig ( bool dodelete )
		{
			if (!dodelete)
			{
				config.httphost = iacHttpAddr.Text;
				config.httpport = tbxHttpPort.Text;

				config.ftphost = iacFtpAddr.Text;
				config.ftpport = tbxFtpPort.Text;

				config.httpshost = iacHttpsAddr.Text;
				config.httpsport = tbxHttpsPort.Text;

				config.authUser = tbxAuthUser.Text;
				config.authPwd = mtbxAuthPass.Text;
			}

			// The list is taken from the grid first; in delete mode the fields are not copied, and
			// each selected host is removed from this copy by exact string match. Example: rows
			// a.com and b.com with b.com selected save as a.com only.
			config.excludedomains = glist.ListAllItems();

			if (dodelete)
			{
				List<String> selection = glist.ListAllSelectedItems();

				foreach (String host in selection)
				{
					config.excludedomains.Remove(host);
				}
			}

			CProgram.newconfig.SET_NextProxy(config);
		}

		// Anzeigefelder verändert
		private void SetConfigChanged ( object sender, EventArgs e )
		{
			if (!loading)
				CProgram.mainform.setConfigChanged(false);
		}

		// Portfelder verlässt man -> Test ob richtig
		private void tbport_Validating ( object sender, System.ComponentModel.CancelEventArgs e )
		{
			TextBox tb = (TextBox)sender;

			// An empty port is accepted; a non-empty one failing CValidation.Port keeps focus in
			// the box and shows a message.
			if (tb.Text != "") // Test ob Port richtig
			{
				if (!CValidation.Port(tb.Text))
				{
					tb.Focus();
					MessageBox.Show(CLanguage.Get(proxyText.m_err_noport), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		// Portfelder verändert -> Test auf Buchstaben
		private void tbport_TextChanged ( object sender, EventArgs e )
		{
			TextBox tb = (TextBox)sender;

			if (tb.Text != "") // Nur Nummern?
			{
				if (!CValidation.Number(tb.Text))
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_nonum), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// Drops the last character, since typing appends there; e.g. "80a" becomes
					// "80". Setting Text raises this handler again, which re-checks the rest and
					// reports the change.
					tb.Text = tb.Text.Substring(0, tb.Text.Length - 1);
					return;
				}
			}

			SetConfigChanged(sender, e);
		}

		// IP verändert
		private void iacintacc_http_address_TextChanged ( object sender, EventArgs e )
		{
			// Not wired in the designer; cbhttptakeover_CheckedChanged calls it. With takeover on,
			// the HTTP address and port are copied to FTP and HTTPS, which raises their own change
			// handlers.
			if (cbxHttpTakeover.Checked)
			{
				iacFtpAddr.Text = iacHttpsAddr.Text = iacHttpAddr.Text;
				tbxFtpPort.Text = tbxHttpsPort.Text = tbxHttpPort.Text;
			}

			if (!loading)
				CProgram.mainform.setConfigChanged(false);
		}

		// Checkbox geändert
		private void cbhttptakeover_CheckedChanged ( object sender, EventArgs e )
		{
			if (cbxHttpTakeover.Checked) // Takeover aktiv
			{
				// With takeover on, the FTP and HTTPS rows only mirror HTTP and cannot be edited.
				lblFTP.Enabled = iacFtpAddr.Enabled = tbxFtpPort.Enabled = false;
				lblHTTPS.Enabled = iacHttpsAddr.Enabled = tbxHttpsPort.Enabled = false;
				iacintacc_http_address_TextChanged(sender, e); // Von HTTP auf FTP und HTTPS kopieren
			}
			else // Takeover deaktiviert
			{
				lblFTP.Enabled = iacFtpAddr.Enabled = tbxFtpPort.Enabled = true;
				lblHTTPS.Enabled = iacHttpsAddr.Enabled = tbxHttpsPort.Enabled = true;

				if (iacFtpAddr.Text == iacHttpAddr.Text && tbxFtpPort.Text == tbxHttpPort.Text)
				{
					iacFtpAddr.Text = "";
					tbxFtpPort.Text = "";
				}

				if (iacHttpsAddr.Text == iacHttpAddr.Text && tbxHttpsPort.Text == tbxHttpPort.Text)
				{
					iacHttpsAddr.Text = "";
					tbxHttpsPort.Text = "";
				}
			}
		}

		// Domain verändert
		private void tbNewExeptedDomain_TextChanged ( object sender, EventArgs e )
		{
			// Add is enabled only for text that is not blank after trimming.
			if (tbxDomain.Text.Trim() == "")
				btnAdd.Enabled = false;
			else
				btnAdd.Enabled = true;
		}

		// In Domainfeld Enter gedrückt
		private void tbNewExeptedDomain_KeyPress ( object sender, KeyPressEventArgs e )
		{
			// Enter ('\r') in the domain box acts like the Add button, but only while Add is
			// enabled.
			if (e.KeyChar == '\r')
			{
				if (btnAdd.Enabled)
				{
					bAdd_Click(this, new EventArgs());
				}
			}
		}

		// Mausklick auf ein vorhandenes Domainfeld
		private void TextBox_Click ( object sender, EventArgs e )
		{
			// Selects the row under the mouse and records the clicked control's text as olditem,
			// so a rejected edit can be undone.
			glist.SelectItemViaCoords();
			glist.Focus();

			if (sender is CTextControl)
			{
				olditem = ((CTextControl)(sender)).Text;
			}
			else if (sender is Label)
			{
				olditem = ((Label)(sender)).Text;
			}
			else
			{
				olditem = "";
			}
		}

		// Taste in Textbox gedrückt
		private void tb_KeyDown ( object sender, KeyEventArgs e )
		{
			// The Delete key asks for confirmation before the selected entries are deleted.
			if (e.KeyCode == Keys.Delete)
			{
				cmdelete_Click(this, new EventArgs());
			}
			else if (e.KeyCode == Keys.F2)
			{
				// F2 starts editing only when exactly one row is selected.
				if (glist.SelectedItems.Count == 1)
				{
					((CTextControl)(((GLItem)(glist.SelectedItems[0])).SubItems[0].Control)).DoEdit();
				}
			}
		}

		// Textbox bei einem vorhandenen Domainfeld wird verlassen
		private void tb_Validated ( object sender, EventArgs e )
		{
			// The main form is told about the change before the check, so rejected input still
			// marks the settings changed.
			if (!loading)
				CProgram.mainform.setConfigChanged(false);

			TextBox tb = (TextBox)sender;

			try
			{
				if (tb.Text != "" && !CValidation.Host(tb.Text))
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// The throw jumps to the catch block, which restores the old text.
					throw new Exception();
				}

				//Testen ob Domain schon vorhanden
				int counter = 0;

				foreach (String line in glist.ListAllItems())
				{
					if (tb.Text.ToLower() == line.ToLower())
						counter++;
				}

				// A count of 1 is the edited row matching itself, so only a second
				// case-insensitive match is a duplicate.
				if (counter > 1)
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					throw new Exception();
				}
			}
			catch
			{
				// The edited row is reselected and gets its old text and focus back; EndEdit is
				// not called on this path.
				if (tb.Parent is CTextControl)
				{
					CTextControl myitem = (CTextControl)(tb.Parent);

					glist.Items.ClearSelection();
					myitem.MyParent.Selected = true;
				}

				tb.Text = olditem;
				tb.Focus();
				return;
			}

			// Speichern wenn es kein neuer ist
			if (tb.Parent is CTextControl)
				((CTextControl)(tb.Parent)).EndEdit(true);
		}

		// Button neue Domain hinzufügen
		private void bAdd_Click ( object sender, EventArgs e )
		{
			// Input is checked for blank text, host format and a case-insensitive duplicate, in
			// that order, before a row is added.
			DropDownDisselect();

			if (tbxDomain.Text.Trim() == "")
			{
				tbxDomain.Focus();
				MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			if (!CValidation.Host(tbxDomain.Text))
			{
				tbxDomain.Focus();
				MessageBox.Show(CLanguage.Get(proxyText.m_err_nodomain), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			// Testen ob Domain schon vorhanden
			foreach (String line in glist.ListAllItems())
			{
				if (line.ToLower() == tbxDomain.Text.ToLower())
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}

			CreateNewItem(tbxDomain.Text);

			// Clearing the box also disables Add through tbNewExeptedDomain_TextChanged.
			tbxDomain.Text = "";

			tbxDomain.Focus();
			SetConfigChanged(sender, e);
		}

		// ausgewählte Domains löschen
		private void cmdelete_Click ( object sender, EventArgs e )
		{

			if (MessageBox.Show(CLanguage.Get(proxyText.m_q_deleteall), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			// The config is saved before the rows are removed, because setConfig reads the current
			// selection to know what to drop.
			setConfig(true);
			glist.RemoveAllSelected();
			glist.Invalidate();

			SetConfigChanged(sender, e);
		}

		// RightclickMenu
		private void cmsms_np_Opening ( object sender, System.ComponentModel.CancelEventArgs e )
		{
			// SelectItemViaCoords returns the row index under the mouse or -1; olditem is taken
			// only if that row is selected.
			int clickpos = glist.SelectItemViaCoords();
			if (clickpos != -1)
				if (glist.Items[clickpos].Selected)
					olditem = ((CTextControl)(glist.Items[clickpos].SubItems[0].Control)).Text;

			// Delete needs at least one selected row, Change exactly one.
			cmdelete.Enabled = (glist.SelectedItems.Count > 0);
			cmchange.Enabled = (glist.SelectedItems.Count == 1);
		}

		// Fenster resize
		private void CWebsettings_nextProxy_Resize ( object sender, EventArgs e )
		{
			// The list fills the width and ends 61 pixels above the bottom, leaving room for the
			// domain row. Example: height 474 with list top 295 gives 118.
			glist.Size = new Size(this.Width, this.Height - glist.Location.Y - 61);
		}

		// neues Item
		private void CreateNewItem ( String text )
		{
			// Each row's text is its number; the domain itself lives in an editable control in the
			// first subitem.
			itemvalue++;

			GLItem myitem = new GLItem();
			myitem.Text = itemvalue.ToString();

			CTextControl mytb = new CTextControl(myitem);
			mytb.Text = text;
			mytb.Click += new System.EventHandler(this.TextBox_Click);
			mytb.MyLabel.Click += new System.EventHandler(this.TextBox_Click);
			mytb.MyTextbox.Validated += new System.EventHandler(this.tb_Validated);
			mytb.MyTextbox.TextChanged += new System.EventHandler(this.MyTextbox_TextChanged);
			mytb.KeyDown += new KeyEventHandler(this.tb_KeyDown);
			mytb.ContextMenuStrip = cmnp;

			myitem.SubItems[0].Control = mytb;
			// The subitem text starts as the control text and is kept in step by
			// MyTextbox_TextChanged.
			myitem.SubItems[0].Text = mytb.Text;
			myitem.SubItems[0].UseItemBackColorForControl = true;

			glist.Items.Add(myitem);
			glist.Invalidate();
		}

		private void MyTextbox_TextChanged ( object sender, EventArgs e )
		{
			// The edited text reaches the row only while exactly one row is selected.
			if (glist.SelectedItems.Count == 1)
			{
				((GLItem)(glist.SelectedItems[0])).SubItems[0].Text = ((TextBox)(sender)).Text;
			}
		}

		// Dropdown Menüs wegklicken (um z.Bsp. Dateien zu wechseln)
		private void DropDownDisselect ()
		{
			CProgram.mainform.DropDownHideThemAll();
		}

		private void DropDownDisselect_Click ( object sender, EventArgs e )
		{
			DropDownDisselect();
		}

		private void DropDownDisselect_Enter ( object sender, EventArgs e )
		{
			DropDownDisselect();
		}

		// Änderung im Textfeld
		private void iachttpaddr_TextChanged ( object sender, EventArgs e )
		{
			// Unlike iacintacc_http_address_TextChanged, this copies only the address, not the
			// port.
			if (cbxHttpTakeover.Checked)
			{
				iacFtpAddr.Text = iacHttpsAddr.Text = iacHttpAddr.Text;
			}

			SetConfigChanged(sender, e);
		}

		private void cmchange_Click ( object sender, EventArgs e )
		{
			// Takes the first selected row; the context menu enables Change only when exactly one
			// row is selected.
			CTextControl tc = (CTextControl)(((GLItem)(glist.SelectedItems[0])).SubItems[0].Control);
			tc.DoEdit();
		}
	}
}

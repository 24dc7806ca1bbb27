/*
 * A settings page that edits one spam-filter record, chosen by the text given to the constructor.
 * On Load it sets the texts, images and layout, then reads the record from CProgram.newconfig into
 * the controls. When the control is validated, or when ConstructControl is called again with
 * firstload false, it writes the controls back. A CSlider created at runtime holds the two level
 * values. The loading flag keeps the control updates made by getConfig from reaching
 * CProgram.mainform.setConfigChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
	public class CMailsettings_ss_ass_spam : MyUserControl
	{
		/// <summary>
		/// Key passed to both GET_SPAMFilter and SET_SPAMFILTER, so it decides which record is read
		/// and written.
		/// </summary>
		String Scansetting;
		/// <summary>
		/// Null until getConfig runs, so setConfig needs getConfig to have run first; setConfig
		/// changes this same object and hands it back.
		/// </summary>
		CConfigFile_Validated.CfgSPAMFilter config;
		CSlider sms_spamlevel;


		#region designer		
		private System.ComponentModel.IContainer components = null;
		private CheckBox cbxSpamFilterEnDis;
		private GroupBox gbxPSpam;
		private RadioButton rbtnPSMark;
		private RadioButton rbtnPSRedirect;
		private TextBox tbxPSSubject;
		private Label lblPSSubject;
		private RadioButton rbtnSMark;
		private RadioButton rbtnSRedirect;
		private RadioButton rbtnSBlock;
		private TextBox tbxSSubject;
		private Label lblSSubject;
		private CheckBox cbxXHeader;
		private TextBox tbxPSAddress;
		private Label lblPSAddress;
		private TextBox tbxSAddress;
		private Label lblSAddress;
		private CheckBox cbxSQuarantine;
		private GroupBox gbxSpam;
		private Label lblspam;
		private Label lblpossible_spam;
		private Label lblregular;
		private PictureBox pbxpspam;
		private PictureBox pbxspam;
		private PictureBox pbxregular;
		private Panel pinfo;
		private Label lblSSmtpSuppOnly;
		private Label lblPSSmtpSuppOnly;
		/// <summary>
		/// True from construction until loadScreen ends, so events fired while controls are filled
		/// are ignored by SetConfigChanged.
		/// </summary>
		bool loading = true;
		#endregion designer


		public CMailsettings_ss_ass_spam(String text)
		{
			InitializeComponent();
			// The slider is not part of the designer code, so it is created and added here and
			// placed later by setPosition.
			sms_spamlevel = new CSlider(CProgram.mainform);
			this.Controls.Add(sms_spamlevel);

			this.ConstructControl(text, true);
		}

		/// <summary>
		/// With firstload false, the current controls are first saved under the old Scansetting and
		/// then the key is switched. The new record is not read here; loadScreen does that.
		/// </summary>
		public void ConstructControl(String text, Boolean firstload)
		{
			if (!firstload)
			{ this.setConfig(); }
			this.Scansetting = text;
		}

		private void CMailsettings_ss_ass_spam_Load(object sender, EventArgs e)
		{
			// The control stays hidden while loadScreen fills and moves its children, and is shown
			// again afterwards.
			Hide();
			loadScreen();
			Show();
		}

		public override void loadScreen()
		{
			loading = true;
			// setText runs before setPosition so that the AutoSize labels already have their
			// translated widths when the legend row is measured. getConfig runs last so the
			// loading flag covers its events.
			this.setText();
			this.setDesign();
			this.setPosition();
			this.getConfig();
			loading = false;
		}

		private void setText()
		{
			cbxSpamFilterEnDis.Text = CLanguage.Get(proxyText.ms_s_spam_spamsettings);
			gbxPSpam.Text = CLanguage.Get(proxyText.ms_s_spam_pspam);
			rbtnPSRedirect.Text = CLanguage.Get(proxyText.ms_s_spam_pspam_redirect);
			rbtnPSMark.Text = CLanguage.Get(proxyText.ms_s_spam_pspam_mark);
			lblPSAddress.Text = CLanguage.Get(proxyText.ms_s_spam_pspam_address) + ":";
			lblPSSubject.Text = CLanguage.Get(proxyText.ms_s_spam_pspam_subject) + ":";
			lblPSSmtpSuppOnly.Text = CLanguage.Get(proxyText.ms_s_spam_smtpsupponly);
			gbxSpam.Text = CLanguage.Get(proxyText.ms_s_spam_spam);
			rbtnSBlock.Text = CLanguage.Get(proxyText.ms_s_spam_spam_block);
			rbtnSRedirect.Text = CLanguage.Get(proxyText.ms_s_spam_spam_redirect);
			rbtnSMark.Text = CLanguage.Get(proxyText.ms_s_spam_spam_mark);
			lblSAddress.Text = CLanguage.Get(proxyText.ms_s_spam_spam_address) + ":";
			cbxSQuarantine.Text = CLanguage.Get(proxyText.ms_s_spam_spam_quarantine);
			lblSSubject.Text = CLanguage.Get(proxyText.ms_s_spam_spam_subjec) + ":";
			lblSSmtpSuppOnly.Text = CLanguage.Get(proxyText.ms_s_spam_smtpsupponly);
			cbxXHeader.Text = CLanguage.Get(proxyText.ms_s_spam_header);
		}

		private void setDesign()
		{
			this.BackColor = CMyDesign.BackColorContext;
			pbxregular.Image = (Image)CProgram.ProxyImages["regular"];
			pbxpspam.Image = (Image)CProgram.ProxyImages["pspam"];
			pbxspam.Image = (Image)CProgram.ProxyImages["spam"];
			sms_spamlevel.Anchor = AnchorStyles.None;
		}

		private void setPosition()
		{
			sms_spamlevel.Anchor = AnchorStyles.None;
			// Centres the slider horizontally. It gets Y 60 only while its Y is still 0, on the
			// first layout; later the existing Y is kept.
			sms_spamlevel.Location = new Point(this.Size.Width / 2 - sms_spamlevel.Size.Width / 2, sms_spamlevel.Location.Y == 0 ? 60 : sms_spamlevel.Location.Y);

			int gaproot = 6;
			int gapbigroot = 20;
			// Width of the legend row: three images, three labels, one small gap after each image
			// and two big gaps between the pairs. With the designer sizes this is 63 + 203 + 18 +
			// 40 = 324.
			int marginleft = pbxpspam.Width + pbxregular.Width + pbxspam.Width + lblregular.Width + lblpossible_spam.Width + lblspam.Width + 3 * gaproot + 2 * gapbigroot;
			pinfo.Size = new Size(marginleft, 25);
			int top = 0;
			int left = 0;
			// Each assignment inside the Point carries left forward. With the designer sizes the X
			// values are 0, 27, 112, 139, 259 and 286.
			pbxregular.Location = new Point(left = 0, top = 0);
			lblregular.Location = new Point(left = left + pbxregular.Size.Width + gaproot, top);
			pbxpspam.Location = new Point(left = left + lblregular.Size.Width + gapbigroot, top);
			lblpossible_spam.Location = new Point(left = left + pbxpspam.Size.Width + gaproot, top);
			pbxspam.Location = new Point(left = left + lblpossible_spam.Size.Width + gapbigroot, top);
			lblspam.Location = new Point(left = left + pbxspam.Size.Width + gaproot, top);
			pinfo.Location = new Point(this.Size.Width / 2 - pinfo.Size.Width / 2, pinfo.Location.Y);
		}

		private void CMailsettings_ss_ass_spam_Validated(object sender, EventArgs e)
		{ this.setConfig(); }

		private void getConfig()
		{
			string wrongvalue = "";
			// GET_SPAMFilter fills wrongvalue through ref; a non-empty result triggers the warning
			// below.
			config = CProgram.newconfig.GET_SPAMFilter(ref wrongvalue, Scansetting);

			cbxSpamFilterEnDis.Checked = config.enable;
			// Only the selected action's extra field (address or quarantine) is loaded. A value
			// with no matching case leaves the radio buttons as they are. The possible-spam switch
			// has no block case.
			switch (config.spamaction)
			{
				case CConfigFile_Validated.SpamFilterAction.onlymarkmail:
					rbtnSMark.Checked = true;
					break;
				case CConfigFile_Validated.SpamFilterAction.redirectmail:
					rbtnSRedirect.Checked = true;
					tbxSAddress.Text = config.redirectaddr;
					break;
				case CConfigFile_Validated.SpamFilterAction.blockmail:
					rbtnSBlock.Checked = true;
					cbxSQuarantine.Checked = config.savequarantine;
					break;
			}
			tbxSSubject.Text = config.subjecttag;
			switch (config.pspamaction)
			{
				case CConfigFile_Validated.SpamFilterAction.onlymarkmail:
					rbtnPSMark.Checked = true;
					break;
				case CConfigFile_Validated.SpamFilterAction.redirectmail:
					rbtnPSRedirect.Checked = true;
					tbxPSAddress.Text = config.predirectaddr;
					break;
			}
			tbxPSSubject.Text = config.psubjecttag;
			cbxXHeader.Checked = config.alwayscreateheader;
			// Read back in setConfig through CSlider_Get_Regular and CSlider_Get_Spam.
			this.sms_spamlevel.CSlider_Set(this.config.pspamlevel, this.config.spamlevel);

			if (wrongvalue != "")
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + wrongvalue, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				CProgram.mainform.setConfigChanged(false);
			}
		}

		private void setConfig()
		{
			config.enable = cbxSpamFilterEnDis.Checked;
			// Only the selected action's extra field is overwritten, so the address or quarantine
			// value of an unselected action keeps whatever the record already held.
			if (rbtnSMark.Checked)
			{ config.spamaction = CConfigFile_Validated.SpamFilterAction.onlymarkmail; }
			else if (rbtnSRedirect.Checked)
			{
				config.spamaction = CConfigFile_Validated.SpamFilterAction.redirectmail;
				config.redirectaddr = tbxSAddress.Text;
			}
			else if (rbtnSBlock.Checked)
			{
				config.spamaction = CConfigFile_Validated.SpamFilterAction.blockmail;
				config.savequarantine = cbxSQuarantine.Checked;
			}
			config.subjecttag = tbxSSubject.Text;
			if (rbtnPSMark.Checked)
			{ config.pspamaction = CConfigFile_Validated.SpamFilterAction.onlymarkmail; }
			else if (rbtnPSRedirect.Checked)
			{
				config.pspamaction = CConfigFile_Validated.SpamFilterAction.redirectmail;
				config.predirectaddr = tbxPSAddress.Text;
			}
			config.psubjecttag = tbxPSSubject.Text;
			config.alwayscreateheader = cbxXHeader.Checked;
			config.pspamlevel = this.sms_spamlevel.CSlider_Get_Regular();
			config.spamlevel = this.sms_spamlevel.CSlider_Get_Spam();
			CProgram.newconfig.SET_SPAMFILTER(this.config, this.Scansetting);
		}

		private void SetConfigChanged(object sender, EventArgs e)
		{
			if (!loading)
			{ CProgram.mainform.setConfigChanged(false); }
		}

		/// <summary>
		/// WinForms raises CheckedChanged on both the button being cleared and the one being set,
		/// so the else-if chain reads the current state rather than the sender. The SMTP-only label
		/// is shown for block and redirect and hidden for mark.
		/// </summary>
		private void Spam_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnSBlock.Checked)
			{
				lblSAddress.Enabled = tbxSAddress.Enabled = false;
				cbxSQuarantine.Enabled = lblSSmtpSuppOnly.Visible = true;
			}
			else if (rbtnSMark.Checked)
			{
				cbxSQuarantine.Enabled = tbxSAddress.Enabled = lblSAddress.Enabled = lblSSmtpSuppOnly.Visible = false;
			}
			else if (rbtnSRedirect.Checked)
			{
				cbxSQuarantine.Enabled = false;
				tbxSAddress.Enabled = lblSAddress.Enabled = lblSSmtpSuppOnly.Visible = true;
			}
			SetConfigChanged(sender, e);
		}

		private void PSpam_CheckedChanged(object sender, EventArgs e)
		{
			// A single chained assignment, so the address box, its label and the SMTP-only label
			// all follow the redirect button.
			tbxPSAddress.Enabled = lblPSAddress.Enabled = lblPSSmtpSuppOnly.Visible = rbtnPSRedirect.Checked;
			SetConfigChanged(sender, e);
		}

		private void tbaddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!(sender is TextBox))
			{ return; }
			TextBox tb = (TextBox)sender;
			String val = tb.Text.Trim();

			// Empty text is allowed. An invalid address is cleared instead of setting e.Cancel, so
			// focus can still leave the box. The clearing raises TextChanged and so reaches
			// SetConfigChanged.
			if (val != "" && !CValidation.Mail(val))
			{
				tb.Focus();
				MessageBox.Show(CLanguage.Get(proxyText.m_err_nomail), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				tb.Text = "";
			}
		}

		#region dropdownhide
		/// <summary>
		/// Wired to the Click or Enter events of most child controls, so any interaction with the
		/// page closes the main form's dropdowns.
		/// </summary>
		private void DropDownDisselect()
		{ CProgram.mainform.DropDownHideThemAll(); }
		private void DropDownDisselect_Click(object sender, EventArgs e)
		{ DropDownDisselect(); }
		private void DropDownDisselect_Enter(object sender, EventArgs e)
		{ DropDownDisselect(); }
		#endregion dropdownhide

		#region designer	
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer defaults match the mark action: mark is checked in both groups, the address
		/// inputs are disabled, quarantine is disabled and the SMTP-only labels are hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.pinfo = new System.Windows.Forms.Panel();
			this.pbxregular = new System.Windows.Forms.PictureBox();
			this.lblspam = new System.Windows.Forms.Label();
			this.lblregular = new System.Windows.Forms.Label();
			this.pbxspam = new System.Windows.Forms.PictureBox();
			this.lblpossible_spam = new System.Windows.Forms.Label();
			this.pbxpspam = new System.Windows.Forms.PictureBox();
			this.cbxXHeader = new System.Windows.Forms.CheckBox();
			this.gbxSpam = new System.Windows.Forms.GroupBox();
			this.lblSSmtpSuppOnly = new System.Windows.Forms.Label();
			this.cbxSQuarantine = new System.Windows.Forms.CheckBox();
			this.tbxSAddress = new System.Windows.Forms.TextBox();
			this.lblSAddress = new System.Windows.Forms.Label();
			this.rbtnSMark = new System.Windows.Forms.RadioButton();
			this.rbtnSRedirect = new System.Windows.Forms.RadioButton();
			this.rbtnSBlock = new System.Windows.Forms.RadioButton();
			this.tbxSSubject = new System.Windows.Forms.TextBox();
			this.lblSSubject = new System.Windows.Forms.Label();
			this.gbxPSpam = new System.Windows.Forms.GroupBox();
			this.lblPSSmtpSuppOnly = new System.Windows.Forms.Label();
			this.tbxPSAddress = new System.Windows.Forms.TextBox();
			this.lblPSAddress = new System.Windows.Forms.Label();
			this.rbtnPSMark = new System.Windows.Forms.RadioButton();
			this.rbtnPSRedirect = new System.Windows.Forms.RadioButton();
			this.tbxPSSubject = new System.Windows.Forms.TextBox();
			this.lblPSSubject = new System.Windows.Forms.Label();
			this.cbxSpamFilterEnDis = new System.Windows.Forms.CheckBox();
			this.pinfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxregular)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxspam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxpspam)).BeginInit();
			this.gbxSpam.SuspendLayout();
			this.gbxPSpam.SuspendLayout();
			this.SuspendLayout();
			// 
			// pinfo
			// 
			this.pinfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pinfo.BackColor = System.Drawing.Color.Transparent;
			this.pinfo.Controls.Add(this.pbxregular);
			this.pinfo.Controls.Add(this.lblspam);
			this.pinfo.Controls.Add(this.lblregular);
			this.pinfo.Controls.Add(this.pbxspam);
			this.pinfo.Controls.Add(this.lblpossible_spam);
			this.pinfo.Controls.Add(this.pbxpspam);
			this.pinfo.Location = new System.Drawing.Point(106, 144);
			this.pinfo.Name = "pinfo";
			this.pinfo.Size = new System.Drawing.Size(372, 25);
			this.pinfo.TabIndex = 31;
			this.pinfo.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// pbxregular
			// 
			this.pbxregular.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbxregular.InitialImage = null;
			this.pbxregular.Location = new System.Drawing.Point(0, 3);
			this.pbxregular.Name = "pbxregular";
			this.pbxregular.Size = new System.Drawing.Size(21, 19);
			this.pbxregular.TabIndex = 25;
			this.pbxregular.TabStop = false;
			this.pbxregular.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblspam
			// 
			this.lblspam.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblspam.AutoSize = true;
			this.lblspam.Location = new System.Drawing.Point(307, 7);
			this.lblspam.Name = "lblspam";
			this.lblspam.Size = new System.Drawing.Size(38, 15);
			this.lblspam.TabIndex = 30;
			this.lblspam.Text = "SPAM";
			this.lblspam.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblregular
			// 
			this.lblregular.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblregular.AutoSize = true;
			this.lblregular.Location = new System.Drawing.Point(27, 7);
			this.lblregular.Name = "lblregular";
			this.lblregular.Size = new System.Drawing.Size(65, 15);
			this.lblregular.TabIndex = 28;
			this.lblregular.Text = "REGULAR";
			this.lblregular.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// pbxspam
			// 
			this.pbxspam.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbxspam.InitialImage = null;
			this.pbxspam.Location = new System.Drawing.Point(280, 3);
			this.pbxspam.Name = "pbxspam";
			this.pbxspam.Size = new System.Drawing.Size(21, 19);
			this.pbxspam.TabIndex = 26;
			this.pbxspam.TabStop = false;
			this.pbxspam.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblpossible_spam
			// 
			this.lblpossible_spam.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblpossible_spam.AutoSize = true;
			this.lblpossible_spam.Location = new System.Drawing.Point(157, 7);
			this.lblpossible_spam.Name = "lblpossible_spam";
			this.lblpossible_spam.Size = new System.Drawing.Size(100, 15);
			this.lblpossible_spam.TabIndex = 29;
			this.lblpossible_spam.Text = "POSSIBLE SPAM";
			this.lblpossible_spam.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// pbxpspam
			// 
			this.pbxpspam.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbxpspam.InitialImage = null;
			this.pbxpspam.Location = new System.Drawing.Point(130, 3);
			this.pbxpspam.Name = "pbxpspam";
			this.pbxpspam.Size = new System.Drawing.Size(21, 19);
			this.pbxpspam.TabIndex = 27;
			this.pbxpspam.TabStop = false;
			this.pbxpspam.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// cbxXHeader
			// 
			this.cbxXHeader.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbxXHeader.AutoSize = true;
			this.cbxXHeader.BackColor = System.Drawing.Color.Transparent;
			this.cbxXHeader.Location = new System.Drawing.Point(15, 449);
			this.cbxXHeader.Name = "cbxXHeader";
			this.cbxXHeader.Size = new System.Drawing.Size(92, 19);
			this.cbxXHeader.TabIndex = 3;
			this.cbxXHeader.Text = "cbxXHeader";
			this.cbxXHeader.UseVisualStyleBackColor = false;
			this.cbxXHeader.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
			this.cbxXHeader.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// gbxSpam
			// 
			this.gbxSpam.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbxSpam.BackColor = System.Drawing.Color.Transparent;
			this.gbxSpam.Controls.Add(this.lblSSmtpSuppOnly);
			this.gbxSpam.Controls.Add(this.cbxSQuarantine);
			this.gbxSpam.Controls.Add(this.tbxSAddress);
			this.gbxSpam.Controls.Add(this.lblSAddress);
			this.gbxSpam.Controls.Add(this.rbtnSMark);
			this.gbxSpam.Controls.Add(this.rbtnSRedirect);
			this.gbxSpam.Controls.Add(this.rbtnSBlock);
			this.gbxSpam.Controls.Add(this.tbxSSubject);
			this.gbxSpam.Controls.Add(this.lblSSubject);
			this.gbxSpam.Location = new System.Drawing.Point(304, 190);
			this.gbxSpam.Name = "gbxSpam";
			this.gbxSpam.Size = new System.Drawing.Size(265, 240);
			this.gbxSpam.TabIndex = 2;
			this.gbxSpam.TabStop = false;
			this.gbxSpam.Text = "gbxSpam";
			// 
			// lblSSmtpSuppOnly
			// 
			this.lblSSmtpSuppOnly.AutoSize = true;
			this.lblSSmtpSuppOnly.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblSSmtpSuppOnly.ForeColor = System.Drawing.Color.Red;
			this.lblSSmtpSuppOnly.Location = new System.Drawing.Point(32, 215);
			this.lblSSmtpSuppOnly.Name = "lblSSmtpSuppOnly";
			this.lblSSmtpSuppOnly.Size = new System.Drawing.Size(112, 15);
			this.lblSSmtpSuppOnly.TabIndex = 7;
			this.lblSSmtpSuppOnly.Text = "lblSSmtpSuppOnly";
			this.lblSSmtpSuppOnly.Visible = false;
			this.lblSSmtpSuppOnly.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// cbxSQuarantine
			// 
			this.cbxSQuarantine.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbxSQuarantine.AutoSize = true;
			this.cbxSQuarantine.BackColor = System.Drawing.Color.Transparent;
			this.cbxSQuarantine.Enabled = false;
			this.cbxSQuarantine.Location = new System.Drawing.Point(29, 121);
			this.cbxSQuarantine.Name = "cbxSQuarantine";
			this.cbxSQuarantine.Size = new System.Drawing.Size(113, 19);
			this.cbxSQuarantine.TabIndex = 3;
			this.cbxSQuarantine.Text = "cbxSQuarantine";
			this.cbxSQuarantine.UseVisualStyleBackColor = false;
			this.cbxSQuarantine.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
			this.cbxSQuarantine.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// tbxSAddress
			// 
			this.tbxSAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbxSAddress.BackColor = System.Drawing.Color.White;
			this.tbxSAddress.Enabled = false;
			this.tbxSAddress.ForeColor = System.Drawing.Color.Black;
			this.tbxSAddress.Location = new System.Drawing.Point(29, 186);
			this.tbxSAddress.Name = "tbxSAddress";
			this.tbxSAddress.Size = new System.Drawing.Size(225, 21);
			this.tbxSAddress.TabIndex = 5;
			this.tbxSAddress.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.tbxSAddress.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxSAddress.Validating += new System.ComponentModel.CancelEventHandler(this.tbaddress_Validating);
			// 
			// lblSAddress
			// 
			this.lblSAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSAddress.AutoSize = true;
			this.lblSAddress.BackColor = System.Drawing.Color.Transparent;
			this.lblSAddress.Enabled = false;
			this.lblSAddress.Location = new System.Drawing.Point(26, 168);
			this.lblSAddress.Name = "lblSAddress";
			this.lblSAddress.Size = new System.Drawing.Size(74, 15);
			this.lblSAddress.TabIndex = 6;
			this.lblSAddress.Text = "lblSAddress";
			this.lblSAddress.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// rbtnSMark
			// 
			this.rbtnSMark.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbtnSMark.AutoSize = true;
			this.rbtnSMark.BackColor = System.Drawing.Color.Transparent;
			this.rbtnSMark.Checked = true;
			this.rbtnSMark.Location = new System.Drawing.Point(9, 71);
			this.rbtnSMark.Name = "rbtnSMark";
			this.rbtnSMark.Size = new System.Drawing.Size(80, 19);
			this.rbtnSMark.TabIndex = 1;
			this.rbtnSMark.TabStop = true;
			this.rbtnSMark.Text = "rbtnSMark";
			this.rbtnSMark.UseVisualStyleBackColor = false;
			this.rbtnSMark.CheckedChanged += new System.EventHandler(this.Spam_CheckedChanged);
			this.rbtnSMark.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// rbtnSRedirect
			// 
			this.rbtnSRedirect.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbtnSRedirect.AutoSize = true;
			this.rbtnSRedirect.BackColor = System.Drawing.Color.Transparent;
			this.rbtnSRedirect.Location = new System.Drawing.Point(9, 146);
			this.rbtnSRedirect.Name = "rbtnSRedirect";
			this.rbtnSRedirect.Size = new System.Drawing.Size(100, 19);
			this.rbtnSRedirect.TabIndex = 4;
			this.rbtnSRedirect.Text = "rbtnSRedirect";
			this.rbtnSRedirect.UseVisualStyleBackColor = false;
			this.rbtnSRedirect.CheckedChanged += new System.EventHandler(this.Spam_CheckedChanged);
			this.rbtnSRedirect.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// rbtnSBlock
			// 
			this.rbtnSBlock.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbtnSBlock.AutoSize = true;
			this.rbtnSBlock.BackColor = System.Drawing.Color.Transparent;
			this.rbtnSBlock.Location = new System.Drawing.Point(9, 96);
			this.rbtnSBlock.Name = "rbtnSBlock";
			this.rbtnSBlock.Size = new System.Drawing.Size(84, 19);
			this.rbtnSBlock.TabIndex = 2;
			this.rbtnSBlock.Text = "rbtnSBlock";
			this.rbtnSBlock.UseVisualStyleBackColor = false;
			this.rbtnSBlock.CheckedChanged += new System.EventHandler(this.Spam_CheckedChanged);
			this.rbtnSBlock.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// tbxSSubject
			// 
			this.tbxSSubject.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbxSSubject.BackColor = System.Drawing.Color.White;
			this.tbxSSubject.ForeColor = System.Drawing.Color.Black;
			this.tbxSSubject.Location = new System.Drawing.Point(9, 39);
			this.tbxSSubject.Name = "tbxSSubject";
			this.tbxSSubject.Size = new System.Drawing.Size(245, 21);
			this.tbxSSubject.TabIndex = 0;
			this.tbxSSubject.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.tbxSSubject.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// lblSSubject
			// 
			this.lblSSubject.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSSubject.AutoSize = true;
			this.lblSSubject.BackColor = System.Drawing.Color.Transparent;
			this.lblSSubject.Location = new System.Drawing.Point(6, 21);
			this.lblSSubject.Name = "lblSSubject";
			this.lblSSubject.Size = new System.Drawing.Size(69, 15);
			this.lblSSubject.TabIndex = 0;
			this.lblSSubject.Text = "lblSSubject";
			this.lblSSubject.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// gbxPSpam
			// 
			this.gbxPSpam.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbxPSpam.BackColor = System.Drawing.Color.Transparent;
			this.gbxPSpam.Controls.Add(this.lblPSSmtpSuppOnly);
			this.gbxPSpam.Controls.Add(this.tbxPSAddress);
			this.gbxPSpam.Controls.Add(this.lblPSAddress);
			this.gbxPSpam.Controls.Add(this.rbtnPSMark);
			this.gbxPSpam.Controls.Add(this.rbtnPSRedirect);
			this.gbxPSpam.Controls.Add(this.tbxPSSubject);
			this.gbxPSpam.Controls.Add(this.lblPSSubject);
			this.gbxPSpam.Location = new System.Drawing.Point(15, 190);
			this.gbxPSpam.Name = "gbxPSpam";
			this.gbxPSpam.Size = new System.Drawing.Size(265, 240);
			this.gbxPSpam.TabIndex = 1;
			this.gbxPSpam.TabStop = false;
			this.gbxPSpam.Text = "gbxPSpam";
			// 
			// lblPSSmtpSuppOnly
			// 
			this.lblPSSmtpSuppOnly.AutoSize = true;
			this.lblPSSmtpSuppOnly.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblPSSmtpSuppOnly.ForeColor = System.Drawing.Color.Red;
			this.lblPSSmtpSuppOnly.Location = new System.Drawing.Point(25, 165);
			this.lblPSSmtpSuppOnly.Name = "lblPSSmtpSuppOnly";
			this.lblPSSmtpSuppOnly.Size = new System.Drawing.Size(120, 15);
			this.lblPSSmtpSuppOnly.TabIndex = 5;
			this.lblPSSmtpSuppOnly.Text = "lblPSSmtpSuppOnly";
			this.lblPSSmtpSuppOnly.Visible = false;
			this.lblPSSmtpSuppOnly.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// tbxPSAddress
			// 
			this.tbxPSAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbxPSAddress.BackColor = System.Drawing.Color.White;
			this.tbxPSAddress.Enabled = false;
			this.tbxPSAddress.ForeColor = System.Drawing.Color.Black;
			this.tbxPSAddress.Location = new System.Drawing.Point(28, 136);
			this.tbxPSAddress.Name = "tbxPSAddress";
			this.tbxPSAddress.Size = new System.Drawing.Size(226, 21);
			this.tbxPSAddress.TabIndex = 4;
			this.tbxPSAddress.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.tbxPSAddress.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxPSAddress.Validating += new System.ComponentModel.CancelEventHandler(this.tbaddress_Validating);
			// 
			// lblPSAddress
			// 
			this.lblPSAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblPSAddress.AutoSize = true;
			this.lblPSAddress.BackColor = System.Drawing.Color.Transparent;
			this.lblPSAddress.Enabled = false;
			this.lblPSAddress.Location = new System.Drawing.Point(25, 118);
			this.lblPSAddress.Name = "lblPSAddress";
			this.lblPSAddress.Size = new System.Drawing.Size(82, 15);
			this.lblPSAddress.TabIndex = 4;
			this.lblPSAddress.Text = "lblPSAddress";
			this.lblPSAddress.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// rbtnPSMark
			// 
			this.rbtnPSMark.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbtnPSMark.AutoSize = true;
			this.rbtnPSMark.BackColor = System.Drawing.Color.Transparent;
			this.rbtnPSMark.Checked = true;
			this.rbtnPSMark.Location = new System.Drawing.Point(9, 71);
			this.rbtnPSMark.Name = "rbtnPSMark";
			this.rbtnPSMark.Size = new System.Drawing.Size(88, 19);
			this.rbtnPSMark.TabIndex = 2;
			this.rbtnPSMark.TabStop = true;
			this.rbtnPSMark.Text = "rbtnPSMark";
			this.rbtnPSMark.UseVisualStyleBackColor = false;
			this.rbtnPSMark.CheckedChanged += new System.EventHandler(this.PSpam_CheckedChanged);
			this.rbtnPSMark.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// rbtnPSRedirect
			// 
			this.rbtnPSRedirect.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rbtnPSRedirect.AutoSize = true;
			this.rbtnPSRedirect.BackColor = System.Drawing.Color.Transparent;
			this.rbtnPSRedirect.Location = new System.Drawing.Point(9, 96);
			this.rbtnPSRedirect.Name = "rbtnPSRedirect";
			this.rbtnPSRedirect.Size = new System.Drawing.Size(108, 19);
			this.rbtnPSRedirect.TabIndex = 3;
			this.rbtnPSRedirect.Text = "rbtnPSRedirect";
			this.rbtnPSRedirect.UseVisualStyleBackColor = false;
			this.rbtnPSRedirect.CheckedChanged += new System.EventHandler(this.PSpam_CheckedChanged);
			this.rbtnPSRedirect.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// tbxPSSubject
			// 
			this.tbxPSSubject.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbxPSSubject.BackColor = System.Drawing.Color.White;
			this.tbxPSSubject.ForeColor = System.Drawing.Color.Black;
			this.tbxPSSubject.Location = new System.Drawing.Point(9, 39);
			this.tbxPSSubject.Name = "tbxPSSubject";
			this.tbxPSSubject.Size = new System.Drawing.Size(245, 21);
			this.tbxPSSubject.TabIndex = 1;
			this.tbxPSSubject.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.tbxPSSubject.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// lblPSSubject
			// 
			this.lblPSSubject.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblPSSubject.AutoSize = true;
			this.lblPSSubject.BackColor = System.Drawing.Color.Transparent;
			this.lblPSSubject.Location = new System.Drawing.Point(6, 21);
			this.lblPSSubject.Name = "lblPSSubject";
			this.lblPSSubject.Size = new System.Drawing.Size(77, 15);
			this.lblPSSubject.TabIndex = 0;
			this.lblPSSubject.Text = "lblPSSubject";
			this.lblPSSubject.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// cbxSpamFilterEnDis
			// 
			this.cbxSpamFilterEnDis.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbxSpamFilterEnDis.AutoSize = true;
			this.cbxSpamFilterEnDis.BackColor = System.Drawing.Color.Transparent;
			this.cbxSpamFilterEnDis.Location = new System.Drawing.Point(15, 24);
			this.cbxSpamFilterEnDis.Name = "cbxSpamFilterEnDis";
			this.cbxSpamFilterEnDis.Size = new System.Drawing.Size(138, 19);
			this.cbxSpamFilterEnDis.TabIndex = 0;
			this.cbxSpamFilterEnDis.Text = "cbxSpamFilterEnDis";
			this.cbxSpamFilterEnDis.UseVisualStyleBackColor = false;
			this.cbxSpamFilterEnDis.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
			this.cbxSpamFilterEnDis.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// CMailsettings_ss_ass_spam
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.pinfo);
			this.Controls.Add(this.cbxXHeader);
			this.Controls.Add(this.gbxSpam);
			this.Controls.Add(this.gbxPSpam);
			this.Controls.Add(this.cbxSpamFilterEnDis);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CMailsettings_ss_ass_spam";
			this.Size = new System.Drawing.Size(585, 474);
			this.Load += new System.EventHandler(this.CMailsettings_ss_ass_spam_Load);
			this.Click += new System.EventHandler(this.DropDownDisselect_Click);
			this.Validated += new System.EventHandler(this.CMailsettings_ss_ass_spam_Validated);
			this.pinfo.ResumeLayout(false);
			this.pinfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxregular)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxspam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxpspam)).EndInit();
			this.gbxSpam.ResumeLayout(false);
			this.gbxSpam.PerformLayout();
			this.gbxPSpam.ResumeLayout(false);
			this.gbxPSpam.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion designer
	}
}

/*
 * A settings page for the global configuration: the temp, queue and store paths, the mail server,
 * the postmaster, the remote manager address and port, the auth mode, and the LDAP URL and bind
 * credentials. loadScreen localizes the labels and fills the auth-mode list, then getConfig reads
 * a config object from CProgram.newconfig.GET_Global and copies its fields into the controls.
 * While that runs, the loading flag keeps SetConfigChanged from reporting edits. Per-field
 * Validating handlers check the input, and the IP and port handlers ask for confirmation before
 * writing to config. When the whole control raises Validated, setConfig copies every control back
 * and hands config to SET_Global.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public class CGlobals : MyUserControl
    {
        /// <summary>
        /// Assigned by getConfig. The IP and port handlers compare against it and update it
        /// directly, and setConfig overwrites all its fields before passing it to SET_Global.
        /// </summary>
        private CConfigFile_Validated.CfgGlobal config;  

        private IContainer components;
        private TextBox tbxPostmaster;
        private TextBox tbxMailserver;
        private TextBox tbxTmpPath;
        private Label lblPostmaster;
        private Label lblMailserver;
        private Label lblTmpPath;
        private Label lblRMIP;
        private Label lblRMPort;
        /// <summary>
        /// Hidden in the designer (Visible = false); numUDRMport is the port editor the user
        /// actually sees.
        /// </summary>
        private TextBox tbxRMPort;
        private IPAddressControl iacRMIP;
        private Label lblLDAPAuth;
        private MyComboBox cmbLDAPAuth;
        private MaskedTextBox mtbxLDAPPass;
        private Label lblLDAPPass;
        private TextBox tbxLDAPUser;
        private Label lblLDAPUser;
        private Button btnLDAPCheck;
        private TextBox tbxLDAPEntry;
        private Label lblLDAP;
        private Label lblLDAPEntry;
        private Button btnLDAPDefault;
        private Label lblRMConn;
        private Label lblAuthMode;
        private MyComboBox cmbAuthMode;
        /// <summary>
        /// Designer maximum is 65535, so the (int) casts on Value always fit.
        /// </summary>
        private MyNumericUpDown numUDRMport;
        private TextBox tbxQPath;
        private Label lblQPath;
        private Label lblStorePath;
        private TextBox tbxStorePath;
        private TableLayoutPanel tlpPaths;
        /// <summary>
        /// Starts true so change events fired by InitializeComponent and by getConfig filling the
        /// fields are ignored; loadScreen sets it again on every reload.
        /// </summary>
        private bool loading = true;

        public CGlobals()
        {
            InitializeComponent();

            iacRMIP.setMain(CProgram.mainform);
        }

        private void CGlobals_Load(object sender, EventArgs e)
        {
            // Hidden while loadScreen fills the fields, then shown again with focus on the temp
            // path box.
            this.Hide();

            loadScreen();

            tbxTmpPath.Focus();

            this.Show();
        }

        public override void loadScreen()
        {
            // Must be set before any field is filled, or every assignment in getConfig would flag
            // the configuration as changed.
            loading = true;

            setText();
            setDesign();

            if (CProgram.mainform.getMonitor != null && CProgram.mainform.getMonitor.ActivityMonitorActive)
                CProgram.mainform.showActivityMonitor();

            // Replaces the designer items with localized text. This must come before getConfig,
            // which selects the mode by assigning cmbAuthMode.Text, so the stored AuthMode has to
            // match one of these strings.
            cmbAuthMode.Items.Clear();
            cmbAuthMode.Items.Add(CLanguage.Get(proxyText.g_auth_internal));
            cmbAuthMode.Items.Add(CLanguage.Get(proxyText.g_auth_ldap));

            getConfig();
            loading = false;
        }

        private void CGlobals_Validated(object sender, EventArgs e)
        {
            // Fires only once focus leaves the whole control after validation, so all fields are
            // written back in one SET_Global call.
            setConfig();
        }

        public void setText()
        {
            lblTmpPath.Text = CLanguage.Get(proxyText.g_tmppath) + ":";
            lblQPath.Text = CLanguage.Get(proxyText.g_qpath) + ":";
            lblStorePath.Text = CLanguage.Get(proxyText.g_storepath) + ":";
            lblMailserver.Text = CLanguage.Get(proxyText.g_mailserver) + ":";
            lblPostmaster.Text = CLanguage.Get(proxyText.g_postmaster) + ":";
            lblRMConn.Text = CLanguage.Get(proxyText.g_rmcon) + ":";
            lblRMIP.Text = CLanguage.Get(proxyText.listen_on_address) + ":";
            lblRMPort.Text = CLanguage.Get(proxyText.Port) + ":";
            lblAuthMode.Text = CLanguage.Get(proxyText.g_ldapauth) + ":";
            lblLDAP.Text = CLanguage.Get(proxyText.g_ldap) + ":";
            lblLDAPEntry.Text = CLanguage.Get(proxyText.g_ldappath) + ":";
            lblLDAPAuth.Text = CLanguage.Get(proxyText.g_ldapauth) + ":";
            lblLDAPUser.Text = CLanguage.Get(proxyText.username) + ":";
            lblLDAPPass.Text = CLanguage.Get(proxyText.password) + ":";
            btnLDAPCheck.Text = CLanguage.Get(proxyText.g_check);
            btnLDAPDefault.Text = CLanguage.Get(proxyText.g_ldapdefaultpath);

            // Both buttons AutoSize, so localized text can widen the check button; the default
            // button is moved 20 px past its right edge. For example, X=300 and width 100 put the
            // default button at X=420.
            int offset = btnLDAPCheck.Size.Width + btnLDAPCheck.Location.X + 20;
            btnLDAPDefault.Location = new Point(offset, btnLDAPDefault.Location.Y);
        }

        private void setDesign()
        {
            BackColor = CMyDesign.BackColorContext;
        }

        private void iacglobal_bindaddress_Validating(object sender, CancelEventArgs e)
        {
            if (iacRMIP.Text == "")
                if (!CValidation.IP(config.RemoteManager_IP, true))
                    iacRMIP.Text = "0.0.0.0";
                else
                    iacRMIP.Text = config.RemoteManager_IP;

            // A changed address needs confirmation; the dialog defaults to Cancel. Cancel restores
            // the stored value and refocuses the box. OK writes it to config at once, before
            // setConfig runs.
            if (iacRMIP.Text != config.RemoteManager_IP)
            {
                DialogResult dr = MessageBox.Show(CLanguage.Get(proxyText.m_g_mgmtadd_change), CProgram.productName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dr == DialogResult.Cancel)
                {              
                    iacRMIP.Text = config.RemoteManager_IP; 
                    iacRMIP.Focus();
                    return;
                }
                else
                    config.RemoteManager_IP = iacRMIP.Text;
            }
        }

        private void tbrmport_Validating(object sender, CancelEventArgs e)
        {
            // If getdoublePort returns true for this port under "globals", the stored port is
            // restored and nothing else is checked.
            if (CProgram.mainform.getdoublePort("globals", numUDRMport.Value.ToString(), ""))
            {
                numUDRMport.Value = config.RemoteManager_Port;
                numUDRMport.Focus();
                return;
            }

            if ((int)numUDRMport.Value != config.RemoteManager_Port)
            {
                // The message template takes %PORT and %IP. %IP is CProgram.server up to its first
                // colon, so "host:8080" gives "host"; without a colon the whole string is used.
                string mes = CLanguage.Get(proxyText.m_g_mgmtport_change).Replace("%PORT", numUDRMport.Value.ToString());
                int pos = CProgram.server.IndexOf(":");
                mes = mes.Replace("%IP", (pos != -1 ? CProgram.server.Substring(0, pos) : CProgram.server));

                DialogResult dr = MessageBox.Show(mes, CProgram.productName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                if (dr == DialogResult.Cancel)
                {
                    numUDRMport.Value = config.RemoteManager_Port;
                    numUDRMport.Focus();
                    return;
                }
                else
                    config.RemoteManager_Port = (int)numUDRMport.Value;
            }
        }

        /// <summary>
        /// Shared by the temp, queue and store path boxes; empty or whitespace-only text is
        /// accepted without calling CValidation.Path.
        /// </summary>
        private void tbpath_Validating(object sender, CancelEventArgs e)
        {
            if (!(sender is TextBox))
                return;

            TextBox tb = (TextBox)sender;

            if (tb.Text.Trim() != "" && !CValidation.Path(tb.Text))
            {
                tb.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tbmailserver_Validating(object sender, CancelEventArgs e)
        {
            if (tbxMailserver.Text.Trim() != "" && !CValidation.Host(tbxMailserver.Text))
            {
                tbxMailserver.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tbldap_entry_Validating(object sender, CancelEventArgs e)
        {
            if (tbxLDAPEntry.Text.Trim() != "" && !CValidation.LDAPPath(tbxLDAPEntry.Text))
            {
                tbxLDAPEntry.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_ldap_nopath), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Ignored while loading; otherwise every wired TextChanged, ValueChanged and
        /// SelectedIndexChanged event reports to the main form.
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!loading)
                CProgram.mainform.setConfigChanged(false);
        }

        private void tbrmport_TextChanged(object sender, EventArgs e)
        {
            // Strips the last character when the text is not a number, so "80a" becomes "80". That
            // assignment raises TextChanged again, and the handler then passes the shorter text.
            if (tbxRMPort.Text != "" && !CValidation.Number(tbxRMPort.Text))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nonum), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbxRMPort.Text = tbxRMPort.Text.Substring(0, tbxRMPort.Text.Length - 1);
            }
            else
                SetConfigChanged(sender, e);
        }

        /// <summary>
        /// Index 0 is "anonymous" and 1 is "simple" in the designer list. Anonymous disables and
        /// empties user and password, so setConfig later saves both empty. Simple restores them
        /// from config rather than keeping what was typed.
        /// </summary>
        private void cbldap_Auth_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetConfigChanged(sender, e);

            if (cmbLDAPAuth.SelectedIndex == 0)
            {
                lblLDAPUser.Enabled = false;
                lblLDAPPass.Enabled = false;

                tbxLDAPUser.Enabled = false;
                mtbxLDAPPass.Enabled = false;

                tbxLDAPUser.Text = "";
                mtbxLDAPPass.Text = "";
            }
            else
            {
                lblLDAPUser.Enabled = true;
                lblLDAPPass.Enabled = true;

                tbxLDAPUser.Enabled = true;
                mtbxLDAPPass.Enabled = true;

                tbxLDAPUser.Text = config.authldapbinddn;
                mtbxLDAPPass.Text = config.authldapbindpassword;
            }
        }

        /// <summary>
        /// Closes open drop-downs first. It requires an LDAP URL, and in simple mode also a user
        /// and password, before CMyLdap.GetLdapData tries the connection. On failure, errstr is
        /// appended to the error message.
        /// </summary>
        private void bldap_conntest_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            if (tbxLDAPEntry.Text == "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_ldap_nopath), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (cmbLDAPAuth.SelectedIndex == 1 && (tbxLDAPUser.Text == "" || mtbxLDAPPass.Text == ""))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_ldap_nouserandpass), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string errstr = "";

            if (!CMyLdap.GetLdapData(ref errstr, tbxLDAPEntry.Text, cmbLDAPAuth.SelectedIndex, tbxLDAPUser.Text, mtbxLDAPPass.Text))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_ldap_connerr) + "\nldap: " + errstr, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            MessageBox.Show(CLanguage.Get(proxyText.m_ldap_connok), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void bldap_defaultpath_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            // The result is written into the box even when empty; an empty string means CMyLdap
            // found no default path.
            tbxLDAPEntry.Text = CMyLdap.GetDefaultLdapPath();

            if (tbxLDAPEntry.Text == "")
                MessageBox.Show(CLanguage.Get(proxyText.m_ldap_nodefault), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void getConfig()
        {
            string errmess = "";
            // GET_Global still returns a config when errmess is filled, so the fields are
            // populated and the warning is shown afterwards.
            config = CProgram.newconfig.GET_Global(ref errmess);

            tbxTmpPath.Text = config.tmppath;
            tbxStorePath.Text = config.storepath;
            tbxQPath.Text = config.qpath;
            tbxMailserver.Text = config.smtpserver;
            tbxPostmaster.Text = config.systemadmin;
            iacRMIP.Text = config.RemoteManager_IP;
            numUDRMport.Value = config.RemoteManager_Port;
            cmbAuthMode.Text = config.AuthMode;
            tbxLDAPEntry.Text = config.authldapurl;
            tbxLDAPUser.Text = config.authldapbinddn;
            mtbxLDAPPass.Text = config.authldapbindpassword;
            // Setting the index runs cbldap_Auth_SelectedIndexChanged: an empty bind DN selects
            // anonymous and clears the password box; otherwise the user and password are reloaded
            // from config.
            cmbLDAPAuth.SelectedIndex = config.authldapbinddn == "" ? 0 : 1;

            if (errmess != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + errmess, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Called directly because loading is still true here, so SetConfigChanged would
                // ignore it.
                CProgram.mainform.setConfigChanged(false);
            }
        }

        private void setConfig()
        {
            config.tmppath = tbxTmpPath.Text;
            config.storepath = tbxStorePath.Text;
            config.qpath = tbxQPath.Text;
            config.smtpserver = tbxMailserver.Text;
            config.systemadmin = tbxPostmaster.Text;
            config.RemoteManager_IP = iacRMIP.Text;
            config.RemoteManager_Port = (int)numUDRMport.Value;
            config.AuthMode = cmbAuthMode.Text;
            config.authldapurl = tbxLDAPEntry.Text;
            // The bind DN is stored empty for anonymous regardless of the box; the password is
            // taken as shown, which anonymous has already cleared.
            config.authldapbinddn = (cmbLDAPAuth.SelectedIndex == 0 ? "" : tbxLDAPUser.Text);
            config.authldapbindpassword = mtbxLDAPPass.Text;

            CProgram.newconfig.SET_Global(config);
        }

        /// <summary>
        /// Wired to Click on the labels and the control, and to Enter on the inputs, so any open
        /// drop-down on the main form is hidden when the user interacts here.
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

        /// <summary>
        /// Forwards to the main form, which owns the activity monitor.
        /// </summary>
        public override void showActivityMonitor()
        {
            CProgram.mainform.showActivityMonitor();
        }

        /// <summary>
        /// Forwards to the main form, which owns the activity monitor.
        /// </summary>
        public override void closeActivityMonitor()
        {
            CProgram.mainform.closeActivityMonitor();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base dispose does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events: path, mail and postmaster fields sit in the
        /// two-column tlpPaths grid, and the rest are placed directly on the control. tbxRMPort is
        /// created invisible, and numUDRMport is limited to 65535.
        /// </summary>
        private void InitializeComponent()
        {
            this.numUDRMport = new SecurityProxyGUI.MyNumericUpDown();
            this.lblAuthMode = new System.Windows.Forms.Label();
            this.cmbAuthMode = new SecurityProxyGUI.MyComboBox();
            this.lblRMConn = new System.Windows.Forms.Label();
            this.btnLDAPDefault = new System.Windows.Forms.Button();
            this.lblLDAPEntry = new System.Windows.Forms.Label();
            this.lblLDAP = new System.Windows.Forms.Label();
            this.lblLDAPAuth = new System.Windows.Forms.Label();
            this.cmbLDAPAuth = new SecurityProxyGUI.MyComboBox();
            this.mtbxLDAPPass = new System.Windows.Forms.MaskedTextBox();
            this.lblLDAPPass = new System.Windows.Forms.Label();
            this.tbxLDAPUser = new System.Windows.Forms.TextBox();
            this.lblLDAPUser = new System.Windows.Forms.Label();
            this.btnLDAPCheck = new System.Windows.Forms.Button();
            this.tbxLDAPEntry = new System.Windows.Forms.TextBox();
            this.lblRMIP = new System.Windows.Forms.Label();
            this.lblRMPort = new System.Windows.Forms.Label();
            this.tbxRMPort = new System.Windows.Forms.TextBox();
            this.tbxPostmaster = new System.Windows.Forms.TextBox();
            this.tbxMailserver = new System.Windows.Forms.TextBox();
            this.tbxTmpPath = new System.Windows.Forms.TextBox();
            this.lblPostmaster = new System.Windows.Forms.Label();
            this.lblMailserver = new System.Windows.Forms.Label();
            this.lblTmpPath = new System.Windows.Forms.Label();
            this.iacRMIP = new SecurityProxyGUI.IPAddressControl();
            this.tbxQPath = new System.Windows.Forms.TextBox();
            this.lblQPath = new System.Windows.Forms.Label();
            this.lblStorePath = new System.Windows.Forms.Label();
            this.tbxStorePath = new System.Windows.Forms.TextBox();
            this.tlpPaths = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.numUDRMport)).BeginInit();
            this.tlpPaths.SuspendLayout();
            this.SuspendLayout();
            // 
            // numUDRMport
            // 
            this.numUDRMport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numUDRMport.BackColor = System.Drawing.Color.White;
            this.numUDRMport.ForeColor = System.Drawing.Color.Black;
            this.numUDRMport.Location = new System.Drawing.Point(476, 201);
            this.numUDRMport.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUDRMport.Name = "numUDRMport";
            this.numUDRMport.Size = new System.Drawing.Size(60, 21);
            this.numUDRMport.TabIndex = 5;
            this.numUDRMport.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numUDRMport.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.numUDRMport.Validating += new System.ComponentModel.CancelEventHandler(this.tbrmport_Validating);
            // 
            // lblAuthMode
            // 
            this.lblAuthMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAuthMode.BackColor = System.Drawing.Color.Transparent;
            this.lblAuthMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAuthMode.ForeColor = System.Drawing.Color.Black;
            this.lblAuthMode.Location = new System.Drawing.Point(20, 231);
            this.lblAuthMode.Name = "lblAuthMode";
            this.lblAuthMode.Size = new System.Drawing.Size(260, 15);
            this.lblAuthMode.TabIndex = 75;
            this.lblAuthMode.Text = "lauthmode";
            this.lblAuthMode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAuthMode.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // cmbAuthMode
            // 
            this.cmbAuthMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbAuthMode.BackColor = System.Drawing.Color.White;
            this.cmbAuthMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuthMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbAuthMode.ForeColor = System.Drawing.Color.Black;
            this.cmbAuthMode.FormattingEnabled = true;
            this.cmbAuthMode.Items.AddRange(new object[] {
            "Internal",
            "LDAP"});
            this.cmbAuthMode.Location = new System.Drawing.Point(300, 228);
            this.cmbAuthMode.Name = "cmbAuthMode";
            this.cmbAuthMode.Size = new System.Drawing.Size(156, 23);
            this.cmbAuthMode.TabIndex = 6;
            this.cmbAuthMode.SelectedIndexChanged += new System.EventHandler(this.SetConfigChanged);
            this.cmbAuthMode.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblRMConn
            // 
            this.lblRMConn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRMConn.BackColor = System.Drawing.Color.Transparent;
            this.lblRMConn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRMConn.ForeColor = System.Drawing.Color.Black;
            this.lblRMConn.Location = new System.Drawing.Point(20, 204);
            this.lblRMConn.Name = "lblRMConn";
            this.lblRMConn.Size = new System.Drawing.Size(260, 15);
            this.lblRMConn.TabIndex = 73;
            this.lblRMConn.Text = "lblRMConn";
            this.lblRMConn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRMConn.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // btnLDAPDefault
            // 
            this.btnLDAPDefault.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLDAPDefault.AutoSize = true;
            this.btnLDAPDefault.BackColor = System.Drawing.Color.White;
            this.btnLDAPDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLDAPDefault.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLDAPDefault.ForeColor = System.Drawing.Color.Black;
            this.btnLDAPDefault.Location = new System.Drawing.Point(415, 429);
            this.btnLDAPDefault.Name = "btnLDAPDefault";
            this.btnLDAPDefault.Size = new System.Drawing.Size(104, 25);
            this.btnLDAPDefault.TabIndex = 12;
            this.btnLDAPDefault.Text = "btnLDAPDefault";
            this.btnLDAPDefault.UseVisualStyleBackColor = false;
            this.btnLDAPDefault.Click += new System.EventHandler(this.bldap_defaultpath_Click);
            // 
            // lblLDAPEntry
            // 
            this.lblLDAPEntry.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLDAPEntry.BackColor = System.Drawing.Color.Transparent;
            this.lblLDAPEntry.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLDAPEntry.ForeColor = System.Drawing.Color.Black;
            this.lblLDAPEntry.Location = new System.Drawing.Point(20, 300);
            this.lblLDAPEntry.Name = "lblLDAPEntry";
            this.lblLDAPEntry.Size = new System.Drawing.Size(260, 15);
            this.lblLDAPEntry.TabIndex = 71;
            this.lblLDAPEntry.Text = "lblLDAPEntry";
            this.lblLDAPEntry.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLDAPEntry.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblLDAP
            // 
            this.lblLDAP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLDAP.AutoSize = true;
            this.lblLDAP.BackColor = System.Drawing.Color.Transparent;
            this.lblLDAP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblLDAP.ForeColor = System.Drawing.Color.Black;
            this.lblLDAP.Location = new System.Drawing.Point(160, 270);
            this.lblLDAP.Name = "lblLDAP";
            this.lblLDAP.Size = new System.Drawing.Size(51, 15);
            this.lblLDAP.TabIndex = 70;
            this.lblLDAP.Text = "lblLDAP";
            this.lblLDAP.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblLDAPAuth
            // 
            this.lblLDAPAuth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLDAPAuth.BackColor = System.Drawing.Color.Transparent;
            this.lblLDAPAuth.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLDAPAuth.ForeColor = System.Drawing.Color.Black;
            this.lblLDAPAuth.Location = new System.Drawing.Point(20, 330);
            this.lblLDAPAuth.Name = "lblLDAPAuth";
            this.lblLDAPAuth.Size = new System.Drawing.Size(260, 15);
            this.lblLDAPAuth.TabIndex = 69;
            this.lblLDAPAuth.Text = "lblLDAPAuth";
            this.lblLDAPAuth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLDAPAuth.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // cmbLDAPAuth
            // 
            this.cmbLDAPAuth.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbLDAPAuth.BackColor = System.Drawing.Color.White;
            this.cmbLDAPAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLDAPAuth.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbLDAPAuth.ForeColor = System.Drawing.Color.Black;
            this.cmbLDAPAuth.FormattingEnabled = true;
            this.cmbLDAPAuth.Items.AddRange(new object[] {
            "anonymous",
            "simple"});
            this.cmbLDAPAuth.Location = new System.Drawing.Point(300, 327);
            this.cmbLDAPAuth.Name = "cmbLDAPAuth";
            this.cmbLDAPAuth.Size = new System.Drawing.Size(156, 23);
            this.cmbLDAPAuth.TabIndex = 8;
            this.cmbLDAPAuth.SelectedIndexChanged += new System.EventHandler(this.cbldap_Auth_SelectedIndexChanged);
            this.cmbLDAPAuth.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // mtbxLDAPPass
            // 
            this.mtbxLDAPPass.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mtbxLDAPPass.BackColor = System.Drawing.Color.White;
            this.mtbxLDAPPass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.mtbxLDAPPass.ForeColor = System.Drawing.Color.Black;
            this.mtbxLDAPPass.Location = new System.Drawing.Point(300, 387);
            this.mtbxLDAPPass.Name = "mtbxLDAPPass";
            this.mtbxLDAPPass.PasswordChar = '*';
            this.mtbxLDAPPass.Size = new System.Drawing.Size(156, 21);
            this.mtbxLDAPPass.TabIndex = 10;
            this.mtbxLDAPPass.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.mtbxLDAPPass.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblLDAPPass
            // 
            this.lblLDAPPass.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLDAPPass.BackColor = System.Drawing.Color.Transparent;
            this.lblLDAPPass.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLDAPPass.ForeColor = System.Drawing.Color.Black;
            this.lblLDAPPass.Location = new System.Drawing.Point(20, 390);
            this.lblLDAPPass.Name = "lblLDAPPass";
            this.lblLDAPPass.Size = new System.Drawing.Size(260, 15);
            this.lblLDAPPass.TabIndex = 66;
            this.lblLDAPPass.Text = "lblLDAPPass";
            this.lblLDAPPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLDAPPass.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxLDAPUser
            // 
            this.tbxLDAPUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxLDAPUser.BackColor = System.Drawing.Color.White;
            this.tbxLDAPUser.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxLDAPUser.ForeColor = System.Drawing.Color.Black;
            this.tbxLDAPUser.Location = new System.Drawing.Point(300, 357);
            this.tbxLDAPUser.Name = "tbxLDAPUser";
            this.tbxLDAPUser.Size = new System.Drawing.Size(156, 21);
            this.tbxLDAPUser.TabIndex = 9;
            this.tbxLDAPUser.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxLDAPUser.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblLDAPUser
            // 
            this.lblLDAPUser.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLDAPUser.BackColor = System.Drawing.Color.Transparent;
            this.lblLDAPUser.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLDAPUser.ForeColor = System.Drawing.Color.Black;
            this.lblLDAPUser.Location = new System.Drawing.Point(20, 360);
            this.lblLDAPUser.Name = "lblLDAPUser";
            this.lblLDAPUser.Size = new System.Drawing.Size(260, 15);
            this.lblLDAPUser.TabIndex = 64;
            this.lblLDAPUser.Text = "lblLDAPUser";
            this.lblLDAPUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLDAPUser.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // btnLDAPCheck
            // 
            this.btnLDAPCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLDAPCheck.AutoSize = true;
            this.btnLDAPCheck.BackColor = System.Drawing.Color.White;
            this.btnLDAPCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLDAPCheck.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLDAPCheck.ForeColor = System.Drawing.Color.Black;
            this.btnLDAPCheck.Location = new System.Drawing.Point(300, 429);
            this.btnLDAPCheck.Name = "btnLDAPCheck";
            this.btnLDAPCheck.Size = new System.Drawing.Size(100, 25);
            this.btnLDAPCheck.TabIndex = 11;
            this.btnLDAPCheck.Text = "btnLDAPCheck";
            this.btnLDAPCheck.UseVisualStyleBackColor = false;
            this.btnLDAPCheck.Click += new System.EventHandler(this.bldap_conntest_Click);
            // 
            // tbxLDAPEntry
            // 
            this.tbxLDAPEntry.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxLDAPEntry.BackColor = System.Drawing.Color.White;
            this.tbxLDAPEntry.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxLDAPEntry.ForeColor = System.Drawing.Color.Black;
            this.tbxLDAPEntry.Location = new System.Drawing.Point(300, 297);
            this.tbxLDAPEntry.Name = "tbxLDAPEntry";
            this.tbxLDAPEntry.Size = new System.Drawing.Size(339, 21);
            this.tbxLDAPEntry.TabIndex = 7;
            this.tbxLDAPEntry.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxLDAPEntry.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxLDAPEntry.Validating += new System.ComponentModel.CancelEventHandler(this.tbldap_entry_Validating);
            // 
            // lblRMIP
            // 
            this.lblRMIP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRMIP.AutoSize = true;
            this.lblRMIP.BackColor = System.Drawing.Color.Transparent;
            this.lblRMIP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRMIP.ForeColor = System.Drawing.Color.Black;
            this.lblRMIP.Location = new System.Drawing.Point(297, 170);
            this.lblRMIP.Name = "lblRMIP";
            this.lblRMIP.Size = new System.Drawing.Size(49, 15);
            this.lblRMIP.TabIndex = 60;
            this.lblRMIP.Text = "lblRMIP";
            this.lblRMIP.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblRMPort
            // 
            this.lblRMPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblRMPort.AutoSize = true;
            this.lblRMPort.BackColor = System.Drawing.Color.Transparent;
            this.lblRMPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblRMPort.ForeColor = System.Drawing.Color.Black;
            this.lblRMPort.Location = new System.Drawing.Point(473, 170);
            this.lblRMPort.Name = "lblRMPort";
            this.lblRMPort.Size = new System.Drawing.Size(60, 15);
            this.lblRMPort.TabIndex = 61;
            this.lblRMPort.Text = "lblRMPort";
            this.lblRMPort.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxRMPort
            // 
            this.tbxRMPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxRMPort.BackColor = System.Drawing.Color.White;
            this.tbxRMPort.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxRMPort.ForeColor = System.Drawing.Color.Black;
            this.tbxRMPort.Location = new System.Drawing.Point(476, 188);
            this.tbxRMPort.Name = "tbxRMPort";
            this.tbxRMPort.Size = new System.Drawing.Size(57, 21);
            this.tbxRMPort.TabIndex = 4;
            this.tbxRMPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxRMPort.Visible = false;
            this.tbxRMPort.TextChanged += new System.EventHandler(this.tbrmport_TextChanged);
            this.tbxRMPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbrmport_Validating);
            // 
            // tbxPostmaster
            // 
            this.tbxPostmaster.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxPostmaster.BackColor = System.Drawing.Color.White;
            this.tbxPostmaster.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxPostmaster.ForeColor = System.Drawing.Color.Black;
            this.tbxPostmaster.Location = new System.Drawing.Point(249, 114);
            this.tbxPostmaster.Name = "tbxPostmaster";
            this.tbxPostmaster.Size = new System.Drawing.Size(269, 21);
            this.tbxPostmaster.TabIndex = 3;
            this.tbxPostmaster.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxPostmaster.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // tbxMailserver
            // 
            this.tbxMailserver.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxMailserver.BackColor = System.Drawing.Color.White;
            this.tbxMailserver.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxMailserver.ForeColor = System.Drawing.Color.Black;
            this.tbxMailserver.Location = new System.Drawing.Point(249, 87);
            this.tbxMailserver.Name = "tbxMailserver";
            this.tbxMailserver.Size = new System.Drawing.Size(269, 21);
            this.tbxMailserver.TabIndex = 2;
            this.tbxMailserver.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxMailserver.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxMailserver.Validating += new System.ComponentModel.CancelEventHandler(this.tbmailserver_Validating);
            // 
            // tbxTmpPath
            // 
            this.tbxTmpPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxTmpPath.BackColor = System.Drawing.Color.White;
            this.tbxTmpPath.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxTmpPath.ForeColor = System.Drawing.Color.Black;
            this.tbxTmpPath.Location = new System.Drawing.Point(249, 3);
            this.tbxTmpPath.Name = "tbxTmpPath";
            this.tbxTmpPath.Size = new System.Drawing.Size(269, 21);
            this.tbxTmpPath.TabIndex = 0;
            this.tbxTmpPath.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxTmpPath.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxTmpPath.Validating += new System.ComponentModel.CancelEventHandler(this.tbpath_Validating);
            // 
            // lblPostmaster
            // 
            this.lblPostmaster.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPostmaster.BackColor = System.Drawing.Color.Transparent;
            this.lblPostmaster.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPostmaster.ForeColor = System.Drawing.Color.Black;
            this.lblPostmaster.Location = new System.Drawing.Point(3, 115);
            this.lblPostmaster.Name = "lblPostmaster";
            this.lblPostmaster.Size = new System.Drawing.Size(240, 20);
            this.lblPostmaster.TabIndex = 53;
            this.lblPostmaster.Text = "lblPostmaster";
            this.lblPostmaster.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblMailserver
            // 
            this.lblMailserver.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMailserver.BackColor = System.Drawing.Color.Transparent;
            this.lblMailserver.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMailserver.ForeColor = System.Drawing.Color.Black;
            this.lblMailserver.Location = new System.Drawing.Point(3, 87);
            this.lblMailserver.Name = "lblMailserver";
            this.lblMailserver.Size = new System.Drawing.Size(240, 20);
            this.lblMailserver.TabIndex = 52;
            this.lblMailserver.Text = "lblMailserver";
            this.lblMailserver.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblTmpPath
            // 
            this.lblTmpPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTmpPath.BackColor = System.Drawing.Color.Transparent;
            this.lblTmpPath.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTmpPath.ForeColor = System.Drawing.Color.Black;
            this.lblTmpPath.Location = new System.Drawing.Point(3, 3);
            this.lblTmpPath.Name = "lblTmpPath";
            this.lblTmpPath.Size = new System.Drawing.Size(240, 20);
            this.lblTmpPath.TabIndex = 51;
            this.lblTmpPath.Text = "lblTmpPath";
            this.lblTmpPath.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // iacRMIP
            // 
            this.iacRMIP.AllowInternalTab = true;
            this.iacRMIP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.iacRMIP.AutoHeight = true;
            this.iacRMIP.BackColor = System.Drawing.Color.White;
            this.iacRMIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacRMIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iacRMIP.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.iacRMIP.ForeColor = System.Drawing.Color.Black;
            this.iacRMIP.Location = new System.Drawing.Point(300, 201);
            this.iacRMIP.MinimumSize = new System.Drawing.Size(99, 21);
            this.iacRMIP.Name = "iacRMIP";
            this.iacRMIP.ReadOnly = false;
            this.iacRMIP.Size = new System.Drawing.Size(156, 21);
            this.iacRMIP.TabIndex = 4;
            this.iacRMIP.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.iacRMIP.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.iacRMIP.Validating += new System.ComponentModel.CancelEventHandler(this.iacglobal_bindaddress_Validating);
            // 
            // tbxQPath
            // 
            this.tbxQPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxQPath.BackColor = System.Drawing.Color.White;
            this.tbxQPath.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxQPath.ForeColor = System.Drawing.Color.Black;
            this.tbxQPath.Location = new System.Drawing.Point(249, 31);
            this.tbxQPath.Name = "tbxQPath";
            this.tbxQPath.Size = new System.Drawing.Size(269, 21);
            this.tbxQPath.TabIndex = 1;
            this.tbxQPath.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxQPath.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxQPath.Validating += new System.ComponentModel.CancelEventHandler(this.tbpath_Validating);
            // 
            // lblQPath
            // 
            this.lblQPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQPath.BackColor = System.Drawing.Color.Transparent;
            this.lblQPath.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblQPath.ForeColor = System.Drawing.Color.Black;
            this.lblQPath.Location = new System.Drawing.Point(3, 31);
            this.lblQPath.Name = "lblQPath";
            this.lblQPath.Size = new System.Drawing.Size(240, 20);
            this.lblQPath.TabIndex = 78;
            this.lblQPath.Text = "lblQPath";
            // 
            // lblStorePath
            // 
            this.lblStorePath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStorePath.Location = new System.Drawing.Point(3, 60);
            this.lblStorePath.Name = "lblStorePath";
            this.lblStorePath.Size = new System.Drawing.Size(240, 20);
            this.lblStorePath.TabIndex = 79;
            this.lblStorePath.Text = "lblStorePath";
            // 
            // tbxStorePath
            // 
            this.tbxStorePath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxStorePath.Location = new System.Drawing.Point(249, 60);
            this.tbxStorePath.Name = "tbxStorePath";
            this.tbxStorePath.Size = new System.Drawing.Size(269, 21);
            this.tbxStorePath.TabIndex = 80;
            this.tbxStorePath.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxStorePath.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxStorePath.Validating += new System.ComponentModel.CancelEventHandler(this.tbpath_Validating);
            // 
            // tlpPaths
            // 
            this.tlpPaths.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpPaths.ColumnCount = 2;
            this.tlpPaths.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPaths.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 343F));
            this.tlpPaths.Controls.Add(this.tbxTmpPath, 1, 0);
            this.tlpPaths.Controls.Add(this.lblStorePath, 0, 2);
            this.tlpPaths.Controls.Add(this.tbxStorePath, 1, 2);
            this.tlpPaths.Controls.Add(this.tbxMailserver, 1, 3);
            this.tlpPaths.Controls.Add(this.tbxPostmaster, 1, 4);
            this.tlpPaths.Controls.Add(this.lblTmpPath, 0, 0);
            this.tlpPaths.Controls.Add(this.lblQPath, 0, 1);
            this.tlpPaths.Controls.Add(this.lblMailserver, 0, 3);
            this.tlpPaths.Controls.Add(this.lblPostmaster, 0, 4);
            this.tlpPaths.Controls.Add(this.tbxQPath, 1, 1);
            this.tlpPaths.Location = new System.Drawing.Point(155, 18);
            this.tlpPaths.Name = "tlpPaths";
            this.tlpPaths.RowCount = 5;
            this.tlpPaths.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.45454F));
            this.tlpPaths.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.54546F));
            this.tlpPaths.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPaths.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPaths.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpPaths.Size = new System.Drawing.Size(525, 139);
            this.tlpPaths.TabIndex = 81;
            // 
            // CGlobals
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(700, 250);
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tlpPaths);
            this.Controls.Add(this.numUDRMport);
            this.Controls.Add(this.lblAuthMode);
            this.Controls.Add(this.cmbAuthMode);
            this.Controls.Add(this.lblRMConn);
            this.Controls.Add(this.btnLDAPDefault);
            this.Controls.Add(this.lblLDAPEntry);
            this.Controls.Add(this.lblLDAP);
            this.Controls.Add(this.lblLDAPAuth);
            this.Controls.Add(this.cmbLDAPAuth);
            this.Controls.Add(this.mtbxLDAPPass);
            this.Controls.Add(this.lblLDAPPass);
            this.Controls.Add(this.tbxLDAPUser);
            this.Controls.Add(this.lblLDAPUser);
            this.Controls.Add(this.btnLDAPCheck);
            this.Controls.Add(this.tbxLDAPEntry);
            this.Controls.Add(this.iacRMIP);
            this.Controls.Add(this.lblRMIP);
            this.Controls.Add(this.lblRMPort);
            this.Controls.Add(this.tbxRMPort);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CGlobals";
            this.Size = new System.Drawing.Size(788, 474);
            this.Load += new System.EventHandler(this.CGlobals_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Validated += new System.EventHandler(this.CGlobals_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.numUDRMport)).EndInit();
            this.tlpPaths.ResumeLayout(false);
            this.tlpPaths.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

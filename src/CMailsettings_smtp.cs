/*
 * Edits the SMTP section of the proxy configuration in a WinForms settings page. On Load,
 * loadScreen applies language texts and design, then getConfig copies the stored SMTP settings
 * into the controls. The loading flag stays true meanwhile, so the TextChanged and ValueChanged
 * handlers don't report a change. Edits go back through setConfig when the whole control raises
 * Validated. Field validators check path and retry input and, while the service is enabled, ask
 * the main form whether the port and address clash with another service; the status button toggles
 * the service and reports its state to the parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public class CMailsettings_smtp : MyUserControl
    {

        /// <summary>
        /// Receives the status button's Active state through changeStatus after every toggle.
        /// </summary>
        CMailSettings parent;
        /// <summary>
        /// Holds the SMTP settings read by getConfig; setConfig changes this same object and hands
        /// it back, and the validators restore ip and port from it. It is only set by getConfig, so
        /// getConfig must run before setConfig or any validator uses it.
        /// </summary>
        CConfigFile_Validated.CfgSMTP config;
        private TextBox tbxMailpath;
        private Label lblMailpath;
        private TextBox tbxPort;
        private Label lblPort;
        private Label lblListenMaxconn;
        private Label lblAddress;
        private TextBox tbxSendRetry;
        private Label lblSendRetry;
        private Label lblSendMaxconn;
        private IPAddressControl iacAddress;
        private Panel p_Status;
        /// <summary>
        /// Its StatusText records whether the service is enabled, and the click handler reads it
        /// back; Active holds TRUE, FALSE or PENDING.
        /// </summary>
        private CMyStatusButton mvbms_smtp_endis;
        private MyNumericUpDown numUDPort;
        private MyNumericUpDown numUDListenMaxconn;
        private MyNumericUpDown numUDSendMaxconn;
        private MyNumericUpDown numUDBannerDelay;
        private Label lblBannerDelay;
        /// <summary>
        /// Starts true, so events raised while InitializeComponent builds the controls are ignored
        /// by SetConfigChanged.
        /// </summary>
        private bool loading = true;
        private System.ComponentModel.IContainer components = null;

        public CMailsettings_smtp(CMailSettings parent)
        {
            this.InitializeComponent();
            this.parent = parent;
            iacAddress.setMain(CProgram.mainform);
        }

        private void CMailsettings_smtp_settings_Load(object sender, EventArgs e)
        {
            // The control stays hidden while loadScreen replaces texts, design and values, and is
            // shown once all are in place.
            this.Hide();
            loadScreen();
            this.Show();
        }

        public override void loadScreen()
        {
            loading = true;
            iacAddress.ProtocollIP = true;
            //load Language
            setText();
            //Set Design
            setDesign();
            //Load Config
            getConfig();
            // Change tracking resumes only after every control holds its loaded value.
            loading = false;
        }

        /// <summary>
        /// Runs when focus leaves the whole control. A child whose Validating sets e.Cancel keeps
        /// focus, so this doesn't run for a rejected path or retry text.
        /// </summary>
        private void CMailsettings_smtp_settings_Validated(object sender, EventArgs e)
        {
            //Save Status!
            setConfig();
        }


        private void setText()
        {
            lblAddress.Text = CLanguage.Get(proxyText.listen_on_address) + ":";
            lblPort.Text = CLanguage.Get(proxyText.Port) + ":";
            lblListenMaxconn.Text = CLanguage.Get(proxyText.ms_smtp_maxaccconn) + ":";
            lblSendMaxconn.Text = CLanguage.Get(proxyText.ms_smtp_maxoutconn) + ":";
            lblSendRetry.Text = CLanguage.Get(proxyText.ms_smtp_retry) + ":";
            lblMailpath.Text = CLanguage.Get(proxyText.ms_smtp_queu) + ":";
            lblBannerDelay.Text = CLanguage.Get(proxyText.ms_smtp_bannerdelay) + ":";
            mvbms_smtp_endis.TitelText = CLanguage.Get(proxyText.ms_tv_smtp);
        }

        /// <summary>
        /// Sets the current Design
        /// </summary>
        private void setDesign()
        {
            //Panel 
            this.BackColor = CMyDesign.BackColorContext;
            p_Status.BackColor = CMyDesign.BackColorStatus;
            //Status Button
            mvbms_smtp_endis.StatusFont = CMyDesign.FontNormal;
            mvbms_smtp_endis.TitelFont = CMyDesign.FontButtonTitle;
            mvbms_smtp_endis.ForeColor = CMyDesign.ForeColorWindow;
            mvbms_smtp_endis.ImageActive = (System.Drawing.Image)CProgram.ProxyImages["enabled"];
            mvbms_smtp_endis.ImageInactive = (System.Drawing.Image)CProgram.ProxyImages["disabled"];
            mvbms_smtp_endis.ImagePending = (System.Drawing.Image)CProgram.ProxyImages["pending_abled"];
            mvbms_smtp_endis.ImageMouseOver = (System.Drawing.Image)CProgram.ProxyImages["protocol_endis"];
            mvbms_smtp_endis.ImageNormal = (System.Drawing.Image)CProgram.ProxyImages["protocol_endis"];
        }

        /// <summary>
        /// Updates the Service-Status
        /// </summary>
        public void UpdateStatus()
        {
            // Reloads every field, not just the button state; the loading guard keeps the reload
            // from marking the configuration as changed.
            loading = true;
            getConfig();
            loading = false;
        }

        private void getConfig()
        {
            // Limits are set before any Value is assigned, because NumericUpDown throws when Value
            // lies outside Minimum..Maximum. Connection limits allow 1..10000 and the port
            // 0..65535. The banner delay keeps its designer range of 0..60 unless a larger
            // stored value widens the maximum.
            numUDPort.Minimum = CConfigFile_Validated.PORT_MIN;
            numUDPort.Maximum = CConfigFile_Validated.PORT_MAX;
            numUDSendMaxconn.Minimum = numUDListenMaxconn.Minimum = CConfigFile_Validated.SMTP_MAXCONNS_MIN;
            numUDSendMaxconn.Maximum = numUDListenMaxconn.Maximum = CConfigFile_Validated.SMTP_MAXCONNS_MAX;

            // GET_SMTP fills this through ref with text about invalid stored input; a non-empty
            // result raises the warning at the end of this method.
            String text = "";
            this.config = CProgram.newconfig.GET_SMTP(ref text);

            //IP AND PORT
            this.iacAddress.Text = this.config.ip;
            numUDPort.Value = this.config.port;

            numUDListenMaxconn.Value = this.config.rec_max_connections;

            numUDSendMaxconn.Value = this.config.send_max_connections;
            // Example: a stored delay of 90 with the designer maximum of 60 raises Maximum to 90
            // first, so assigning Value doesn't throw.
            if (this.config.banner_delay > numUDBannerDelay.Maximum)
                numUDBannerDelay.Maximum = this.config.banner_delay;
            numUDBannerDelay.Value = this.config.banner_delay;
            tbxSendRetry.Text = this.config.retrytimes;
            //MailPath!
            tbxMailpath.Text = this.config.path;


            //If Enabled
            if (config.enabled)
            {
                mvbms_smtp_endis.StatusText = CLanguage.Get(proxyText.enable);
                mvbms_smtp_endis.Active = MyBool.TRUE;
            }
            else
            {
                mvbms_smtp_endis.StatusText = CLanguage.Get(proxyText.disable);
                mvbms_smtp_endis.Active = MyBool.FALSE;
            }
            // A pending change overrides the Active state taken from config, while StatusText
            // keeps showing the configured enabled or disabled text.
            if (CProgram.ServicesPending.smtp)
            {
                mvbms_smtp_endis.Active = MyBool.PENDING;
            }
            
            if (text != "")
            {
                // After the warning, the same setConfigChanged(false) call that user edits make is
                // issued.
                System.Windows.Forms.MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + text, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CProgram.mainform.setConfigChanged(false);
            }
        }

        private void setConfig()
        {

            config.path = tbxMailpath.Text;
            config.ip = CIP.getfullIP(iacAddress.Text);
            config.port = (int)numUDPort.Value;
            config.rec_max_connections = (int)numUDListenMaxconn.Value;
            config.retrytimes = tbxSendRetry.Text;
            config.send_max_connections = (int)numUDSendMaxconn.Value;
            config.banner_delay = (int)numUDBannerDelay.Value;

            CProgram.newconfig.SET_SMTP(config);
        }

        /// <summary>
        /// Asks the main form whether this port and address clash with another service, passing
        /// "smtp_relay". On a clash it restores the field that raised the check from config and
        /// focuses it. The status button and the hidden tbxPort match neither type, so they only
        /// focus the port. Returns true on a clash so the caller can stop enabling.
        /// </summary>
        private bool CheckForDoublePortOrAddress(Object sender)
        {
            if (CProgram.mainform.getdoublePort("smtp_relay", numUDPort.Value.ToString(), this.iacAddress.Text))
            {
                if (sender is IPAddressControl)
                {
                    iacAddress.Focus();
                    this.iacAddress.Text = this.config.ip;
                }
                else if (sender is NumericUpDown)
                {
                    numUDPort.Focus();
                    numUDPort.Value = this.config.port;
                }
                else
                    numUDPort.Focus(); 
                return true;
            }
            return false;
        }

        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!loading)
                CProgram.mainform.setConfigChanged(false);
        }

        #region Validating

        /// <summary>
        /// Validates the ListenPort
        /// </summary>
        private void tblistenport_Validating(object sender, CancelEventArgs e)
        {
            // The check runs only when the stored config has the service enabled. e.Cancel is
            // never set, so focus may leave after a clash, with the port already restored.
            if (this.config.enabled)
                CheckForDoublePortOrAddress(sender);
        }

        /// <summary>
        /// Validates the ListenAddress
        /// </summary>
        private void iaclistenadd_Validating(object sender, CancelEventArgs e)
        {
            // An emptied address reverts to the stored ip before the clash check runs.
            if (this.iacAddress.Text == "")
            {
                this.iacAddress.Text = config.ip;
            }
            if (config.enabled)
            {
                CheckForDoublePortOrAddress(sender);
            }
        }

        /// <summary>
        /// Validates the mailpath
        /// </summary>
        private void tbmailpath_Validating(object sender, CancelEventArgs e)
        {
            // A blank path is accepted; a non-blank one must pass CValidation.Path, and cancelling
            // keeps focus in the box.
            if (tbxMailpath.Text.Trim() != "" && !CValidation.Path(tbxMailpath.Text))
            {
                tbxMailpath.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validates the retrytimes
        /// </summary>
        private void tbretry_Validating(object sender, CancelEventArgs e)
        {
            // Same rule as the mail path: blank passes, otherwise CValidation.Enum must accept the
            // text.
            if (tbxSendRetry.Text.Trim() != "" && !CValidation.Enum(tbxSendRetry.Text))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noenum), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxSendRetry.Focus();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The range of this field is enforced by the Minimum and Maximum set in getConfig.
        /// </summary>
        private void tbmaxconn_Validating(object sender, CancelEventArgs e)
        {
        }


        private void tbsend_maxconn_Validating(object sender, CancelEventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Reads the current state from StatusText. A click that flips a settled state moves Active
        /// to PENDING. A second click before the change settles reverses it: TRUE, click, PENDING
        /// (now disabled), click, TRUE. Enabling stops with nothing changed if the port or address
        /// clashes.
        /// </summary>
        private void mvbms_smtp_endis_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            if (mvbms_smtp_endis.StatusText == CLanguage.Get(proxyText.enable))
            {
                mvbms_smtp_endis.StatusText = CLanguage.Get(proxyText.disable);
                CProgram.newconfig.SET_Service("smtp", false);
                mvbms_smtp_endis.Active = (mvbms_smtp_endis.Active == MyBool.PENDING) ? MyBool.FALSE : MyBool.PENDING;
            }
            else
            {
                if (CheckForDoublePortOrAddress(sender))
                    return;
                mvbms_smtp_endis.StatusText = CLanguage.Get(proxyText.enable);
                CProgram.newconfig.SET_Service("smtp", true);
                mvbms_smtp_endis.Active = (mvbms_smtp_endis.Active == MyBool.PENDING) ? MyBool.TRUE : MyBool.PENDING;
            }
            // Stored so a later getConfig can restore the PENDING state.
            CProgram.ServicesPending.smtp = mvbms_smtp_endis.Active == MyBool.PENDING;
            parent.changeStatus(mvbms_smtp_endis.Active);
            SetConfigChanged(sender, e);
        }

        private void tbms_smtp_settings_listen_port_TextChanged(object sender, EventArgs e)
        {
            // Example: typing "25a" fails CValidation.Number and is cut to "25". The empty-text
            // guard keeps Substring from running on "".
            if (tbxPort.Text != "" && !CValidation.Number(this.tbxPort.Text))
            {
                System.Windows.Forms.MessageBox.Show(CLanguage.Get(proxyText.m_err_nonum), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxPort.Text = tbxPort.Text.Substring(0, tbxPort.Text.Length - 1);
            }
            SetConfigChanged(sender, e);
        }
        
        #region DropDownRegion
        /* For Design purpose, when a dropdownbox should be shown above => Problem:ZORDER And Negativ Parent Position*/
        private void DropDownDisselect()
        {
            // Closes open drop-downs on the main form; most controls call this on Click or Enter.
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
        #endregion

        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. The port and connection limits set here are overwritten by getConfig,
        /// while the banner delay keeps 0..60. The hidden tbxPort shares numUDPort's location.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxMailpath = new System.Windows.Forms.TextBox();
            this.lblMailpath = new System.Windows.Forms.Label();
            this.tbxPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblListenMaxconn = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tbxSendRetry = new System.Windows.Forms.TextBox();
            this.lblSendRetry = new System.Windows.Forms.Label();
            this.lblSendMaxconn = new System.Windows.Forms.Label();
            this.iacAddress = new IPAddressControl();
            this.p_Status = new System.Windows.Forms.Panel();
            this.mvbms_smtp_endis = new CMyStatusButton();
            this.numUDPort = new MyNumericUpDown();
            this.numUDListenMaxconn = new MyNumericUpDown();
            this.numUDSendMaxconn = new MyNumericUpDown();
            this.numUDBannerDelay = new MyNumericUpDown();
            this.lblBannerDelay = new System.Windows.Forms.Label();
            this.p_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUDPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDListenMaxconn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDSendMaxconn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBannerDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // tbxMailpath
            // 
            this.tbxMailpath.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxMailpath.BackColor = System.Drawing.Color.White;
            this.tbxMailpath.ForeColor = System.Drawing.Color.Black;
            this.tbxMailpath.Location = new System.Drawing.Point(265, 308);
            this.tbxMailpath.Name = "tbxMailpath";
            this.tbxMailpath.Size = new System.Drawing.Size(171, 21);
            this.tbxMailpath.TabIndex = 5;
            this.tbxMailpath.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxMailpath.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxMailpath.Validating += new System.ComponentModel.CancelEventHandler(this.tbmailpath_Validating);
            // 
            // lblMailpath
            // 
            this.lblMailpath.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMailpath.BackColor = System.Drawing.Color.Transparent;
            this.lblMailpath.Location = new System.Drawing.Point(20, 311);
            this.lblMailpath.Name = "lblMailpath";
            this.lblMailpath.Size = new System.Drawing.Size(225, 15);
            this.lblMailpath.TabIndex = 23;
            this.lblMailpath.Text = "lblMailpath";
            this.lblMailpath.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblMailpath.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxPort
            // 
            this.tbxPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxPort.BackColor = System.Drawing.Color.White;
            this.tbxPort.ForeColor = System.Drawing.Color.Black;
            this.tbxPort.Location = new System.Drawing.Point(371, 148);
            this.tbxPort.Name = "tbxPort";
            this.tbxPort.Size = new System.Drawing.Size(55, 21);
            this.tbxPort.TabIndex = 1;
            this.tbxPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxPort.Visible = false;
            this.tbxPort.TextChanged += new System.EventHandler(this.tbms_smtp_settings_listen_port_TextChanged);
            this.tbxPort.Validating += new System.ComponentModel.CancelEventHandler(this.tblistenport_Validating);
            // 
            // lblPort
            // 
            this.lblPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPort.AutoSize = true;
            this.lblPort.BackColor = System.Drawing.Color.Transparent;
            this.lblPort.Location = new System.Drawing.Point(368, 117);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(42, 15);
            this.lblPort.TabIndex = 35;
            this.lblPort.Text = "lblPort";
            this.lblPort.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblListenMaxconn
            // 
            this.lblListenMaxconn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblListenMaxconn.BackColor = System.Drawing.Color.Transparent;
            this.lblListenMaxconn.Location = new System.Drawing.Point(20, 230);
            this.lblListenMaxconn.Name = "lblListenMaxconn";
            this.lblListenMaxconn.Size = new System.Drawing.Size(225, 15);
            this.lblListenMaxconn.TabIndex = 33;
            this.lblListenMaxconn.Text = "lblListenMaxconn";
            this.lblListenMaxconn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblListenMaxconn.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Location = new System.Drawing.Point(188, 117);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(66, 15);
            this.lblAddress.TabIndex = 32;
            this.lblAddress.Text = "lblAddress";
            this.lblAddress.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxSendRetry
            // 
            this.tbxSendRetry.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxSendRetry.BackColor = System.Drawing.Color.White;
            this.tbxSendRetry.ForeColor = System.Drawing.Color.Black;
            this.tbxSendRetry.Location = new System.Drawing.Point(265, 281);
            this.tbxSendRetry.Name = "tbxSendRetry";
            this.tbxSendRetry.Size = new System.Drawing.Size(171, 21);
            this.tbxSendRetry.TabIndex = 4;
            this.tbxSendRetry.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxSendRetry.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxSendRetry.Validating += new System.ComponentModel.CancelEventHandler(this.tbretry_Validating);
            // 
            // lblSendRetry
            // 
            this.lblSendRetry.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSendRetry.BackColor = System.Drawing.Color.Transparent;
            this.lblSendRetry.Location = new System.Drawing.Point(20, 284);
            this.lblSendRetry.Name = "lblSendRetry";
            this.lblSendRetry.Size = new System.Drawing.Size(225, 15);
            this.lblSendRetry.TabIndex = 41;
            this.lblSendRetry.Text = "lblSendRetry";
            this.lblSendRetry.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSendRetry.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblSendMaxconn
            // 
            this.lblSendMaxconn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSendMaxconn.BackColor = System.Drawing.Color.Transparent;
            this.lblSendMaxconn.Location = new System.Drawing.Point(20, 257);
            this.lblSendMaxconn.Name = "lblSendMaxconn";
            this.lblSendMaxconn.Size = new System.Drawing.Size(225, 15);
            this.lblSendMaxconn.TabIndex = 40;
            this.lblSendMaxconn.Text = "lblSendMaxconn";
            this.lblSendMaxconn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSendMaxconn.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // iacAddress
            // 
            this.iacAddress.AllowInternalTab = true;
            this.iacAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.iacAddress.AutoHeight = true;
            this.iacAddress.BackColor = System.Drawing.Color.White;
            this.iacAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iacAddress.ForeColor = System.Drawing.Color.Black;
            this.iacAddress.Location = new System.Drawing.Point(191, 148);
            this.iacAddress.MinimumSize = new System.Drawing.Size(99, 21);
            this.iacAddress.Name = "iacAddress";
            this.iacAddress.ReadOnly = false;
            this.iacAddress.Size = new System.Drawing.Size(160, 21);
            this.iacAddress.TabIndex = 0;
            this.iacAddress.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.iacAddress.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.iacAddress.Validating += new System.ComponentModel.CancelEventHandler(this.iaclistenadd_Validating);
            // 
            // p_Status
            // 
            this.p_Status.BackColor = System.Drawing.Color.Transparent;
            this.p_Status.Controls.Add(this.mvbms_smtp_endis);
            this.p_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Status.Location = new System.Drawing.Point(0, 0);
            this.p_Status.Name = "p_Status";
            this.p_Status.Size = new System.Drawing.Size(585, 70);
            this.p_Status.TabIndex = 82;
            this.p_Status.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // mvbms_smtp_endis
            // 
            this.mvbms_smtp_endis.Active = SecurityProxyGUI.MyBool.FALSE;
            this.mvbms_smtp_endis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mvbms_smtp_endis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mvbms_smtp_endis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mvbms_smtp_endis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.mvbms_smtp_endis.ImageActive = null;
            this.mvbms_smtp_endis.ImageInactive = null;
            this.mvbms_smtp_endis.ImageMouseOver = null;
            this.mvbms_smtp_endis.ImageNormal = null;
            this.mvbms_smtp_endis.ImagePending = null;
            this.mvbms_smtp_endis.Location = new System.Drawing.Point(204, 10);
            this.mvbms_smtp_endis.Name = "mvbms_smtp_endis";
            this.mvbms_smtp_endis.Size = new System.Drawing.Size(178, 52);
            this.mvbms_smtp_endis.StatusFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.mvbms_smtp_endis.StatusText = "Test";
            this.mvbms_smtp_endis.TabIndex = 0;
            this.mvbms_smtp_endis.Text = "mvbms_smtp_endis";
            this.mvbms_smtp_endis.TitelFont = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.mvbms_smtp_endis.TitelText = "Test";
            this.mvbms_smtp_endis.UseVisualStyleBackColor = true;
            this.mvbms_smtp_endis.Click += new System.EventHandler(this.mvbms_smtp_endis_Click);
            // 
            // numUDPort
            // 
            this.numUDPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numUDPort.BackColor = System.Drawing.Color.White;
            this.numUDPort.ForeColor = System.Drawing.Color.Black;
            this.numUDPort.Location = new System.Drawing.Point(371, 148);
            this.numUDPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUDPort.Name = "numUDPort";
            this.numUDPort.Size = new System.Drawing.Size(60, 21);
            this.numUDPort.TabIndex = 108;
            this.numUDPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDPort.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numUDPort.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.numUDPort.Validating += new System.ComponentModel.CancelEventHandler(this.tblistenport_Validating);
            // 
            // numUDListenMaxconn
            // 
            this.numUDListenMaxconn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numUDListenMaxconn.BackColor = System.Drawing.Color.White;
            this.numUDListenMaxconn.ForeColor = System.Drawing.Color.Black;
            this.numUDListenMaxconn.Location = new System.Drawing.Point(265, 228);
            this.numUDListenMaxconn.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUDListenMaxconn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDListenMaxconn.Name = "numUDListenMaxconn";
            this.numUDListenMaxconn.Size = new System.Drawing.Size(60, 21);
            this.numUDListenMaxconn.TabIndex = 109;
            this.numUDListenMaxconn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDListenMaxconn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDListenMaxconn.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numUDListenMaxconn.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.numUDListenMaxconn.Validating += new System.ComponentModel.CancelEventHandler(this.tbmaxconn_Validating);
            // 
            // numUDSendMaxconn
            // 
            this.numUDSendMaxconn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numUDSendMaxconn.BackColor = System.Drawing.Color.White;
            this.numUDSendMaxconn.ForeColor = System.Drawing.Color.Black;
            this.numUDSendMaxconn.Location = new System.Drawing.Point(265, 255);
            this.numUDSendMaxconn.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUDSendMaxconn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDSendMaxconn.Name = "numUDSendMaxconn";
            this.numUDSendMaxconn.Size = new System.Drawing.Size(60, 21);
            this.numUDSendMaxconn.TabIndex = 110;
            this.numUDSendMaxconn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDSendMaxconn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDSendMaxconn.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numUDSendMaxconn.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.numUDSendMaxconn.Validating += new System.ComponentModel.CancelEventHandler(this.tbsend_maxconn_Validating);
            // 
            // numUDBannerDelay
            // 
            this.numUDBannerDelay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numUDBannerDelay.BackColor = System.Drawing.Color.White;
            this.numUDBannerDelay.ForeColor = System.Drawing.Color.Black;
            this.numUDBannerDelay.Location = new System.Drawing.Point(265, 335);
            this.numUDBannerDelay.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numUDBannerDelay.Name = "numUDBannerDelay";
            this.numUDBannerDelay.Size = new System.Drawing.Size(60, 21);
            this.numUDBannerDelay.TabIndex = 113;
            this.numUDBannerDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDBannerDelay.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            // 
            // lblBannerDelay
            // 
            this.lblBannerDelay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBannerDelay.BackColor = System.Drawing.Color.Transparent;
            this.lblBannerDelay.Location = new System.Drawing.Point(20, 337);
            this.lblBannerDelay.Name = "lblBannerDelay";
            this.lblBannerDelay.Size = new System.Drawing.Size(225, 15);
            this.lblBannerDelay.TabIndex = 111;
            this.lblBannerDelay.Text = "lblBannerDelay";
            this.lblBannerDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CMailsettings_smtp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.numUDBannerDelay);
            this.Controls.Add(this.lblBannerDelay);
            this.Controls.Add(this.numUDSendMaxconn);
            this.Controls.Add(this.numUDListenMaxconn);
            this.Controls.Add(this.numUDPort);
            this.Controls.Add(this.p_Status);
            this.Controls.Add(this.iacAddress);
            this.Controls.Add(this.tbxSendRetry);
            this.Controls.Add(this.lblSendRetry);
            this.Controls.Add(this.lblSendMaxconn);
            this.Controls.Add(this.tbxPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.lblListenMaxconn);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.tbxMailpath);
            this.Controls.Add(this.lblMailpath);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CMailsettings_smtp";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CMailsettings_smtp_settings_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Validated += new System.EventHandler(this.CMailsettings_smtp_settings_Validated);
            this.p_Status.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUDPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDListenMaxconn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDSendMaxconn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBannerDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

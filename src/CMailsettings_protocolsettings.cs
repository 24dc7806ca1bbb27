using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// This class shows the Protocol settings for SMTP for Ingoing, and SMTP, POP3, Exchange/IMAP for outgoing
    /// </summary>
    public partial class CMailsettings_protocolsettings : MyUserControl
    {
        private const int SMTP_T = 0;
        private const int POP = 1;
        private const int IMAP = 2;
        private const int NNTP = 4;

        private CMailSettings parent;
        private int prot;
        private CConfigFile_Validated.CfgProtocoll config;
        private bool loading = true;
        private string protocol = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="CMailsettings_protocolsettings"/> class.
        /// </summary>
        /// <param name="protocol">The relevant <see cref="protocol"/> for this instance.</param>
        /// <param name="parent">The parent <see cref="CMailSettings"/> form.</param>
        public CMailsettings_protocolsettings(string protocol, CMailSettings parent)
        {
            ConstructControl(protocol, parent, true);
            InitializeComponent();
        }

        /// <summary>
        /// Constructs the CMailsettings_protocolsettings control without initializing the components
        /// </summary>
        /// <param name="protocol">The relevant <see cref="protocol"/> for this instance.</param>
        /// <param name="parent">The parent <see cref="CMailSettings"/> form.</param>
        /// <param name="firstload">If called for the first time</param>
        public void ConstructControl(string protocol, CMailSettings parent, bool firstload)
        {
            // On a reuse of the control the edits made so far are written to the old protocol's
            // config before prot switches, otherwise they would be stored under the new protocol.
            if (!firstload) { setConfig(); }
            // An unknown protocol string leaves prot at its earlier value, which is 0 (SMTP_T) on
            // the first call.
            if (protocol == "SMTP_T") prot = SMTP_T;
            else if (protocol == "POP3") prot = POP;
            else if (protocol == "IMAP") prot = IMAP;
            else if (protocol == "NNTP") prot = NNTP;
            this.protocol = protocol;

            this.parent = parent;
        }

        #region Control Events

        /// <summary>
        /// Handles the Load event of the CMailsettings_protocolsettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CMailsettings_protocolsettings_Load(object sender, EventArgs e)
        {            
            this.Hide();
            loadScreen();
            this.Show();
        }

        public override void loadScreen()
        {
            // While loading is true, the TextChanged and ValueChanged events raised by filling the
            // fields do not mark the config as changed.
            loading = true;
            iacBindAddress.ProtocollIP = true;
            setText();
            setDesign();
            getConfig();
            loading = false;
        }

        /// <summary>
        /// Handles the Validated event of the CMailsettings_protocolsettings control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CMailsettings_protocolsettings_Validated(object sender, EventArgs e)
        {
            setConfig();
        }

        #endregion

        /// <summary>
        /// Sets the text for the control based on the current language setting
        /// </summary>
        private void setText()
        {
            if (prot == SMTP_T)
            {
                mvbendis.TitelText = CLanguage.Get(proxyText.ms_tv_tsmtp);
                lblInfo.Text = CLanguage.Get(proxyText.ms_ps_tsmtpinfo);
                lblInfo.Visible = true;
            }
            else
            {
                mvbendis.TitelText = protocol;
                lblInfo.Visible = false;
            }
            lblPort.Text = CLanguage.Get(proxyText.Port)+":"; 
            lblListenon.Text = CLanguage.Get(proxyText.ms_ps_listenon)+":";
            lblTargetServer.Text = CLanguage.Get(proxyText.ms_ps_server)+":";
            lblScansetting.Text = CLanguage.Get(proxyText.ms_ps_scansetting) + ":";
        }

        /// <summary>
        /// Sets the design for the control based on the current default design
        /// </summary>
        private void setDesign()
        {
            BackColor = CMyDesign.BackColorContext;
            mvbendis.StatusFont = CMyDesign.FontNormal;
            mvbendis.TitelFont = CMyDesign.FontButtonTitle;
            mvbendis.ImageActive = (Image)CProgram.ProxyImages["enabled"];
            mvbendis.ImageInactive = (Image)CProgram.ProxyImages["disabled"];
            mvbendis.ImagePending = (Image)CProgram.ProxyImages["pending_abled"];
            mvbendis.ImageMouseOver = (Image)CProgram.ProxyImages["protocol_endis"];
            mvbendis.ImageNormal = (Image)CProgram.ProxyImages["protocol_endis"];
            p_Status.BackColor = CMyDesign.BackColorStatus;
        }

        /// <summary>
        /// Reloads the fields and status, for example after the pending service state has changed,
        /// without counting that as a user change.
        /// </summary>
        public void UpdateStatus()
        {
            loading = true;
            getConfig();
            loading = false;
        }
        /// <summary>
        /// Gets the configuration.
        /// </summary>
        private void getConfig()
        {
            string erg = ""; 
            // The range is set before Value is assigned, because NumericUpDown throws for a value
            // outside Minimum and Maximum.
            numUDBindPort.Minimum = CConfigFile_Validated.PORT_MIN;
            numUDBindPort.Maximum = CConfigFile_Validated.PORT_MAX;
            switch (prot)
            {
                case SMTP_T: config = CProgram.newconfig.GET_TSMTP(ref erg); break;
                case POP: config = CProgram.newconfig.GET_POP3(ref erg); break;
                case IMAP: config = CProgram.newconfig.GET_IMAP(ref erg); break;
                case NNTP: config = CProgram.newconfig.GET_NNTP(ref erg); break;
            }
            iacBindAddress.Text = config.ip;
            numUDBindPort.Value = config.port;
            tbxServerAddress.Text = config.target_ip;
            tbxServerPort.Text = config.target_port;
            string erg2 = "";
            // The list is rebuilt on every load. Setting Text afterwards picks the stored rule,
            // and with a DropDownList a rule that is not in the list selects nothing.
            cmbScansetting.Items.Clear();
            foreach (string anti in CProgram.newconfig.GET_ScansettingList(ref erg2))
            {
                cmbScansetting.Items.Add(anti);
            }
            cmbScansetting.Text = config.rule;
            
            if (config.enabled) {
                mvbendis.StatusText = CLanguage.Get(proxyText.enable);
                mvbendis.Active = MyBool.TRUE;
            }else{
                mvbendis.StatusText = CLanguage.Get(proxyText.disable);
                mvbendis.Active = MyBool.FALSE;
            }

            // Runs after the enabled state has been set from the config, so a pending toggle
            // overrides it.
            switch (prot)
            {
                case SMTP_T:
                    if (CProgram.ServicesPending.tsmtp)
                    {
                        mvbendis.Active = MyBool.PENDING;
                    }
                    break;
                case POP:
                    if (CProgram.ServicesPending.pop)
                    {
                        mvbendis.Active = MyBool.PENDING;
                    }
                    break;
                case IMAP:
                    if (CProgram.ServicesPending.imap)
                    {
                        mvbendis.Active = MyBool.PENDING;
                    }
                    break;
                case NNTP:
                    if (CProgram.ServicesPending.nntp)
                    {
                        mvbendis.Active = MyBool.PENDING;
                    }
                    break;
            }
            // A non-empty erg means the config read reported a problem. The config-changed flag is
            // reset afterwards so that this load by itself does not count as a user change.
            if (erg != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + erg, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CProgram.mainform.setConfigChanged(false);
            }
        }
        /// <summary>
        /// Sets the configuration.
        /// </summary>
        private void setConfig()
        {
            // The address is stored in the form returned by CIP.getfullIP, not exactly as typed.
            config.ip = CIP.getfullIP(iacBindAddress.Text);
            config.port = (int)numUDBindPort.Value;
            config.target_ip = tbxServerAddress.Text;
            config.target_port = tbxServerPort.Text;
            config.rule = cmbScansetting.Text;
            switch (prot)
            {
                case SMTP_T:                     CProgram.newconfig.SET_TSMTP(config); break;
                case POP:                        CProgram.newconfig.SET_POP3(config); break;
                case IMAP:                       CProgram.newconfig.SET_IMAP(config); break;
                case NNTP:                       CProgram.newconfig.SET_NNTP(config); break;
            }
        }

        /// <summary>
        /// Checks for double ports or addresses.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private bool CheckForDoublePortOrAddress(object sender)
        {
            // On a clash the field that raised the check is reset to the last loaded value. From
            // the toggle button only the port field gets focus.
            if (CProgram.mainform.getdoublePort(protocol, numUDBindPort.Value.ToString(), iacBindAddress.Text))
            {
                if (sender is IPAddressControl)
                {
                    iacBindAddress.Focus();
                    iacBindAddress.Text = config.ip;
                }
                else if (sender is NumericUpDown)
                {
                    numUDBindPort.Focus();
                    numUDBindPort.Value = config.port;
                }
                else
                {
                    numUDBindPort.Focus();
                }
                return true;
            }
            return false;
        }

        #region Global Config changed handling
        /// <summary>
        /// Sets if the config has changed
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            // Nothing is marked changed while loading is true.
            if (!loading) { CProgram.mainform.setConfigChanged(false); }
        }        
        #endregion
        #region Events for global check after a textbox changed

        /// <summary>
        /// Validating event of the TextBox - checks if the Port is already in use
        /// </summary>
        private void iacbindaddress_Validating(object sender, CancelEventArgs e)
        {
            // An empty bind address falls back to the value last loaded from the config.
            if (iacBindAddress.Text == "")
            {
                iacBindAddress.Text = config.ip;
            }
            // The clash check runs only for a service that is enabled in the loaded config.
            if (config.enabled) { CheckForDoublePortOrAddress(sender); }
        }

        /// <summary>
        /// Validating event of the TextBox - checks if the Port is already in use
        /// </summary>
        private void tbbindport_Validating(object sender, CancelEventArgs e)
        {
            if (config.enabled) { CheckForDoublePortOrAddress(sender); }
        }

        /// <summary>
        /// Validating event of the TextBox - checks if the Port is valid
        /// </summary>
        private void tbserverport_Validating(object sender, CancelEventArgs e)
        {
            // An empty port is allowed. An invalid one is cleared after the message.
            if (tbxServerPort.Text.Trim() != "" && !CValidation.Port(tbxServerPort.Text))
            {
                tbxServerPort.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noport), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxServerPort.Text = "";
            }
        }
        #endregion
        #region Local check of Changings in textboxes

        /// <summary>
        /// TextBox - checks the input
        /// </summary>
        private void tbms_ps_cs_bindport_TextChanged(object sender, EventArgs e)
        {
            // A non-numeric entry loses its last character, which only undoes the last keystroke
            // when that keystroke was at the end of the text. Assigning Text raises this handler
            // again.
            if (tbxBindPort.Text != "" && !CValidation.Number(tbxBindPort.Text))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nonum), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxBindPort.Text = tbxBindPort.Text.Substring(0, tbxBindPort.Text.Length - 1);
            }
            SetConfigChanged(sender, e);
        }

        /// <summary>
        /// TextBox - checks the input
        /// </summary>
        private void tbms_ps_cs_port_TextChanged(object sender, EventArgs e)
        {
            if (tbxServerPort.Text != "" && !CValidation.Number(tbxServerPort.Text))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nonum), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxServerPort.Text = tbxServerPort.Text.Substring(0, tbxServerPort.Text.Length - 1);
            }
            SetConfigChanged(sender, e);
        }
        #endregion

        /// <summary>
        /// Toggles the active status and changes the Minidaemons configuration
        /// </summary>
        private void mvbms_ps_endis_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            if (mvbendis.StatusText == CLanguage.Get(proxyText.enable))
            {
                mvbendis.StatusText = CLanguage.Get(proxyText.disable);
                CProgram.newconfig.SET_Service(protocol, false);
                // A second click while the button is PENDING cancels the pending change and
                // returns it to the state before it, so one click shows PENDING and a second one
                // undoes it. Because the state is worked out from StatusText, both branches flip
                // between the same two texts.
                mvbendis.Active = (mvbendis.Active == MyBool.PENDING) ? MyBool.FALSE : MyBool.PENDING;
            }
            else
            {
                // A service is only switched on when its listen address and port do not clash with
                // another protocol. Switching it off skips this check.
                if (CheckForDoublePortOrAddress(sender)) { return; }
                mvbendis.StatusText = CLanguage.Get(proxyText.enable);
                CProgram.newconfig.SET_Service(protocol, true);
                mvbendis.Active = (mvbendis.Active == MyBool.PENDING) ? MyBool.TRUE : MyBool.PENDING;
            }
            // Only the PENDING state is mirrored into CProgram.ServicesPending, so getConfig can
            // show PENDING again after a reload instead of the enabled flag read from the config.
            bool res = (mvbendis.Active == MyBool.PENDING);
            switch (prot)
            {
                case SMTP_T: CProgram.ServicesPending.tsmtp = res; break;
                case POP: CProgram.ServicesPending.pop = res; break;
                case IMAP: CProgram.ServicesPending.imap = res; break;
                case NNTP: CProgram.ServicesPending.nntp = res; break;
            }
            parent.changeStatus(mvbendis.Active);
            SetConfigChanged(sender, e);
        }
        /// <summary>
        /// Hides all Dropdown controls of many usercontrols
        /// </summary>
        private void DropDownDisselect()
        {
            CProgram.mainform.DropDownHideThemAll();
        }
        /// <summary>
        /// Hides all Dropdown controls of many usercontrols
        /// </summary>
        private void DropDownDisselect_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
        }
        /// <summary>
        /// Hides all Dropdown controls of many usercontrols
        /// </summary>
        private void DropDownDisselect_Enter(object sender, EventArgs e)
        {
            DropDownDisselect();
        }
        /// <summary>
        /// Validates the TextBox content
        /// </summary>
        private void tbxServerAddress_Validating(object sender, CancelEventArgs e)
        {
            // An empty host is allowed. An invalid host is cleared after the message.
            if (tbxServerAddress.Text != "" && !CValidation.Host(tbxServerAddress.Text))
            {
                tbxServerAddress.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nohost), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxServerAddress.Text = "";
            }
        }       
    }
}

/*
 * Edits the FTP service's listen address and port and switches the service on or off. loadScreen
 * and UpdateStatus read the FTP section from CProgram.newconfig into the controls while the
 * loading flag is raised. That flag stops the controls' change events from marking the
 * configuration as changed. Edits go back through setConfig when the control is validated or the
 * toggle button is clicked. While FTP is enabled, a port or address clash reported by the main
 * form resets the edited field to its stored value. The toggle passes through a pending state, and
 * that state is kept in CProgram.ServicesPending.ftp so a reload can show it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public class CWebsettings_ftp : MyUserControl
    {
        private CWebSettings parent;
        /// <summary>
        /// Last FTP section read by getConfig. Its ip and port are the fallback values when a field
        /// is emptied or clashes, and setConfig writes the controls into it before SET_FTP.
        /// </summary>
        private CConfigFile_Validated.CfgFTP config;
        private IContainer components;
        private TextBox tbxBindPort;
        private Label lblBindPort;
        private Label lblFtp;
        private Label lblBindAddress;
        private Button bws_ftp_endis;
        private IPAddressControl iacBindAddress;
        private Panel p_Status;
        private CMyStatusButton mvbws_ftp_endis;
        private MyNumericUpDown numUDPort;
        /// <summary>
        /// Starts true, so change events raised before the first loadScreen, such as during
        /// InitializeComponent, are ignored by SetConfigChanged.
        /// </summary>
        private bool loading = true;
        public CWebsettings_ftp(CWebSettings parent)
        {
            this.parent = parent;
            InitializeComponent();
            this.iacBindAddress.setMain(CProgram.mainform);
        }
        private void CWebsettings_ftp_Load(object sender, EventArgs e)
        {
            this.Hide();
            this.loadScreen();
            this.Show();
        }
        public override void loadScreen()
        {
            this.loading = true;
            this.iacBindAddress.ProtocollIP = true;
            this.setText();
            this.setDesign();
            // getConfig runs next and replaces this default text with the stored address.
            this.iacBindAddress.Text = CLanguage.Get(proxyText.defaultlistenon);
            this.getConfig();
            this.loading = false;
        }
        private void CWebsettings_ftp_Validated(object sender, EventArgs e)
        {
            this.setConfig();
        }
        private void setText()
        {
            this.lblFtp.Text = CLanguage.Get(proxyText.ws_connsettings);
            this.lblBindAddress.Text = CLanguage.Get(proxyText.listen_on_address) + ":";
            this.lblBindPort.Text = CLanguage.Get(proxyText.Port) + ":";
            this.mvbws_ftp_endis.TitelText = CLanguage.Get(proxyText.ws_tv_ftp);
        }
        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
            this.p_Status.BackColor = CMyDesign.BackColorStatus;
            this.mvbws_ftp_endis.StatusFont = CMyDesign.FontNormal;
            this.mvbws_ftp_endis.TitelFont = CMyDesign.FontButtonTitle;
            this.mvbws_ftp_endis.ImageActive = (Image)CProgram.ProxyImages["enabled"];
            this.mvbws_ftp_endis.ImageInactive = (Image)CProgram.ProxyImages["disabled"];
            this.mvbws_ftp_endis.ImagePending = (Image)CProgram.ProxyImages["pending_abled"];
            this.mvbws_ftp_endis.ImageMouseOver = (Image)CProgram.ProxyImages["protocol_endis"];
            this.mvbws_ftp_endis.ImageNormal = (Image)CProgram.ProxyImages["protocol_endis"];
        }        
        #region ConfigChangedEventhandler
        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!this.loading)
            {
                CProgram.mainform.setConfigChanged(false);
            }
        }
        #endregion
        #region event handlings
        private void iacbindaddress_Validating(object sender, CancelEventArgs e)
        {
            // An emptied address field falls back to the address last read from the configuration.
            if (this.iacBindAddress.Text == "") {
                this.iacBindAddress.Text = this.config.ip;
            }
            // Clashes only matter while the service is enabled in the loaded configuration.
            if (this.config.enabled == true)
            {
                this.CheckForDoublePortOrAddress(sender);
            }
        }
        private void tbbindport_TextChanged(object sender, EventArgs e)
        {
            String input = this.tbxBindPort.Text;
            // Only the last character is removed, so this assumes the bad character was typed at
            // the end. For example, "21a" becomes "21".
            if (input != "" && !(CValidation.Number(input)))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nonum), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbxBindPort.Text = input.Substring(0, input.Length - 1);
            }
            this.SetConfigChanged(sender, e);
        }
        /// <summary>
        /// Returns true on a clash and resets the field by sender type. An IPAddressControl sender
        /// gets its stored address back; any other sender, including the toggle button, gets its
        /// stored port back.
        /// </summary>
        private bool CheckForDoublePortOrAddress(object sender)
        {
            if (CProgram.mainform.getdoublePort("ftp", this.numUDPort.Value.ToString(), this.iacBindAddress.Text))
            {
                if (sender is IPAddressControl)
                {
                    this.iacBindAddress.Focus();
                    this.iacBindAddress.Text = this.config.ip;
                }
                else
                {
                    this.numUDPort.Focus();
                    this.numUDPort.Value = this.config.port;
                }
                return true;
            }
            return false;
        }
        private void tbbindport_Validating(object sender, CancelEventArgs e)
        {
            if (this.config.enabled == true)
            {
                this.CheckForDoublePortOrAddress(sender);
            }
        }
        private void mvbws_ftp_endis_Click(object sender, EventArgs e)
        {
            this.DropDownDisselect();
            // A status text of "enable" means the service is on, so this click turns it off.
            // Active goes from TRUE to PENDING, and from PENDING to FALSE.
            if (this.mvbws_ftp_endis.StatusText == CLanguage.Get(proxyText.enable))
            {
                CProgram.newconfig.SET_Service("ftp", false);
                this.mvbws_ftp_endis.StatusText = CLanguage.Get(proxyText.disable);
                this.mvbws_ftp_endis.Active = this.mvbws_ftp_endis.Active == MyBool.PENDING ? MyBool.FALSE : MyBool.PENDING;
            }
            else
            {
                // On a clash, enabling stops here. Nothing is stored and the port spinner is
                // reset.
                if (this.CheckForDoublePortOrAddress(sender))
                {
                    return;
                }
                CProgram.newconfig.SET_Service("ftp", true);
                this.mvbws_ftp_endis.StatusText = CLanguage.Get(proxyText.enable);
                this.mvbws_ftp_endis.Active = this.mvbws_ftp_endis.Active == MyBool.PENDING ? MyBool.TRUE : MyBool.PENDING;
            }
            // Kept globally so getConfig can show the pending state again after a reload.
            CProgram.ServicesPending.ftp = this.mvbws_ftp_endis.Active == MyBool.PENDING;
            this.parent.changeStatus(this.mvbws_ftp_endis.Active);
            this.setConfig();
            SetConfigChanged(sender, e);
        }
        #endregion
        public void UpdateStatus()
        {
            this.loading = true;
            this.getConfig();
            this.loading = false;
        }
        private void getConfig()
        {
            // The range is set before Value is assigned, because NumericUpDown throws if Value
            // falls outside Minimum and Maximum.
            this.numUDPort.Minimum = CConfigFile_Validated.PORT_MIN;
            this.numUDPort.Maximum = CConfigFile_Validated.PORT_MAX;
            String faults = "";
            // GET_FTP appends its complaints to faults. Any non-empty result is shown to the user
            // below.
            this.config = CProgram.newconfig.GET_FTP(ref faults);
            this.iacBindAddress.Text = this.config.ip;
            this.numUDPort.Value = this.config.port;
            if (this.config.enabled == true)
            {
                this.mvbws_ftp_endis.Active = MyBool.TRUE;
                this.mvbws_ftp_endis.StatusText = CLanguage.Get(proxyText.enable);
            }
            else
            {
                this.mvbws_ftp_endis.Active = MyBool.FALSE;
                this.mvbws_ftp_endis.StatusText = CLanguage.Get(proxyText.disable);
            }
            // Pending overrides the Active state set above, but the status text still follows the
            // enabled flag.
            if (CProgram.ServicesPending.ftp)
            {
                this.mvbws_ftp_endis.Active = MyBool.PENDING;
            }
            if (faults != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + faults, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CProgram.mainform.setConfigChanged(false);
            }
        }
        private void setConfig()
        {
            // Only ip and port come from the controls. The other config fields keep what getConfig
            // last read.
            this.config.ip = CIP.getfullIP(this.iacBindAddress.Text);
            this.config.port = (int)this.numUDPort.Value;
            CProgram.newconfig.SET_FTP(this.config);
        }
        #region DropDown Disselect stuff
        /// <summary>
        /// Hides the main form's dropdowns. It is wired to clicks and focus entries across this
        /// control so an open dropdown closes when the user works here.
        /// </summary>
        private void DropDownDisselect()
        {
            CProgram.mainform.DropDownHideThemAll();
        }
        private void DropDownDisselect_Click(object sender, EventArgs e)
        {
            this.DropDownDisselect();
        }

        private void DropDownDisselect_Enter(object sender, EventArgs e)
        {
            this.DropDownDisselect();
        }
        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// tbxBindPort sits at the same spot as numUDPort but is invisible. The visible numUDPort
        /// shares the tbbindport_Validating handler, and its ValueChanged marks the configuration
        /// as changed.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxBindPort = new TextBox();
            this.lblBindPort = new Label();
            this.lblFtp = new Label();
            this.lblBindAddress = new Label();
            this.bws_ftp_endis = new Button();
            this.iacBindAddress = new IPAddressControl();
            this.p_Status = new Panel();
            this.mvbws_ftp_endis = new CMyStatusButton();
            this.numUDPort = new MyNumericUpDown();
            this.p_Status.SuspendLayout();
            ((ISupportInitialize)(this.numUDPort)).BeginInit();
            this.SuspendLayout();
            // 
            // tbxBindPort
            // 
            this.tbxBindPort.Anchor = AnchorStyles.None;
            this.tbxBindPort.BackColor = Color.White;
            this.tbxBindPort.ForeColor = Color.Black;
            this.tbxBindPort.Location = new Point(377, 180);
            this.tbxBindPort.Name = "tbxBindPort";
            this.tbxBindPort.Size = new Size(54, 21);
            this.tbxBindPort.TabIndex = 2;
            this.tbxBindPort.TextAlign = HorizontalAlignment.Right;
            this.tbxBindPort.Visible = false;
            this.tbxBindPort.TextChanged += new EventHandler(this.tbbindport_TextChanged);
            this.tbxBindPort.Validating += new CancelEventHandler(this.tbbindport_Validating);
            // 
            // lblBindPort
            // 
            this.lblBindPort.Anchor = AnchorStyles.None;
            this.lblBindPort.AutoSize = true;
            this.lblBindPort.BackColor = Color.Transparent;
            this.lblBindPort.Location = new Point(374, 149);
            this.lblBindPort.Name = "lblBindPort";
            this.lblBindPort.Size = new Size(67, 15);
            this.lblBindPort.TabIndex = 65;
            this.lblBindPort.Text = "lblBindPort";
            this.lblBindPort.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblFtp
            // 
            this.lblFtp.Anchor = AnchorStyles.None;
            this.lblFtp.AutoSize = true;
            this.lblFtp.BackColor = Color.Transparent;
            this.lblFtp.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.lblFtp.Location = new Point(20, 109);
            this.lblFtp.Name = "lblFtp";
            this.lblFtp.Size = new Size(37, 15);
            this.lblFtp.TabIndex = 63;
            this.lblFtp.Text = "lblFtp";
            this.lblFtp.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblBindAddress
            // 
            this.lblBindAddress.Anchor = AnchorStyles.None;
            this.lblBindAddress.AutoSize = true;
            this.lblBindAddress.BackColor = Color.Transparent;
            this.lblBindAddress.Location = new Point(198, 149);
            this.lblBindAddress.Name = "lblBindAddress";
            this.lblBindAddress.Size = new Size(91, 15);
            this.lblBindAddress.TabIndex = 54;
            this.lblBindAddress.Text = "lblBindAddress";
            this.lblBindAddress.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // bws_ftp_endis
            // 
            this.bws_ftp_endis.Location = new Point(0, 0);
            this.bws_ftp_endis.Name = "bws_ftp_endis";
            this.bws_ftp_endis.Size = new Size(75, 23);
            this.bws_ftp_endis.TabIndex = 69;
            // 
            // iacBindAddress
            // 
            this.iacBindAddress.AllowInternalTab = true;
            this.iacBindAddress.Anchor = AnchorStyles.None;
            this.iacBindAddress.AutoHeight = true;
            this.iacBindAddress.BackColor = Color.White;
            this.iacBindAddress.BorderStyle = BorderStyle.Fixed3D;
            this.iacBindAddress.Cursor = Cursors.IBeam;
            this.iacBindAddress.Location = new Point(201, 180);
            this.iacBindAddress.MinimumSize = new Size(99, 21);
            this.iacBindAddress.Name = "iacBindAddress";
            this.iacBindAddress.ReadOnly = false;
            this.iacBindAddress.Size = new Size(160, 21);
            this.iacBindAddress.TabIndex = 1;
            this.iacBindAddress.TextChanged += new EventHandler(this.SetConfigChanged);
            this.iacBindAddress.Enter += new EventHandler(this.DropDownDisselect_Enter);
            this.iacBindAddress.Validating += new CancelEventHandler(this.iacbindaddress_Validating);
            // 
            // p_Status
            // 
            this.p_Status.Controls.Add(this.mvbws_ftp_endis);
            this.p_Status.Dock = DockStyle.Top;
            this.p_Status.Location = new Point(0, 0);
            this.p_Status.Name = "p_Status";
            this.p_Status.Size = new Size(585, 70);
            this.p_Status.TabIndex = 0;
            this.p_Status.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // mvbws_ftp_endis
            // 
            this.mvbws_ftp_endis.Active = MyBool.FALSE;
            this.mvbws_ftp_endis.Anchor = AnchorStyles.Top;
            this.mvbws_ftp_endis.BackColor = Color.Transparent;
            this.mvbws_ftp_endis.BackgroundImageLayout = ImageLayout.None;
            this.mvbws_ftp_endis.Cursor = Cursors.Hand;
            this.mvbws_ftp_endis.ForeColor = Color.FromArgb(100, 100, 100);
            this.mvbws_ftp_endis.ImageActive = null;
            this.mvbws_ftp_endis.ImageInactive = null;
            this.mvbws_ftp_endis.ImageMouseOver = null;
            this.mvbws_ftp_endis.ImageNormal = null;
            this.mvbws_ftp_endis.ImagePending = null;
            this.mvbws_ftp_endis.Location = new Point(204, 10);
            this.mvbws_ftp_endis.Name = "mvbws_ftp_endis";
            this.mvbws_ftp_endis.Size = new Size(178, 52);
            this.mvbws_ftp_endis.StatusFont = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.mvbws_ftp_endis.StatusText = "Test";
            this.mvbws_ftp_endis.TabIndex = 0;
            this.mvbws_ftp_endis.Text = "cMyNaviButton1";
            this.mvbws_ftp_endis.TitelFont = new Font("Arial", 13F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.mvbws_ftp_endis.TitelText = "Test";
            this.mvbws_ftp_endis.UseVisualStyleBackColor = false;
            this.mvbws_ftp_endis.Click += new EventHandler(this.mvbws_ftp_endis_Click);
            // 
            // numUDPort
            // 
            this.numUDPort.Anchor = AnchorStyles.None;
            this.numUDPort.BackColor = Color.White;
            this.numUDPort.ForeColor = Color.Black;
            this.numUDPort.Location = new Point(377, 180);
            this.numUDPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numUDPort.Name = "numUDPort";
            this.numUDPort.Size = new Size(60, 21);
            this.numUDPort.TabIndex = 109;
            this.numUDPort.TextAlign = HorizontalAlignment.Right;
            this.numUDPort.ValueChanged += new EventHandler(this.SetConfigChanged);
            this.numUDPort.Enter += new EventHandler(this.DropDownDisselect_Enter);
            this.numUDPort.Validating += new CancelEventHandler(this.tbbindport_Validating);
            // 
            // CWebsettings_ftp
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.numUDPort);
            this.Controls.Add(this.p_Status);
            this.Controls.Add(this.iacBindAddress);
            this.Controls.Add(this.bws_ftp_endis);
            this.Controls.Add(this.tbxBindPort);
            this.Controls.Add(this.lblBindPort);
            this.Controls.Add(this.lblFtp);
            this.Controls.Add(this.lblBindAddress);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.Name = "CWebsettings_ftp";
            this.Size = new Size(585, 474);
            this.Load += new EventHandler(this.CWebsettings_ftp_Load);
            this.Click += new EventHandler(this.DropDownDisselect_Click);
            this.Validated += new EventHandler(this.CWebsettings_ftp_Validated);
            this.p_Status.ResumeLayout(false);
            ((ISupportInitialize)(this.numUDPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Edits the HTTP service settings: bind address, a list of listen ports, the FTP anonymous
 * password with its passive-mode checkbox, and a grid of response pages. getConfig reads a CfgHTTP
 * snapshot from CProgram.newconfig.GET_HTTP into the controls, and setConfig writes the controls
 * back through SET_HTTP. setConfig runs when the control is validated and after each
 * enable/disable toggle. The loading flag is raised while getConfig fills the controls, so change
 * events fired by that filling are not reported to the main form. Each response-page row carries
 * edit and reset buttons, and both handlers locate their row by the mouse position.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
    public class CWebsettings_http : MyUserControl
    {
        #region vars
        /// <summary>
        /// Receives the button's Active state through changeStatus after each enable/disable
        /// toggle.
        /// </summary>
        private CWebSettings parent;

        private IContainer components;
        private Label lblBindPort;
        private Label lblBindAddress;
        private FolderBrowserDialog fbdws_http_rm_item;
        /// <summary>
        /// Snapshot loaded by getConfig. The validation handlers read its enabled and ip values,
        /// and setConfig overwrites its fields before writing it back, so it must be loaded before
        /// any of those run.
        /// </summary>
        private CConfigFile_Validated.CfgHTTP config;
        private Label lblFtpLogin;
        private CheckBox cbxFtpLoginPass;
        private TextBox tbxFtpLoginPass;
        private Label lblFtpLoginPass;
        private ToolTip toolTipHTTP;
        private ListBox lbPorts;
        private IPAddressControl iacBindAddress;
        private Panel p_Status;
        private CMyStatusButton mvbws_http_endis;
        private TextBox tbxBindPort;
        private GlacialList glist;
        /// <summary>
        /// Starts true so that control events raised during construction and the first load do not
        /// mark the configuration as changed.
        /// </summary>
        private bool loading = true;
        #endregion

        public CWebsettings_http(CWebSettings parent)
        {
            this.parent = parent;
            InitializeComponent();
            // Called after InitializeComponent, because iacBindAddress only exists once that
            // method has run.
            iacBindAddress.setMain(CProgram.mainform);   
        }

        private void CWebsettings_http_Load(object sender, EventArgs e)
        {
            this.Hide();
            // Rebuilds texts, design, grid columns and values while the control is hidden, then
            // shows it again.
            loadScreen();
            this.Show();
        }

        public override void loadScreen()
        {
            loading = true;
            iacBindAddress.ProtocollIP = true;
            setText();
            setDesign();
            // getConfig later replaces this text with config.ip.
            iacBindAddress.Text = CLanguage.Get(proxyText.defaultlistenon);
            glist.ClearAllItems();
            glist.Columns.Clear();
            // Four columns: page name, status, and two 30-wide columns that hold the edit and
            // reset buttons placed in SubItems[2] and SubItems[3] by itemAdd.
            glist.Columns.Add(CLanguage.Get(proxyText.ws_http_rm), false, 1.00m);
            glist.Columns.Add(CLanguage.Get(proxyText.ws_http_status), true, (decimal)100.00);
            glist.Columns.Add("", true, (decimal)30.00);
            glist.Columns.Add("", true, (decimal)30.00);
            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;
            // Runs before loading is cleared, so its TextChanged and CheckedChanged events are
            // ignored.
            getConfig();
            loading = false;
        }

        private void CWebsettings_http_Validated(object sender, EventArgs e)
        {
            setConfig();
        }

        #region Text-Design
        private void setText()
        {
            lblBindAddress.Text = CLanguage.Get(proxyText.listen_on_address) + ":";
            lblBindPort.Text = CLanguage.Get(proxyText.Port) + ":";
            lblFtpLogin.Text = CLanguage.Get(proxyText.ws_http_ftplogin);
            lblFtpLoginPass.Text = CLanguage.Get(proxyText.ws_http_ftppass) + ":";
            cbxFtpLoginPass.Text = CLanguage.Get(proxyText.ws_http_ftpcbpass);
            mvbws_http_endis.TitelText = CLanguage.Get(proxyText.ws_tv_http);
            lbPorts.Items.Clear();
        }

        private void setDesign()
        {
            p_Status.BackColor = CMyDesign.BackColorStatus;
            mvbws_http_endis.StatusFont = CMyDesign.FontNormal;
            mvbws_http_endis.TitelFont = CMyDesign.FontButtonTitle;
            mvbws_http_endis.ImageActive = CProgram.ProxyImages["enabled"] as Image;
            mvbws_http_endis.ImageInactive = CProgram.ProxyImages["disabled"] as Image;
            mvbws_http_endis.ImagePending = CProgram.ProxyImages["pending_abled"] as Image;
            mvbws_http_endis.ImageMouseOver = CProgram.ProxyImages["protocol_endis"] as Image;
            mvbws_http_endis.ImageNormal = CProgram.ProxyImages["protocol_endis"] as Image;
        }
        #endregion

        #region events

        /// <summary>
        /// Shared change handler. It forwards to the main form only when the screen is not being
        /// filled from config.
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!loading)
                CProgram.mainform.setConfigChanged(false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The button lives inside a grid row, so the row under the mouse is selected first.
            // SelectedItems[0] then refers to the clicked row, which RefreshResponseMessageView
            // also relies on.
            glist.SelectItemViaCoords();
            GLItem newitem = (GLItem)glist.SelectedItems[0];
            // The last argument is true when the row's status text equals the localized "custom"
            // label.
            CResponseMessage frm = new CResponseMessage(this, newitem.SubItems[0].Text, newitem.SubItems[1].Text == CLanguage.Get(proxyText.ws_http_custom));
            frm.ShowDialog();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            glist.SelectItemViaCoords();
            GLItem newitem = (GLItem)glist.SelectedItems[0];
            // Answering No leaves the custom page and the row untouched.
            if (MessageBox.Show(CLanguage.Get(proxyText.m_http_q_rpreset), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;
            // Drops the custom page by its name, disables the row's reset button, shows the
            // default label again and flags the response pages as changed.
            CProgram.ResponsePages_custom.Remove(newitem.SubItems[0].Text);
            (newitem.SubItems[3].Control as CButtonControl).Button.Enabled = false;
            newitem.SubItems[1].Text = CLanguage.Get(proxyText.ws_http_default);
            CProgram.mainform.setResponsePagesChanged();
            MessageBox.Show(CLanguage.Get(proxyText.m_http_rpresetok), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void tbbindport_Validating(object sender, CancelEventArgs e)
        {
            // A disabled service needs no port conflict check.
            if (!config.enabled)
                return;
            CheckForDoublePortOrAddress(sender);      
        }

        private void iacbindaddress_Validating(object sender, CancelEventArgs e)
        {
           // An emptied address is restored from config.ip even when the service is disabled.
           if (iacBindAddress.Text == "") iacBindAddress.Text = config.ip;
           if (!config.enabled) return;

           CheckForDoublePortOrAddress(sender);
        }

        private void tbws_http_cs_bindport_TextChanged(object sender, EventArgs e)
        {
            // Non-numeric input triggers an error and removes the last character, so "80a" becomes
            // "80". Setting Text raises this handler again, which then re-checks the shortened
            // text.
            if( (tbxBindPort.Text != "") && !CValidation.Number(tbxBindPort.Text) )
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nonum), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbxBindPort.Text = tbxBindPort.Text.Substring(0, tbxBindPort.Text.Length - 1);
            }
            SetConfigChanged(sender, e);
        }

        private void mvbws_http_endis_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            // The status text shows the current state. When it reads "enable", the click disables
            // the service.
            if (mvbws_http_endis.StatusText == CLanguage.Get(proxyText.enable))
            {
                mvbws_http_endis.StatusText = CLanguage.Get(proxyText.disable);
                CProgram.newconfig.SET_Service("http", false);
                // Goes from TRUE to PENDING. From PENDING, a second click settles to FALSE. For
                // example, enabled → click → PENDING with service off → click → else branch → TRUE
                // with service on, so a second click undoes a pending toggle.
                mvbws_http_endis.Active = (mvbws_http_endis.Active == MyBool.PENDING) ? MyBool.FALSE : MyBool.PENDING;
            }
            else
            {
                // A port or address conflict aborts enabling and leaves state, config and button
                // unchanged.
                if (CheckForDoublePortOrAddress(sender))
                    return;
                mvbws_http_endis.StatusText = CLanguage.Get(proxyText.enable); 
                CProgram.newconfig.SET_Service("http", true);
                mvbws_http_endis.Active = (mvbws_http_endis.Active == MyBool.PENDING) ? MyBool.TRUE : MyBool.PENDING;
            }
            // Recorded globally so that getConfig shows PENDING again after a reload.
            CProgram.ServicesPending.http = mvbws_http_endis.Active == MyBool.PENDING;
            parent.changeStatus(mvbws_http_endis.Active);

            // Writes the current controls into the config right away, so the toggle and the field
            // values are stored together.
            setConfig();
            SetConfigChanged(sender, e);
        }

        /// <summary>
        /// Returns true at the first listed port that getdoublePort reports for "http" with the
        /// current address, and false when the list is empty. Only when the sender is the address
        /// control does it refocus that control and revert it to config.ip.
        /// </summary>
        private bool CheckForDoublePortOrAddress(object sender)
        {
            foreach (Object port in lbPorts.Items)
            {
                if (CProgram.mainform.getdoublePort("http", port.ToString(), iacBindAddress.Text))
                {
                    if (sender is IPAddressControl)
                    {
                        iacBindAddress.Focus();
                        iacBindAddress.Text = config.ip;
                    }
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region functions
        public void RefreshResponseMessageView(string path, bool reset)
        {
            // Acts on the row selected by btnEdit_Click. reset true disables the reset button and
            // shows the default label, and false enables it and shows custom.
            GLItem newitem = (GLItem)glist.SelectedItems[0];
            (newitem.SubItems[3].Control as CButtonControl).Button.Enabled = !reset;
            newitem.SubItems[1].Text = reset ? CLanguage.Get(proxyText.ws_http_default) : CLanguage.Get(proxyText.ws_http_custom);
            CProgram.mainform.setResponsePagesChanged();
        }

        public void UpdateStatus()
        {
            // Reloads under the loading flag so the refresh does not raise a config-changed
            // notification.
            loading = true;
            getConfig();
            loading = false;
        }

        private void getConfig()
        {
            glist.ClearAllItems();
            string errors = "";
            // GET_HTTP appends any problems found in the stored values to errors, which is
            // reported at the end.
            config = CProgram.newconfig.GET_HTTP(ref errors);
            if (config.enabled)
            {
                mvbws_http_endis.Active = MyBool.TRUE;
                mvbws_http_endis.StatusText = CLanguage.Get(proxyText.enable);
            }
            else
            {
                mvbws_http_endis.Active = MyBool.FALSE;
                mvbws_http_endis.StatusText = CLanguage.Get(proxyText.disable);
            }

            // A pending toggle overrides the enabled or disabled state read from config.
            if (CProgram.ServicesPending.http) mvbws_http_endis.Active = MyBool.PENDING;

            iacBindAddress.Text = config.ip;
            lbPorts.Items.Clear();
            foreach (int port in config.ports)
            {
                // Skips duplicate ports from config. lbPorts is sorted, so the list shows them in
                // ascending order.
                if (!lbPorts.Items.Contains(port))
                    lbPorts.Items.Add(port);
            }
            int index = 0;

            // In demo mode the default page table is replaced with an empty one, leaving the grid
            // without rows.
            if (CProgram.GUIStatus.isDemo)
                CProgram.ResponsePages_default = new Hashtable();

            //sortieren der Keys
            List<string> keys = new List<string>();
            // Hashtable keys have no defined order, so they are copied and sorted. The running
            // index then gives each row's buttons a distinct text.
            foreach (string key in CProgram.ResponsePages_default.Keys)
                keys.Add(key);
            keys.Sort();

            foreach (string item in keys)
            {
                // A page counts as custom when the custom table holds an entry under the same
                // name.
                if(CProgram.ResponsePages_custom.ContainsKey(item))
                    itemAdd(item, true, index);
                else
                    itemAdd(item, false, index);
                index++;
            }
            glist.ResizeAllColumns();

            tbxFtpLoginPass.Text = config.anonymouspwd;
            cbxFtpLoginPass.Checked = config.useoutgoingpassive;
            // Shows the collected errors after the localized warning text and notifies the main
            // form.
            if (errors != "")
            {
                MessageBox.Show(
                    CLanguage.Get(proxyText.m_err_wrongconfiginput) + errors,CProgram.productName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                CProgram.mainform.setConfigChanged(false);
            }
        }

        /// <summary>
        /// Builds one row: the name, a default or custom label, an edit button, and a reset button
        /// that is enabled only for custom pages. Every row shares the same two click handlers.
        /// </summary>
        private void itemAdd(string item, bool custom, int i)
        {
            GLItem newitem = new GLItem();
            newitem.Text = item;
            newitem.SubItems.Add(custom ? CLanguage.Get(proxyText.ws_http_custom) : CLanguage.Get(proxyText.ws_http_default));

            CButtonControl ctrl = new CButtonControl();
            ctrl.Button.Image = CProgram.ProxyImages["edit"] as Image;
            toolTipHTTP.SetToolTip(ctrl.Button, CLanguage.Get(proxyText.Change));
            ctrl.Button.Click += new System.EventHandler(this.btnEdit_Click);
            newitem.SubItems[2].Text = "bc" + i; //weil die notwendig ist, das die buttons geclickt werden können, sonst gibs OUTOFRANGE
            newitem.SubItems[2].Control = ctrl;
            newitem.SubItems[2].UseItemBackColorForControl = true;

            CButtonControl ctrl2 = new CButtonControl();
            ctrl2.Button.Image = CProgram.ProxyImages["reset"] as Image;
            toolTipHTTP.SetToolTip(ctrl2.Button, CLanguage.Get(proxyText.Reset));
            ctrl2.Button.Click += new System.EventHandler(this.btnReset_Click);
            ctrl2.Button.Enabled = custom;
            newitem.SubItems[3].Text = "bc2" + i;
            newitem.SubItems[3].Control = ctrl2;
            newitem.SubItems[3].UseItemBackColorForControl = true;

            glist.Items.Add(newitem);
            glist.Invalidate();
        }
        private void l_Click(object sender, EventArgs e)
        {
            // Selects the grid row under the mouse pointer.
            glist.SelectItemViaCoords();
        }

        private void setConfig()
        {
            // CIP.getfullIP converts the address text before storing it.
            config.ip = CIP.getfullIP(iacBindAddress.Text);
            // Ports are rebuilt from the list box by parsing each item's string form, so the list
            // box is the sole source of ports.
            config.ports.Clear();
            foreach (Object port in lbPorts.Items){
                config.ports.Add(Convert.ToInt32(port.ToString()));
            }
            config.anonymouspwd = tbxFtpLoginPass.Text;
            config.useoutgoingpassive = cbxFtpLoginPass.Checked;
            CProgram.newconfig.SET_HTTP(config);
        }

        #endregion

        #region menu-hide

        private void DropDownDisselect()
        {
            // Wired to the Click or Enter events of most controls, so interacting anywhere on the
            // panel closes open drop-down menus in the main form.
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

        protected override void Dispose(bool disposing)
        {
            // components holds the tool tip created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Virtual Ports

        private void tbxBindPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) adds a port. Other keys pass through.
            if (e.KeyChar != 13)
                return;
            if (CValidation.Port(tbxBindPort.Text))
            {
                int port = Convert.ToInt32(tbxBindPort.Text);
                if (!lbPorts.Items.Contains(port))
                    lbPorts.SelectedIndex = lbPorts.Items.Add(port);
                tbxBindPort.Clear();
            }
            else
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noport), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Invalid input stays in the box, selected, so it can be typed over.
                tbxBindPort.SelectAll();
            }
            tbxBindPort.Focus();
        }

        private void lbPorts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Also clears the port text box and flags the configuration as changed.
                lbPorts.Items.Remove(lbPorts.SelectedItem);
                tbxBindPort.Text = "";
                SetConfigChanged(sender, e);
            }
        }

        private void lbPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbPorts.SelectedItem != null)
                tbxBindPort.Text = lbPorts.SelectedItem.ToString();
        }
        #endregion

        /// <summary>
        /// Creates and positions the controls and wires their events. lbPorts is created sorted,
        /// which the port handlers rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fbdws_http_rm_item = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTipHTTP = new System.Windows.Forms.ToolTip(this.components);
            this.lbPorts = new System.Windows.Forms.ListBox();
            this.glist = new GlacialComponents.Controls.GlacialList();
            this.p_Status = new System.Windows.Forms.Panel();
            this.mvbws_http_endis = new SecurityProxyGUI.CMyStatusButton();
            this.iacBindAddress = new SecurityProxyGUI.IPAddressControl();
            this.tbxBindPort = new System.Windows.Forms.TextBox();
            this.lblFtpLogin = new System.Windows.Forms.Label();
            this.cbxFtpLoginPass = new System.Windows.Forms.CheckBox();
            this.lblBindPort = new System.Windows.Forms.Label();
            this.tbxFtpLoginPass = new System.Windows.Forms.TextBox();
            this.lblFtpLoginPass = new System.Windows.Forms.Label();
            this.lblBindAddress = new System.Windows.Forms.Label();
            this.p_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPorts
            // 
            this.lbPorts.FormattingEnabled = true;
            this.lbPorts.ItemHeight = 15;
            this.lbPorts.Location = new System.Drawing.Point(456, 110);
            this.lbPorts.Name = "lbPorts";
            this.lbPorts.Size = new System.Drawing.Size(82, 49);
            this.lbPorts.Sorted = true;
            this.lbPorts.TabIndex = 86;
            this.lbPorts.SelectedIndexChanged += new System.EventHandler(this.lbPorts_SelectedIndexChanged);
            this.lbPorts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbPorts_KeyDown);
            // 
            // glist
            // 
            this.glist.AllowColumnResize = true;
            this.glist.AllowMultiselect = false;
            this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
            this.glist.AlternatingColors = false;
            this.glist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.glist.HeaderWordWrap = true;
            this.glist.HotColumnTracking = false;
            this.glist.HotItemTracking = false;
            this.glist.HotTrackingColor = System.Drawing.Color.LightGray;
            this.glist.HoverEvents = false;
            this.glist.HoverTime = 1;
            this.glist.ImageList = null;
            this.glist.ItemHeight = 24;
            this.glist.ItemWordWrap = false;
            this.glist.Location = new System.Drawing.Point(0, 201);
            this.glist.Name = "glist";
            this.glist.Selectable = true;
            this.glist.SelectedTextColor = System.Drawing.Color.White;
            this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
            this.glist.ShowBorder = true;
            this.glist.ShowFocusRect = false;
            this.glist.ShowScrollBarH = true;
            this.glist.ShowScrollBarV = true;
            this.glist.Size = new System.Drawing.Size(585, 173);
            this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.glist.TabIndex = 85;
            this.glist.Text = "glacialList1";
            this.glist.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // p_Status
            // 
            this.p_Status.Controls.Add(this.mvbws_http_endis);
            this.p_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Status.Location = new System.Drawing.Point(0, 0);
            this.p_Status.Name = "p_Status";
            this.p_Status.Size = new System.Drawing.Size(585, 70);
            this.p_Status.TabIndex = 0;
            this.p_Status.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // mvbws_http_endis
            // 
            this.mvbws_http_endis.Active = SecurityProxyGUI.MyBool.FALSE;
            this.mvbws_http_endis.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mvbws_http_endis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mvbws_http_endis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mvbws_http_endis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.mvbws_http_endis.ImageActive = null;
            this.mvbws_http_endis.ImageInactive = null;
            this.mvbws_http_endis.ImageMouseOver = null;
            this.mvbws_http_endis.ImageNormal = null;
            this.mvbws_http_endis.ImagePending = null;
            this.mvbws_http_endis.Location = new System.Drawing.Point(204, 10);
            this.mvbws_http_endis.Name = "mvbws_http_endis";
            this.mvbws_http_endis.Size = new System.Drawing.Size(178, 52);
            this.mvbws_http_endis.StatusFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.mvbws_http_endis.StatusText = "Test";
            this.mvbws_http_endis.TabIndex = 0;
            this.mvbws_http_endis.Text = "cMyNaviButton1";
            this.mvbws_http_endis.TitelFont = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.mvbws_http_endis.TitelText = "Test";
            this.mvbws_http_endis.UseVisualStyleBackColor = true;
            this.mvbws_http_endis.Click += new System.EventHandler(this.mvbws_http_endis_Click);
            // 
            // iacBindAddress
            // 
            this.iacBindAddress.AllowInternalTab = true;
            this.iacBindAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.iacBindAddress.AutoHeight = true;
            this.iacBindAddress.BackColor = System.Drawing.Color.White;
            this.iacBindAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacBindAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iacBindAddress.Location = new System.Drawing.Point(182, 83);
            this.iacBindAddress.MinimumSize = new System.Drawing.Size(99, 21);
            this.iacBindAddress.Name = "iacBindAddress";
            this.iacBindAddress.ReadOnly = false;
            this.iacBindAddress.Size = new System.Drawing.Size(160, 21);
            this.iacBindAddress.TabIndex = 1;
            this.iacBindAddress.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.iacBindAddress.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.iacBindAddress.Validating += new System.ComponentModel.CancelEventHandler(this.iacbindaddress_Validating);
            // 
            // tbxBindPort
            // 
            this.tbxBindPort.BackColor = System.Drawing.Color.White;
            this.tbxBindPort.ForeColor = System.Drawing.Color.Black;
            this.tbxBindPort.Location = new System.Drawing.Point(456, 83);
            this.tbxBindPort.Name = "tbxBindPort";
            this.tbxBindPort.Size = new System.Drawing.Size(82, 21);
            this.tbxBindPort.TabIndex = 2;
            this.tbxBindPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxBindPort.TextChanged += new System.EventHandler(this.tbws_http_cs_bindport_TextChanged);
            this.tbxBindPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxBindPort_KeyPress);
            this.tbxBindPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbbindport_Validating);
            // 
            // lblFtpLogin
            // 
            this.lblFtpLogin.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblFtpLogin.AutoSize = true;
            this.lblFtpLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblFtpLogin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblFtpLogin.Location = new System.Drawing.Point(20, 399);
            this.lblFtpLogin.Name = "lblFtpLogin";
            this.lblFtpLogin.Size = new System.Drawing.Size(68, 15);
            this.lblFtpLogin.TabIndex = 80;
            this.lblFtpLogin.Text = "lblFtpLogin";
            this.lblFtpLogin.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // cbxFtpLoginPass
            // 
            this.cbxFtpLoginPass.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cbxFtpLoginPass.AutoSize = true;
            this.cbxFtpLoginPass.BackColor = System.Drawing.Color.Transparent;
            this.cbxFtpLoginPass.Location = new System.Drawing.Point(342, 426);
            this.cbxFtpLoginPass.Name = "cbxFtpLoginPass";
            this.cbxFtpLoginPass.Size = new System.Drawing.Size(114, 19);
            this.cbxFtpLoginPass.TabIndex = 5;
            this.cbxFtpLoginPass.Text = "cbftplogin_pass";
            this.cbxFtpLoginPass.UseVisualStyleBackColor = false;
            this.cbxFtpLoginPass.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxFtpLoginPass.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblBindPort
            // 
            this.lblBindPort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBindPort.AutoSize = true;
            this.lblBindPort.BackColor = System.Drawing.Color.Transparent;
            this.lblBindPort.Location = new System.Drawing.Point(383, 83);
            this.lblBindPort.Name = "lblBindPort";
            this.lblBindPort.Size = new System.Drawing.Size(67, 15);
            this.lblBindPort.TabIndex = 67;
            this.lblBindPort.Text = "lblBindPort";
            this.lblBindPort.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxFtpLoginPass
            // 
            this.tbxFtpLoginPass.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbxFtpLoginPass.BackColor = System.Drawing.Color.White;
            this.tbxFtpLoginPass.ForeColor = System.Drawing.Color.Black;
            this.tbxFtpLoginPass.Location = new System.Drawing.Point(166, 426);
            this.tbxFtpLoginPass.Name = "tbxFtpLoginPass";
            this.tbxFtpLoginPass.Size = new System.Drawing.Size(160, 21);
            this.tbxFtpLoginPass.TabIndex = 4;
            this.tbxFtpLoginPass.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxFtpLoginPass.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblFtpLoginPass
            // 
            this.lblFtpLoginPass.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblFtpLoginPass.BackColor = System.Drawing.Color.Transparent;
            this.lblFtpLoginPass.Location = new System.Drawing.Point(20, 427);
            this.lblFtpLoginPass.Name = "lblFtpLoginPass";
            this.lblFtpLoginPass.Size = new System.Drawing.Size(140, 15);
            this.lblFtpLoginPass.TabIndex = 4;
            this.lblFtpLoginPass.Text = "lblFtpLoginPass";
            this.lblFtpLoginPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFtpLoginPass.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblBindAddress
            // 
            this.lblBindAddress.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBindAddress.AutoSize = true;
            this.lblBindAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblBindAddress.Location = new System.Drawing.Point(20, 83);
            this.lblBindAddress.Name = "lblBindAddress";
            this.lblBindAddress.Size = new System.Drawing.Size(91, 15);
            this.lblBindAddress.TabIndex = 62;
            this.lblBindAddress.Text = "lblBindAddress";
            this.lblBindAddress.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // CWebsettings_http
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbPorts);
            this.Controls.Add(this.glist);
            this.Controls.Add(this.p_Status);
            this.Controls.Add(this.iacBindAddress);
            this.Controls.Add(this.tbxBindPort);
            this.Controls.Add(this.lblFtpLogin);
            this.Controls.Add(this.cbxFtpLoginPass);
            this.Controls.Add(this.lblBindPort);
            this.Controls.Add(this.tbxFtpLoginPass);
            this.Controls.Add(this.lblFtpLoginPass);
            this.Controls.Add(this.lblBindAddress);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CWebsettings_http";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CWebsettings_http_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Validated += new System.EventHandler(this.CWebsettings_http_Validated);
            this.p_Status.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

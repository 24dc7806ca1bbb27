/*
 * A user control for the WCCP section of the proxy configuration, with check boxes, an IP address
 * field, a redirection-type drop-down and a router list. On Load, loadScreen sets texts and fonts
 * and then getConfig fills the controls from CProgram.newconfig. When the control is validated,
 * setConfig copies the values back and hands them to SET_WCCP. Edits and the Add/Delete buttons
 * report a change to the main form through SetConfigChanged, which the loading flag mutes while
 * getConfig fills the controls. A click on the control or any child closes open drop-downs through
 * the main form.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CWCCP : MyUserControl
    {

        //global variables
        private CConfigFile_Validated.CfgWCCP config;
        /// <summary>
        /// Starts true, so change events raised while the control is built and first filled are not
        /// reported. loadScreen clears it at the end.
        /// </summary>
        private bool loading = true;

        #region Init
        public CWCCP()
            //initialize WCPP config
        {
            InitializeComponent();

            iacRouter.setMain(CProgram.mainform);

            // The designer hooks only this control's own Click, so this adds the handler to every
            // nested child.
            CWCCP_SetDropDownDisselect(this);
        }

        /// <summary>
        /// Depth-first: it recurses into each child before subscribing it, so every control at any
        /// depth gets exactly one handler. Calling it a second time would add duplicate handlers.
        /// </summary>
        private void CWCCP_SetDropDownDisselect(Control control)
        {
            foreach (Control c in control.Controls)
            {
                CWCCP_SetDropDownDisselect(c);
                c.Click += new EventHandler(CWCCP_DropDownDisselect);
            }
        }

        private void CWCCP_Load(object sender, EventArgs e)
        {
            Hide();
            loadScreen();
            Show();
        }
        #endregion

        #region Public
        public override void loadScreen()                                                            //load new configuration from config file
        {
            // getConfig sets Checked, Text and SelectedIndex, which fire the designer's change
            // handlers. The flag makes SetConfigChanged ignore those events.
            loading = true;

            // setText clears and refills the redirection-type items, so it has to run before
            // getConfig selects an index.
            setText();
            setDesign();

            //Restart activity monitor if needed
            if (CProgram.mainform.getMonitor != null && CProgram.mainform.getMonitor.ActivityMonitorActive)
            {
                CProgram.mainform.showActivityMonitor();
            }

            getConfig();
            loading = false;
        }
        #endregion

        #region Events
        private void CWCCP_Validated(object sender, EventArgs e)
        {
            setConfig();
        }
        #endregion

        #region Private
        private void setText()
        {
            // set all the needed texts and connect the buttontexts to the right events
            cbEnabled.Text = CLanguage.Get(proxyText.wccp_enabled);
            cbDesignated.Text = CLanguage.Get(proxyText.wccp_designated);
            lblIpAddress.Text = CLanguage.Get(proxyText.wccp_ip_address);
            lblRedirectionType.Text = CLanguage.Get(proxyText.wccp_redirection_type);
            cmbRedirectionType.Items.Clear();
            cmbRedirectionType.Items.Add(CLanguage.Get(proxyText.wccp_redirection_type_gre));
            cmbRedirectionType.Items.Add(CLanguage.Get(proxyText.wccp_redirection_type_layer2));
            lblRouters.Text = CLanguage.Get(proxyText.wccp_routers_list);
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            btnDelete.Text = CLanguage.Get(proxyText.Delete);
        }

        private void setDesign()
        {
            //set background color and fonts
            BackColor = CMyDesign.BackColorContext;
            Font = CMyDesign.FontNormal;

            // iterate through all controls to set the same font in all subcontrols
            foreach (Control c in Controls)
            {
                // Only direct children (the two table panels) are set here. Controls nested inside
                // them are not touched by this loop.
                c.Font = CMyDesign.FontNormal;
            }
        }

        private void getConfig()                                                                    //get configuration from config file
        {
            //read config from CProxyConfig
            string result = "";
            // result stays empty on success. Any other text is appended to the error message, and
            // the returned config is still shown.
            config = CProgram.newconfig.GET_WCCP(ref result);

            //if result from config is not ok - show error
            if (result != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + result, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CProgram.mainform.setConfigChanged(false);
            }

            //set Value to the text fields
            cbEnabled.Checked = config.enabled;
            cbDesignated.Checked = config.designated;
            iacIpAddress.Text = config.ip_address;

            // Unknown or empty values fall back to index 0. For example, "" displays as the first
            // item, and a later setConfig writes it back as "gre".
            switch (config.redirection_type)
            {
                case "gre":
                    cmbRedirectionType.SelectedIndex = 0;
                    break;
                case "layer2":
                    cmbRedirectionType.SelectedIndex = 1;
                    break;
                default:
                    cmbRedirectionType.SelectedIndex = 0;
                    break;
            }

            // Sort the list of routers by IP address
            config.routers.Sort();

            // Add routers in place of those shown before a reload
            lbRouters.Items.Clear();
            config.routers.ForEach(
                delegate(String router)
                {
                    lbRouters.Items.Add(router);
                }
            );

        }

        private void setConfig()                                                                    //write configuration to config file
        {
            //read values from IP address textfield
            config.enabled = cbEnabled.Checked;
            config.designated = cbDesignated.Checked;
            config.ip_address = iacIpAddress.Text;
            // Index -1 (no selection) writes an empty type. After getConfig the index is always 0
            // or 1.
            switch (cmbRedirectionType.SelectedIndex)
            {
                case 0:
                    config.redirection_type = "gre";
                    break;
                case 1:
                    config.redirection_type = "layer2";
                    break;
                default:
                    config.redirection_type = "";
                    break;
            }

            // Clear the list of routers to start fresh
            config.routers.Clear();

            // Read all IP addresses from the routers list box
            foreach (string item in lbRouters.Items)
            {
                config.routers.Add(item);
            }

            //give proxyconfig the new config
            CProgram.newconfig.SET_WCCP(config);
        }

        /// <summary>
        /// Checks in order: empty text first, then CValidation.IP with false as its second
        /// argument. It shows an error box and returns false at the first check that fails.
        /// </summary>
        private bool ValidateItem(string text)
        {   
            if (text == "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!CValidation.IP(text, false))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noip), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void SetConfigChanged()
        {
            if (!loading)
            {
                CProgram.mainform.setConfigChanged(false);
            }
        }
        #endregion

        #region Default Event Handler
        private void defaultConfigChangedHandler(object sender, EventArgs e)
        {
            SetConfigChanged();
        }
        #endregion
        #region DropdDown Menus
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // FindStringExact returns -1 when the text is absent and does not match case. A
            // duplicate is skipped with no message and no change report.
            if (ValidateItem(iacRouter.Text) && lbRouters.FindStringExact(iacRouter.Text) < 0)
            {
                lbRouters.Items.Add(iacRouter.Text);
                defaultConfigChangedHandler(sender, e);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so Delete then does nothing.
            int i = lbRouters.SelectedIndex;
            if (i >= 0)
            {
                lbRouters.Items.RemoveAt(i);
                defaultConfigChangedHandler(sender, e);
            }
        }

        private void lbRouters_DoubleClick(object sender, EventArgs e)
        {
            if (lbRouters.SelectedIndex >= 0)
            {
                // Copies the entry into the input field only. The list changes when Add or Delete
                // is pressed.
                iacRouter.Text = lbRouters.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// Reached from the Click handlers wired to this control and all its children.
        /// </summary>
        private void DropDownDisselect()
        {
            CProgram.mainform.DropDownHideThemAll();
        }
        private void CWCCP_DropDownDisselect(object sender, EventArgs e)
        {
            DropDownDisselect();
        }
        #endregion
    }
}

/*
 * Edits the ordered list of access rules that pair a client IP/subnet or network group, plus an
 * optional router, with allow or deny, an authentication mode and a permission set. getConfig
 * loads the rules into the config list and mirrors each one as a row in glist, so a row's position
 * equals that rule's index in config. Every add, change, delete and priority move updates both
 * together. CreateItemFromUserInput turns the form controls into a rule once validate passes, and
 * fillForm copies a selected rule back into them. setConfig writes config back when the control is
 * validated or before a double-click opens another page, and only while the page is enabled.
 */
namespace SecurityProxyGUI
{
    using System.Windows.Forms;
    using GlacialComponents.Controls;
    using System;
    using System.Drawing;
    using System.Collections.Generic;
    using SecurityProxyGUI.Dialoge;

    /// <summary>
    /// User control shown inside CWebSettings; it overrides loadScreen from MyUserControl so the
    /// host can rebuild texts, columns and data.
    /// </summary>
    public class CWebsettings_networks : MyUserControl
    {
        /// <summary>
        /// True while loadScreen fills the controls, so change events raised by that filling do not
        /// mark the configuration as changed in SetConfigChanged.
        /// </summary>
        private bool loading = true;
        /// <summary>
        /// Running counter for rows built by CreateNewItem, used to give every sub-item a distinct
        /// text key such as "l0" + 3; getConfig resets it to -1 before a reload.
        /// </summary>
        private int itemvalue = -1;
        /// <summary>
        /// Owning settings page; it supplies the data collector settings and opens scan settings on
        /// double-click.
        /// </summary>
        private CWebSettings parent;
        /// <summary>
        /// Working copy of the access list from the configuration, kept in the same order as the
        /// rows of glist, so glist row i always describes config[i].
        /// </summary>
        private List<CConfigFile_Validated.CfgAccessList> config;


        /// <summary>
        /// Form name and redirect page for the landing page (datacollector) mode, filled by
        /// fillForm or the edit dialog and copied into a rule by CreateItemFromUserInput.
        /// </summary>
        private SecurityProxyGUI.Dialoge.CEditDatacollector.DatacollectorSettings _dataCollectorSettings;

        private System.ComponentModel.IContainer components;
        private MyComboBox cmbPermissionset;
        private Label lblPermissionset;
        private MyComboBox cmbAuthentication;
        private Label lblMatch;
        private MyComboBox cmbIf;
        private Label lblIpSubnet;
        private Label lblPriority;
        private Button btnPriorityDown;
        private Button btnPriorityUp;
        private Button btnAdd;
        private Button btnChange;
        private RadioButton rbtnDeny;
        private RadioButton rbtnAllow;
        private Label lblAuthentication;
        private MyComboBox cmbIfGroup;
        private TextBox tbxThen;
        private ContextMenuStrip cmsws_nw;
        private ToolStripMenuItem cmdelete;
        private ToolStripMenuItem cmpup;
        private ToolStripMenuItem cmpdown;
        private CMyIPundSubnetControl iacIfIPs;
        private GlacialList glist;
        private Label lblBranding;
        private TextBox tbxBranding;
        private CMyIPundSubnetControl cRouterIp;
        private Label lblRouter;
        private Label lblPriorityList;
        private ComboBox cmbPriorityList;
        private CheckBox cbxUseSid;
        private Button btnEditDC;
        private Panel pDCInfo;
        private Label lblRedirectingPageInfo;
        private Label lblFormInfo;
        private Label lblRedirectingPage;
        private Label lblForm;
       
        /// <summary>
        /// The IP/subnet entry controls need the main form before use, so setMain runs right after
        /// InitializeComponent has created them.
        /// </summary>
        public CWebsettings_networks(CWebSettings par)
        {
            this.InitializeComponent();
            this.parent = par;
            iacIfIPs.setMain(CProgram.mainform);
            cRouterIp.setMain(CProgram.mainform);           
        }

        /// <summary>
        /// The control is hidden while loadScreen rebuilds columns and rows, then shown again in
        /// one step.
        /// </summary>
        private void CWebsettings_networks_Load(object sender, EventArgs e)
        {
            this.Hide();
            this.loadScreen();
            this.Show();
        }

        /// <summary>
        /// Order matters: texts and combo items come first so that getConfig and clearall can pick
        /// index 0 in filled combos, and loading stays true until all of that is done.
        /// </summary>
        public override void loadScreen()
        {
            this.loading = true;
            this.setText();
            this.setDesign();
            this.btnPriorityDown.Image = (Image)CProgram.ProxyImages["down"];
            this.btnPriorityUp.Image = (Image)CProgram.ProxyImages["up"];
            this.setPosition();            
            this.glist.SelectionColor = CMyDesign.BackColorSelectedControl;            
            this.glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;

            // Columns are rebuilt from the current language; CreateNewItem fills exactly these
            // eight sub-items by index 0 to 7.
            this.glist.Columns.Clear();
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_pnw_type), true, 80);
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_nw_name), true, 120);
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_nw_router), true, 120);            
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_pnw_allowdeny), true, 55);
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_nw_auth), true, 140);
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_nw_permmask), false, 1.00m);
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_nw_branding), false, 1.00m);
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_nw_priority_list), false, 1.00m);

            // Nothing is selected after a reload, so both priority buttons start disabled until
            // endis_ControlClick enables them.
            this.btnPriorityUp.Enabled = this.btnPriorityDown.Enabled = false;
            this.getConfig();
            this.clearall();


            this.loading = false;
        }

        /// <summary>
        /// The list fills the width and stops 20 pixels above the priority buttons; for example,
        /// with the buttons at Y 190 the list is 170 pixels high.
        /// </summary>
        private void CWebsettings_networks_Resize(object sender, EventArgs e)
        {
            this.glist.Size = new System.Drawing.Size(this.Width, btnPriorityUp.Location.Y - 20);
        }

        #region functions
        private void setText()
        {

            this.lblPriority.Text = CLanguage.Get(proxyText.priority);
            this.cbxUseSid.Text = CLanguage.Get(proxyText.ws_nw_usesid);
            this.lblIpSubnet.Text = CLanguage.Get(proxyText.wsms_type) + ":";
            this.lblRouter.Text = CLanguage.Get(proxyText.ws_nw_router) + ":";
            this.lblMatch.Text = CLanguage.Get(proxyText.ws_pnw_allowdeny) + ":";
            this.rbtnDeny.Text = CLanguage.Get(proxyText.ws_nw_deny);
            this.rbtnAllow.Text = CLanguage.Get(proxyText.ws_nw_allow);
            this.lblAuthentication.Text = CLanguage.Get(proxyText.wsms_scansetting) + ":";
            this.lblPermissionset.Text = CLanguage.Get(proxyText.ws_nw_action) + ":";
            this.lblBranding.Text = CLanguage.Get(proxyText.ws_nw_branding) + ":";
            this.lblPriorityList.Text = CLanguage.Get(proxyText.ws_nw_priority_list) + ":";
            this.lblFormInfo.Text = CLanguage.Get(proxyText.dc_formname) + ":";
            this.lblRedirectingPageInfo.Text = CLanguage.Get(proxyText.dc_redirectingpage) + ":";
            // With no data collector settings in the parent, the form label shows a not-available
            // text instead of a form name.
            if (parent.DataCollectorSettings.Count == 0) 
            {
                this.lblForm.Text = CLanguage.Get(proxyText.dc_form_not_available);
            }
            this.btnEditDC.Text = CLanguage.Get(proxyText.dc_editsetting);
            
            this.btnAdd.Text = CLanguage.Get(proxyText.Add);
            this.btnChange.Text = CLanguage.Get(proxyText.Change);
            this.cmpup.Text = CLanguage.Get(proxyText.prioup);
            this.cmpdown.Text = CLanguage.Get(proxyText.priodown);
            this.cmdelete.Text = CLanguage.Get(proxyText.Delete);

            // Index 0 is selected before the group item is added, so "IP address" is the default
            // source type; validate relies on index 0 meaning IP/subnet.
            this.cmbIf.Items.Add(CLanguage.Get(proxyText.ws_nw_if_ipadd));
            this.cmbIf.SelectedIndex = 0;
            this.cmbIf.Items.Add(CLanguage.Get(proxyText.ws_nw_if_ipgroup));

            // Item order is noauth, internal, LDAP, lock page, negotiate, landing page; index 0
            // (no authentication) is the default, and getAuthenticationCode maps each text back to
            // its code.
            this.cmbAuthentication.Items.Add(CLanguage.Get(proxyText.ws_nw_s_noauth));
            this.cmbAuthentication.SelectedIndex = 0;
            this.cmbAuthentication.Items.Add(CLanguage.Get(proxyText.ws_nw_s_internalauth));
            this.cmbAuthentication.Items.Add(CLanguage.Get(proxyText.ws_nw_s_ldapauth));
            this.cmbAuthentication.Items.Add(CLanguage.Get(proxyText.ws_nw_s_lockpage));
            this.cmbAuthentication.Items.Add(CLanguage.Get(proxyText.ws_nw_s_negotiate)); 

            this.cmbAuthentication.Items.Add(CLanguage.Get(proxyText.ws_nw_s_landingpage));
            
        }
        private void setDesign()
        {
            BackColor = CMyDesign.BackColorContext;
        }
        /// <summary>
        /// Keeps the Add button's vertical position, moves it to x 180 and places Change 10 pixels
        /// to its right; with Add 80 pixels wide, Change starts at x 270.
        /// </summary>
        private void setPosition()
        {
            this.Dock = DockStyle.Fill;

            int x = 180;
            int y;

            y = btnAdd.Location.Y;
            int span = 10;

            this.btnAdd.Location = new Point(x, y);
            this.btnChange.Location = new Point(x + btnAdd.Size.Width + span, y);
        }

        /// <summary>
        /// Rebuilds the rows from the stored access list, then refills the permission set, network
        /// group and priority list combos, and shows any error collected by the getters.
        /// </summary>
        private void getConfig()
        {
            glist.ClearAllItems();
            this.itemvalue = -1;

            string error = "";
            config = CProgram.newconfig.GET_AccessList(ref error);

            foreach (CConfigFile_Validated.CfgAccessList itm in config)
            {
                // An "isa" rule switches the whole page into the read-only listing of DisablePage
                // instead of getting an editable row.
                if (itm.authentication == "isa")
                {
                    this.DisablePage();
                }
                else
                {
                    this.CreateNewItem(itm, -1);
                }
            }

            this.cmbPermissionset.Items.Clear();
            foreach (string itm in CProgram.newconfig.GET_PermissionListOnly())
            {
                this.cmbPermissionset.Items.Add((string)itm);
            }
            if (cmbPermissionset.Items.Count != 0)
            {
                this.cmbPermissionset.SelectedIndex = 0;
            }

            this.cmbIfGroup.Items.Clear();
            foreach (string itm in CProgram.newconfig.GET_NetworkList())
            {
                this.cmbIfGroup.Items.Add((string)itm);
            }
            if (cmbIfGroup.Items.Count != 0)
            {
                this.cmbIfGroup.SelectedIndex = 0;
            }

            // The leading empty entry stands for "no priority list"; CreateItemFromUserInput
            // stores group_priority only when a non-empty entry is selected.
            this.cmbPriorityList.Items.Add("");
            foreach (string itm in CProgram.newconfig.GET_Kerberos(ref error).GroupLists.Keys)
            {
                this.cmbPriorityList.Items.Add((string)itm);
            }

            // error is shared by GET_AccessList and GET_Kerberos, so a message from either call
            // reaches this warning.
            if (error != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CProgram.mainform.setConfigChanged(false);
            }
        }

        /// <summary>
        /// Maps a stored authentication code to the localized text shown in the grid and combo; ""
        /// (used by deny rules) maps to "", and any unknown code throws.
        /// </summary>
        private string getAuthenticationText(string authenticationcode)
        {
            if (authenticationcode.Equals("set"))
            {
                return CLanguage.Get(proxyText.ws_nw_s_noauth);
            }
            else if (authenticationcode.Equals("proxy"))
            {
                return CLanguage.Get(proxyText.ws_nw_s_internalauth);
            }
            else if (authenticationcode.Equals("ldap"))
            {
                return CLanguage.Get(proxyText.ws_nw_s_ldapauth);
            }
            else if (authenticationcode.Equals("lockpage"))
            {
                return CLanguage.Get(proxyText.ws_nw_s_lockpage);
            }
            else if (authenticationcode.Equals("isa"))
            {
                return CLanguage.Get(proxyText.ws_nw_s_isapolicyrule);
            }
            else if (authenticationcode.Equals("negotiate"))
            {
                return CLanguage.Get(proxyText.ws_nw_s_negotiate);
            }
            else if (authenticationcode.Equals("datacollector"))
            {
                return CLanguage.Get(proxyText.ws_nw_s_landingpage);
            }
            else if (authenticationcode.Equals(""))
            {
                return "";
            }
            else
            {
                throw new Exception("Invalid authentication code '" + authenticationcode + "'");
            }
        }

        /// <summary>
        /// Reverse of getAuthenticationText for the combo text; there is no case for "", so this is
        /// only called for allow rules, where the combo always holds a text.
        /// </summary>
        private string getAuthenticationCode(string authenticationtext)
        {
            if (authenticationtext.Equals(CLanguage.Get(proxyText.ws_nw_s_noauth)))
            {
                return "set";
            }
            else if (authenticationtext.Equals(CLanguage.Get(proxyText.ws_nw_s_internalauth)))
            {
                return "proxy";
            }
            else if (authenticationtext.Equals(CLanguage.Get(proxyText.ws_nw_s_ldapauth)))
            {
                return "ldap";
            }
            else if (authenticationtext.Equals(CLanguage.Get(proxyText.ws_nw_s_lockpage)))
            {
                return "lockpage";
            }
            else if (authenticationtext.Equals(CLanguage.Get(proxyText.ws_nw_s_isapolicyrule)))
            {
                return "isa";
            }
            else if (authenticationtext.Equals(CLanguage.Get(proxyText.ws_nw_s_negotiate)))
            {
                return "negotiate";
            }
            else if (authenticationtext.Equals(CLanguage.Get(proxyText.ws_nw_s_landingpage)))
            {
                return "datacollector";
            }
            else
            {
                throw new Exception("Invalid authentication text '" + authenticationtext + "'");
            }
        }

        /// <summary>
        /// Hands the whole working list back to the configuration object; changes made on this page
        /// reach the configuration only through this call.
        /// </summary>
        private void setConfig()
        {
            CProgram.newconfig.SET_AccessList(config);
        }


        /// <summary>
        /// Disables the whole control and replaces the grid with a single column that lists the
        /// access list entries as plain strings.
        /// </summary>
        private void DisablePage()
        {
            this.Enabled = false;
            itemvalue = -1;

            this.glist.Columns.Clear();
            this.glist.ClearAllItems();
            this.glist.Columns.Add(CLanguage.Get(proxyText.ws_nw_noISAtoday), glist.Width - 30, HorizontalAlignment.Left);

            // itemvalue is counted up per row here as well, so it matches the number of rows
            // listed.
            foreach (string itm in CProgram.newconfig.GET_AccessList())
            {
                itemvalue++;
                GLItem newitem = new GLItem();
                newitem.Text = itm;
                this.glist.Items.Add(newitem);
                this.glist.Invalidate();
            }
        }

        /// <summary>
        /// Builds a rule from the current state of the form without checking it; validate calls it
        /// for the duplicate check and the Add and Change handlers call it again to store the
        /// result.
        /// </summary>
        private CConfigFile_Validated.CfgAccessList CreateItemFromUserInput()
        {
            CConfigFile_Validated.CfgAccessList newitem = new CConfigFile_Validated.CfgAccessList();

            // isGroup stores the localized label text, not a code, so fillForm recognises a group
            // rule by comparing it with the label in the current language.
            if (this.cmbIf.Text == CLanguage.Get(proxyText.ws_nw_if_ipgroup))
            {
                newitem.isGroup = this.cmbIf.Text;
                newitem.net = this.cmbIfGroup.Text;
            }
            else
            {
                newitem.isGroup = CLanguage.Get(proxyText.ws_nw_ipsubnet);
                newitem.net = this.iacIfIPs.MyText;
            }

            newitem.router = this.cRouterIp.MyText;
            // A trailing slash is dropped, so a router value of just "/" is stored as an empty
            // router.
            newitem.router = newitem.router.TrimEnd('/');

            if (this.rbtnAllow.Checked)
            {
                newitem.access = "allow";
                newitem.authentication = this.getAuthenticationCode(this.cmbAuthentication.Text);

                // These three modes pick a permission set from the combo; the other modes take
                // free text from tbxThen.
                if (this.cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_noauth) ||
                    this.cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_lockpage) ||
                    this.cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_landingpage))
                {
                    newitem.permissionset = this.cmbPermissionset.Text;
                }
                else
                {
                    newitem.permissionset = this.tbxThen.Text;
                }
            }
            else
            {
                // Deny rules carry no authentication or permission set, which is why
                // getAuthenticationText accepts "".
                newitem.access = "deny";
                newitem.authentication = "";
                newitem.permissionset = "";
            }

            if (tbxBranding.Text.Length > 0)
            {
                newitem.branding = tbxBranding.Text;
            }
            else 
            {
                newitem.branding = "";
            }

            // SelectedItem can be null and the first entry is empty; in both cases group_priority
            // keeps whatever value the new rule object starts with.
            if (cmbPriorityList.SelectedItem != null && !String.IsNullOrEmpty(cmbPriorityList.SelectedItem.ToString()))
            {
                newitem.group_priority = cmbPriorityList.SelectedItem.ToString();
            }

            // SID use is only kept for allow rules, even if the box was left checked.
            newitem.useSID = cbxUseSid.Checked && rbtnAllow.Checked;

            // Only the landing page mode copies the form name and redirect page into the rule.
            if (this.cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_landingpage))
            {
                newitem.form = this._dataCollectorSettings.formName;
                newitem.redirecturl = this._dataCollectorSettings.redirectingPage;
            }
            return newitem;
        }

        /// <summary>
        /// Checks the form before Add or Change and shows a message for the first problem found;
        /// returns true only when a rule can be stored.
        /// </summary>
        private bool validate()
        {
            // Fails when the IP field is empty or only "/", when group mode has no group, when
            // neither radio is set, or when an allow rule needs free text that is blank.
            if (((this.cmbIf.SelectedIndex == 0) && (this.iacIfIPs.MyText == "" || this.iacIfIPs.MyText == "/")) ||
                ((this.cmbIf.SelectedIndex != 0) && (this.cmbIfGroup.Text == "")) ||
                ((!this.rbtnDeny.Checked) && (!this.rbtnAllow.Checked)) ||
                ((this.rbtnAllow.Checked) && (this.tbxThen.Visible) && (this.tbxThen.Text.Trim() == "")))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Internal authentication also needs tbthen_Validate, which checks a "%u" entry
            // against the permission sets.
            if (this.cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_internalauth))
            {
                if (!this.tbthen_Validate())
                {
                    return false;
                }
            }

            CConfigFile_Validated.CfgAccessList newitem = CreateItemFromUserInput();

            // The duplicate check uses the list's equality test for CfgAccessList against every
            // stored rule.
            if (this.config.Contains(newitem))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // A landing page rule needs a form name chosen through the edit dialog.
            if (newitem.authentication == "datacollector")
            {
                if (_dataCollectorSettings.formName == null || _dataCollectorSettings.formName == "") 
                {
                    MessageBox.Show(CLanguage.Get(proxyText.dc_err_missingformname), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Shared handler that marks the configuration as changed, unless loadScreen is still
        /// filling the controls.
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!this.loading)
            {
                CProgram.mainform.setConfigChanged(false);
            }
        }
        #endregion
        #region button actions
        /// <summary>
        /// Appends the new rule at the end of both the grid and config, then selects that last row
        /// so the priority buttons reflect its position.
        /// </summary>
        private void bws_networks_add_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            if (!validate()) { return; }

            CConfigFile_Validated.CfgAccessList newitem = CreateItemFromUserInput();

            this.CreateNewItem(newitem, -1);
            config.Add(newitem);

            //selection of added item            
            glist.Items.ClearSelection();
            glist.Items[glist.Count - 1].Selected = true; 
            this.endis_ControlClick();
            this.SetConfigChanged(sender, e);
        }

        /// <summary>
        /// Works on exactly one selected row; the rule at that index is replaced and its row is
        /// rebuilt and reinserted at the same position, so grid and config keep the same order.
        /// </summary>
        private void bws_networks_change_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            if (glist.SelectedItems.Count <= 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (glist.SelectedItems.Count > 1)
            {                
                MessageBox.Show(CLanguage.Get(proxyText.m_err_tomanyitems), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!validate()) { return; }

            int index = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);
            config[index] = CreateItemFromUserInput();

            glist.Items.RemoveAt(index);
            this.CreateNewItem(config[index], index);
            glist.Items[index].Selected = true;
            this.SetConfigChanged(sender, e);
        }

        /// <summary>
        /// Asks once for all selected rows, then removes their rules from config and the rows from
        /// the grid.
        /// </summary>
        private void cmdelete_Click(object sender, EventArgs e)
        {
            if (glist.SelectedItems.Count <= 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            else
            {
                string question = "";
                if (glist.SelectedItems.Count > 1)
                {
                    question = CLanguage.Get(proxyText.m_q_deleteall);
                }
                else
                {
                    question = CLanguage.Get(proxyText.m_q_delete).Replace("%s", CLanguage.Get(proxyText.m_q_thisrow));
                }

                if (MessageBox.Show(question, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            // Indexes come from the grid, which is not changed until RemoveAllSelected; the loop
            // walks the selection backwards so that, when the selection is in list order, removing
            // a later rule does not shift the index of an earlier one.
            for (int i = glist.SelectedItems.Count - 1; i >= 0; i--)
            {
                config.RemoveAt(glist.Items.FindItemIndex((GLItem)glist.SelectedItems[i]));
            }

            this.glist.RemoveAllSelected();
            this.glist.Invalidate();
            this.clearall();
            this.endis_ControlClick();
            this.Focus();
            this.SetConfigChanged(sender, e);
        }

        /// <summary>
        /// Swaps the selected rule with the one above it in config and in the grid; for example, a
        /// rule at index 2 moves to index 1. The first selected row is used, and nothing happens at
        /// index 0.
        /// </summary>
        private void bPriorityUp_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            int first = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);
            if (first > 0)
            {
                CConfigFile_Validated.CfgAccessList Itms = config[first];
                config.Remove(Itms);
                config.Insert(first - 1, Itms);
                glist.SetRule_ChangePrio(first, GlacialList.SetRulePriority.UP);
                this.fillForm();
                this.endis_ControlClick();
                this.SetConfigChanged(sender, e);
            }
        }

        /// <summary>
        /// Mirror of bPriorityUp_Click: a rule at index 1 of 4 moves to index 2, and the last rule
        /// stays where it is.
        /// </summary>
        private void bPriorityDown_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            int indexitem = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);
            if (indexitem < config.Count - 1)
            {
                CConfigFile_Validated.CfgAccessList Itms = config[indexitem];
                config.Remove(Itms);
                config.Insert(indexitem + 1, Itms);
                glist.SetRule_ChangePrio(indexitem, GlacialList.SetRulePriority.DOWN);
                this.fillForm();
                this.endis_ControlClick();
                this.SetConfigChanged(sender, e);
            }
        }

        private void cmpup_Click(object sender, EventArgs e)
        {
            bPriorityUp_Click(sender, e);
        }

        private void cmpdown_Click(object sender, EventArgs e)
        {
            bPriorityDown_Click(sender, e);
        }
        #endregion

        #region visual changes
        /// <summary>
        /// Both radio handlers set the same controls, so the authentication and permission fields
        /// are enabled exactly when Allow is checked.
        /// </summary>
        private void cbmatch_deny_CheckedChanged(object sender, EventArgs e)
        {      
            cbxUseSid.Enabled = lblAuthentication.Enabled = cmbAuthentication.Enabled = lblPermissionset.Enabled = cmbPermissionset.Enabled = tbxThen.Enabled = !rbtnDeny.Checked;
        }

        private void cbmatch_allow_CheckedChanged(object sender, EventArgs e)
        {
            cbxUseSid.Enabled = lblAuthentication.Enabled = cmbAuthentication.Enabled = lblPermissionset.Enabled = cmbPermissionset.Enabled = tbxThen.Enabled = rbtnAllow.Checked;
        }

        /// <summary>
        /// Resets the optional controls to hidden or disabled, then shows what the chosen
        /// authentication mode needs: a permission set combo for no-auth, lock page and landing
        /// page, or free text in tbxThen for the others.
        /// </summary>
        private void cbusing_SelectedIndexChanged(object sender, EventArgs e)
        {         
            tbxThen.Visible = true;
            cbxUseSid.Visible = false;
            btnEditDC.Visible = false;
            pDCInfo.Visible = false;
            cmbPriorityList.Enabled = false;

            if (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_noauth))
            {
                lblPermissionset.Text = CLanguage.Get(proxyText.ws_nw_action) + ":";
                tbxThen.Visible = false;
                cmbPermissionset.Visible = true;
                if (cmbPermissionset.Items.Count != 0) { cmbPermissionset.SelectedIndex = 0; }
                // Modes without a priority list fall back to the empty first entry.
                if (cmbPriorityList.Items.Count > 0)
                {
                    cmbPriorityList.SelectedIndex = 0;
                }
            }
            else if (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_internalauth) || cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_ldapauth))
            {
                lblPermissionset.Text = CLanguage.Get(proxyText.ws_nw_actionauth) + ":";
                cmbPermissionset.Visible = false;

                // Only LDAP, and negotiate below, offer the SID option and an enabled priority
                // list; internal authentication resets the list to the empty entry.
                if (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_ldapauth))
                {
                    cbxUseSid.Visible = true;
                    cmbPriorityList.Enabled = true;
                }
                else if (cmbPriorityList.Items.Count > 0)
                {
                    cmbPriorityList.SelectedIndex = 0;                    
                }

                // tbxThen is moved to start 10 pixels right of the label, whose text has just
                // changed.
                this.tbxThen.Location = new System.Drawing.Point(this.lblPermissionset.Size.Width + this.lblPermissionset.Location.X + 10, this.tbxThen.Location.Y);
            }
            else if (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_isapolicyrule))
            {
                lblPermissionset.Text = CLanguage.Get(proxyText.ws_nw_actionisa) + ":";
                cmbPermissionset.Visible = false;
                if (cmbPriorityList.Items.Count > 0)
                {
                    cmbPriorityList.SelectedIndex = 0;                    
                }
                this.tbxThen.Location = new System.Drawing.Point(this.lblPermissionset.Size.Width + this.lblPermissionset.Location.X + 10, this.tbxThen.Location.Y);                
            }
            else if (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_lockpage))
            {
                lblPermissionset.Text = CLanguage.Get(proxyText.ws_nw_action) + ":";
                tbxThen.Visible = false;
                cmbPermissionset.Visible = true;
                if (cmbPermissionset.Items.Count != 0) { cmbPermissionset.SelectedIndex = 0; }

                if (cmbPriorityList.Items.Count > 0)
                {
                    cmbPriorityList.SelectedIndex = 0;
                }
            }
            else if (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_negotiate))
            {
                lblPermissionset.Text = CLanguage.Get(proxyText.ws_nw_actionauth) + ":";
                cmbPermissionset.Visible = false;
                cbxUseSid.Visible = true;
          
                this.tbxThen.Location = new System.Drawing.Point(this.lblPermissionset.Size.Width + this.lblPermissionset.Location.X + 10, this.tbxThen.Location.Y);
                cmbPriorityList.Enabled = true;
            }
            else if (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_landingpage))
            {
                lblPermissionset.Text = CLanguage.Get(proxyText.ws_nw_action) + ":";
                tbxThen.Visible = false;
                cmbPermissionset.Visible = true;
                if (cmbPermissionset.Items.Count != 0) { cmbPermissionset.SelectedIndex = 0; }
                if (cmbPriorityList.Items.Count > 0)
                {
                    cmbPriorityList.SelectedIndex = 0;                    
                }
                // Landing page mode also shows the edit button and the panel with the current form
                // and redirect page.
                btnEditDC.Visible = true;
                pDCInfo.Visible = true;
            }
        }

        /// <summary>
        /// Shows either the group combo or the IP/subnet entry, depending on the chosen source
        /// type.
        /// </summary>
        private void cif_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbIf.Text == CLanguage.Get(proxyText.ws_nw_if_ipadd))
            {
                this.cmbIfGroup.Visible = false;
                this.iacIfIPs.Visible = true;
            }
            else if (this.cmbIf.Text == CLanguage.Get(proxyText.ws_nw_if_ipgroup))
            {
                this.cmbIfGroup.Visible = true;
                this.iacIfIPs.Visible = false;
            }
        }
        
        /// <summary>
        /// When the text contains "%u", everything after the first "%" and one more character is
        /// taken as a name part; for "%uteam" that is "team", and any permission set whose name
        /// contains it passes.
        /// </summary>
        private bool tbthen_Validate()
        {
            if (this.tbxThen.Text.Contains("%u"))
            {
                string username = this.tbxThen.Text.Substring(this.tbxThen.Text.IndexOf("%") + 2);
                string error = "";
                List<CConfigFile_Validated.CfgPermissionList> configpermissionList = CProgram.newconfig.GET_PermissionList(ref error);

                foreach (CConfigFile_Validated.CfgPermissionList itm in configpermissionList)
                {
                    if (itm.name.Contains(username))
                    {
                        return true;
                    }
                }

                this.tbxThen.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nomatchingpermissionset), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            return true;
        }



        #endregion

        #region mouse clicks
        /// <summary>
        /// Double-click on a scan-setting column: saves the rules first if the page is editable,
        /// then opens the clicked text in the parent's scan settings page.
        /// </summary>
        private void Label_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!(sender is GLLabel)) { return; }
            if (this.Enabled == true)
            {
                this.setConfig();
            }
            GLLabel lbl = (GLLabel)sender;
            if (lbl.Text != "")
            {
                this.parent.openItem(lbl.Text, "scansettings");
            }
        }

        /// <summary>
        /// Double-click on a network column: an IP address is ignored, and any other non-empty text
        /// opens the network item "nw" + text after saving.
        /// </summary>
        private void Label_MouseDoubleClickNetwork(object sender, MouseEventArgs e)
        {
            if (!(sender is GLLabel)) { return; }
            GLLabel lbl = (GLLabel)sender;
            
            if (CValidation.IP(lbl.Text, false))
            {
                return;
            }

            if (this.Enabled == true)
            {
                this.setConfig();
            }

            if (lbl.Text != "")
            {
                CProgram.mainform.OpenItem("nw" + lbl.Text);
            }
        }

        /// <summary>
        /// Selects the row under the mouse, updates the button states and loads the rule into the
        /// form; Change is enabled because a row is now chosen.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            this.DropDownDisselect();
            this.btnChange.Enabled = true;
            glist.SelectItemViaCoords();
            this.endis_ControlClick();
            this.fillForm();
        }
        #endregion

        #region visual functions
        /// <summary>
        /// With one row selected, moving up is off for the first row and moving down is off for the
        /// last; with several rows, only delete stays on, and with none everything is off.
        /// </summary>
        private void endis_ControlClick()
        {
            if (glist.SelectedItems.Count == 1)
            {
                int amountOfThisItem = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);

                cmdelete.Enabled = true;
                this.btnPriorityUp.Enabled = this.cmpup.Enabled = !(amountOfThisItem == 0);
                this.btnPriorityDown.Enabled = this.cmpdown.Enabled = !(amountOfThisItem == glist.Items.Count - 1);
            }
            else
            {
                this.btnPriorityUp.Enabled = this.btnPriorityDown.Enabled = cmpup.Enabled = cmpdown.Enabled = false;
                this.cmdelete.Enabled = (glist.SelectedItems.Count > 1);
            }
        }

        private void mlvws_networks_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void mlvws_networks_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The Delete key goes through cmdelete_Click, so the same confirmation question appears.
        /// </summary>
        private void mlvws_networks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmdelete_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Opening the menu first selects the row under the cursor, then matches the menu items to
        /// the button states; several selected rows block moving.
        /// </summary>
        private void cmsws_nw_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Item_Click(sender, e);
            this.cmdelete.Enabled = (this.glist.SelectedItems.Count > 0);

            if (glist.SelectedItems.Count > 1)
            {
                this.cmpdown.Enabled = this.cmpup.Enabled = false;
            }
            else
            {
                this.cmpdown.Enabled = this.btnPriorityDown.Enabled;
                this.cmpup.Enabled = this.btnPriorityUp.Enabled;
            }
        }

        /// <summary>
        /// Resets the form to a new allow rule with empty addresses and the first entry of each
        /// combo.
        /// </summary>
        private void clearall()
        {
            this.iacIfIPs.MyText = "";
            this.cRouterIp.MyText = "";
            this.tbxThen.Text = "";
            this.rbtnAllow.Checked = true;
            this.rbtnDeny.Checked = false;
            this.cbxUseSid.Checked = false;
            
            try
            {
                // The chained assignment sets the rightmost combo first; setting index 0 on an
                // empty combo throws, and the empty catch ends the reset at that point.
                this.cmbIf.SelectedIndex = this.cmbAuthentication.SelectedIndex = this.cmbIfGroup.SelectedIndex = this.cmbPermissionset.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Copies the single selected rule into the form; with none or several rows selected
        /// nothing changes.
        /// </summary>
        private void fillForm()
        {
            if (glist.SelectedItems.Count != 1) { return; }
            int index = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);
            CConfigFile_Validated.CfgAccessList newitem = config[index];

            if (newitem.isGroup == CLanguage.Get(proxyText.ws_nw_if_ipgroup))
            {
                this.cmbIf.Text = CLanguage.Get(proxyText.ws_nw_if_ipgroup);
                this.cmbIfGroup.Text = newitem.net;
            }
            else
            {
                this.cmbIf.Text = CLanguage.Get(proxyText.ws_nw_if_ipadd);
                this.iacIfIPs.MyText = newitem.net;
            }
            // An empty router clears the field, so it does not show the value of the rule shown
            // before.
            if (!String.IsNullOrEmpty(newitem.router))
            {
                this.cRouterIp.MyText = newitem.router;
            }
            else
            {
                this.cRouterIp.MyText = "";
            }


            // For deny rules the authentication and permission fields keep their previous
            // contents, as they are disabled anyway.
            if (newitem.access == "deny")
            {
                this.rbtnDeny.Checked = true;
            }
            else
            {
                this.rbtnAllow.Checked = true;
                this.cmbAuthentication.Text = this.getAuthenticationText(newitem.authentication);

                // These three modes show the permission set in the combo; the other modes show it
                // in tbxThen, as in CreateItemFromUserInput.
                if (newitem.authentication == "set" || newitem.authentication == "lockpage" || newitem.authentication == "datacollector")
                {
                    this.cmbPermissionset.Text = newitem.permissionset;
                }
                else
                {
                    this.tbxThen.Text = newitem.permissionset;
                }
            }

            if (!String.IsNullOrEmpty(newitem.branding))
            {
                this.tbxBranding.Text = newitem.branding;  
            }
            else
            {
                this.tbxBranding.Text = "";
            }

            // SID is shown only for allow rules, matching how CreateItemFromUserInput stores it.
            this.cbxUseSid.Checked = newitem.useSID && newitem.access != "deny";
            if (!String.IsNullOrEmpty(newitem.group_priority))
            {
                this.cmbPriorityList.Text = newitem.group_priority;
            }
            else if (cmbPriorityList.Items.Count > 0)
            {
                cmbPriorityList.SelectedIndex = 0;
            }

            // Other modes clear the data collector settings, so a later switch to landing page
            // starts without a form name until the dialog is used.
            if (newitem.authentication == "datacollector")
            {
                _dataCollectorSettings.formName = newitem.form;
                _dataCollectorSettings.redirectingPage = newitem.redirecturl;
                
            }
            else
            {
                _dataCollectorSettings.formName = "";
                _dataCollectorSettings.redirectingPage = "";
            }

            this.lblForm.Text = this._dataCollectorSettings.formName;
            this.lblRedirectingPage.Text = this._dataCollectorSettings.redirectingPage;
            
        }
        #endregion

        #region lists
        /// <summary>
        /// Builds one grid row with a label or picture per column, each wired to the shared context
        /// menu and click handler; insertindex -1, or one past the end, appends the row.
        /// </summary>
        private void CreateNewItem(CConfigFile_Validated.CfgAccessList al, int insertindex)
        {
            itemvalue++;
            GLItem newitem = new GLItem();

            GLLabel cmd_TBC = new GLLabel();

            cmd_TBC.AutoEllipsis = true;
            cmd_TBC.Text = al.isGroup;
            cmd_TBC.ContextMenuStrip = this.cmsws_nw;
            cmd_TBC.Click += new System.EventHandler(this.Item_Click);
            cmd_TBC.MouseDoubleClick += Label_MouseDoubleClickNetwork;

            newitem.SubItems[0].Text = "l0" + itemvalue;
            newitem.SubItems[0].Control = cmd_TBC;
            newitem.SubItems[0].UseItemBackColorForControl = true;

            GLLabel cmd_TBC1 = new GLLabel();

            cmd_TBC1.AutoEllipsis = true;
            cmd_TBC1.Text = al.net;
            cmd_TBC1.ContextMenuStrip = this.cmsws_nw;
            cmd_TBC1.Click += new System.EventHandler(this.Item_Click);
            cmd_TBC1.MouseDoubleClick += Label_MouseDoubleClickNetwork;

            newitem.SubItems[1].Text = "l1" + itemvalue;
            newitem.SubItems[1].Control = cmd_TBC1;
            newitem.SubItems[1].UseItemBackColorForControl = true;

            GLLabel cmd_TBC2 = new GLLabel();

            cmd_TBC2.AutoEllipsis = true;
            cmd_TBC2.Text = al.router;
            cmd_TBC2.ContextMenuStrip = this.cmsws_nw;
            cmd_TBC2.Click += new System.EventHandler(this.Item_Click);
            cmd_TBC2.MouseDoubleClick += Label_MouseDoubleClickNetwork;

            newitem.SubItems[2].Text = "l2" + itemvalue;
            newitem.SubItems[2].Control = cmd_TBC2;
            newitem.SubItems[2].UseItemBackColorForControl = true;

            PictureBox pb = new PictureBox();
            // The allow or deny column shows the image stored under the rule's access value,
            // "allow" or "deny".
            pb.BackgroundImage = (Image)CProgram.ProxyImages[al.access];
            pb.BackgroundImageLayout = ImageLayout.Center;
            pb.ContextMenuStrip = this.cmsws_nw;
            pb.Click += new System.EventHandler(this.Item_Click);                    

            newitem.SubItems[3].Text = "pb3" + itemvalue;
            newitem.SubItems[3].Control = pb;
            newitem.SubItems[3].UseItemBackColorForControl = true;

            // This added sub-item is then filled with the authentication label below.
            newitem.SubItems.Add(this.getAuthenticationText(al.authentication));
            GLLabel cmd_TBC4 = new GLLabel();
            
            cmd_TBC4.AutoEllipsis = true;
            cmd_TBC4.Text = this.getAuthenticationText(al.authentication);
            cmd_TBC4.ContextMenuStrip = this.cmsws_nw;
            cmd_TBC4.Click += new System.EventHandler(this.Item_Click);
            cmd_TBC4.MouseDoubleClick += Label_MouseDoubleClick;

            newitem.SubItems[4].Text = "l4" + itemvalue;
            newitem.SubItems[4].Control = cmd_TBC4;
            newitem.SubItems[4].UseItemBackColorForControl = true;

            GLLabel cmd_TBC5 = new GLLabel();

            cmd_TBC5.AutoEllipsis = true;
            cmd_TBC5.Text = al.permissionset;
            // A rule that uses SIDs shows " (SID)" after its permission set, for example "staff
            // (SID)".
            if (al.useSID) cmd_TBC5.Text += " (SID)";
            cmd_TBC5.ContextMenuStrip = this.cmsws_nw;
            cmd_TBC5.Click += new System.EventHandler(this.Item_Click);
            cmd_TBC5.MouseDoubleClick += Label_MouseDoubleClick;

            newitem.SubItems[5].Text = "l5" + itemvalue;
            newitem.SubItems[5].Control = cmd_TBC5;
            newitem.SubItems[5].UseItemBackColorForControl = true;

            GLLabel cmd_TBC6 = new GLLabel();

            cmd_TBC6.AutoEllipsis = true;
            cmd_TBC6.Text = al.branding;
            cmd_TBC6.ContextMenuStrip = this.cmsws_nw;
            cmd_TBC6.Click += new System.EventHandler(this.Item_Click);
            cmd_TBC6.MouseDoubleClick += Label_MouseDoubleClick;

            newitem.SubItems[6].Text = "l6" + itemvalue;
            newitem.SubItems[6].Control = cmd_TBC6;
            newitem.SubItems[6].UseItemBackColorForControl = true;

            GLLabel cmd_TBC7 = new GLLabel();
            cmd_TBC7.AutoEllipsis = true;
            cmd_TBC7.Text = al.group_priority;
            cmd_TBC7.ContextMenuStrip = this.cmsws_nw;
            cmd_TBC7.Click += new System.EventHandler(this.Item_Click);
            cmd_TBC7.MouseDoubleClick += Label_MouseDoubleClick;

            newitem.SubItems[7].Text = "l7" + itemvalue;
            newitem.SubItems[7].Control = cmd_TBC7;
            newitem.SubItems[7].UseItemBackColorForControl = true;

            if (insertindex != -1 && insertindex < glist.Items.Count)
            {
                glist.Items.Insert(insertindex, newitem);
            }
            else
            {
                glist.Items.Add(newitem);
            }
            
            glist.Invalidate();
        }
#endregion

        /// <summary>
        /// Closes any open drop-down in the main form; called by clicks and focus changes across
        /// the page.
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

        /// <summary>
        /// Checks the free text against the rule format of the chosen mode (LDAP mask, ISA mask or
        /// network); an invalid entry only brings a message and focus back, because the event is
        /// not cancelled.
        /// </summary>
        private void tbxThen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tbxThen.Text.Trim() == "") { return; }

            if ((cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_ldapauth) && !CValidation.LDAPMask(tbxThen.Text)) ||
                (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_isapolicyrule) && !CValidation.ISAMask(tbxThen.Text)) ||
                (cmbAuthentication.Text == CLanguage.Get(proxyText.ws_nw_s_internalauth) && !CValidation.Network(tbxThen.Text)))
            {
                tbxThen.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }



        private void glist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmdelete_Click(sender, e);
            }
        }

        /// <summary>
        /// A click on the list with no selection turns off Change, so it cannot act on a stale row.
        /// </summary>
        private void glist_Click(object sender, EventArgs e)
        {
            this.DropDownDisselect_Click(sender, e);
            if (glist.SelectedItems.Count > 0)
            {
                this.Item_Click(sender, e);
            }
            else { btnChange.Enabled = false; }
        }

        /// <summary>
        /// Opens the data collector dialog modally with the current settings; only OK copies the
        /// edited settings back and updates the info labels.
        /// </summary>
        private void btnEditDC_Click(object sender, EventArgs e)
        {
            CEditDatacollector frm = new CEditDatacollector(this.parent, _dataCollectorSettings);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);

            if (frm.DialogResult == DialogResult.OK) 
            {
                _dataCollectorSettings = frm.GetSettings();
                this.lblForm.Text = this._dataCollectorSettings.formName;
                this.lblRedirectingPage.Text = this._dataCollectorSettings.redirectingPage;
            }
        }

        /// <summary>
        /// Leaving the control writes the rules back, unless DisablePage has switched the page off.
        /// </summary>
        private void CWebsettings_networks_Validated(object sender, EventArgs e)
        {
            if (this.Enabled == true)
            {
                this.setConfig();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires their events; the group combo and permission
        /// set combo start hidden, Change starts disabled, Allow starts checked and the grid allows
        /// several rows to be selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsws_nw = new ContextMenuStrip(this.components);
            this.cmdelete = new ToolStripMenuItem();
            this.cmpup = new ToolStripMenuItem();
            this.cmpdown = new ToolStripMenuItem();
            this.pDCInfo = new Panel();
            this.lblRedirectingPage = new Label();
            this.lblForm = new Label();
            this.lblRedirectingPageInfo = new Label();
            this.lblFormInfo = new Label();
            this.btnEditDC = new Button();
            this.cbxUseSid = new CheckBox();
            this.cmbPriorityList = new ComboBox();
            this.lblPriorityList = new Label();
            this.lblRouter = new Label();
            this.tbxBranding = new TextBox();
            this.lblBranding = new Label();
            this.btnChange = new Button();
            this.lblIpSubnet = new Label();
            this.lblAuthentication = new Label();
            this.lblMatch = new Label();
            this.btnPriorityUp = new Button();
            this.btnAdd = new Button();
            this.rbtnAllow = new RadioButton();
            this.lblPriority = new Label();
            this.lblPermissionset = new Label();
            this.rbtnDeny = new RadioButton();
            this.tbxThen = new TextBox();
            this.btnPriorityDown = new Button();
            this.cRouterIp = new CMyIPundSubnetControl();
            this.glist = new GlacialList();
            this.cmbIf = new MyComboBox();
            this.iacIfIPs = new CMyIPundSubnetControl();
            this.cmbIfGroup = new MyComboBox();
            this.cmbAuthentication = new MyComboBox();
            this.cmbPermissionset = new MyComboBox();
            this.cmsws_nw.SuspendLayout();
            this.pDCInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsws_nw
            // 
            this.cmsws_nw.Items.AddRange(new ToolStripItem[] { this.cmdelete, this.cmpup, this.cmpdown });
            this.cmsws_nw.Name = "cmsws_nw";
            this.cmsws_nw.Size = new Size(129, 70);
            this.cmsws_nw.Opening += new System.ComponentModel.CancelEventHandler(this.cmsws_nw_Opening);
            // 
            // cmdelete
            // 
            this.cmdelete.Name = "cmdelete";
            this.cmdelete.Size = new Size(128, 22);
            this.cmdelete.Text = "cmdelete";
            this.cmdelete.Click += new EventHandler(this.cmdelete_Click);
            // 
            // cmpup
            // 
            this.cmpup.Name = "cmpup";
            this.cmpup.Size = new Size(128, 22);
            this.cmpup.Text = "cmpup";
            this.cmpup.Click += new EventHandler(this.cmpup_Click);
            // 
            // cmpdown
            // 
            this.cmpdown.Name = "cmpdown";
            this.cmpdown.Size = new Size(128, 22);
            this.cmpdown.Text = "cmpdown";
            this.cmpdown.Click += new EventHandler(this.cmpdown_Click);
            // 
            // pDCInfo
            // 
            this.pDCInfo.Anchor = AnchorStyles.Bottom;
            this.pDCInfo.BackColor = Color.WhiteSmoke;
            this.pDCInfo.BorderStyle = BorderStyle.FixedSingle;
            this.pDCInfo.Controls.Add(this.lblRedirectingPage);
            this.pDCInfo.Controls.Add(this.lblForm);
            this.pDCInfo.Controls.Add(this.lblRedirectingPageInfo);
            this.pDCInfo.Controls.Add(this.lblFormInfo);
            this.pDCInfo.Location = new Point(358, 319);
            this.pDCInfo.Name = "pDCInfo";
            this.pDCInfo.Size = new Size(179, 94);
            this.pDCInfo.TabIndex = 94;
            // 
            // lblRedirectingPage
            // 
            this.lblRedirectingPage.AutoEllipsis = true;
            this.lblRedirectingPage.Location = new Point(16, 68);
            this.lblRedirectingPage.Name = "lblRedirectingPage";
            this.lblRedirectingPage.Size = new Size(147, 20);
            this.lblRedirectingPage.TabIndex = 3;
            // 
            // lblForm
            // 
            this.lblForm.AutoEllipsis = true;
            this.lblForm.Location = new Point(16, 26);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new Size(147, 13);
            this.lblForm.TabIndex = 2;
            // 
            // lblRedirectingPageInfo
            // 
            this.lblRedirectingPageInfo.AutoEllipsis = true;
            this.lblRedirectingPageInfo.Location = new Point(8, 48);
            this.lblRedirectingPageInfo.Name = "lblRedirectingPageInfo";
            this.lblRedirectingPageInfo.Size = new Size(155, 20);
            this.lblRedirectingPageInfo.TabIndex = 1;
            this.lblRedirectingPageInfo.Text = "lblRedirectingPageInfo";
            // 
            // lblFormInfo
            // 
            this.lblFormInfo.AutoEllipsis = true;
            this.lblFormInfo.AutoSize = true;
            this.lblFormInfo.Location = new Point(8, 9);
            this.lblFormInfo.Name = "lblFormInfo";
            this.lblFormInfo.Size = new Size(69, 15);
            this.lblFormInfo.TabIndex = 0;
            this.lblFormInfo.Text = "lblFormInfo";
            // 
            // btnEditDC
            // 
            this.btnEditDC.Anchor = AnchorStyles.Bottom;
            this.btnEditDC.Location = new Point(357, 286);
            this.btnEditDC.Name = "btnEditDC";
            this.btnEditDC.Size = new Size(180, 23);
            this.btnEditDC.TabIndex = 93;
            this.btnEditDC.Text = "btnEditDC";
            this.btnEditDC.UseVisualStyleBackColor = true;
            this.btnEditDC.Click += new EventHandler(this.btnEditDC_Click);
            // 
            // cbxUseSid
            // 
            this.cbxUseSid.Anchor = AnchorStyles.Bottom;
            this.cbxUseSid.AutoSize = true;
            this.cbxUseSid.Location = new Point(364, 324);
            this.cbxUseSid.Name = "cbxUseSid";
            this.cbxUseSid.Size = new Size(85, 19);
            this.cbxUseSid.TabIndex = 92;
            this.cbxUseSid.Text = "cbxUseSid";
            this.cbxUseSid.UseVisualStyleBackColor = true;
            this.cbxUseSid.Visible = false;
            // 
            // cmbPriorityList
            // 
            this.cmbPriorityList.Anchor = AnchorStyles.Bottom;
            this.cmbPriorityList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPriorityList.FormattingEnabled = true;
            this.cmbPriorityList.Location = new Point(171, 390);
            this.cmbPriorityList.Name = "cmbPriorityList";
            this.cmbPriorityList.Size = new Size(180, 23);
            this.cmbPriorityList.TabIndex = 91;
            // 
            // lblPriorityList
            // 
            this.lblPriorityList.Anchor = AnchorStyles.Bottom;
            this.lblPriorityList.AutoSize = true;
            this.lblPriorityList.Location = new Point(84, 393);
            this.lblPriorityList.Name = "lblPriorityList";
            this.lblPriorityList.Size = new Size(77, 15);
            this.lblPriorityList.TabIndex = 90;
            this.lblPriorityList.Text = "lblPriorityList";
            this.lblPriorityList.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRouter
            // 
            this.lblRouter.Anchor = AnchorStyles.Bottom;
            this.lblRouter.ForeColor = Color.Black;
            this.lblRouter.Location = new Point(1, 227);
            this.lblRouter.Name = "lblRouter";
            this.lblRouter.Size = new Size(160, 15);
            this.lblRouter.TabIndex = 89;
            this.lblRouter.Text = "lblRouter";
            this.lblRouter.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbxBranding
            // 
            this.tbxBranding.Anchor = AnchorStyles.Bottom;
            this.tbxBranding.BackColor = Color.White;
            this.tbxBranding.ForeColor = Color.Black;
            this.tbxBranding.Location = new Point(172, 356);
            this.tbxBranding.Name = "tbxBranding";
            this.tbxBranding.Size = new Size(179, 21);
            this.tbxBranding.TabIndex = 8;
            // 
            // lblBranding
            // 
            this.lblBranding.Anchor = AnchorStyles.Bottom;
            this.lblBranding.ForeColor = Color.Black;
            this.lblBranding.Location = new Point(2, 350);
            this.lblBranding.Name = "lblBranding";
            this.lblBranding.Size = new Size(160, 33);
            this.lblBranding.TabIndex = 87;
            this.lblBranding.Text = "lblBranding";
            this.lblBranding.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnChange
            // 
            this.btnChange.Anchor = AnchorStyles.Bottom;
            this.btnChange.AutoSize = true;
            this.btnChange.BackColor = Color.White;
            this.btnChange.Cursor = Cursors.Hand;
            this.btnChange.Enabled = false;
            this.btnChange.ForeColor = Color.Black;
            this.btnChange.Location = new Point(257, 433);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(80, 25);
            this.btnChange.TabIndex = 10;
            this.btnChange.Text = "btnChange";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new EventHandler(this.bws_networks_change_Click);
            // 
            // lblIpSubnet
            // 
            this.lblIpSubnet.Anchor = AnchorStyles.Bottom;
            this.lblIpSubnet.ForeColor = Color.Black;
            this.lblIpSubnet.Location = new Point(110, 195);
            this.lblIpSubnet.Name = "lblIpSubnet";
            this.lblIpSubnet.Size = new Size(51, 15);
            this.lblIpSubnet.TabIndex = 28;
            this.lblIpSubnet.Text = "lblIpSubnet";
            this.lblIpSubnet.TextAlign = ContentAlignment.TopRight;
            this.lblIpSubnet.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblAuthentication
            // 
            this.lblAuthentication.Anchor = AnchorStyles.Bottom;
            this.lblAuthentication.ForeColor = Color.Black;
            this.lblAuthentication.Location = new Point(2, 289);
            this.lblAuthentication.Name = "lblAuthentication";
            this.lblAuthentication.Size = new Size(160, 15);
            this.lblAuthentication.TabIndex = 36;
            this.lblAuthentication.Text = "lblAuthentication";
            this.lblAuthentication.TextAlign = ContentAlignment.TopRight;
            this.lblAuthentication.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblMatch
            // 
            this.lblMatch.Anchor = AnchorStyles.Bottom;
            this.lblMatch.ForeColor = Color.Black;
            this.lblMatch.Location = new Point(2, 258);
            this.lblMatch.Name = "lblMatch";
            this.lblMatch.Size = new Size(160, 15);
            this.lblMatch.TabIndex = 31;
            this.lblMatch.Text = "lblMatch";
            this.lblMatch.TextAlign = ContentAlignment.MiddleRight;
            this.lblMatch.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // btnPriorityUp
            // 
            this.btnPriorityUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPriorityUp.BackColor = Color.White;
            this.btnPriorityUp.Cursor = Cursors.Hand;
            this.btnPriorityUp.Location = new Point(4, 190);
            this.btnPriorityUp.Name = "btnPriorityUp";
            this.btnPriorityUp.Size = new Size(20, 20);
            this.btnPriorityUp.TabIndex = 10;
            this.btnPriorityUp.UseVisualStyleBackColor = false;
            this.btnPriorityUp.Click += new EventHandler(this.bPriorityUp_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom;
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = Color.White;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.ForeColor = Color.Black;
            this.btnAdd.Location = new Point(171, 433);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 25);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.bws_networks_add_Click);
            // 
            // rbtnAllow
            // 
            this.rbtnAllow.Anchor = AnchorStyles.Bottom;
            this.rbtnAllow.AutoSize = true;
            this.rbtnAllow.Checked = true;
            this.rbtnAllow.ForeColor = Color.Black;
            this.rbtnAllow.Location = new Point(171, 254);
            this.rbtnAllow.Name = "rbtnAllow";
            this.rbtnAllow.Size = new Size(75, 19);
            this.rbtnAllow.TabIndex = 3;
            this.rbtnAllow.TabStop = true;
            this.rbtnAllow.Text = "rbtnAllow";
            this.rbtnAllow.UseVisualStyleBackColor = true;
            this.rbtnAllow.CheckedChanged += new EventHandler(this.cbmatch_allow_CheckedChanged);
            this.rbtnAllow.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblPriority
            // 
            this.lblPriority.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblPriority.AutoSize = true;
            this.lblPriority.Location = new Point(56, 195);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new Size(57, 15);
            this.lblPriority.TabIndex = 27;
            this.lblPriority.Text = "lblPriority";
            this.lblPriority.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblPermissionset
            // 
            this.lblPermissionset.Anchor = AnchorStyles.Bottom;
            this.lblPermissionset.ForeColor = Color.Black;
            this.lblPermissionset.Location = new Point(2, 313);
            this.lblPermissionset.Name = "lblPermissionset";
            this.lblPermissionset.Size = new Size(160, 33);
            this.lblPermissionset.TabIndex = 33;
            this.lblPermissionset.Text = "lblPermissionset";
            this.lblPermissionset.TextAlign = ContentAlignment.MiddleRight;
            this.lblPermissionset.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // rbtnDeny
            // 
            this.rbtnDeny.Anchor = AnchorStyles.Bottom;
            this.rbtnDeny.AutoSize = true;
            this.rbtnDeny.ForeColor = Color.Black;
            this.rbtnDeny.Location = new Point(277, 254);
            this.rbtnDeny.Name = "rbtnDeny";
            this.rbtnDeny.Size = new Size(74, 19);
            this.rbtnDeny.TabIndex = 4;
            this.rbtnDeny.Text = "rbtnDeny";
            this.rbtnDeny.UseVisualStyleBackColor = true;
            this.rbtnDeny.CheckedChanged += new EventHandler(this.cbmatch_deny_CheckedChanged);
            this.rbtnDeny.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // tbxThen
            // 
            this.tbxThen.Anchor = AnchorStyles.Bottom;
            this.tbxThen.BackColor = Color.White;
            this.tbxThen.ForeColor = Color.Black;
            this.tbxThen.Location = new Point(357, 322);
            this.tbxThen.Name = "tbxThen";
            this.tbxThen.Size = new Size(180, 21);
            this.tbxThen.TabIndex = 7;
            this.tbxThen.Enter += new EventHandler(this.DropDownDisselect_Enter);
            this.tbxThen.Validating += new System.ComponentModel.CancelEventHandler(this.tbxThen_Validating);
            // 
            // btnPriorityDown
            // 
            this.btnPriorityDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPriorityDown.BackColor = Color.White;
            this.btnPriorityDown.Cursor = Cursors.Hand;
            this.btnPriorityDown.Location = new Point(30, 190);
            this.btnPriorityDown.Name = "btnPriorityDown";
            this.btnPriorityDown.Size = new Size(20, 20);
            this.btnPriorityDown.TabIndex = 11;
            this.btnPriorityDown.UseVisualStyleBackColor = false;
            this.btnPriorityDown.Click += new EventHandler(this.bPriorityDown_Click);
            // 
            // cRouterIp
            // 
            this.cRouterIp.Anchor = AnchorStyles.Bottom;
            this.cRouterIp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.cRouterIp.BackColor = Color.White;
            this.cRouterIp.BorderStyle = BorderStyle.Fixed3D;
            this.cRouterIp.ForeColor = Color.Black;
            this.cRouterIp.Location = new Point(172, 227);
            this.cRouterIp.MyEnabled = true;
            this.cRouterIp.MyText = "";
            this.cRouterIp.Name = "cRouterIp";
            this.cRouterIp.Size = new Size(200, 21);
            this.cRouterIp.TabIndex = 2;
            // 
            // glist
            // 
            this.glist.AllowColumnResize = true;
            this.glist.AllowMultiselect = true;
            this.glist.AlternateBackground = Color.DarkGreen;
            this.glist.AlternatingColors = false;
            this.glist.AutoHeight = false;
            this.glist.BackColor = Color.White;
            this.glist.BackgroundStretchToFit = false;
            this.glist.ControlStyle = GLControlStyles.Normal;
            this.glist.Dock = DockStyle.Top;
            this.glist.FullRowSelect = false;
            this.glist.GridColor = Color.LightGray;
            this.glist.GridLines = GLGridLines.gridVertical;
            this.glist.GridLineStyle = GLGridLineStyles.gridSolid;
            this.glist.GridTypes = GLGridTypes.gridOnExists;
            this.glist.HeaderHeight = 22;
            this.glist.HeaderVisible = true;
            this.glist.HeaderWordWrap = false;
            this.glist.HotColumnTracking = false;
            this.glist.HotItemTracking = false;
            this.glist.HotTrackingColor = Color.LightGray;
            this.glist.HoverEvents = false;
            this.glist.HoverTime = 1;
            this.glist.ImageList = null;
            this.glist.ItemHeight = 22;
            this.glist.ItemWordWrap = false;
            this.glist.Location = new Point(0, 0);
            this.glist.Name = "glist";
            this.glist.Selectable = true;
            this.glist.SelectedTextColor = Color.White;
            this.glist.SelectionColor = Color.DarkBlue;
            this.glist.ShowBorder = true;
            this.glist.ShowFocusRect = false;
            this.glist.ShowScrollBarH = true;
            this.glist.ShowScrollBarV = true;
            this.glist.Size = new Size(585, 168);
            this.glist.SortType = SortTypes.InsertionSort;
            this.glist.SuperFlatHeaderColor = Color.White;
            this.glist.TabIndex = 86;
            this.glist.Text = "glacialList1";
            this.glist.Click += new EventHandler(this.glist_Click);
            this.glist.KeyDown += new KeyEventHandler(this.glist_KeyDown);
            // 
            // cmbIf
            // 
            this.cmbIf.Anchor = AnchorStyles.Bottom;
            this.cmbIf.BackColor = Color.White;
            this.cmbIf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIf.ForeColor = Color.Black;
            this.cmbIf.FormattingEnabled = true;
            this.cmbIf.Location = new Point(170, 192);
            this.cmbIf.Name = "cmbIf";
            this.cmbIf.Size = new Size(180, 23);
            this.cmbIf.TabIndex = 0;
            this.cmbIf.SelectedIndexChanged += new EventHandler(this.cif_SelectedIndexChanged);
            // 
            // iacIfIPs
            // 
            this.iacIfIPs.Anchor = AnchorStyles.Bottom;
            this.iacIfIPs.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.iacIfIPs.BackColor = Color.White;
            this.iacIfIPs.BorderStyle = BorderStyle.Fixed3D;
            this.iacIfIPs.ForeColor = Color.Black;
            this.iacIfIPs.Location = new Point(356, 193);
            this.iacIfIPs.MyEnabled = true;
            this.iacIfIPs.MyText = "";
            this.iacIfIPs.Name = "iacIfIPs";
            this.iacIfIPs.Size = new Size(200, 21);
            this.iacIfIPs.TabIndex = 1;
            this.iacIfIPs.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbIfGroup
            // 
            this.cmbIfGroup.Anchor = AnchorStyles.Bottom;
            this.cmbIfGroup.BackColor = Color.White;
            this.cmbIfGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIfGroup.ForeColor = Color.Black;
            this.cmbIfGroup.FormattingEnabled = true;
            this.cmbIfGroup.Location = new Point(356, 191);
            this.cmbIfGroup.Name = "cmbIfGroup";
            this.cmbIfGroup.Size = new Size(200, 23);
            this.cmbIfGroup.TabIndex = 2;
            this.cmbIfGroup.Visible = false;
            this.cmbIfGroup.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbAuthentication
            // 
            this.cmbAuthentication.Anchor = AnchorStyles.Bottom;
            this.cmbAuthentication.BackColor = Color.White;
            this.cmbAuthentication.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAuthentication.ForeColor = Color.Black;
            this.cmbAuthentication.FormattingEnabled = true;
            this.cmbAuthentication.Location = new Point(171, 286);
            this.cmbAuthentication.Name = "cmbAuthentication";
            this.cmbAuthentication.Size = new Size(180, 23);
            this.cmbAuthentication.TabIndex = 5;
            this.cmbAuthentication.SelectedIndexChanged += new EventHandler(this.cbusing_SelectedIndexChanged);
            this.cmbAuthentication.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbPermissionset
            // 
            this.cmbPermissionset.Anchor = AnchorStyles.Bottom;
            this.cmbPermissionset.BackColor = Color.White;
            this.cmbPermissionset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPermissionset.ForeColor = Color.Black;
            this.cmbPermissionset.FormattingEnabled = true;
            this.cmbPermissionset.Location = new Point(171, 319);
            this.cmbPermissionset.Name = "cmbPermissionset";
            this.cmbPermissionset.Size = new Size(180, 23);
            this.cmbPermissionset.TabIndex = 6;
            this.cmbPermissionset.Visible = false;
            this.cmbPermissionset.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // CWebsettings_networks
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pDCInfo);
            this.Controls.Add(this.btnEditDC);
            this.Controls.Add(this.cbxUseSid);
            this.Controls.Add(this.cmbPriorityList);
            this.Controls.Add(this.lblPriorityList);
            this.Controls.Add(this.cRouterIp);
            this.Controls.Add(this.glist);
            this.Controls.Add(this.lblRouter);
            this.Controls.Add(this.tbxBranding);
            this.Controls.Add(this.lblBranding);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.lblIpSubnet);
            this.Controls.Add(this.cmbIf);
            this.Controls.Add(this.lblAuthentication);
            this.Controls.Add(this.lblMatch);
            this.Controls.Add(this.btnPriorityUp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.rbtnAllow);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.lblPermissionset);
            this.Controls.Add(this.iacIfIPs);
            this.Controls.Add(this.rbtnDeny);
            this.Controls.Add(this.cmbIfGroup);
            this.Controls.Add(this.cmbAuthentication);
            this.Controls.Add(this.tbxThen);
            this.Controls.Add(this.cmbPermissionset);
            this.Controls.Add(this.btnPriorityDown);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.Black;
            this.Name = "CWebsettings_networks";
            this.Size = new Size(585, 474);
            this.Load += new EventHandler(this.CWebsettings_networks_Load);
            this.Click += new EventHandler(this.DropDownDisselect_Click);
            this.Resize += new EventHandler(this.CWebsettings_networks_Resize);
            this.Validated += new EventHandler(this.CWebsettings_networks_Validated);
            this.cmsws_nw.ResumeLayout(false);
            this.pDCInfo.ResumeLayout(false);
            this.pDCInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

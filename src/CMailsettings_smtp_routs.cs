/*
 * Shows and edits the ordered list of SMTP route entries held by CProgram.newconfig. getConfig
 * reads the entries into the config list and builds one GlacialList row per entry, so a row's
 * index and its list index must stay equal through every edit. The fields below the grid describe
 * one route: CreateItemFromUserInput turns them into a CfgSMTPRout, and fillForm does the reverse
 * for the single selected row. Add, Change, Delete and the priority moves update config and the
 * grid together, then flag the change through SetConfigChanged, which stays silent while loading
 * is set. setConfig writes config back on Validated, after a delete and before a double-click
 * opens a scan setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static SecurityProxyGUI.CConfigFile_Validated;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Holds the route grid and the entry form. parent is used only to open a scan setting by name
    /// from a double-clicked cell.
    /// </summary>
    public class CMailsettings_smtp_routs : MyUserControl
    {
        private IContainer components;
        private System.Windows.Forms.Label lblType;
        private MyComboBox cmbType;
        private Label lblPriority;
        private Button btnPriorityDown;
        private Button btnPriorityUp;
        private Button btnAdd;
        private Button btnChange;
        private TextBox tbxType;
        private ContextMenuStrip cmsws_nw;
        private ToolStripMenuItem cmdelete;
        private ToolStripMenuItem cmpup;
        private ToolStripMenuItem cmpdown;
        private CMyIPundSubnetControl iacType;
        private GlacialList glist;
        private Button btnType;
        private Label lblAction;
        private TextBox tbxAction;
        private MyComboBox cmbAction;
        private CheckBox cbxspf;
        private CheckBox cbxGreylist;
        private MyComboBox cmbScansetting;
        private MyComboBox cmbDirection;
        private Label lblDirection;
        private Label lblScansetting;
        /// <summary>
        /// While true, SetConfigChanged does nothing. loadScreen sets it for the whole reload and
        /// clears it only after getConfig returns.
        /// </summary>
        private bool loading = true;
        private CMailSettings parent;

        /// <summary>
        /// Working copy of the routes. Entry n here is row n in glist, and fillForm, Change, Delete
        /// and the priority moves all rely on that.
        /// </summary>
        private List<CfgSMTPRout> config;
        /// <summary>
        /// Counter for the sub-item keys made in CreateNewItem. getConfig resets it to -1 so that
        /// the first row gets 0.
        /// </summary>
        private int itemvalue;

        /// <summary>
        /// setMain has to come after InitializeComponent, because iacType is created there.
        /// </summary>
        public CMailsettings_smtp_routs(CMailSettings parent)
        {
            this.parent = parent;
            InitializeComponent();
            iacType.setMain(CProgram.mainform);
        }
        /// <summary>
        /// Hides the control while loadScreen rebuilds its columns and lists, then shows it again.
        /// </summary>
        private void CMailsettings_smtp_routs_Load(object sender, EventArgs e)
        {
            this.Hide();
            loadScreen();
            this.Show();
        }
        /// <summary>
        /// Rebuilds the texts, layout, grid columns and combo contents, then reloads the routes. It
        /// can be called again to refresh the screen.
        /// </summary>
        public override void loadScreen()
        {
            loading = true;
            setText();
            setDesign();
            setPosition();

            btnPriorityUp.Image = (Image)CProgram.ProxyImages["up"];
            btnPriorityDown.Image = (Image)CProgram.ProxyImages["down"];
            // Both move buttons start disabled until endis_ControlClick sees exactly one selected
            // row.
            btnPriorityUp.Enabled = btnPriorityDown.Enabled = false;

            glist.Columns.Clear();
            glist.Columns.Add(CLanguage.Get(proxyText.ms_smtpr_type), true, 130);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_smtpr_name), true, 125);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_smtpr_scansetting), true, 95);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_smtpr_direction), true, 80);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_smtpr_permmask), false, 1.00m);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_smtpr_greylist), true, 80);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_smtpr_spf), true, 80);
            glist.ResizeAllColumns();

            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;


            cmbType.Items.Clear();
            cmbType.Items.Add(CLanguage.Get(proxyText.ms_smtpr_cipmatchmask));
            // Selecting index 0 right after the first item is added fires
            // cbtype_SelectedIndexChanged, which shows iacType and hides tbxType and btnType for
            // the IP/mask type.
            cmbType.SelectedIndex = 0;
            cmbType.Items.Add(CLanguage.Get(proxyText.ms_smtpr_domainmail));
            cmbType.Items.Add(CLanguage.Get(proxyText.ms_smtpr_ldap));
            cmbType.Items.Add(CLanguage.Get(proxyText.ms_smtpr_file));

            cmbDirection.Items.Clear();
            cmbDirection.Items.Add(CLanguage.Get(proxyText.ms_smtpr_dirTypeDefault));
            // Apart from the localized default, the direction choices are fixed strings.
            // cmbDirection_SelectedIndexChanged compares against the literal inbound.
            cmbDirection.Items.Add("inbound");
            cmbDirection.Items.Add("outbound");
            cmbDirection.SelectedIndex = 0;

            cmbAction.Items.Clear();
            cmbAction.Items.Add(CLanguage.Get(proxyText.ms_smtpr_tostatichost));
            // Index 0 is the static-host action, so the selection change makes
            // cbaction_SelectedIndexChanged show tbxAction.
            cmbAction.SelectedIndex = 0;
            cmbAction.Items.Add(CLanguage.Get(proxyText.ms_smtpr_usingmx));

            // getConfig also refills cmbScansetting. The loading flag turns false only after it
            // returns.
            getConfig();
            loading = false;
        }
        /// <summary>
        /// Writes the edited routes back each time the control passes validation, for example when
        /// focus leaves it.
        /// </summary>
        private void CMailsettings_smtp_routs_Validated(object sender, EventArgs e)
        {
            setConfig();
        }
        private void setText()
        {
            lblPriority.Text = CLanguage.Get(proxyText.priority);
            lblType.Text = CLanguage.Get(proxyText.wsms_type) + ":";
            lblScansetting.Text = CLanguage.Get(proxyText.ms_smtpr_scansetting) + ":";
            lblDirection.Text = CLanguage.Get(proxyText.ms_smtpr_direction) + ":";
            lblAction.Text = CLanguage.Get(proxyText.ms_smtpr_forward) + ":";

            cbxGreylist.Text = CLanguage.Get(proxyText.ms_smtpr_greylist);
            cbxspf.Text = CLanguage.Get(proxyText.ms_smtpr_spf);
            
            btnType.Text = CLanguage.Get(proxyText.Edit);
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            btnChange.Text = CLanguage.Get(proxyText.Change);

            cmpup.Text = CLanguage.Get(proxyText.prioup);
            cmpdown.Text = CLanguage.Get(proxyText.priodown);
            cmdelete.Text = CLanguage.Get(proxyText.Delete);
        }
        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
            btnPriorityUp.Image = (Image)CProgram.ProxyImages["up"];
            btnPriorityDown.Image = (Image)CProgram.ProxyImages["down"];
            Color btncolor = CMyDesign.BackColorButton;
            btnAdd.BackColor = btncolor;
            btnChange.BackColor = btncolor;
            btnPriorityDown.BackColor = btncolor;
            btnPriorityUp.BackColor = btncolor;
        }
        /// <summary>
        /// Aligns the inputs on a shared left edge at X = 180. Each combo is raised 3 pixels above
        /// its label's Y so that the text lines up.
        /// </summary>
        private void setPosition()
        {
            int X = 180;
            int Y, space = 10;

            //linke
            cmbType.Location = new System.Drawing.Point(X, lblType.Location.Y - 3);
            iacType.Location = new Point(X, iacType.Location.Y);
            tbxType.Location = new Point(X, tbxType.Location.Y);
            btnType.Location = new Point(tbxType.Location.X + tbxType.Width + space, btnType.Location.Y);

            Y = lblScansetting.Location.Y;
            cmbScansetting.Location = new Point(X, Y - 3);
            // Widens the scan-setting combo. With the designer widths of 166 for both cmbType and
            // iacType, this gives 166 + 83 + 10 = 259 pixels.
            cmbScansetting.Size = new Size(cmbType.Width + iacType.Width / 2 + space, cmbScansetting.Height);

            Y = lblDirection.Location.Y;
            cmbDirection.Location = new Point(X, Y - 3);

            Y = lblAction.Location.Y;
            cmbAction.Location = new Point(X, Y - 3);
            // Places the host box to the right of the action combo with a 10-pixel gap. cbxspf
            // reuses this X below.
            tbxAction.Location = new Point(X + cmbAction.Size.Width + space, Y - 3);

            Y = cbxGreylist.Location.Y;
            cbxGreylist.Location = new Point(X, Y);
            cbxspf.Location = new Point(tbxAction.Location.X, Y);

            // The assignment inside the call stores btnAdd's Y, so btnChange lands on the same
            // row.
            btnAdd.Location = new Point(X, Y = btnAdd.Location.Y);
            btnChange.Location = new Point(X + btnAdd.Size.Width + space, Y);
        }
        /// <summary>
        /// Clears the grid and rebuilds it from GET_SMTPRouts, which reports unreadable input
        /// through the lines string.
        /// </summary>
        private void getConfig()
        {
            glist.ClearAllItems();
            // Example: after this reset, three routes get the keys l00, l01 and l02 in their first
            // column.
            itemvalue = -1;

            String lines = "";
            config = CProgram.newconfig.GET_SMTPRouts(ref lines);
            foreach (CfgSMTPRout rout in config)
            {
                this.CreateNewItem(rout,-1);
            }

            // get ScanSettings from conifg
            cmbScansetting.Items.Clear();
            // Refills the scan-setting choices. With none, the combo has no selection and its text
            // is empty, so MyValidate refuses every route.
            String scanlines = "";
            foreach (String ss in CProgram.newconfig.GET_ScansettingList(ref scanlines))
            {
                cmbScansetting.Items.Add(ss);
                    
            }
            if (cmbScansetting.Items.Count > 0)
            {
                cmbScansetting.SelectedIndex = 0;
            }
            // A non-empty report is shown after the rows are built, and the main form is then told
            // via setConfigChanged(false).
            if (lines != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput)+lines, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CProgram.mainform.setConfigChanged(false);
            }
        }
        /// <summary>
        /// Replaces the stored routes with the whole working list in its current order.
        /// </summary>
        private void setConfig()
        {
            CProgram.newconfig.SET_SMTPRouts(config);
        }

        #region MyValidate
        /// <summary>
        /// Runs three checks and stops at the first failure: required input, then duplicates, then
        /// LDAP path syntax. The first check needs an item in iacType or tbxType, a host when
        /// forwarding to a static host, and a scan setting.
        /// </summary>
        private bool MyValidate()
        {
            if ((iacType.MyText == "" && tbxType.Text == "" && tbxType.Text == "")
                || ((cmbAction.Text == CLanguage.Get(proxyText.ms_smtpr_tostatichost) ) && tbxAction.Text == "")
                || (cmbScansetting.Text == "")
                )
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            CfgSMTPRout newrout = this.CreateItemFromUserInput();

            // Contains compares the candidate with every stored route using the equality of
            // CfgSMTPRout.
            if (config.Contains(newrout))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The LDAP syntax check runs on the raw box text, without the prefix that
            // CreateItemFromUserInput may add.
            if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_ldap) && !CValidation.LDAPPath(tbxType.Text))
            {
                tbxType.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_ldap_nopath), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Forwards to the main form only outside loading. The event arguments are not used.
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!loading)
                CProgram.mainform.setConfigChanged(false);
        }

        /// <summary>
        /// Validates, then appends to config and to the grid at the same end, so both stay aligned.
        /// It then selects the new last row and updates the move buttons.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            this.DropDownDisselect();
            if (!this.MyValidate())
                return;
            CfgSMTPRout newrout = this.CreateItemFromUserInput();
            this.config.Add(newrout);
            this.CreateNewItem(newrout,-1);
            this.SetConfigChanged(sender, e);
            glist.Items.ClearSelection();
            glist.Items[glist.Items.Count-1].Selected = true;
            endis_ControlClick();
        }
        /// <summary>
        /// Deletes the selected rows after a Yes/No question. One row uses the single-row text with
        /// %s filled in; several rows use the delete-all text.
        /// </summary>
        private void cmdelete_Click(object sender, EventArgs e)
        {
            if (glist.SelectedItems.Count <= 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string errDeleteSingle = CLanguage.Get(proxyText.m_q_delete).Replace("%s",CLanguage.Get(proxyText.m_q_thisrow));
            if (glist.SelectedItems.Count > 1)
                errDeleteSingle = CLanguage.Get(proxyText.m_q_deleteall);
            if (MessageBox.Show(errDeleteSingle, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Removes the config entries at each selected row's index before the grid rows go,
            // because FindItemIndex needs the rows to still be present.
            for (int x = glist.SelectedItems.Count - 1; x >= 0; x--)
                this.config.RemoveAt(glist.Items.FindItemIndex((GLItem)glist.SelectedItems[x]));

            glist.RemoveAllSelected();
            glist.Invalidate();

            this.SetConfigChanged(sender, e);
            // Resets the fields and combos, refreshes the move buttons and writes the list back at
            // once.
            clearall(true);
            endis_ControlClick();
            setConfig();
        }
        /// <summary>
        /// Replaces exactly one selected route. No selection, or more than one, is refused with a
        /// message before any validation runs.
        /// </summary>
        private void bChange_Click(object sender, EventArgs e)
        {
            if (glist.SelectedItems.Count <= 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (glist.SelectedItems.Count > 1)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_tomanyitems), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!MyValidate())
                return;

            GLItem gl = (GLItem)glist.SelectedItems[0];
            int index = glist.Items.FindItemIndex(gl);
            CfgSMTPRout newrout = this.CreateItemFromUserInput();
            // Removes the old row and inserts the new one at the same index, so grid and config
            // positions stay equal. For example, changing row 2 of 4 leaves it at row 2.
            glist.Items.Remove(index);
            CreateNewItem(newrout, index);

            glist.Items[index].Selected = true;
            this.config[index] = newrout;
            this.SetConfigChanged(sender, e);

        }
        /// <summary>
        /// Moves the selected route one place up in config and asks the grid to move row i the same
        /// way. SelectedItems[0] is read without a count check, so a selection must exist.
        /// </summary>
        private void bPriorityUp_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            int i = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);
            // The top row does nothing. Example: with i = 2, the route is taken out and reinserted
            // at index 1.
            if (i > 0)
            {
                CfgSMTPRout rout = config[i];
                config.Remove(rout);
                config.Insert(i - 1, rout);
                glist.SetRule_ChangePrio(i, GlacialList.SetRulePriority.UP);
                fillForm();
                endis_ControlClick();
                this.SetConfigChanged(sender, e);
            }
        }
        private void bPriorityDown_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            int i = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);
            // The last row, at config.Count - 1, cannot move down.
            if (i < config.Count - 1)
            {
                CfgSMTPRout rout = config[i];
                config.Remove(rout);
                config.Insert(i + 1, rout);
                glist.SetRule_ChangePrio(i, GlacialList.SetRulePriority.DOWN);
                fillForm();
                endis_ControlClick();
                this.SetConfigChanged(sender, e);
            }
        }
        /// <summary>
        /// Shows the host box only when the static-host action is chosen.
        /// </summary>
        private void cbaction_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxAction.Visible = (cmbAction.Text == CLanguage.Get(proxyText.ms_smtpr_tostatichost));
        }
        /// <summary>
        /// Switches the item input. IP/mask uses iacType; domain/mail uses a read-only box filled
        /// through the edit dialog; LDAP gets a check button; file gets the editable box alone.
        /// ReadOnly is cleared first, so only domain/mail ends up with it set.
        /// </summary>
        private void cbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxType.ReadOnly = false;
            if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_cipmatchmask))
            {
                iacType.Visible = true;
                tbxType.Visible = btnType.Visible = false;
            }
            else if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_domainmail))
            {
                tbxType.Visible = btnType.Visible = true;
                iacType.Visible = false;
                btnType.Text =CLanguage.Get(proxyText.Edit);
                tbxType.ReadOnly = true;
            }
            else if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_ldap))
            {
                tbxType.Visible = btnType.Visible = true;
                iacType.Visible = false;
                btnType.Text = CLanguage.Get(proxyText.g_check);
            }
            else
            {
                tbxType.Visible = true;
                btnType.Visible = iacType.Visible = false;
            }
        }

        /// <summary>
        /// A click in the grid loads the selected row into the form and refreshes the move buttons.
        /// </summary>
        private void mlvlist_MouseDown(object sender, MouseEventArgs e)
        {
            fillForm();
            endis_ControlClick();
        }
        /// <summary>
        /// The Delete key goes through the same confirmed delete path as the context menu.
        /// </summary>
        private void mlvlist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmdelete_Click(sender, new System.EventArgs());
        }
        /// <summary>
        /// Enables the move buttons only for a single selection: up on every row but the first,
        /// down on every row but the last. For example, with three rows, row 0 enables only down.
        /// </summary>
        private void endis_ControlClick()
        {
            if (glist.SelectedItems.Count != 1)
            {
                btnPriorityUp.Enabled = btnPriorityDown.Enabled = false;
                return;
            }
            int i = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);
            btnPriorityUp.Enabled = (i != 0);
            btnPriorityDown.Enabled = (i != glist.Items.Count - 1);
        }
        #region Label_Click()
        /// <summary>
        /// Clicks land on the cell labels rather than the grid, so the row is first selected from
        /// the mouse position, then the buttons and form are refreshed.
        /// </summary>
        private void Item_Click(System.Object sender, System.EventArgs e)
        {
            this.DropDownDisselect();
            glist.SelectItemViaCoords();
            endis_ControlClick();
            fillForm();
        }
        #endregion

        /// <summary>
        /// When a cell label has text, the parent opens the item named by that text under the
        /// scan-setting category. setConfig runs first so that the stored config holds the current
        /// list before that happens.
        /// </summary>
        private void Label_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!(sender is GLLabel))
                return;
            setConfig();
            GLLabel l = (GLLabel)sender;
            if (l.Text != "")
                parent.openItem(l.Text, CLanguage.Get(proxyText.ms_tv_scansetting));
            return;
        }
        private void tbtype2_Validating(object sender, CancelEventArgs e)
        {}
        /// <summary>
        /// If the host is non-empty and CValidation.Host rejects it, focus goes back to the box and
        /// a message is shown. The Validating event itself is not cancelled.
        /// </summary>
        private void tbaction_Validating(object sender, CancelEventArgs e)
        {
            if (tbxAction.Text != "" && !CValidation.Host(tbxAction.Text))
            {
                tbxAction.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nodomain),CProgram.productName,MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }
        }

        private void CMailsettings_smtp_routs_Resize(object sender, EventArgs e)
        {
            // Leaves 267 pixels below the grid for the form. At the designer height of 474, the
            // grid is 207 high, which matches its designed size.
            glist.Size = new Size(this.Size.Width, this.Size.Height - 267);
        }

        /// <summary>
        /// Runs the click logic first so the menu acts on the row under the mouse. Delete needs any
        /// selection; the moves need exactly one and mirror the button states.
        /// </summary>
        private void cmsws_nw_Opening(object sender, CancelEventArgs e)
        {
            Item_Click(sender, e);

            cmdelete.Enabled = glist.SelectedItems.Count > 0;
            if (glist.SelectedItems.Count > 1)
            {
                cmpdown.Enabled = cmpup.Enabled = false;
            }
            else
            {
                cmpdown.Enabled = btnPriorityDown.Enabled;
                cmpup.Enabled = btnPriorityUp.Enabled;
            }
        }
        /// <summary>
        /// Empties the text inputs. With resetCmbs set, it also selects the first entry of each
        /// combo, and any exception from the action and type assignments is discarded.
        /// </summary>
        private void clearall(bool resetCmbs)
        {
            iacType.MyText = "";
            
            tbxAction.Text = "";
            tbxType.Text = "";


            tbxType.Text = "";
            if (resetCmbs)
            {
                cmbScansetting.SelectedIndex = 0;
                cmbDirection.SelectedIndex = 0;
                try
                {
                    cmbAction.SelectedIndex = 0;
                    cmbType.SelectedIndex = 0;
                }
                catch
                {
                }
            }
        }
        #region creates items
        /// <summary>
        /// Builds a route from the form. The type is the displayed, localized combo text, and the
        /// item comes from the input that this type uses.
        /// </summary>
        private CfgSMTPRout CreateItemFromUserInput()
        {
            CfgSMTPRout rout;
            rout = default(CfgSMTPRout);
            rout.type = cmbType.Text;

            if (rout.type ==CLanguage.Get(proxyText.ms_smtpr_cipmatchmask))
                rout.item = iacType.MyText;
            else if (rout.type == CLanguage.Get(proxyText.ms_smtpr_ldap))
                rout.item = (tbxType.Text.ToLower().StartsWith("ldap://") ? "" : "ldap://") + tbxType.Text;
            else if (rout.type == CLanguage.Get(proxyText.ms_smtpr_file))
                rout.item = (tbxType.Text.ToLower().StartsWith("file://") ? "" : "file://") + tbxType.Text;
            else
                rout.item = tbxType.Text;

            rout.rule = cmbScansetting.Text;
            // The localized default direction is stored as an empty string; inbound or outbound is
            // stored as shown.
            rout.directiontype = cmbDirection.Text == CLanguage.Get(proxyText.ms_smtpr_dirTypeDefault) ? "" : cmbDirection.Text;

            // A static-host action is stored as the localized label, a colon, a space and the
            // host, such as label + ": host1". fillForm splits this back apart at the first colon.
            if (cmbAction.Text == CLanguage.Get(proxyText.ms_smtpr_tostatichost))
                rout.action = CLanguage.Get(proxyText.ms_smtpr_tostatichost) + ": " + tbxAction.Text;
            else
                rout.action = cmbAction.Text;

            rout.graylisting = cbxGreylist.Checked;
            rout.spf = cbxspf.Checked;

            return rout;
        }
        /// <summary>
        /// Adds a grid row for the route, appending it when insertindex is -1 and inserting it
        /// there otherwise. Each of the seven cells holds a GLLabel wired to the shared context
        /// menu and to the click and double-click handlers.
        /// </summary>
        private void CreateNewItem(CfgSMTPRout rout, int insertindex)
        {
            itemvalue++;
            GLItem item = new GLItem();
            GLLabel label = new GLLabel();
            label.AutoEllipsis = true;
            label.Text = rout.type;
            label.ContextMenuStrip = cmsws_nw;
            label.Click += new EventHandler(this.Item_Click);
            label.MouseDoubleClick += new MouseEventHandler(this.Label_MouseDoubleClick);
            // The sub-item text holds only a unique key such as l0 plus the counter; the visible
            // text is on the label control.
            item.SubItems[0].Text = "l0" + itemvalue;
            item.SubItems[0].Control = label;
            item.SubItems[0].UseItemBackColorForControl = true;

            GLLabel label2 = new GLLabel();
            label2.AutoEllipsis = true;
            label2.Text = rout.item;
            label2.ContextMenuStrip = cmsws_nw;
            label2.Click += new EventHandler(this.Item_Click);
            label2.MouseDoubleClick += new MouseEventHandler(this.Label_MouseDoubleClick);
            item.SubItems[1].Text = "l1" + itemvalue;
            item.SubItems[1].Control = label2;
            item.SubItems[1].UseItemBackColorForControl = true;

            GLLabel label3 = new GLLabel();
            label3.AutoEllipsis = true;
            label3.Text = rout.rule;
            label3.ContextMenuStrip = cmsws_nw;
            label3.Click += new EventHandler(this.Item_Click);
            label3.MouseDoubleClick += new MouseEventHandler(this.Label_MouseDoubleClick);
            item.SubItems[2].Text = "l2" + itemvalue;
            item.SubItems[2].Control = label3;
            item.SubItems[2].UseItemBackColorForControl = true;

            GLLabel label4 = new GLLabel();
            label4.AutoEllipsis = true;
            // An empty directiontype is shown as the localized default, mirroring how
            // CreateItemFromUserInput stores it.
            label4.Text = (rout.directiontype==""?CLanguage.Get(proxyText.ms_smtpr_dirTypeDefault):rout.directiontype);
            label4.ContextMenuStrip = cmsws_nw;
            label4.Click += new EventHandler(this.Item_Click);
            label4.MouseDoubleClick += new MouseEventHandler(this.Label_MouseDoubleClick);
            item.SubItems[3].Text = "l3" + itemvalue;
            item.SubItems[3].Control = label4;
            item.SubItems[3].UseItemBackColorForControl = true;

            GLLabel label5 = new GLLabel();
            label5.AutoEllipsis = true;
            label5.Text = rout.action;
            label5.ContextMenuStrip = cmsws_nw;
            label5.Click += new EventHandler(this.Item_Click);
            label5.MouseDoubleClick += new MouseEventHandler(this.Label_MouseDoubleClick);
            item.SubItems[4].Text = "l4"+itemvalue;
            item.SubItems[4].Control = label5;
            item.SubItems[4].UseItemBackColorForControl = true;

            GLLabel label6 = new GLLabel();
            label6.AutoEllipsis = true;
            // Greylisting and SPF cells show the localized active text when set and stay blank
            // otherwise.
            label6.Text = rout.graylisting?CLanguage.Get(proxyText.activ):"";
            label6.ContextMenuStrip = cmsws_nw;
            label6.Click += new EventHandler(this.Item_Click);
            label6.MouseDoubleClick += new MouseEventHandler(this.Label_MouseDoubleClick);
            item.SubItems[5].Text = "l5" + itemvalue;
            item.SubItems[5].Control = label6;
            item.SubItems[5].UseItemBackColorForControl = true;

            GLLabel label7 = new GLLabel();
            label7.AutoEllipsis = true;
            label7.Text = rout.spf?CLanguage.Get(proxyText.activ):"";
            label7.ContextMenuStrip = cmsws_nw;
            label7.Click += new EventHandler(this.Item_Click);
            label7.MouseDoubleClick += new MouseEventHandler(this.Label_MouseDoubleClick);
            item.SubItems[6].Text = "l6" + itemvalue;
            item.SubItems[6].Control = label7;
            item.SubItems[6].UseItemBackColorForControl = true;

            if (insertindex == -1)
                glist.Items.Add(item);
            else
                glist.Items.Insert(insertindex, item);
            glist.Invalidate();
        }
        #endregion
        /// <summary>
        /// Loads the selected row's route into the form when exactly one row is selected. Otherwise
        /// it only clears the text inputs.
        /// </summary>
        private void fillForm()
        {
            this.clearall(false);
            if (glist.SelectedItems.Count != 1)
                return;
            CfgSMTPRout rout = config[glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0])];

            // Setting the combo text selects the matching item, which fires the type handler and
            // shows the right input.
            cmbType.Text = rout.type;
            if (rout.type == CLanguage.Get(proxyText.ms_smtpr_cipmatchmask))
                iacType.MyText = rout.item;
            else if (rout.type == CLanguage.Get(proxyText.ms_smtpr_domainmail))
                tbxType.Text = rout.item;
            else
                tbxType.Text = rout.item;

            cmbScansetting.Text = rout.rule;
            cmbDirection.Text = (rout.directiontype == "" ? CLanguage.Get(proxyText.ms_smtpr_dirTypeDefault) : rout.directiontype);

            // Example: for label + ": host1", spliter is the index of the colon. The combo gets
            // the text before it, and the host box gets host1, skipping the colon and the space.
            if (rout.action.Contains(CLanguage.Get(proxyText.ms_smtpr_tostatichost)))
            {
                int spliter = rout.action.IndexOf(":");
                this.cmbAction.Text = rout.action.Substring(0,spliter);
                this.tbxAction.Text = rout.action.Substring(spliter + 2);
            }
            else
                this.cmbAction.Text = rout.action;

            cbxGreylist.Checked = rout.graylisting;
            cbxspf.Checked = rout.spf;
        }
        /// <summary>
        /// Asks the main form to close every open drop-down. The inputs' Enter events and clicks on
        /// the field labels, grid and control all route here.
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
        /// Public setter for the item box, which lets outside code fill tbxType even though it is
        /// read-only for domain/mail.
        /// </summary>
        public void Set_tbType(String list)
        {
            tbxType.Text = list;
        }

        /// <summary>
        /// For domain/mail, opens a modal list editor seeded with the current text and given this
        /// control. For LDAP, tests a connection to the path in the box. Other types do nothing.
        /// </summary>
        private void bMailList_Click(object sender, EventArgs e)
        {
            this.DropDownDisselect();
            if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_domainmail))
            {
                CSMTPRouts_List routslist = new CSMTPRouts_List(this, tbxType.Text);
                routslist.ShowDialog();
            }
            else if (this.cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_ldap))
            {
                if(this.tbxType.Text == "")
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_ldap_nopath), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                String result = "";
                String username = "";
                String password="";
                String path = tbxType.Text;
                bool auth = false;
                // Shows the wait cursor during the test and restores the saved one afterwards,
                // including after the empty catch swallows an error.
                Cursor backup = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    if (path.Contains("@"))
                    {
                        auth = true;
                        string newpath = path;
                        if (path.StartsWith("ldap://"))
                            newpath = path.Substring(7);
                        int end = newpath.IndexOf("/");
                        newpath = newpath.Substring(0, end);

                        username = newpath.Substring(0, newpath.IndexOf("@"));
                        end = username.IndexOf(":");
                        password = username.Substring(end + 1);
                        username = username.Substring(0,end);
                        path = tbxType.Text.Replace(username+":"+password+"@","");
                    }

                    // The auth mode is 1 when credentials were found and 0 otherwise. On failure,
                    // result is appended to the error message.
                    if (!CMyLdap.GetLdapData(ref result, path, auth ? 1 : 0, username, password))
                    {
                        MessageBox.Show(CLanguage.Get(proxyText.m_ldap_connerr)+"\nldap: " + result,
                            CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                        MessageBox.Show(CLanguage.Get(proxyText.m_ldap_connok),CProgram.productName,MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
                catch { }
                Cursor.Current = backup;
            }
        }

        private void cmbDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Greylisting and SPF are offered only for inbound routes. Disabling them fires the
            // EnabledChanged handlers below, which clear the checks.
            cbxGreylist.Enabled = cbxspf.Enabled = (cmbDirection.Text == "inbound");
        }

        private void cbxGreylist_EnabledChanged(object sender, EventArgs e)
        {
            if (!cbxGreylist.Enabled)
                cbxGreylist.Checked = false;
        }

        private void cbxspf_EnabledChanged(object sender, EventArgs e)
        {
            if (!cbxspf.Enabled)
                cbxspf.Checked = false;
        }

        /// <summary>
        /// Disposing components also disposes the context menu, since it was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires all controls. setPosition later overrides the positions given here for
        /// the form fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cmsws_nw = new ContextMenuStrip(this.components);
            this.cmdelete = new ToolStripMenuItem();
            this.cmpup = new ToolStripMenuItem();
            this.cmpdown = new ToolStripMenuItem();
            this.btnChange = new Button();
            this.lblPriority = new Label();
            this.btnPriorityDown = new Button();
            this.btnPriorityUp = new Button();
            this.btnAdd = new Button();
            this.cmbType = new MyComboBox();
            this.lblType = new Label();
            this.tbxType = new TextBox();
            this.iacType = new CMyIPundSubnetControl();
            this.glist = new GlacialList();
            this.btnType = new Button();
            this.lblAction = new Label();
            this.tbxAction = new TextBox();
            this.cmbAction = new MyComboBox();
            this.cbxspf = new CheckBox();
            this.cbxGreylist = new CheckBox();
            this.cmbScansetting = new MyComboBox();
            this.cmbDirection = new MyComboBox();
            this.lblDirection = new Label();
            this.lblScansetting = new Label();
            this.cmsws_nw.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsws_nw
            // 
            this.cmsws_nw.Items.AddRange(new ToolStripItem[] { this.cmdelete, this.cmpup, this.cmpdown });
            this.cmsws_nw.Name = "cmsws_nw";
            this.cmsws_nw.Size = new Size(129, 70);
            this.cmsws_nw.Opening += new CancelEventHandler(this.cmsws_nw_Opening);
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
            this.cmpup.Click += new EventHandler(this.bPriorityUp_Click);
            // 
            // cmpdown
            // 
            this.cmpdown.Name = "cmpdown";
            this.cmpdown.Size = new Size(128, 22);
            this.cmpdown.Text = "cmpdown";
            this.cmpdown.Click += new EventHandler(this.bPriorityDown_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = AnchorStyles.Bottom;
            this.btnChange.AutoSize = true;
            this.btnChange.BackColor = Color.White;
            this.btnChange.Cursor = Cursors.Hand;
            this.btnChange.Location = new Point(195, 438);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(80, 25);
            this.btnChange.TabIndex = 9;
            this.btnChange.Text = "btnChange";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new EventHandler(this.bChange_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblPriority.AutoSize = true;
            this.lblPriority.BackColor = Color.Transparent;
            this.lblPriority.Location = new Point(55, 216);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new Size(57, 15);
            this.lblPriority.TabIndex = 7;
            this.lblPriority.Text = "lblPriority";
            // 
            // btnPriorityDown
            // 
            this.btnPriorityDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPriorityDown.BackColor = Color.White;
            this.btnPriorityDown.Cursor = Cursors.Hand;
            this.btnPriorityDown.Location = new Point(29, 213);
            this.btnPriorityDown.Name = "btnPriorityDown";
            this.btnPriorityDown.Size = new Size(20, 20);
            this.btnPriorityDown.TabIndex = 12;
            this.btnPriorityDown.UseVisualStyleBackColor = false;
            this.btnPriorityDown.Click += new EventHandler(this.bPriorityDown_Click);
            // 
            // btnPriorityUp
            // 
            this.btnPriorityUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPriorityUp.BackColor = Color.White;
            this.btnPriorityUp.Cursor = Cursors.Hand;
            this.btnPriorityUp.Location = new Point(3, 213);
            this.btnPriorityUp.Name = "btnPriorityUp";
            this.btnPriorityUp.Size = new Size(20, 20);
            this.btnPriorityUp.TabIndex = 11;
            this.btnPriorityUp.UseVisualStyleBackColor = false;
            this.btnPriorityUp.Click += new EventHandler(this.bPriorityUp_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom;
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = Color.White;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.Location = new Point(23, 438);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 25);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.bAdd_Click);
            // 
            // cmbType
            // 
            this.cmbType.Anchor = AnchorStyles.Bottom;
            this.cmbType.BackColor = Color.White;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.ForeColor = Color.Black;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new Point(195, 237);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(166, 23);
            this.cmbType.TabIndex = 0;
            this.cmbType.SelectedIndexChanged += new EventHandler(this.cbtype_SelectedIndexChanged);
            this.cmbType.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblType
            // 
            this.lblType.Anchor = AnchorStyles.Bottom;
            this.lblType.BackColor = Color.Transparent;
            this.lblType.Location = new Point(10, 240);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(160, 15);
            this.lblType.TabIndex = 14;
            this.lblType.Text = "lblType";
            this.lblType.TextAlign = ContentAlignment.TopRight;
            this.lblType.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxType
            // 
            this.tbxType.Anchor = AnchorStyles.Bottom;
            this.tbxType.BackColor = Color.White;
            this.tbxType.ForeColor = Color.Black;
            this.tbxType.Location = new Point(195, 269);
            this.tbxType.Name = "tbxType";
            this.tbxType.Size = new Size(273, 21);
            this.tbxType.TabIndex = 2;
            this.tbxType.Visible = false;
            this.tbxType.Enter += new EventHandler(this.DropDownDisselect_Enter);
            this.tbxType.Validating += new CancelEventHandler(this.tbtype2_Validating);
            // 
            // iacType
            // 
            this.iacType.Anchor = AnchorStyles.Bottom;
            this.iacType.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.iacType.BackColor = Color.White;
            this.iacType.BorderStyle = BorderStyle.Fixed3D;
            this.iacType.ForeColor = Color.Black;
            this.iacType.Location = new Point(195, 269);
            this.iacType.MyEnabled = true;
            this.iacType.MyText = "";
            this.iacType.Name = "iacType";
            this.iacType.Size = new Size(166, 21);
            this.iacType.TabIndex = 1;
            this.iacType.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // glist
            // 
            this.glist.AllowColumnResize = true;
            this.glist.AllowMultiselect = true;
            this.glist.AlternateBackground = Color.DarkGreen;
            this.glist.AlternatingColors = false;
            this.glist.AutoHeight = true;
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
            this.glist.ItemHeight = 18;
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
            this.glist.Size = new Size(585, 207);
            this.glist.SortType = SortTypes.InsertionSort;
            this.glist.SuperFlatHeaderColor = Color.White;
            this.glist.TabIndex = 85;
            this.glist.Text = "glacialList1";
            this.glist.Click += new EventHandler(this.DropDownDisselect_Click);
            this.glist.KeyDown += new KeyEventHandler(this.mlvlist_KeyDown);
            this.glist.MouseClick += new MouseEventHandler(this.mlvlist_MouseDown);
            // 
            // btnType
            // 
            this.btnType.Anchor = AnchorStyles.Bottom;
            this.btnType.AutoSize = true;
            this.btnType.BackColor = Color.White;
            this.btnType.Cursor = Cursors.Hand;
            this.btnType.Location = new Point(473, 267);
            this.btnType.Name = "btnType";
            this.btnType.Size = new Size(80, 25);
            this.btnType.TabIndex = 1;
            this.btnType.Text = "btnType";
            this.btnType.UseVisualStyleBackColor = false;
            this.btnType.Click += new EventHandler(this.bMailList_Click);
            // 
            // lblAction
            // 
            this.lblAction.Anchor = AnchorStyles.Bottom;
            this.lblAction.BackColor = Color.Transparent;
            this.lblAction.Location = new Point(10, 401);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new Size(160, 15);
            this.lblAction.TabIndex = 32;
            this.lblAction.Text = "lblAction";
            this.lblAction.TextAlign = ContentAlignment.TopRight;
            this.lblAction.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxAction
            // 
            this.tbxAction.Anchor = AnchorStyles.Bottom;
            this.tbxAction.BackColor = Color.White;
            this.tbxAction.ForeColor = Color.Black;
            this.tbxAction.Location = new Point(367, 398);
            this.tbxAction.Name = "tbxAction";
            this.tbxAction.Size = new Size(155, 21);
            this.tbxAction.TabIndex = 7;
            this.tbxAction.Visible = false;
            this.tbxAction.Enter += new EventHandler(this.DropDownDisselect_Enter);
            this.tbxAction.Validating += new CancelEventHandler(this.tbaction_Validating);
            // 
            // cmbAction
            // 
            this.cmbAction.Anchor = AnchorStyles.Bottom;
            this.cmbAction.BackColor = Color.White;
            this.cmbAction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAction.ForeColor = Color.Black;
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Location = new Point(194, 398);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new Size(167, 23);
            this.cmbAction.TabIndex = 6;
            this.cmbAction.SelectedIndexChanged += new EventHandler(this.cbaction_SelectedIndexChanged);
            this.cmbAction.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxspf
            // 
            this.cbxspf.Anchor = AnchorStyles.Bottom;
            this.cbxspf.AutoSize = true;
            this.cbxspf.Location = new Point(367, 370);
            this.cbxspf.Name = "cbxspf";
            this.cbxspf.Size = new Size(61, 19);
            this.cbxspf.TabIndex = 87;
            this.cbxspf.Text = "cbxspf";
            this.cbxspf.UseVisualStyleBackColor = true;
            this.cbxspf.EnabledChanged += new EventHandler(this.cbxspf_EnabledChanged);
            this.cbxspf.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxGreylist
            // 
            this.cbxGreylist.Anchor = AnchorStyles.Bottom;
            this.cbxGreylist.AutoSize = true;
            this.cbxGreylist.Location = new Point(195, 370);
            this.cbxGreylist.Name = "cbxGreylist";
            this.cbxGreylist.Size = new Size(85, 19);
            this.cbxGreylist.TabIndex = 86;
            this.cbxGreylist.Text = "cbxGreylist";
            this.cbxGreylist.UseVisualStyleBackColor = true;
            this.cbxGreylist.EnabledChanged += new EventHandler(this.cbxGreylist_EnabledChanged);
            this.cbxGreylist.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbScansetting
            // 
            this.cmbScansetting.Anchor = AnchorStyles.Bottom;
            this.cmbScansetting.BackColor = Color.White;
            this.cmbScansetting.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbScansetting.ForeColor = Color.Black;
            this.cmbScansetting.FormattingEnabled = true;
            this.cmbScansetting.Location = new Point(194, 302);
            this.cmbScansetting.Name = "cmbScansetting";
            this.cmbScansetting.Size = new Size(270, 23);
            this.cmbScansetting.TabIndex = 4;
            this.cmbScansetting.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbDirection
            // 
            this.cmbDirection.Anchor = AnchorStyles.Bottom;
            this.cmbDirection.BackColor = Color.White;
            this.cmbDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDirection.ForeColor = Color.Black;
            this.cmbDirection.FormattingEnabled = true;
            this.cmbDirection.Location = new Point(194, 335);
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Size = new Size(167, 23);
            this.cmbDirection.TabIndex = 5;
            this.cmbDirection.SelectedIndexChanged += new EventHandler(this.cmbDirection_SelectedIndexChanged);
            this.cmbDirection.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblDirection
            // 
            this.lblDirection.Anchor = AnchorStyles.Bottom;
            this.lblDirection.BackColor = Color.Transparent;
            this.lblDirection.Location = new Point(10, 338);
            this.lblDirection.Name = "lblDirection";
            this.lblDirection.Size = new Size(160, 15);
            this.lblDirection.TabIndex = 36;
            this.lblDirection.Text = "lblDirection";
            this.lblDirection.TextAlign = ContentAlignment.TopRight;
            this.lblDirection.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblScansetting
            // 
            this.lblScansetting.Anchor = AnchorStyles.Bottom;
            this.lblScansetting.BackColor = Color.Transparent;
            this.lblScansetting.Location = new Point(10, 305);
            this.lblScansetting.Name = "lblScansetting";
            this.lblScansetting.Size = new Size(160, 15);
            this.lblScansetting.TabIndex = 30;
            this.lblScansetting.Text = "lblScansetting";
            this.lblScansetting.TextAlign = ContentAlignment.TopRight;
            this.lblScansetting.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // CMailsettings_smtp_routs
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.cbxspf);
            this.Controls.Add(this.cbxGreylist);
            this.Controls.Add(this.glist);
            this.Controls.Add(this.lblDirection);
            this.Controls.Add(this.cmbDirection);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.btnType);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.lblScansetting);
            this.Controls.Add(this.tbxAction);
            this.Controls.Add(this.cmbAction);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.cmbScansetting);
            this.Controls.Add(this.btnPriorityDown);
            this.Controls.Add(this.btnPriorityUp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.iacType);
            this.Controls.Add(this.tbxType);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.Black;
            this.Name = "CMailsettings_smtp_routs";
            this.Size = new Size(585, 474);
            this.Load += new EventHandler(this.CMailsettings_smtp_routs_Load);
            this.Click += new EventHandler(this.DropDownDisselect_Click);
            this.Resize += new EventHandler(this.CMailsettings_smtp_routs_Resize);
            this.Validated += new EventHandler(this.CMailsettings_smtp_routs_Validated);
            this.cmsws_nw.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

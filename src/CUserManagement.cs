/*
 * Edits proxy user management through a tree on the left with three fixed root nodes (global
 * settings, fixed users, custom users) and a right panel holding an IP list, a name box and rights
 * checkboxes. Changing the selected node is the main flow. BeforeSelect saves the outgoing node
 * through setConfig while the controls still show it. AfterSelect then lays out the panel for the
 * new node and loads it through getConfig. The loading flag mutes saves and change notifications
 * while the code itself changes controls. allRemoteUser keeps uppercased names for duplicate
 * checks, and btnRM's text decides whether it adds or deletes a user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Drawing;
using System.ComponentModel;


using GlacialComponents.Controls;


namespace SecurityProxyGUI
{
    /// <summary>
    /// Overrides loadScreen and the three activity monitor members of MyUserControl. Relies on
    /// CProgram.mainform, CProgram.newconfig and CProgram.remotemanager being set before it is
    /// built and loaded.
    /// </summary>
    public class CUserManagement : MyUserControl
    {
        /// <summary>
        /// Starts true so that events raised during construction and the first layout do not save.
        /// loadScreen and AfterSelect set it around their work, and setConfig, SetConfigChanged,
        /// BeforeSelect, Resize and the IP add/change handlers check it.
        /// </summary>
        private bool loading = true;
        /// <summary>
        /// getConfig resets this to -1 and each created list item adds one, so after loading n
        /// entries it holds n-1.
        /// </summary>
        private int itemvalue;

        /// <summary>
        /// Uppercased names of every configured user. FillUsers builds it, and add, delete and
        /// rename keep it in step so duplicate checks ignore case.
        /// </summary>
        private List<string> allRemoteUser;
        /// <summary>
        /// Names returned by the remote manager's password list, sorted on success. Those not yet
        /// configured are offered in the name box on the custom node.
        /// </summary>
        private List<string> users;

        /// <summary>
        /// FillUsers recreates these three root nodes. Handlers compare SelectedNode by reference
        /// against them to pick a mode, and any other node is a user.
        /// </summary>
        private TreeNode NODE_GLOBAL;
        private TreeNode NODE_PERSISTANT;
        private TreeNode NODE_CUSTOM;

        /// <summary>
        /// The user currently shown. getConfig fills it, the custom node resets it to an empty
        /// name, and setConfig writes it back. Its name is the key for delete, rename and the
        /// password dialog.
        /// </summary>
        CConfigFile_Validated.CfgUser config;

        private IContainer components;
        private SplitContainer scrm;
        private Button btnChange;
        private Button btnAdd;
        private ContextMenuStrip cmsrm;
        private ToolStripMenuItem cmdelete;
        private CMyIPundSubnetControl iacIPs;
        private SplitContainer activityMonitor;
        private TreeView tvUsers;
        private Button btnRM;
        private Panel pnlSettings;
        private CheckBox cbxStat;
        private CheckBox cbxWrite;
        private CheckBox cbxRead;
        private Label lblUsername;
        private Button btnPass;
        private MyComboBox cmbName;
        private GlacialList glist;

        public CUserManagement()
        {
            InitializeComponent();
            // The IP control gets the main form here, so CProgram.mainform must exist before this
            // control is constructed.
            iacIPs.setMain(CProgram.mainform);
        }

        private void CRemotemanager_Load(object sender, EventArgs e)
        {
            // Hidden while loadScreen rebuilds the tree, columns and list, then shown again.
            this.Hide();
            loadScreen();
            this.Show();
        }

        /// <summary>
        /// Can run repeatedly: the columns and the whole tree are rebuilt each time. FillUsers must
        /// run first because it creates NODE_GLOBAL. Selecting that node normally raises
        /// AfterSelect, which lays out the global view and loads its IP list.
        /// </summary>
        public override void loadScreen()
        {
            loading = true;
            setText();
            setDesign();

            // Embeds the shared monitor only when the main form has one and it is active.
            if ( (CProgram.mainform.getMonitor != null) && (CProgram.mainform.getMonitor.ActivityMonitorActive) )
                showActivityMonitor();

            // A single column spanning the list. AfterSelect later swaps its header between the
            // enabled-IP and allowed-IP texts.
            glist.ClearAllItems();
            glist.Columns.Clear();
            glist.Columns.Add(CLanguage.Get(proxyText.u_allowedip), false, 1.00m);
            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;

            //load users
            FillUsers();

            tvUsers.SelectedNode = NODE_GLOBAL;
            loading = false;
        }

        /// <summary>
        /// Saves when focus leaves the control. The group nodes are skipped because setConfig on
        /// NODE_CUSTOM would write a default user.
        /// </summary>
        private void CRemotemanager_Validated(object sender, EventArgs e)
        {
            //setconfig only if node is not custom/persistant
            if (tvUsers.SelectedNode != NODE_PERSISTANT && tvUsers.SelectedNode != NODE_CUSTOM)
                setConfig();
        }

        public void setText()
        {
            lblUsername.Text = CLanguage.Get(proxyText.u_name)+":";
            cmdelete.Text = CLanguage.Get(proxyText.Delete);
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            btnChange.Text = CLanguage.Get(proxyText.Change);
            cbxRead.Text = CLanguage.Get(proxyText.u_rights_read);
            cbxWrite.Text = CLanguage.Get(proxyText.u_rights_write);
            // bremotemanager_Click compares btnRM.Text with the same CLanguage lookups to choose
            // add or delete, so these texts must come from CLanguage.
            btnRM.Text = CLanguage.Get(proxyText.u_newuser);
            btnPass.Text = CLanguage.Get(proxyText.password).Replace(":", "");
        }

        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
            tvUsers.BackColor = CMyDesign.BackColorStatus;

            // The monitor panel starts collapsed, and showActivityMonitor expands it.
            activityMonitor.Panel2Collapsed = true;
            activityMonitor.BackColor = CMyDesign.BackColorWindow;
            activityMonitor.Panel1.BackColor = CMyDesign.BackColorStatus;
            activityMonitor.Panel2.BackColor = System.Drawing.Color.Black;

            scrm.Panel1.BackColor = CMyDesign.BackColorStatus;
            scrm.Panel2.BackColor = CMyDesign.BackColorButton;
            scrm.BackColor = CMyDesign.BackColorWindow;

            btnAdd.BackColor = CMyDesign.BackColorButton;
            btnRM.BackColor = CMyDesign.BackColorButton;
            btnChange.BackColor = CMyDesign.BackColorButton;
        }

        /// <summary>
        /// Lays out the right panel for the selected node in one of four modes (global, fixed
        /// group, custom group, user), then loads data. It runs after BeforeSelect has saved the
        /// previous node.
        /// </summary>
        private void tvusers_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (tvUsers.SelectedNode == null) return;

            // Set here so that clearall's checkbox changes, which raise CheckedChanged into
            // SetConfigChanged, do not flag a change.
            loading = true;
            clearall();

            int xPos = 20;
            int yPos = 20;
            int ySpace = 10;

            btnRM.Enabled = true;
            // Everything starts visible and each branch hides what it does not use. The name box
            // stays simple until the custom branch finds suggestions.
            cmbName.Visible = glist.Visible = iacIPs.Visible = btnAdd.Visible = btnChange.Visible = true;
            cmbName.DropDownStyle = ComboBoxStyle.Simple;

            //equal pannel width
            Size newPanelSize = scrm.Size;
            // Right panel size is the whole width minus the splitter distance. With the designer
            // sizes 792x478 and distance 180, this gives 612x478.
            newPanelSize = new Size(newPanelSize.Width - scrm.SplitterDistance, scrm.Size.Height);
            
            //=====================================================================
            //global settings
            if (tvUsers.SelectedNode == NODE_GLOBAL)
            {
                // Centers on the IP control's width and places btnAdd 20 px above the bottom. With
                // 612x478: xPos = 306-100 = 206 and yPos = 478-20-25 = 433. iacIPs then sits at y
                // 433-10-21 = 402, and btnChange at x 206+80+10 = 296.
                btnAdd.Location = new Point(xPos = (newPanelSize.Width / 2) - (iacIPs.Size.Width / 2),
                                            yPos = newPanelSize.Height - 20 - btnAdd.Size.Height);

                iacIPs.Location = new Point(xPos, yPos - ySpace - iacIPs.Size.Height);
                btnChange.Location = new Point(xPos = (xPos + btnAdd.Size.Width + ySpace),
                                               yPos);

                cmbName.Visible = pnlSettings.Visible = btnRM.Visible = lblUsername.Visible = cmbName.Visible = false;

                glist.Location = new Point(0,0);
                // The list fills from the top down to 10 px above the IP input.
                // CUserManagement_Resize keeps that gap.
                glist.Size = new Size(glist.Size.Width, iacIPs.Location.Y - ySpace);
                glist.Columns[0].Text = CLanguage.Get(proxyText.u_enableip);

                // Loads the global IP list, because SelectedNode is NODE_GLOBAL.
                getConfig();
            }
            //=====================================================================
            //no user(s) for fixed userrights?
            else if (tvUsers.SelectedNode == NODE_PERSISTANT)
            {
                //first fixed user, else custom node
                tvUsers.SelectedNode = NODE_PERSISTANT.Nodes.Count > 0 ? 
                                                                        NODE_PERSISTANT.Nodes[0] : NODE_CUSTOM;
            }
            //=====================================================================
            //custom password settings
            else if (tvUsers.SelectedNode == NODE_CUSTOM)
            {
                // Custom mode shows only the name box and btnRM, which works as the add button
                // here.
                glist.Visible = iacIPs.Visible = btnAdd.Visible = btnChange.Visible = pnlSettings.Visible = false;
                lblUsername.Visible = cmbName.Visible = btnRM.Visible = true;
                cmbName.Enabled = true;

                // Puts the name row 100 px above the vertical middle of the control. For height
                // 478 that is y 139, with the box 3 px higher so the text lines up.
                int pos = this.Size.Height / 2 - 100;

                lblUsername.Location = new Point(lblUsername.Location.X, pos);
                cmbName.Location = new Point(cmbName.Location.X, pos - 3);

                cmbName.Items.Clear();

                // Suggestions are remote users not yet configured, compared in uppercase against
                // allRemoteUser.
                foreach (string str in users)
                    if (!allRemoteUser.Contains(str.ToUpper()))
                        cmbName.Items.Add(str);

                // The box becomes a drop-down only when there is at least one suggestion.
                if (cmbName.Items.Count > 0)
                    cmbName.DropDownStyle = ComboBoxStyle.DropDown;

                btnRM.Location = new Point(btnRM.Location.X, cmbName.Location.Y + cmbName.Size.Height + 15);
                btnRM.Anchor = AnchorStyles.None;
                // With this text, bremotemanager_Click takes the add path.
                btnRM.Text = CLanguage.Get(proxyText.u_newuser);

                // Empty name so ValidateName treats any typed name as new. setConfig on this node
                // fills the rest.
                config = default(CConfigFile_Validated.CfgUser);
                config.name = "";
            }
            //=====================================================================
            //nromal system user
            else
            {
                // The details block starts 230 px above the bottom. With height 478: 248, list
                // height 248-10-50 = 188, and list top 17+23+20 = 60 with the designer box height.
                int yPosDetails = this.Size.Height - 230;
                int yPosDetailsSpace = 50;

                lblUsername.Location = new Point(lblUsername.Location.X, 20);
                cmbName.Location = new Point(cmbName.Location.X, 17);

                glist.Location = new Point(0, cmbName.Location.Y + cmbName.Size.Height + 2 * ySpace);
                glist.Size = new Size(glist.Size.Width, yPosDetails - ySpace - yPosDetailsSpace);
                glist.Columns[0].Text = CLanguage.Get(proxyText.u_allowedip);

                // Continuing the example, iacIPs lands at x 206 and y 60+188+10 = 258. btnAdd and
                // btnChange land at y 258+21+10 = 289, pnlSettings at 289+25+10 = 324, and btnRM
                // at 324+105 = 429.
                iacIPs.Location = new Point(xPos = (newPanelSize.Width / 2) - (iacIPs.Size.Width / 2),
                                            yPos = glist.Location.Y + glist.Size.Height + ySpace);
                btnAdd.Location = new Point(xPos,
                                            yPos = yPos + iacIPs.Size.Height + ySpace);
                btnChange.Location = new Point(xPos = (xPos + btnAdd.Size.Width + ySpace),
                                               yPos);


                pnlSettings.Location = new Point(newPanelSize.Width / 2 - pnlSettings.Size.Width / 2,
                                                    yPos = yPos + btnAdd.Size.Height + ySpace);

                btnRM.Visible = true;

                //anchored "under"
                btnRM.Location = new Point(btnRM.Location.X, yPos + pnlSettings.Size.Height);
                btnRM.Anchor = AnchorStyles.Bottom;
                // With this text, bremotemanager_Click takes the delete path.
                btnRM.Text = CLanguage.Get(proxyText.u_deluser);

                // Users under the fixed group cannot be renamed or deleted, and their rights
                // cannot change. The IP list and the password button inside pnlSettings stay
                // usable.
                if (tvUsers.SelectedNode.Parent == NODE_PERSISTANT)
                {
                    pnlSettings.Visible = true;
                    btnRM.Enabled = cmbName.Enabled = false;
                    cbxRead.Enabled = cbxWrite.Enabled = cbxStat.Enabled = false;
                }
                else
                {
                    pnlSettings.Visible = true;
                    cmbName.Enabled = cbxRead.Enabled = cbxWrite.Enabled = cbxStat.Enabled = true;
                }

                lblUsername.Visible = true;
                // Loads the user whose name is the node text.
                getConfig();
            }

            // Highlight colors are set by hand here, and BeforeSelect resets them when the
            // selection leaves.
            tvUsers.SelectedNode.BackColor = CMyDesign.BackColorSelectedControl;
            tvUsers.SelectedNode.ForeColor = CMyDesign.ForeColorSelectedControl;

            loading = false;
        }

        /// <summary>
        /// Saves the outgoing node while the controls still show it; AfterSelect clears them
        /// afterwards, so the order matters. Skipped while loading, for example during the redirect
        /// from the fixed group node.
        /// </summary>
        private void tvusers_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (loading || tvUsers.SelectedNode == null) return;

            tvUsers.SelectedNode.BackColor = CMyDesign.BackColorStatus;
            tvUsers.SelectedNode.ForeColor = CMyDesign.ForeColorControl;

            //save recent config
            if (tvUsers.SelectedNode != NODE_PERSISTANT && tvUsers.SelectedNode != NODE_CUSTOM)
                setConfig();
        }

        /// <summary>
        /// Write implies read: read is checked and locked while write is checked. Setting
        /// cbxRead.Checked raises its own CheckedChanged into SetConfigChanged as well.
        /// </summary>
        private void cbspec_rights_write_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxWrite.Checked)
            {
                cbxRead.Enabled = false;
                cbxRead.Checked = true; // writing access needs read
            }
            else
                cbxRead.Enabled = true;

            //auto save!
            SetConfigChanged(sender, e);
        }

        /// <summary>
        /// Only for a new user on the custom node does a valid name run the add path as if btnRM
        /// were clicked. ValidateName has already called setConfig when it returns true.
        /// </summary>
        private void tbName_Validating(object sender, CancelEventArgs e)
        {
            //only to new users
            if (ValidateName() && tvUsers.SelectedNode == NODE_CUSTOM)
                bremotemanager_Click(this, new EventArgs());
        }

        /// <summary>
        /// Not raised on the custom node, because nothing is stored until the user is added.
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            //not if its a new new user
            if (!loading && tvUsers.SelectedNode != NODE_CUSTOM)
                CProgram.mainform.setConfigChanged(false);
        }

        //=====================================================================
        // IP ALARM
        private void badd_Click(object sender, EventArgs e)
        {
            // Empty text or a lone "/" is rejected before anything changes.
            if (iacIPs.MyText == "" || iacIPs.MyText == "/")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments),
                                CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //double ip
            List<string> allItems = glist.ListAllItems();
            foreach (string item in allItems)
                if (iacIPs.MyText == item)
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleip),
                                    CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            CreateNewListViewItem(iacIPs.MyText);

            //cool automarker
            glist.Invalidate(true);
            glist.Items.ClearSelection();
            // The item just appended is the last one, so it is selected to highlight the new
            // entry.
            glist.Items[glist.Items.Count - 1].Selected = true;

            iacIPs.Focus();

            //auto save!
            if (!loading) CProgram.mainform.setConfigChanged(false);
        }

        /// <summary>
        /// Replaces the text of the first selected entry with the IP input. On empty input, the
        /// input is restored from the selection, or reset to "/" when nothing is selected.
        /// </summary>
        private void bchange_Click(object sender, EventArgs e)
        {
            if (iacIPs.MyText == "" || iacIPs.MyText == "/" || iacIPs.MyText == ".../")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noip),
                                CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (glist.SelectedItems.Count != 0)
                    iacIPs.MyText = ((GLItem)glist.SelectedItems[0]).Text;
                else
                    iacIPs.MyText = "/";
                return;
            }

            try
            {
                // Unchanged text returns without flagging a change. Because of this, the duplicate
                // loop below cannot match the selected item itself.
                if (((GLItem)glist.SelectedItems[0]).Text == iacIPs.MyText)
                    return;

                //double ip
                List<string> allItems = glist.ListAllItems();
                foreach (string item in allItems)
                    if (iacIPs.MyText == item)
                    {
                        MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleip),
                                        CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                ((GLItem)glist.SelectedItems[0]).Text = iacIPs.MyText;
            }
            catch { }

            //auto save!
            if (!loading) CProgram.mainform.setConfigChanged(false);
        }

        private void cmdelete_Click(object sender, EventArgs e)
        {
            string message = "";

            // Needs both items and a selection before asking anything.
            if (glist.Items.Count <= 0 || glist.SelectedItems.Count <= 0)
                return;

            // The question depends on the total item count, not on the selection count. A list of
            // one item gets a question naming it, and a larger list gets the delete-all question.
            if (glist.Items.Count > 1)
                message = CLanguage.Get(proxyText.m_q_deleteall);
            else
                message = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + ((GLItem)glist.SelectedItems[0]).Text + "'");

            if (MessageBox.Show(message, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // Removes every selected entry. The change notice below runs without the loading
            // check.
            glist.RemoveAllSelected();

            //draw again
            glist.Invalidate(true);

            //auto save!
            CProgram.mainform.setConfigChanged(false);
        }

        /// <summary>
        /// Chooses delete or add by comparing btnRM.Text with the localized texts set in
        /// AfterSelect.
        /// </summary>
        private void bremotemanager_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            // DELETE
            if (btnRM.Text == CLanguage.Get(proxyText.u_deluser))
            {
                string message = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + tvUsers.SelectedNode.Text + "'");

                if (MessageBox.Show(message, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Deletes by the loaded config name, not by the node text.
                CProgram.newconfig.DELETE_User(config.name);
                // The stored name serves as the key for the case-insensitive duplicate list.
                allRemoteUser.Remove(config.name.ToUpper());
                tvUsers.SelectedNode.Remove();

                // Shows the add view after the node is gone.
                tvUsers.SelectedNode = NODE_CUSTOM;
            }
            // ADD
            else
            {
                // Checks run in order: empty after trimming, then an existing name ignoring case
                // and surrounding spaces, then CValidation.Name. On success, setConfig on the
                // custom node writes a default user before the tree changes.
                if (cmbName.Text.Trim() == "")
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments),
                                    CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (allRemoteUser.Contains(cmbName.Text.Trim().ToUpper()))
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem),
                                CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //check name
                if (!CValidation.Name(cmbName.Text))
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_notext),
                                    CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //save config
                setConfig();

                //add
                TreeNode newTn = new TreeNode(cmbName.Text);
                // The node uses the untrimmed text. Selecting it raises AfterSelect, which loads
                // the new user by that text.
                NODE_CUSTOM.Nodes.Add(newTn);

                tvUsers.SelectedNode = newTn;
                allRemoteUser.Add(cmbName.Text.ToUpper());
            }

            //auto save!
            if (!loading) CProgram.mainform.setConfigChanged(false);
        }

        private void cmsrm_Opening(object sender, CancelEventArgs e)
        {
            // Delete is enabled in the context menu only while entries are selected.
            if (glist.SelectedItems.Count > 0)
                cmdelete.Enabled = true;
            else
                cmdelete.Enabled = false;
        }

        private void tbuser_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs btnRM's current action, whether add or delete.
            if (e.KeyCode == Keys.Return)
                bremotemanager_Click(this, new EventArgs());
        }

        private void tbName_KeyDown(object sender, KeyEventArgs e)
        {
            //only to new users
            if (e.KeyCode == Keys.Return && ValidateName() && tvUsers.SelectedNode == NODE_CUSTOM)
                bremotemanager_Click(this, new EventArgs());
        }

        private void iacips_MyKeyDown(object o, KeyEventArgs e)
        {
            // Enter in the IP input adds the entry.
            if (e.KeyCode == Keys.Return)
                badd_Click(o, new EventArgs());
        }

        private void mlvlist_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete key removes the selected entries after confirmation.
            if (e.KeyCode == Keys.Delete)
                cmdelete_Click(this, new EventArgs());
        }

        private void mlvlist_MouseDown(object sender, MouseEventArgs e)
        {
            // Clears both the selection and the IP input.
            glist.Items.ClearSelection();
            iacIPs.MyText = "";
        }

        // event selected item takes changes
        private void mlvlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // btnChange is usable only while an entry is selected.
            if (glist.SelectedItems.Count > 0)
                btnChange.Enabled = true;
            else
                btnChange.Enabled = false;
        }

        private void CUserManagement_Resize(object sender, EventArgs e)
        {
            // While loading, layout is left to AfterSelect.
            if (loading)
                return;

            //keep list above the ip input
            if (tvUsers.SelectedNode == NODE_GLOBAL)
                glist.Size = new Size(glist.Size.Width, iacIPs.Location.Y - 10);
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Keeps the tree panel between 100 and 400 px. A drag to 60 is set back to 100, and a
            // drag to 450 to 400.
            if (scrm.SplitterDistance < 100)
            {
                scrm.SplitterDistance = 100;
                return;
            }

            if (scrm.SplitterDistance > 400)
                scrm.SplitterDistance = 400;
        }

        //=====================================================================
        //SUPPORT

        private void clearall(bool listselect = false)
        {
            // listselect true keeps the name and checkboxes and clears only the IP input, as
            // glist_Click needs.
            if (!listselect)
            {
                cmbName.Text = "";

                cbxRead.Checked = false;
                cbxWrite.Checked = false;
            }

            //ip
            iacIPs.MyText = "";
        }

        private void CreateNewListViewItem(string itemtxt)
        {
            // Appends one entry with the given text and redraws.
            itemvalue += 1;

            //normal items
            GLItem item = new GLItem();
            item.Text = itemtxt;

            glist.Items.Add(item);

            //draw again
            glist.Invalidate(true);
        }

        //=====================================================================
        //                          USERMANAGEMENT
        //=                                                                   =
        //=====================================================================

        private void FillUsers()
        {
            // Rebuilds the tree from the stored user list. The persistant flag decides the parent
            // node, and allRemoteUser is rebuilt alongside.
            tvUsers.Nodes.Clear();
            NODE_GLOBAL = tvUsers.Nodes.Add(CLanguage.Get(proxyText.u_tv_globalsettings));
            NODE_PERSISTANT = tvUsers.Nodes.Add(CLanguage.Get(proxyText.u_tv_fix));
            NODE_CUSTOM = tvUsers.Nodes.Add(CLanguage.Get(proxyText.u_tv_custom));

            string error = "";
            List<CConfigFile_Validated.CfgUser_List> tmpCfg = CProgram.newconfig.GET_UserList(ref error);
            allRemoteUser = new List<string>();

            foreach (CConfigFile_Validated.CfgUser_List line in tmpCfg)
            {
                if (line.persistant)
                    NODE_PERSISTANT.Nodes.Add(line.name);
                else
                    NODE_CUSTOM.Nodes.Add(line.name);

                allRemoteUser.Add(line.name.ToUpper());
            }

            // Errors from reading the list appear as a warning after whatever was returned has
            // been loaded.
            if (error != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + error,
                                CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            //====== available for auto configure ==========
            users = new List<string>();
            //connect
            RMC_Return rc = CProgram.remotemanager.Passwd_List(ref users);

            // On failure the name box stays simple and the list is not sorted.
            if (rc.code != RMC_ReturnCodes.RC_OK)
            {
                cmbName.DropDownStyle = ComboBoxStyle.Simple;
            }
            else
            {
                users.Sort();
            }
            //====== available for auto configure ==========

            tvUsers.ExpandAll();
        }

        private void getConfig()
        {
            // Clears the list and fields before loading, so no entries from the previous node
            // remain.
            itemvalue = -1;
            glist.ClearAllItems();
            clearall();

            string error = "";

            if (tvUsers.SelectedNode == NODE_GLOBAL)
            {
                List<string> tmpCfg = CProgram.newconfig.GET_UserManagement(ref error);
                
                foreach (string line in tmpCfg)
                    CreateNewListViewItem(line);
            }
            else
            {
                // Replaces the whole config. Its name becomes the key for later rename, delete and
                // password actions.
                config = CProgram.newconfig.GET_User(ref error, tvUsers.SelectedNode.Text);
                
                foreach(string line in config.IPs)
                    CreateNewListViewItem(line);

                cmbName.Text = config.name;
                // Write is set first: if it is true, its handler checks and locks read, and the
                // next line sets read from the stored value.
                cbxWrite.Checked = config.write;
                cbxRead.Checked = config.read;
            }

            // A read error appears as a warning and also signals a change to the main form.
            if (error != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + error,
                                CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                CProgram.mainform.setConfigChanged(false);
            }
        }

        private void setConfig()
        {
            // No-op while loading, so programmatic selection changes never write.
            if (loading)
                return;

            if ( tvUsers.SelectedNode == NODE_GLOBAL )
            {
                CProgram.newconfig.SET_UserManagement(glist.ListAllItems());
            }
            //new custom user with default settings
            else if (tvUsers.SelectedNode == NODE_CUSTOM)
            {
                config.name = cmbName.Text;

                config.IPs = new List<string>();
                config.IPs.Add("0.0.0.0/0");

                config.read = true;
                config.write = false;
                config.pwd = "";

                CProgram.newconfig.SET_User(config, true, false, "");
            }
            else
            {
                // Normal users: the name is checked for a rename, then the list and checkboxes are
                // saved.
                string oldname = "";
                bool nameChange = false;

                //was the username changed?
                if (config.name != cmbName.Text)
                {
                    // A name is taken only if it differs from the old one ignoring case. A
                    // case-only rename such as "bob" to "Bob" passes.
                    bool taken = cmbName.Text.ToUpper() != config.name.ToUpper() &&
                                 allRemoteUser.Contains(cmbName.Text.Trim().ToUpper());

                    if (taken || !CValidation.Name(cmbName.Text))
                    {
                        MessageBox.Show(CLanguage.Get(taken ? proxyText.m_err_doubleuser : proxyText.m_err_notext),
                                        CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On a rejected rename the old name is restored, and the save below goes
                        // on under it.
                        cmbName.Text = config.name;
                    }
                    else
                    {
                        nameChange = true;
                        oldname = config.name;

                        // An accepted rename updates the node text and the duplicate list, and the
                        // old name goes to SET_User.
                        tvUsers.SelectedNode.Text = cmbName.Text;
                        allRemoteUser.Remove(oldname.ToUpper());
                        allRemoteUser.Add(cmbName.Text.ToUpper());
                    }
                }

                //struct only contains nneccesary things
                config.name = cmbName.Text;

                // The IP list is saved as shown; the stored password is left as loaded.
                config.IPs = glist.ListAllItems();
                config.write = cbxWrite.Checked;
                config.read = cbxRead.Checked;

                //auto password change not possible
                CProgram.newconfig.SET_User(config, false, nameChange, oldname);
            }
        }

        private void DropDownDisselect()
        {
            // Wired to click and enter events of many child controls so the main form's drop-downs
            // close.
            CProgram.mainform.DropDownHideThemAll();
        }
        private void DropDownDisselect_Click(object sender, EventArgs e) { DropDownDisselect(); }
        private void DropDownDisselect_Enter(object sender, EventArgs e) { DropDownDisselect(); }

        //console overview
        public override void showActivityMonitor()
        {
            // Expands the bottom panel so the shared monitor control takes its height at the
            // bottom, then moves that control into this panel.
            CShowLiveMonitor monitor = CProgram.mainform.getMonitor;

            activityMonitor.Panel2Collapsed = false;

            activityMonitor.SplitterDistance = activityMonitor.Height - monitor.getActivityMonitorHeight;
            activityMonitor.Panel2.Controls.Add(monitor);

            monitor.Dock = DockStyle.Fill;
            monitor.positionate(CProgram.mainform.getdropdownMonitor());
        }
        public override void closeActivityMonitor()
        {
            // Only collapses the panel; the monitor control stays inside it.
            activityMonitor.Panel2Collapsed = true;
        }
        public override void positionateActivityMonitor()
        {
            CShowLiveMonitor monitor = CProgram.mainform.getMonitor;

            // Recomputes the split only while the monitor is active.
            if (monitor.ActivityMonitorActive)
                activityMonitor.SplitterDistance = activityMonitor.Size.Height - monitor.getActivityMonitorHeight;
            else
                return;
        }

        private void activityMonitor_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true when the name is unchanged, or when it is valid and unused, in which case
        /// setConfig has already saved. On the custom node an empty name fails silently and bad
        /// text is kept for correcting; on other nodes the old name comes back.
        /// </summary>
        private bool ValidateName()
        {
            bool custom = tvUsers.SelectedNode == NODE_CUSTOM;
            if (cmbName.Text.Trim() == "")
            {
                if (!custom)
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_notext), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                return false;
            }

            //no change to existing
            if (cmbName.Text == config.name)
                return true;

            //check name
            if (!CValidation.Name(cmbName.Text))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_notext),
                                CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (!custom)
                    cmbName.Text = config.name;
                cmbName.Focus();

                return false;
            }

            //no double user
            string tmp = "";
            // The duplicate check re-reads the stored user list, comparing in lowercase. Any error
            // text from that read is not shown.
            List<CConfigFile_Validated.CfgUser_List> tmpCfg = CProgram.newconfig.GET_UserList(ref tmp);
            foreach (CConfigFile_Validated.CfgUser_List line in tmpCfg)
            {
                if (line.name.ToLower() == cmbName.Text.ToLower())
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleuser),
                                    CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    if (!custom)
                        cmbName.Text = config.name;
                    cmbName.Focus();

                    return false;
                }
            }

            setConfig();
            return true;
        }

        private void bpassword_Click(object sender, EventArgs e)
        {
            // Opens a modal password dialog for the loaded user's name.
            CPassword userPwd = new CPassword(config.name);
            userPwd.ShowDialog();
        }

        private void glist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmdelete_Click(sender, e);
        }

        private void glist_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            // Clears only the IP input. When exactly one entry is selected, its text is copied in
            // for editing with btnChange.
            clearall(true);

            if (glist.SelectedItems.Count != 1)
                return;

            iacIPs.MyText = ((GLItem)glist.SelectedItems[0]).Text;
            glist.Focus();
        }

        private void cmbName_KeyDown(object sender, KeyEventArgs e)
        {
            //only new custom user instead of compboxkeydown
            if (e.KeyCode == Keys.Return && tvUsers.SelectedNode == NODE_CUSTOM)
                btnRM.Focus();
        }

        private void cmbName_Validating(object sender, CancelEventArgs e)
        {
            //shouldnt be none
            if (cmbName.Text == "")
                cmbName.Text = config.name;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container and the components it holds.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the tree's BeforeSelect and AfterSelect, the checkboxes'
        /// CheckedChanged, and this control's Load, Resize and Validated events to the handlers
        /// above. Its sizes are the defaults used in the layout examples.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsrm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdelete = new System.Windows.Forms.ToolStripMenuItem();
            this.scrm = new System.Windows.Forms.SplitContainer();
            this.tvUsers = new System.Windows.Forms.TreeView();
            this.activityMonitor = new System.Windows.Forms.SplitContainer();
            this.glist = new GlacialComponents.Controls.GlacialList();
            this.cmbName = new MyComboBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.btnPass = new System.Windows.Forms.Button();
            this.cbxStat = new System.Windows.Forms.CheckBox();
            this.cbxWrite = new System.Windows.Forms.CheckBox();
            this.cbxRead = new System.Windows.Forms.CheckBox();
            this.btnRM = new System.Windows.Forms.Button();
            this.iacIPs = new CMyIPundSubnetControl();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmsrm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrm)).BeginInit();
            this.scrm.Panel1.SuspendLayout();
            this.scrm.Panel2.SuspendLayout();
            this.scrm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activityMonitor)).BeginInit();
            this.activityMonitor.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsrm
            // 
            this.cmsrm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdelete});
            this.cmsrm.Name = "cmsrm";
            this.cmsrm.Size = new System.Drawing.Size(124, 26);
            this.cmsrm.Opening += new System.ComponentModel.CancelEventHandler(this.cmsrm_Opening);
            // 
            // cmdelete
            // 
            this.cmdelete.Name = "cmdelete";
            this.cmdelete.Size = new System.Drawing.Size(123, 22);
            this.cmdelete.Text = "cmdelete";
            this.cmdelete.Click += new System.EventHandler(this.cmdelete_Click);
            // 
            // scrm
            // 
            this.scrm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrm.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scrm.Location = new System.Drawing.Point(0, 0);
            this.scrm.Name = "scrm";
            // 
            // scrm.Panel1
            // 
            this.scrm.Panel1.AutoScroll = true;
            this.scrm.Panel1.Controls.Add(this.tvUsers);
            this.scrm.Panel1.Controls.Add(this.activityMonitor);
            // 
            // scrm.Panel2
            // 
            this.scrm.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.scrm.Panel2.Controls.Add(this.glist);
            this.scrm.Panel2.Controls.Add(this.cmbName);
            this.scrm.Panel2.Controls.Add(this.lblUsername);
            this.scrm.Panel2.Controls.Add(this.pnlSettings);
            this.scrm.Panel2.Controls.Add(this.btnRM);
            this.scrm.Panel2.Controls.Add(this.iacIPs);
            this.scrm.Panel2.Controls.Add(this.btnChange);
            this.scrm.Panel2.Controls.Add(this.btnAdd);
            this.scrm.Panel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.scrm.Panel2.ForeColor = System.Drawing.Color.Black;
            this.scrm.Panel2.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.scrm.Size = new System.Drawing.Size(792, 478);
            this.scrm.SplitterDistance = 180;
            this.scrm.TabIndex = 0;
            this.scrm.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // tvUsers
            // 
            this.tvUsers.BackColor = System.Drawing.Color.White;
            this.tvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUsers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tvUsers.ForeColor = System.Drawing.Color.Black;
            this.tvUsers.Location = new System.Drawing.Point(0, 0);
            this.tvUsers.Name = "tvUsers";
            this.tvUsers.ShowNodeToolTips = true;
            this.tvUsers.ShowPlusMinus = false;
            this.tvUsers.ShowRootLines = false;
            this.tvUsers.Size = new System.Drawing.Size(176, 474);
            this.tvUsers.TabIndex = 0;
            this.tvUsers.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvusers_BeforeSelect);
            this.tvUsers.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvusers_AfterSelect);
            this.tvUsers.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // activityMonitor
            // 
            this.activityMonitor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.activityMonitor.IsSplitterFixed = true;
            this.activityMonitor.Location = new System.Drawing.Point(3, 377);
            this.activityMonitor.Name = "activityMonitor";
            this.activityMonitor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // activityMonitor.Panel1
            // 
            this.activityMonitor.Panel1.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.activityMonitor.Size = new System.Drawing.Size(165, 77);
            this.activityMonitor.SplitterDistance = 48;
            this.activityMonitor.TabIndex = 0;
            this.activityMonitor.Visible = false;
            this.activityMonitor.SizeChanged += new System.EventHandler(this.activityMonitor_SizeChanged);
            // 
            // glist
            // 
            this.glist.AllowColumnResize = true;
            this.glist.AllowMultiselect = true;
            this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
            this.glist.AlternatingColors = false;
            this.glist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.glist.AutoHeight = true;
            this.glist.BackColor = System.Drawing.Color.White;
            this.glist.BackgroundStretchToFit = false;
            this.glist.ContextMenuStrip = this.cmsrm;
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
            this.glist.ItemHeight = 18;
            this.glist.ItemWordWrap = false;
            this.glist.Location = new System.Drawing.Point(0, 60);
            this.glist.Name = "glist";
            this.glist.Selectable = true;
            this.glist.SelectedTextColor = System.Drawing.Color.White;
            this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
            this.glist.ShowBorder = true;
            this.glist.ShowFocusRect = false;
            this.glist.ShowScrollBarH = true;
            this.glist.ShowScrollBarV = true;
            this.glist.Size = new System.Drawing.Size(604, 160);
            this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.glist.TabIndex = 84;
            this.glist.Text = "glacialList1";
            this.glist.Click += new System.EventHandler(this.glist_Click);
            this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glist_KeyDown);
            // 
            // cmbName
            // 
            this.cmbName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbName.BackColor = System.Drawing.Color.White;
            this.cmbName.ForeColor = System.Drawing.Color.Black;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(250, 17);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(240, 23);
            this.cmbName.TabIndex = 0;
            this.cmbName.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.cmbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbName_KeyDown);
            this.cmbName.Validating += new System.ComponentModel.CancelEventHandler(this.cmbName_Validating);
            // 
            // lblUsername
            // 
            this.lblUsername.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblUsername.Location = new System.Drawing.Point(20, 20);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(210, 15);
            this.lblUsername.TabIndex = 9;
            this.lblUsername.Text = "lblUsername";
            this.lblUsername.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUsername.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSettings.BackColor = System.Drawing.Color.Transparent;
            this.pnlSettings.Controls.Add(this.btnPass);
            this.pnlSettings.Controls.Add(this.cbxStat);
            this.pnlSettings.Controls.Add(this.cbxWrite);
            this.pnlSettings.Controls.Add(this.cbxRead);
            this.pnlSettings.Location = new System.Drawing.Point(0, 312);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(604, 105);
            this.pnlSettings.TabIndex = 4;
            this.pnlSettings.Visible = false;
            this.pnlSettings.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // btnPass
            // 
            this.btnPass.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPass.AutoSize = true;
            this.btnPass.BackColor = System.Drawing.Color.White;
            this.btnPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPass.Location = new System.Drawing.Point(250, 19);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(80, 25);
            this.btnPass.TabIndex = 0;
            this.btnPass.Text = "btnPass";
            this.btnPass.UseVisualStyleBackColor = false;
            this.btnPass.Click += new System.EventHandler(this.bpassword_Click);
            // 
            // cbxStat
            // 
            this.cbxStat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxStat.AutoSize = true;
            this.cbxStat.BackColor = System.Drawing.Color.Transparent;
            this.cbxStat.Location = new System.Drawing.Point(365, 67);
            this.cbxStat.Name = "cbxStat";
            this.cbxStat.Size = new System.Drawing.Size(65, 19);
            this.cbxStat.TabIndex = 3;
            this.cbxStat.Text = "cbxStat";
            this.cbxStat.UseVisualStyleBackColor = false;
            this.cbxStat.Visible = false;
            this.cbxStat.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxWrite
            // 
            this.cbxWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxWrite.AutoSize = true;
            this.cbxWrite.BackColor = System.Drawing.Color.Transparent;
            this.cbxWrite.Location = new System.Drawing.Point(250, 79);
            this.cbxWrite.Name = "cbxWrite";
            this.cbxWrite.Size = new System.Drawing.Size(72, 19);
            this.cbxWrite.TabIndex = 2;
            this.cbxWrite.Text = "cbxWrite";
            this.cbxWrite.UseVisualStyleBackColor = false;
            this.cbxWrite.CheckedChanged += new System.EventHandler(this.cbspec_rights_write_CheckedChanged);
            this.cbxWrite.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxRead
            // 
            this.cbxRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbxRead.AutoSize = true;
            this.cbxRead.BackColor = System.Drawing.Color.Transparent;
            this.cbxRead.Location = new System.Drawing.Point(250, 54);
            this.cbxRead.Name = "cbxRead";
            this.cbxRead.Size = new System.Drawing.Size(74, 19);
            this.cbxRead.TabIndex = 1;
            this.cbxRead.Text = "cbxRead";
            this.cbxRead.UseVisualStyleBackColor = false;
            this.cbxRead.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxRead.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // btnRM
            // 
            this.btnRM.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRM.AutoSize = true;
            this.btnRM.BackColor = System.Drawing.Color.White;
            this.btnRM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRM.Location = new System.Drawing.Point(250, 435);
            this.btnRM.Name = "btnRM";
            this.btnRM.Size = new System.Drawing.Size(80, 25);
            this.btnRM.TabIndex = 5;
            this.btnRM.Text = "btnRM";
            this.btnRM.UseVisualStyleBackColor = false;
            this.btnRM.Click += new System.EventHandler(this.bremotemanager_Click);
            // 
            // iacIPs
            // 
            this.iacIPs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.iacIPs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.iacIPs.BackColor = System.Drawing.Color.White;
            this.iacIPs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacIPs.Location = new System.Drawing.Point(230, 223);
            this.iacIPs.MyEnabled = true;
            this.iacIPs.MyText = "";
            this.iacIPs.Name = "iacIPs";
            this.iacIPs.Size = new System.Drawing.Size(200, 21);
            this.iacIPs.TabIndex = 1;
            this.iacIPs.MyKeyDown += new CMyIPundSubnetControl.KeyDownHandler(this.iacips_MyKeyDown);
            this.iacIPs.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnChange.BackColor = System.Drawing.Color.White;
            this.btnChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChange.Location = new System.Drawing.Point(316, 252);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(80, 25);
            this.btnChange.TabIndex = 3;
            this.btnChange.Text = "btnChange";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new System.EventHandler(this.bchange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Location = new System.Drawing.Point(230, 252);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.badd_Click);
            // 
            // CUserManagement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.scrm);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CUserManagement";
            this.Size = new System.Drawing.Size(792, 478);
            this.Load += new System.EventHandler(this.CRemotemanager_Load);
            this.Resize += new System.EventHandler(this.CUserManagement_Resize);
            this.Validated += new System.EventHandler(this.CRemotemanager_Validated);
            this.cmsrm.ResumeLayout(false);
            this.scrm.Panel1.ResumeLayout(false);
            this.scrm.Panel2.ResumeLayout(false);
            this.scrm.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrm)).EndInit();
            this.scrm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.activityMonitor)).EndInit();
            this.activityMonitor.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits a cluster setting made of a list of member IP addresses, a limit on how many members may
 * be unreachable, and an on/off state. When the control loads, loadScreen localizes and styles the
 * controls, then getConfig copies the settings from CProgram.newconfig into the list and the
 * numeric box. The user changes them in place, and when the control is validated, setConfig writes
 * everything back. The on/off state lives only in the toggle button's text, which is compared with
 * the localized activate and deactivate strings. SetMaximum keeps the limit's upper bound in step
 * with the member count after each load, add and delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
    public class CCluster : MyUserControl
    {
        /// <summary>
        /// Set by getConfig and written back by setConfig, so setConfig relies on getConfig having
        /// run first.
        /// </summary>
        private CConfigFile_Validated.CfgCluster config;
        /// <summary>
        /// Starts true and is cleared only at the end of loadScreen, so value changes made while
        /// the screen is filled do not reach the main form through SetConfigChanged.
        /// </summary>
        private bool loading = true;

        int itemvalue = 0;
        public CCluster()
        {
            InitializeComponent();
            iacMember.setMain(CProgram.mainform);
        }

        private void CCluster_Load(object sender, EventArgs e)
        {
            // The control is hidden while loadScreen rebuilds the column and items, and shown
            // again afterwards.
            this.Hide();
            loadScreen();
            this.Show();
        }

        /// <summary>
        /// Can run more than once; getConfig clears the list each time, so items are not
        /// duplicated.
        /// </summary>
        public override void loadScreen()
        {
            loading = true;
            setText();
            setDesign();

            glist.Columns.Clear();
            // The decimal here is 100 with scale 2, that is 1.00.
            glist.Columns.Add(CLanguage.Get(proxyText.c_members), false, new decimal(100, 0, 0, false, 2));

            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;

            if (CProgram.mainform.getMonitor != null && CProgram.mainform.getMonitor.ActivityMonitorActive)
                CProgram.mainform.showActivityMonitor();

            getConfig();

            loading = false;
        }

        private void CCluster_Validated(object sender, EventArgs e)
        {
            setConfig();
        }

        private void setText()
        {
            lblClusterInfo.Text = CLanguage.Get(proxyText.c_Info);
            lblMaxUnreachable.Text = CLanguage.Get(proxyText.c_unr_hosts) + ":";
            lblMember.Text = CLanguage.Get(proxyText.c_ip) + ":";
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            btnChange.Text = CLanguage.Get(proxyText.Change);
            cmdelete.Text = CLanguage.Get(proxyText.Delete);
            int buttond = 20;
            btnChange.Location = new Point(btnAdd.Location.X + btnAdd.Size.Width + buttond, btnChange.Location.Y);
        }

        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
            this.Font = CMyDesign.FontNormal;

            foreach (Control any in this.Controls)
                any.Font = CMyDesign.FontNormal;
        }

        private void getConfig()
        {
            // Minimum is set before Value is assigned so that a stored limit of 0 is raised to
            // the minimum rather than shown.
            numUDMaxUnreachable.Minimum = CConfigFile_Validated.CLUSTER_MIN;

            string errorText = "";

            glist.ClearAllItems();

            // GET_Cluster reports input problems through errorText. The members are sorted in
            // place, so the list shows them in sorted order.
            config = CProgram.newconfig.GET_Cluster(ref errorText);
            config.members.Sort();

            foreach (string line in config.members)
                fillListView(line);

            // Clamps the stored limit to the current bounds. SetMaximum then lowers the maximum,
            // which also pulls the value down. For example, with 3 members and a stored limit of
            // 5, the value is first 5, then becomes 2 once the maximum is set to 2.
            numUDMaxUnreachable.Value = Math.Max(numUDMaxUnreachable.Minimum, Math.Min(numUDMaxUnreachable.Maximum, config.hostdownlimit));

            SetMaximum();
            btnCluster.Text = config.enabled ? CLanguage.Get(proxyText.c_deactivate) : CLanguage.Get(proxyText.c_activate);

            // Any problem that GET_Cluster reported is shown as a warning, and the main form is
            // notified of a change.
            if (errorText != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + errorText, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CProgram.mainform.setConfigChanged(false);
            }
        }

        private void setConfig()
        {
            // The cluster counts as enabled when the button offers to deactivate it.
            config.enabled = btnCluster.Text == CLanguage.Get(proxyText.c_deactivate);
            config.hostdownlimit = (int)numUDMaxUnreachable.Value;
            // The member list is replaced by the list's contents in their current display order.
            config.members = glist.ListAllItems();

            CProgram.newconfig.SET_Cluster(config);
        }

        private void SetMaximum()
        {
            // At least one member must stay reachable. With 4 members the maximum is 3; with 0, 1
            // or 2 members it is 1.
            int max = glist.Items.Count - 1;
            numUDMaxUnreachable.Maximum = max > 0 ? max : 1;
        }

        /// <summary>
        /// Activating needs at least two members and a limit that passes validateunreachable.
        /// Deactivating has no checks. An early return leaves the button text unchanged and does
        /// not notify the main form.
        /// </summary>
        private void bcluster_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            if (btnCluster.Text == CLanguage.Get(proxyText.c_activate))
            {
                if (glist.Items.Count <= 1)
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_c_notenoughhosts), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!validateunreachable())
                    return;

                btnCluster.Text = CLanguage.Get(proxyText.c_deactivate);
            }
            else
                btnCluster.Text = CLanguage.Get(proxyText.c_activate);

            CProgram.mainform.setConfigChanged(false);
        }

        private void badd_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            // ValidateItem shows its own error message, so this only returns focus to the input.
            if (!ValidateItem(iacMember.Text))
            {
                iacMember.Focus();
                return;
            }

            fillListView(iacMember.Text);

            glist.Items.ClearSelection();
            // fillListView appends, so the new member is the last item.
            glist.Items[glist.Items.Count - 1].Selected = true;
            iacMember.Focus();

            SetConfigChanged(sender, e);
            // The text is now in the list, so running this again disables Add.
            iacMember_TextChanged(sender, e);
            SetMaximum();
        }

        private void bchange_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            try
            {
                // With nothing selected this index throws, and the empty catch turns the click
                // into a no-op.
                GLItem item = (GLItem)glist.SelectedItems[0];
                if (!ValidateItem(iacMember.Text))
                {
                    // On invalid input the selected item's text is restored. ValidateItem also
                    // rejects text that matches any item already in the list.
                    iacMember.Text = item.Text;
                    iacMember.Focus();
                    return;
                }

                item.Text = iacMember.Text;

                glist.Items.ClearSelection();
                item.Selected = true;

                iacMember.Focus();

                iacMember_TextChanged(sender, e);
                SetConfigChanged(sender, e);
            }
            catch
            { }
        }

        private void cmscluster_Opening(object sender, CancelEventArgs e)
        {
            // Delete is offered in the context menu only when something is selected.
            cmdelete.Enabled = glist.SelectedItems.Count != 0;
        }

        private void cmdelete_Click(object sender, EventArgs e)
        {
                        if (glist.SelectedItems.Count == 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int maxunreachable = 0;
            maxunreachable = (int)numUDMaxUnreachable.Value;

            // While the cluster is active, the members left after the delete must outnumber the
            // limit. For example, with 4 members and a limit of 2, deleting 2 leaves 2, which is
            // not more than 2, so the delete is refused.
            if (glist.Items.Count - glist.SelectedItems.Count <= maxunreachable && btnCluster.Text == CLanguage.Get(proxyText.c_deactivate))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_c_notenoughhosts), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string s_message = "";

            // Several items get a general question; one item gets its IP in quotes in place of %s.
            if (glist.SelectedItems.Count > 1)
                s_message = CLanguage.Get(proxyText.m_q_deleteall);
            else
                s_message = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + ((GLItem)glist.SelectedItems[0]).Text + "'");

            if (MessageBox.Show(s_message, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            glist.RemoveAllSelected();
            glist.Invalidate(true);

            SetConfigChanged(sender, e);
            iacMember_TextChanged(sender, e);
            // Shrinks the maximum to match the new count; the current value is clamped with it.
            SetMaximum();
        }

        private void iacMember_TextChanged(object sender, EventArgs e)
        {
            // These three texts disable both buttons. Otherwise Add needs text that is not already
            // in the list, and Change also needs a selection.
            if (iacMember.Text != "" && iacMember.Text != "/" && iacMember.Text != ".../")
            {
                btnAdd.Enabled = !glist.ListAllItems().Contains(iacMember.Text);
                btnChange.Enabled = btnAdd.Enabled && glist.SelectedItems.Count > 0;
            }
            else
                btnAdd.Enabled = btnChange.Enabled = false;
        }

        private void fillListView(string item)
        {
            // Empty entries are skipped.
            if (item == "") return;

            itemvalue++;

            GLItem glitem = new GLItem();
            glitem.Text = item;

            glist.Items.Add(glitem);
            glist.Invalidate(true);
        }

        private void fillForm()
        {
            // Only a single selection is copied into the input; zero or several selected items
            // clear it.
            if (glist.SelectedItems.Count != 1)
            {
                clearall();
                return;
            }

            iacMember.Text = ((GLItem)glist.SelectedItems[0]).Text;
            glist.Focus();
        }

        private void clearall()
        {
            iacMember.Text = "";
        }

        private void tbmaxunreachable_Validating(object sender, CancelEventArgs e)
        {
            // The limit is checked only while the cluster is active.
            if (btnCluster.Text == CLanguage.Get(proxyText.c_deactivate))
                validateunreachable();
        }

        //validatie functies

        private bool ValidateItem(string text)
        {
            // Checks run in order: empty, not an IP, duplicate. Each shows its own message and
            // returns false.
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

            if (glist.ListAllItems().Contains(text))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleip), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private bool validateunreachable()
        {
            int maxunreachable = (int)numUDMaxUnreachable.Value;
            int items = glist.Items.Count;

            // An empty list passes. Otherwise the limit must lie between 1 and items - 1. For
            // example, with 3 items a limit of 3 is rejected and the message shows 2. With one
            // item, items - 1 is 0, so 1 is shown instead.
            if (items != 0)
            {
                if (maxunreachable < 1 || maxunreachable >= items)
                {
                    string message = CLanguage.Get(proxyText.m_c_unrechablehosts).Replace("%d", (items - 1 == 0 ? 1 : items - 1).ToString());
                    MessageBox.Show(message, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    numUDMaxUnreachable.Focus();
                    return false;
                }
            }

            return true;
        }

        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!loading) CProgram.mainform.setConfigChanged(false);
        }

        private void iacMember_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the IP box runs the Add path even while the Add button is disabled;
            // ValidateItem still rejects duplicates.
            if (e.KeyChar == (char)Keys.Return)
                badd_Click(this, new EventArgs());
        }

        private void mlvlist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmdelete_Click(this, new EventArgs());
        }

        private void glist_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            fillForm();
        }

        private void glist_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete in the list goes through the same checks and confirmation as the context
            // menu.
            if (e.KeyCode == Keys.Delete)
                cmdelete_Click(sender, e);
        }

        private void DropDownDisselect()
        {
            // Called first in click handlers so the main form's drop-downs are closed before
            // anything else.
            CProgram.mainform.DropDownHideThemAll();
        }

        #region Form-Designer generated Code

        private System.Windows.Forms.Label lblClusterInfo;
        private System.Windows.Forms.Button btnCluster;
        private System.Windows.Forms.Label lblMember;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Label lblMaxUnreachable;
        private System.Windows.Forms.TextBox tbxMaxUnreachable;
        private IPAddressControl iacMember;
        private ContextMenuStrip cmscluster;
        private ToolStripMenuItem cmdelete;
        private IContainer components;
        private GlacialComponents.Controls.GlacialList glist;
        private MyNumericUpDown numUDMaxUnreachable;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the behaviour. The control's Validated event calls setConfig.
        /// The numeric box's ValueChanged calls SetConfigChanged and its Validating calls
        /// tbmaxunreachable_Validating. The list gets the delete context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblClusterInfo = new System.Windows.Forms.Label();
            this.cmscluster = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdelete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCluster = new System.Windows.Forms.Button();
            this.lblMember = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnChange = new System.Windows.Forms.Button();
            this.lblMaxUnreachable = new System.Windows.Forms.Label();
            this.tbxMaxUnreachable = new System.Windows.Forms.TextBox();
            this.iacMember = new SecurityProxyGUI.IPAddressControl();
            this.glist = new GlacialComponents.Controls.GlacialList();
            this.numUDMaxUnreachable = new SecurityProxyGUI.MyNumericUpDown();
            this.cmscluster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUDMaxUnreachable)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClusterInfo
            // 
            this.lblClusterInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClusterInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblClusterInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblClusterInfo.Location = new System.Drawing.Point(40, 20);
            this.lblClusterInfo.Name = "lblClusterInfo";
            this.lblClusterInfo.Size = new System.Drawing.Size(710, 63);
            this.lblClusterInfo.TabIndex = 72;
            this.lblClusterInfo.Text = "lblClusterInfo";
            this.lblClusterInfo.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // cmscluster
            // 
            this.cmscluster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdelete});
            this.cmscluster.Name = "cmsyn";
            this.cmscluster.Size = new System.Drawing.Size(124, 26);
            this.cmscluster.Opening += new System.ComponentModel.CancelEventHandler(this.cmscluster_Opening);
            // 
            // cmdelete
            // 
            this.cmdelete.Name = "cmdelete";
            this.cmdelete.Size = new System.Drawing.Size(123, 22);
            this.cmdelete.Text = "cmdelete";
            this.cmdelete.Click += new System.EventHandler(this.cmdelete_Click);
            // 
            // btnCluster
            // 
            this.btnCluster.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCluster.AutoSize = true;
            this.btnCluster.BackColor = System.Drawing.Color.White;
            this.btnCluster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCluster.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCluster.ForeColor = System.Drawing.Color.Black;
            this.btnCluster.Location = new System.Drawing.Point(368, 431);
            this.btnCluster.Name = "btnCluster";
            this.btnCluster.Size = new System.Drawing.Size(80, 25);
            this.btnCluster.TabIndex = 4;
            this.btnCluster.Text = "btnCluster";
            this.btnCluster.UseVisualStyleBackColor = false;
            this.btnCluster.Click += new System.EventHandler(this.bcluster_Click);
            // 
            // lblMember
            // 
            this.lblMember.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblMember.BackColor = System.Drawing.Color.Transparent;
            this.lblMember.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMember.Location = new System.Drawing.Point(138, 347);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(210, 15);
            this.lblMember.TabIndex = 79;
            this.lblMember.Text = "lblMember";
            this.lblMember.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblMember.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Location = new System.Drawing.Point(368, 376);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.badd_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnChange.AutoSize = true;
            this.btnChange.BackColor = System.Drawing.Color.White;
            this.btnChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChange.Enabled = false;
            this.btnChange.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnChange.ForeColor = System.Drawing.Color.Black;
            this.btnChange.Location = new System.Drawing.Point(454, 376);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(80, 25);
            this.btnChange.TabIndex = 3;
            this.btnChange.Text = "btnChange";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new System.EventHandler(this.bchange_Click);
            // 
            // lblMaxUnreachable
            // 
            this.lblMaxUnreachable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaxUnreachable.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxUnreachable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMaxUnreachable.Location = new System.Drawing.Point(68, 97);
            this.lblMaxUnreachable.Name = "lblMaxUnreachable";
            this.lblMaxUnreachable.Size = new System.Drawing.Size(280, 15);
            this.lblMaxUnreachable.TabIndex = 82;
            this.lblMaxUnreachable.Text = "lblMaxUnreachable";
            this.lblMaxUnreachable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblMaxUnreachable.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxMaxUnreachable
            // 
            this.tbxMaxUnreachable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbxMaxUnreachable.BackColor = System.Drawing.Color.White;
            this.tbxMaxUnreachable.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxMaxUnreachable.ForeColor = System.Drawing.Color.Black;
            this.tbxMaxUnreachable.Location = new System.Drawing.Point(368, 94);
            this.tbxMaxUnreachable.Name = "tbxMaxUnreachable";
            this.tbxMaxUnreachable.Size = new System.Drawing.Size(80, 21);
            this.tbxMaxUnreachable.TabIndex = 0;
            this.tbxMaxUnreachable.Visible = false;
            this.tbxMaxUnreachable.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxMaxUnreachable.Validating += new System.ComponentModel.CancelEventHandler(this.tbmaxunreachable_Validating);
            // 
            // iacMember
            // 
            this.iacMember.AllowInternalTab = true;
            this.iacMember.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.iacMember.AutoHeight = true;
            this.iacMember.BackColor = System.Drawing.Color.White;
            this.iacMember.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacMember.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iacMember.Location = new System.Drawing.Point(368, 344);
            this.iacMember.MinimumSize = new System.Drawing.Size(99, 21);
            this.iacMember.Name = "iacMember";
            this.iacMember.ReadOnly = false;
            this.iacMember.Size = new System.Drawing.Size(200, 21);
            this.iacMember.TabIndex = 1;
            this.iacMember.TextChanged += new System.EventHandler(this.iacMember_TextChanged);
            this.iacMember.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.iacMember.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.iacMember_KeyPress);
            // 
            // glist
            // 
            this.glist.AllowColumnResize = true;
            this.glist.AllowMultiselect = true;
            this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
            this.glist.AlternatingColors = false;
            this.glist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.glist.AutoHeight = true;
            this.glist.BackColor = System.Drawing.Color.White;
            this.glist.BackgroundStretchToFit = false;
            this.glist.ContextMenuStrip = this.cmscluster;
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
            this.glist.Location = new System.Drawing.Point(0, 131);
            this.glist.Name = "glist";
            this.glist.Selectable = true;
            this.glist.SelectedTextColor = System.Drawing.Color.White;
            this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
            this.glist.ShowBorder = true;
            this.glist.ShowFocusRect = false;
            this.glist.ShowScrollBarH = true;
            this.glist.ShowScrollBarV = true;
            this.glist.Size = new System.Drawing.Size(788, 196);
            this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.glist.TabIndex = 83;
            this.glist.Text = "glacialList1";
            this.glist.Click += new System.EventHandler(this.glist_Click);
            this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.glist_KeyDown);
            // 
            // numUDMaxUnreachable
            // 
            this.numUDMaxUnreachable.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numUDMaxUnreachable.BackColor = System.Drawing.Color.White;
            this.numUDMaxUnreachable.ForeColor = System.Drawing.Color.Black;
            this.numUDMaxUnreachable.Location = new System.Drawing.Point(368, 95);
            this.numUDMaxUnreachable.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numUDMaxUnreachable.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDMaxUnreachable.Name = "numUDMaxUnreachable";
            this.numUDMaxUnreachable.Size = new System.Drawing.Size(80, 21);
            this.numUDMaxUnreachable.TabIndex = 84;
            this.numUDMaxUnreachable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDMaxUnreachable.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDMaxUnreachable.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numUDMaxUnreachable.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.numUDMaxUnreachable.Validating += new System.ComponentModel.CancelEventHandler(this.tbmaxunreachable_Validating);
            // 
            // CCluster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(700, 250);
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.glist);
            this.Controls.Add(this.numUDMaxUnreachable);
            this.Controls.Add(this.iacMember);
            this.Controls.Add(this.btnCluster);
            this.Controls.Add(this.lblMaxUnreachable);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.tbxMaxUnreachable);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnChange);
            this.Controls.Add(this.lblClusterInfo);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CCluster";
            this.Size = new System.Drawing.Size(788, 474);
            this.Load += new System.EventHandler(this.CCluster_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Validated += new System.EventHandler(this.CCluster_Validated);
            this.cmscluster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUDMaxUnreachable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Clicks on labels and on the control itself close the drop-downs.
        /// </summary>
        private void DropDownDisselect_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
        }

        /// <summary>
        /// Focus entering the IP or numeric input also closes the drop-downs.
        /// </summary>
        private void DropDownDisselect_Enter(object sender, EventArgs e)
        {
            DropDownDisselect();
        }
    }
}

/*
 * A Windows Forms user control that edits the SMTP greylisting settings: three numeric timings
 * plus an ignore list of IP/mask, e-mail and domain entries shown in a two-column grid. loadScreen
 * sets the captions, grid columns and type choices, then getConfig copies the validated
 * configuration into the grid and spin boxes while the loading flag keeps those assignments from
 * counting as user edits. Entries are added, changed or deleted through the type combo, the input
 * box that matches the type, and the grid's context menu or Delete key, with MyValidate checking
 * syntax and duplicates first. setConfig writes the grid and numbers back to the configuration; it
 * runs when the control is validated and right after a delete. Domain entries are stored with a
 * leading "@" and shown in the grid without it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
    public class CMailsettings_smtp_greylist : MyUserControl
    {
        /// <summary>
        /// Greylist section loaded by getConfig; setConfig rewrites its fields in place and hands
        /// it back, so getConfig must have run before setConfig.
        /// </summary>
        CConfigFile_Validated.CfgSMTPGreylisting config;
        /// <summary>
        /// Reset to -1 by getConfig and raised by one in each CreateNewItem call.
        /// </summary>
        int itemvalue;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblType;
        private MyComboBox cmbType;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.ContextMenuStrip cmsws_nw;
        private System.Windows.Forms.ToolStripMenuItem cmdelete;
        private CMyIPundSubnetControl iacType;
        private GlacialList glist;
        private TextBox tbxType;
        private Label lblInfo;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblminlastseen;
        private Label lbltimeout;
        private MyNumericUpDown numudminlastseen;
        private MyNumericUpDown numudtimeout;
        private Label lbls;
        private Label lbls2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lbls3;
        private Label lblttlwhitelist;
        private NumericUpDown numudTtlwhitelist;
        /// <summary>
        /// True while loadScreen runs, so the ValueChanged events raised when getConfig assigns the
        /// spin boxes do not flag the configuration as changed.
        /// </summary>
        bool loading = true;

        public CMailsettings_smtp_greylist()
        {
            InitializeComponent();
            // The IP/subnet input gets a reference to the main form before it is used.
            iacType.setMain(CProgram.mainform);
        }

        /// <summary>
        /// The control stays hidden while it is rebuilt, and getConfig runs last so the grid
        /// columns and the combo items already exist when entries are added.
        /// </summary>
        public override void loadScreen()
        {
            this.Hide();
            loading = true;
            setText();
            setDesign();

            glist.Columns.Clear();
            // The first column has an empty header and holds the entry text; the second holds the
            // localized type name, and each takes half the width.
            glist.Columns.Add("", false, 0.5M);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_smtpr_type), false, 0.5M);
            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;

            cmbType.Items.Clear();
            cmbType.Items.Add(CLanguage.Get(proxyText.ms_smtpg_domain));
            // Selecting index 0 raises SelectedIndexChanged, which shows the text box (domain
            // type) and hides the IP input; the other two types are appended afterwards.
            cmbType.SelectedIndex = 0;
            cmbType.Items.Add(CLanguage.Get(proxyText.a_email));
            cmbType.Items.Add(CLanguage.Get(proxyText.ms_smtpr_cipmatchmask));

            getConfig();

            loading = false;
            this.Show();
        }

        /// <summary>
        /// Runs when focus leaves the control, pushing the current grid and spin box values into
        /// the configuration.
        /// </summary>
        private void CMailsettings_smtp_routs_Validated(object sender, System.EventArgs e)
        {
            setConfig();
        }
        
        private void setText()
        {
            lblminlastseen.Text = CLanguage.Get(proxyText.ms_smtpg_min) + ":";
            lbltimeout.Text = CLanguage.Get(proxyText.ms_smtpg_max) + ":";
            lblttlwhitelist.Text = CLanguage.Get(proxyText.ms_smtpg_ttlw) + ":";
            // All three unit labels share the same localized text.
            lbls.Text = lbls2.Text = lbls3.Text = CLanguage.Get(proxyText.ms_smtpg_s);

            lblInfo.Text = CLanguage.Get(proxyText.ms_smtpg_info);

            lblType.Text = CLanguage.Get(proxyText.ms_smtpr_type) + ":";
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            btnChange.Text = CLanguage.Get(proxyText.Change);
            cmdelete.Text = CLanguage.Get(proxyText.Delete);
        }
        
        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;

            Color c = CMyDesign.BackColorButton;
            btnAdd.BackColor = c;
            btnChange.BackColor = c;
        }

        /// <summary>
        /// Grid rows are added with CreateNewItem, and the spin box bounds come from the
        /// configuration constants. The bounds are set before the values because NumericUpDown
        /// throws if Value is assigned outside Minimum and Maximum, and the designer defaults may
        /// be narrower.
        /// </summary>
        private void getConfig()
        {
            glist.ClearAllItems();

            itemvalue = -1;
            string erroritems = "";
            numudminlastseen.Minimum = CConfigFile_Validated.GREYLIST_MINLASTSEEN_MIN;
            numudminlastseen.Maximum = CConfigFile_Validated.GREYLIST_MINLASTSEEN_MAX;
            numudtimeout.Minimum = CConfigFile_Validated.GREYLIST_TIMEOUT_MIN;
            numudtimeout.Maximum = CConfigFile_Validated.GREYLIST_TIMEOUT_MAX;
            numudTtlwhitelist.Minimum = CConfigFile_Validated.GREYLIST_TTLWHITELIST_MIN;
            numudTtlwhitelist.Maximum = CConfigFile_Validated.GREYLIST_TTLWHITELIST_MAX;

            // erroritems collects any configuration problems found while the section is read; an
            // empty string means none.
            config = CProgram.newconfig.GET_SMTPGreylist(ref erroritems);
            string type;
            foreach (string c in config.ignorelist)
            {
                type = GetType(c);
                // Types are compared by their localized text. Domain entries lose their first
                // character, so a stored "@example.org" is shown as "example.org".
                if (type == CLanguage.Get(proxyText.ms_smtpg_domain))
                    CreateNewItem(c.Substring(1), type, -1);
                else
                    CreateNewItem(c, type, -1);
            }
            numudminlastseen.Value = config.minlastseen;
            numudtimeout.Value = config.timeout;
            numudTtlwhitelist.Value = config.ttlwhitelist;
            // After reporting bad input, the configuration is flagged through the main form in the
            // same way a user edit flags it.
            if (erroritems != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + erroritems, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CProgram.mainform.setConfigChanged(false);
            }
        }
        
        /// <summary>
        /// Hides the inherited object.GetType inside this class. It checks for an IP first, then a
        /// mail address, and treats anything else as a domain. It returns the localized label that
        /// the grid's type column stores.
        /// </summary>
        string GetType(string item)
        {
            if (CValidation.IP(item, false))
                return CLanguage.Get(proxyText.ms_smtpr_cipmatchmask);
            else if (CValidation.Mail(item))
                return CLanguage.Get(proxyText.a_email);
            else
                return CLanguage.Get(proxyText.ms_smtpg_domain);
        }

        /// <summary>
        /// Rebuilds the ignore list in grid order, putting back the "@" prefix that getConfig
        /// removed from domain entries. The decimal spin box values are cast to int.
        /// </summary>
        private void setConfig()
        {
            config.ignorelist.Clear();
            foreach (GLItem Item in glist.Items)
            {
                string name = Item.SubItems[0].Text;
                if(Item.SubItems[1].Text == CLanguage.Get(proxyText.ms_smtpg_domain))
                    name ="@"+ name;
                config.ignorelist.Add(name);
            }

            config.minlastseen = (int)numudminlastseen.Value;
            config.timeout = (int)numudtimeout.Value;
            config.ttlwhitelist = (int)numudTtlwhitelist.Value;


            CProgram.newconfig.SET_SMTPGreylist(config);
        }

        /// <summary>
        /// First rejects an empty value in whichever input the chosen type uses. It then checks the
        /// value's syntax for that type and finally rejects a value already in the grid. In Change,
        /// the selected entry is still listed at this point, so resubmitting it unchanged counts as
        /// a duplicate.
        /// </summary>
        private bool MyValidate()
        {
            if ((cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_cipmatchmask) && iacType.MyText == "") ||
                (cmbType.Text != CLanguage.Get(proxyText.ms_smtpr_cipmatchmask) && tbxType.Text == ""))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            string Value="";

            if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_cipmatchmask))
            {
                Value = iacType.MyText;
                if (!CValidation.IP(Value,false))
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_noip), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            else if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpg_domain))
            {
                Value = tbxType.Text;
                if (!CValidation.Domain(Value, false))
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_nodomain), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            else
            {
                Value = tbxType.Text;
                if (!CValidation.Mail(Value))
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_nomail), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            // Compares the value as it is shown in the grid, without the domain "@" prefix, which
            // matches how the user typed it.
            if (glist.ListAllItems().Contains(Value))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shared ValueChanged handler; it is ignored while loading so that filling the form does
        /// not mark the configuration dirty.
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!loading)
                CProgram.mainform.setConfigChanged(false);
        }
        
        /// <summary>
        /// The item is appended and only the grid is updated here; the configuration itself is
        /// written later by setConfig on Validated.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            if (!MyValidate())
            {
                return;
            }
            string Value = "";

            if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_cipmatchmask))
            {
                Value = iacType.MyText;
            }
            else
            {
                Value = tbxType.Text;
            }
            CreateNewItem(Value, cmbType.Text, -1);
            SetConfigChanged(sender, e);
            glist.Items.ClearSelection();
            // CreateNewItem with -1 appends, so the last row is the one just added.
            glist.Items[glist.Items.Count - 1].Selected = true;
        }

        /// <summary>
        /// Asks for confirmation with different wording for one or several rows. After removing the
        /// rows it clears the inputs and writes the configuration at once.
        /// </summary>
        private void cmdelete_Click(object sender, EventArgs e)
        {
            if (glist.SelectedItems.Count <= 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string text;
            if (glist.SelectedItems.Count > 1)
                text = CLanguage.Get(proxyText.m_q_deleteall);
            else
                text = CLanguage.Get(proxyText.m_q_delete).Replace("%s", CLanguage.Get(proxyText.m_q_thisrow));

            if (MessageBox.Show(text, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            glist.RemoveAllSelected();
            glist.Invalidate();
            SetConfigChanged(sender, e);
            clearall();
            setConfig();
        }
        
        /// <summary>
        /// Requires exactly one selected row. It removes that row and inserts the new one at the
        /// same index, so the entry keeps its position.
        /// </summary>
        private void bChange_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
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
            {
                return;
            }

            string Value;
            if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_cipmatchmask))
                Value = iacType.MyText;
            else
                Value = tbxType.Text;

            int i = glist.Items.FindItemIndex(glist.SelectedItems[0]);
            glist.Items.Remove(i);
            CreateNewItem(Value, cmbType.Text, i);
            glist.Items[i].Selected = true;
            SetConfigChanged(sender, e);
        }

        /// <summary>
        /// The IP input and the text box share the same location; only the one matching the chosen
        /// type is visible.
        /// </summary>
        private void cbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_cipmatchmask))
            {
                iacType.Visible = true;
                tbxType.Visible = false;
            }
            else
            {
                iacType.Visible = false;
                tbxType.Visible = true;
            }
        }

        /// <summary>
        /// The Delete key goes through the same path as the menu, including the confirmation
        /// prompt.
        /// </summary>
        private void mlvlist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                cmdelete_Click(sender, new EventArgs());
        }

        private void tbxtype_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// The Delete menu item is enabled only when at least one row is selected.
        /// </summary>
        private void cmsws_nw_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cmdelete.Enabled = (glist.SelectedItems.Count > 0);
        }

        /// <summary>
        /// Resetting the combo to index 0 switches back to the domain text box. Both buttons stay
        /// disabled until Item_TextChanged re-enables them.
        /// </summary>
        private void clearall()
        {
            iacType.MyText = "";
            tbxType.Text = "";
            cmbType.SelectedIndex = 0;

            btnAdd.Enabled = btnChange.Enabled = false;
        }

        /// <summary>
        /// insertindex -1 appends; any other value inserts at that position, which bChange_Click
        /// uses to replace a row in place.
        /// </summary>
        private void CreateNewItem(string item, string type, int insertindex)
        {
            itemvalue += 1;

            var theItem = new GLItem();
            theItem.Text = item;
            theItem.SubItems.Add(type);

            if (insertindex == -1)
                glist.Items.Add(theItem);
            else
                glist.Items.Insert(insertindex, theItem);
            glist.Invalidate();
        }

        /// <summary>
        /// Copies a single selected row into the editor; zero or several selected rows leave it
        /// cleared. Assigning cmbType.Text selects the matching type and fires the visibility
        /// switch before the value is placed in the right input.
        /// </summary>
        private void fillForm()
        {
            clearall();
            if (glist.SelectedItems.Count != 1)
                return;

            GLItem Item = glist.SelectedItems[0];
            cmbType.Text = Item.SubItems[1].Text;
            if (cmbType.Text == CLanguage.Get(proxyText.ms_smtpr_cipmatchmask))
                iacType.MyText = Item.Text;
            else
                tbxType.Text = Item.Text;
        }

        /// <summary>
        /// Asks the main form to close all of its open drop-downs; this is wired to clicks and
        /// Enter events across the control.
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

        private void CMailsettings_smtp_greylist_Load(object sender, EventArgs e)
        {
            loadScreen();
        }

        /// <summary>
        /// The sender tells whether the text box or the IP input changed. Both buttons are enabled
        /// only when the typed value is not already in the grid, so typing an existing entry
        /// disables Add and Change.
        /// </summary>
        private void Item_TextChanged(object sender, EventArgs e)
        {
            string Value = "";
            if (sender is TextBox)
            {
                Value = tbxType.Text;
            }
            else
            {
                Value = iacType.MyText;
            }

            btnAdd.Enabled = btnChange.Enabled = !glist.ListAllItems().Contains(Value);
        }
        private void glist_Click(object sender, EventArgs e)
        {
            fillForm();
        }
        /// <summary>
        /// Pressing Enter in the text box acts like clicking Add, including validation.
        /// </summary>
        private void tbxType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                bAdd_Click(sender, e);
        }

        private void iacType_Load(object sender, EventArgs e)
        {
            
        }
        #region Vom Designer generierter Code
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderige Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsws_nw = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdelete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChange = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbType = new MyComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.iacType = new CMyIPundSubnetControl();
            this.glist = new GlacialList();
            this.tbxType = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblminlastseen = new System.Windows.Forms.Label();
            this.lbltimeout = new System.Windows.Forms.Label();
            this.numudminlastseen = new MyNumericUpDown();
            this.numudtimeout = new MyNumericUpDown();
            this.lbls = new System.Windows.Forms.Label();
            this.lbls2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbls3 = new System.Windows.Forms.Label();
            this.lblttlwhitelist = new System.Windows.Forms.Label();
            this.numudTtlwhitelist = new System.Windows.Forms.NumericUpDown();
            this.cmsws_nw.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudminlastseen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudtimeout)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudTtlwhitelist)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsws_nw
            // 
            this.cmsws_nw.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdelete});
            this.cmsws_nw.Name = "cmsws_nw";
            this.cmsws_nw.Size = new System.Drawing.Size(124, 26);
            this.cmsws_nw.Opening += new System.ComponentModel.CancelEventHandler(this.cmsws_nw_Opening);
            // 
            // cmdelete
            // 
            this.cmdelete.Name = "cmdelete";
            this.cmdelete.Size = new System.Drawing.Size(123, 22);
            this.cmdelete.Text = "cmdelete";
            this.cmdelete.Click += new System.EventHandler(this.cmdelete_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnChange.AutoSize = true;
            this.btnChange.BackColor = System.Drawing.Color.White;
            this.btnChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChange.Enabled = false;
            this.btnChange.Location = new System.Drawing.Point(89, 3);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(80, 25);
            this.btnChange.TabIndex = 9;
            this.btnChange.Text = "btnChange";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new System.EventHandler(this.bChange_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // cmbType
            // 
            this.cmbType.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmbType.BackColor = System.Drawing.Color.White;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.ForeColor = System.Drawing.Color.Black;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(180, 396);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(166, 23);
            this.cmbType.TabIndex = 0;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cbtype_SelectedIndexChanged);
            this.cmbType.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Location = new System.Drawing.Point(10, 399);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(160, 15);
            this.lblType.TabIndex = 14;
            this.lblType.Text = "lblType";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblType.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // iacType
            // 
            this.iacType.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.iacType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.iacType.BackColor = System.Drawing.Color.White;
            this.iacType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacType.ForeColor = System.Drawing.Color.Black;
            this.iacType.Location = new System.Drawing.Point(352, 396);
            this.iacType.MyEnabled = true;
            this.iacType.MyText = "";
            this.iacType.Name = "iacType";
            this.iacType.Size = new System.Drawing.Size(166, 21);
            this.iacType.TabIndex = 1;
            this.iacType.MyTextChanged += new CMyIPundSubnetControl.TextChangedHandler(this.Item_TextChanged);
            this.iacType.Load += new System.EventHandler(this.iacType_Load);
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
            this.glist.ContextMenuStrip = this.cmsws_nw;
            this.glist.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.glist.FullRowSelect = false;
            this.glist.GridColor = System.Drawing.Color.LightGray;
            this.glist.GridLines = GlacialComponents.Controls.GLGridLines.gridVertical;
            this.glist.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.glist.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.glist.HeaderHeight = 22;
            this.glist.HeaderVisible = true;
            this.glist.HeaderWordWrap = false;
            this.glist.HotColumnTracking = false;
            this.glist.HotItemTracking = false;
            this.glist.HotTrackingColor = System.Drawing.Color.LightGray;
            this.glist.HoverEvents = false;
            this.glist.HoverTime = 1;
            this.glist.ImageList = null;
            this.glist.ItemHeight = 18;
            this.glist.ItemWordWrap = false;
            this.glist.Location = new System.Drawing.Point(13, 154);
            this.glist.Name = "glist";
            this.glist.Selectable = true;
            this.glist.SelectedTextColor = System.Drawing.Color.White;
            this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
            this.glist.ShowBorder = true;
            this.glist.ShowFocusRect = false;
            this.glist.ShowScrollBarH = true;
            this.glist.ShowScrollBarV = true;
            this.glist.Size = new System.Drawing.Size(555, 224);
            this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.glist.TabIndex = 85;
            this.glist.Text = "glacialList1";
            this.glist.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.glist.Click += new System.EventHandler(this.glist_Click);
            this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mlvlist_KeyDown);
            // 
            // tbxType
            // 
            this.tbxType.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbxType.BackColor = System.Drawing.Color.White;
            this.tbxType.ForeColor = System.Drawing.Color.Black;
            this.tbxType.Location = new System.Drawing.Point(352, 396);
            this.tbxType.Name = "tbxType";
            this.tbxType.Size = new System.Drawing.Size(166, 21);
            this.tbxType.TabIndex = 7;
            this.tbxType.Visible = false;
            this.tbxType.TextChanged += new System.EventHandler(this.Item_TextChanged);
            this.tbxType.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxType_KeyDown);
            this.tbxType.Validating += new System.ComponentModel.CancelEventHandler(this.tbxtype_Validating);

            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(10, 121);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(558, 30);
            this.lblInfo.TabIndex = 86;
            this.lblInfo.Text = "lblInfo";
            this.lblInfo.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnChange);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(177, 430);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(172, 31);
            this.flowLayoutPanel1.TabIndex = 15;
            this.flowLayoutPanel1.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblminlastseen
            // 
            this.lblminlastseen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblminlastseen.BackColor = System.Drawing.Color.Transparent;
            this.lblminlastseen.Location = new System.Drawing.Point(3, 9);
            this.lblminlastseen.Name = "lblminlastseen";
            this.lblminlastseen.Size = new System.Drawing.Size(119, 15);
            this.lblminlastseen.TabIndex = 88;
            this.lblminlastseen.Text = "lblminlastseen";
            this.lblminlastseen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblminlastseen.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lbltimeout
            // 
            this.lbltimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbltimeout.BackColor = System.Drawing.Color.Transparent;
            this.lbltimeout.Location = new System.Drawing.Point(3, 39);
            this.lbltimeout.Name = "lbltimeout";
            this.lbltimeout.Size = new System.Drawing.Size(119, 15);
            this.lbltimeout.TabIndex = 89;
            this.lbltimeout.Text = "lbltimeout";
            this.lbltimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbltimeout.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // numudminlastseen
            // 
            this.numudminlastseen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numudminlastseen.BackColor = System.Drawing.Color.White;
            this.numudminlastseen.ForeColor = System.Drawing.Color.Black;
            this.numudminlastseen.Location = new System.Drawing.Point(217, 6);
            this.numudminlastseen.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.numudminlastseen.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numudminlastseen.Name = "numudminlastseen";
            this.numudminlastseen.Size = new System.Drawing.Size(100, 21);
            this.numudminlastseen.TabIndex = 90;
            this.numudminlastseen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numudminlastseen.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numudminlastseen.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numudminlastseen.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // numudtimeout
            // 
            this.numudtimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numudtimeout.BackColor = System.Drawing.Color.White;
            this.numudtimeout.ForeColor = System.Drawing.Color.Black;
            this.numudtimeout.Location = new System.Drawing.Point(217, 36);
            this.numudtimeout.Maximum = new decimal(new int[] {
            43200,
            0,
            0,
            0});
            this.numudtimeout.Minimum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numudtimeout.Name = "numudtimeout";
            this.numudtimeout.Size = new System.Drawing.Size(100, 21);
            this.numudtimeout.TabIndex = 91;
            this.numudtimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numudtimeout.Value = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numudtimeout.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numudtimeout.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lbls
            // 
            this.lbls.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbls.AutoSize = true;
            this.lbls.Location = new System.Drawing.Point(323, 9);
            this.lbls.Name = "lbls";
            this.lbls.Size = new System.Drawing.Size(14, 15);
            this.lbls.TabIndex = 92;
            this.lbls.Text = "s";
            this.lbls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbls.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lbls2
            // 
            this.lbls2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbls2.AutoSize = true;
            this.lbls2.Location = new System.Drawing.Point(323, 39);
            this.lbls2.Name = "lbls2";
            this.lbls2.Size = new System.Drawing.Size(14, 15);
            this.lbls2.TabIndex = 93;
            this.lbls2.Text = "s";
            this.lbls2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbls2.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 77.61732F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.38267F));
            this.tableLayoutPanel1.Controls.Add(this.lbls3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblminlastseen, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.numudminlastseen, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbls2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.numudtimeout, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbltimeout, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbls, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblttlwhitelist, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numudTtlwhitelist, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(13, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(383, 95);
            this.tableLayoutPanel1.TabIndex = 94;
            // 
            // lbls3
            // 
            this.lbls3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbls3.AutoSize = true;
            this.lbls3.Location = new System.Drawing.Point(323, 70);
            this.lbls3.Name = "lbls3";
            this.lbls3.Size = new System.Drawing.Size(14, 15);
            this.lbls3.TabIndex = 96;
            this.lbls3.Text = "s";
            this.lbls3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblttlwhitelist
            // 
            this.lblttlwhitelist.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblttlwhitelist.AutoSize = true;
            this.lblttlwhitelist.Location = new System.Drawing.Point(3, 70);
            this.lblttlwhitelist.Name = "lblttlwhitelist";
            this.lblttlwhitelist.Size = new System.Drawing.Size(74, 15);
            this.lblttlwhitelist.TabIndex = 94;
            this.lblttlwhitelist.Text = "lblttlwhitelist";
            // 
            // numudTtlwhitelist
            // 
            this.numudTtlwhitelist.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numudTtlwhitelist.Location = new System.Drawing.Point(217, 67);
            this.numudTtlwhitelist.Maximum = new decimal(new int[] {
            2678400,
            0,
            0,
            0});
            this.numudTtlwhitelist.Name = "numudTtlwhitelist";
            this.numudTtlwhitelist.Size = new System.Drawing.Size(100, 21);
            this.numudTtlwhitelist.TabIndex = 97;
            this.numudTtlwhitelist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numudTtlwhitelist.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numudTtlwhitelist.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // CMailsettings_smtp_greylist
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.tbxType);
            this.Controls.Add(this.iacType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.glist);
            this.Controls.Add(this.lblInfo);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CMailsettings_smtp_greylist";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CMailsettings_smtp_greylist_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Validated += new System.EventHandler(this.CMailsettings_smtp_routs_Validated);
            this.cmsws_nw.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudminlastseen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudtimeout)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudTtlwhitelist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}

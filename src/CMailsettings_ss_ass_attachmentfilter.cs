/*
 * Provides a settings panel that edits the attachment filter of one scan setting: an on/off flag,
 * an optional inserted text, a save flag, which list takes priority, and two editable filename
 * lists. loadScreen fills the captions, then getConfig reads the stored config and builds one
 * editable row per entry through CreateNewItem. setConfig copies the controls back into the same
 * config object and stores it under Scansetting; it runs when the control is validated or when
 * ConstructControl switches to another setting. Adds, in-place edits, deletes and moves between
 * the two lists change the lists directly, and adds and edits first pass ValidateInput, which
 * rejects duplicates and enforces count and length caps. User changes are reported through
 * CProgram.mainform.setConfigChanged, and the loading flag suppresses these reports while the
 * screen is being filled.
 */
namespace SecurityProxyGUI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SecurityProxyGUI.Properties;
    using GlacialComponents.Controls;

    /// <summary>
    /// Holds one CfgAttachmentfilter instance for the scan setting whose key is in Scansetting.
    /// getConfig loads the instance, the controls edit it, and setConfig writes it back.
    /// </summary>
    public class CMailsettings_ss_ass_attachmentfilter : MyUserControl
    {
        /// <summary>
        /// Key passed to GET_Attachmentfilter and SET_Attachmentfilter, selecting which scan
        /// setting's filter is edited.
        /// </summary>
        private string Scansetting;
        /// <summary>
        /// Loaded in getConfig and overwritten field by field in setConfig, so setConfig needs a
        /// prior getConfig to have run.
        /// </summary>
        private CConfigFile_Validated.CfgAttachmentfilter config;
        /// <summary>
        /// Starts true and stays true until loadScreen finishes, so change events raised while
        /// controls are filled in code don't mark the configuration as changed.
        /// </summary>
        private bool loading = true;
        /// <summary>
        /// Running row counters used as the GLItem text for each list. getConfig resets them to -1
        /// so that the first row created gets "0".
        /// </summary>
        private int itemvaluewl;
        private int itemvaluebl;
        /// <summary>
        /// Text of the row last clicked or opened in the context menu, used to restore an invalid
        /// in-place edit. While empty, the matching Validated handler skips validation entirely.
        /// </summary>
        private string olditemwl = "";
        private string olditembl = "";
        /// <summary>
        /// ValidateInput rejects when the resulting entry count reaches this value, so adding
        /// through the input box stops at 249 entries.
        /// </summary>
        private int MAXCOUNT_ITEMS = 250;
        /// <summary>
        /// Cap on the combined length from CountLength, which counts the entries plus three
        /// separator characters each, minus one.
        /// </summary>
        private int MAXLENGTH_ITEMS = 2000;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components;
        private CheckBox cbxSave;
        private TextBox tbxInsertText;
        private CheckBox cbxInsertText;
        private CheckBox cbxAttfilterEnDis;
        private Button btnAdd;
        private MyComboBox cmbItem;
        private TextBox tbxItem;
        private MyComboBox cmbPriority;
        private Label lblItem;
        private Label lblPriority;
        private Label lblFNFilter;
        private ContextMenuStrip cmsms_fnf_bl;
        private ToolStripMenuItem cmdelete_bl;
        private ContextMenuStrip cmsms_fnf_wl;
        private ToolStripMenuItem cmdelete_wl;
        private Button btnshiftleft;
        private Button btnshiftright;
        private GlacialComponents.Controls.GlacialList glist_wl;
        private GlacialComponents.Controls.GlacialList glist_bl;
        private ToolStripMenuItem cmchange_bl;
        private ToolStripMenuItem cmchange_wl;

        /// <summary>
        /// The text argument is the scan-setting key. firstload is true here because no config has
        /// been loaded yet for setConfig to write.
        /// </summary>
        public CMailsettings_ss_ass_attachmentfilter(string text)
        {
            InitializeComponent();
            
            ConstructControl(text, true);
            
            }
        /// <summary>
        /// When firstload is false, the current screen is saved into the previous setting before
        /// Scansetting changes. This method doesn't load the new setting itself; that happens on
        /// the next loadScreen.
        /// </summary>
        public void ConstructControl(String text, bool firstload)
        {
            if (!firstload)
                setConfig();

            Scansetting = text;
        }

        /// <summary>
        /// The control stays hidden while loadScreen rebuilds columns, combo boxes and rows, and is
        /// shown again afterwards.
        /// </summary>
        private void CMailsettings_ss_ass_attachmentfilter_Load(object sender, EventArgs e)
        {
            this.Hide();
            loadScreen();
            this.Show();
        }

        /// <summary>
        /// Captions and combo boxes are filled before getConfig, because getConfig selects the
        /// priority entry by caption text. The shift buttons start disabled because both lists are
        /// left without a selection.
        /// </summary>
        public override void loadScreen()
        {
            loading = true;
            setText();
            setDesign();
            glist_wl.Columns.Clear();
            glist_wl.Columns.Add(CLanguage.Get(proxyText.ms_s_fnf_wl), false, 1.00m);
            glist_bl.Columns.Clear();
            glist_bl.Columns.Add(CLanguage.Get(proxyText.ms_s_fnf_bl), false, 1.00m);
            glist_wl.SelectionColor = glist_bl.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist_wl.SelectedTextColor = glist_bl.SelectedTextColor = CMyDesign.ForeColorSelectedControl;
            
            // Index 0 is the whitelist caption and index 1 the blacklist caption. getConfig and
            // setConfig translate between these captions and "white" or "black".
            cmbPriority.Items.Clear();
            cmbPriority.Items.Add(CLanguage.Get(proxyText.ms_s_fnf_wl));
            cmbPriority.Items.Add(CLanguage.Get(proxyText.ms_s_fnf_bl));
            cmbPriority.SelectedIndex = 0;

            // In badd_Click, index 0 sends a new entry to the whitelist and any other index sends
            // it to the blacklist.
            cmbItem.Items.Clear();
            cmbItem.Items.Add(CLanguage.Get(proxyText.ms_s_fnf_wl));
            cmbItem.Items.Add(CLanguage.Get(proxyText.ms_s_fnf_bl));
            cmbItem.SelectedIndex = 0;
            


            getConfig();

            btnshiftleft.Enabled = btnshiftright.Enabled = false;
            
            loading = false;
        }
        /// <summary>
        /// Leaving the control commits all edits back to the stored configuration.
        /// </summary>
        private void CMailsettings_ss_ass_attachmentfilter_Validated(object sender, EventArgs e)
        {
            setConfig();
        }
        private void setText()
        {
            cbxAttfilterEnDis.Text = CLanguage.Get(proxyText.ms_s_af_enable);
            cbxInsertText.Text = CLanguage.Get(proxyText.ms_s_af_inserttexe)+":";
            
            cbxSave.Text = CLanguage.Get(proxyText.ms_s_af_save);
            lblFNFilter.Text = CLanguage.Get(proxyText.ms_tv_filename);
            lblPriority.Text = CLanguage.Get(proxyText.ms_s_fnf_priority) + ":";
            cmdelete_bl.Text = cmdelete_wl.Text = CLanguage.Get(proxyText.Delete);
            cmchange_bl.Text = cmchange_wl.Text = CLanguage.Get(proxyText.Change);
            lblItem.Text = CLanguage.Get(proxyText.ms_s_fnf_new) + ":";
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            // Centres btnAdd horizontally. For example, a width of 585 and a button width of 80
            // give x = 292 - 40 = 252.
            btnAdd.Location = new Point(this.Size.Width / 2 - btnAdd.Size.Width / 2, btnAdd.Location.Y);
        }
        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
        }
        /// <summary>
        /// GET_Attachmentfilter fills help with a description of invalid stored values. When help
        /// is non-empty, a warning lists them and the configuration is reported as changed.
        /// </summary>
        private void getConfig()
        {
            string help = "";

            config = CProgram.newconfig.GET_Attachmentfilter(ref help,Scansetting );

            cbxAttfilterEnDis.Checked = config.enabled;
            cbxInsertText.Checked = config.enablewarning;
            tbxInsertText.Text = config.insertmailtext;
            cbxSave.Checked = config.savetowuarantine;
            // Any listpriority other than "black", including an empty or unknown value, shows the
            // whitelist caption.
            cmbPriority.Text = cmbPriority.Text = config.listpriority == "black" ? CLanguage.Get(proxyText.ms_s_fnf_bl) : CLanguage.Get(proxyText.ms_s_fnf_wl);
            // Resetting the counters restarts row numbering at 0 for each reload.
            itemvaluewl = -1;
            itemvaluebl = -1;
            glist_wl.ClearAllItems();
            glist_bl.ClearAllItems();
            foreach (string it in config.whitelist)
            {
                CreateNewItem(it, true);
            }
            glist_wl.Items.ClearSelection();

            foreach (string it in config.blacklist)
            {
                CreateNewItem(it, false);
            }
            glist_bl.Items.ClearSelection();
            if (help != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + help, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CProgram.mainform.setConfigChanged(false);
            }

        }
        /// <summary>
        /// Mutates the shared config object in place before storing it, so the object obtained in
        /// getConfig is what gets saved.
        /// </summary>
        private void setConfig()
        {
            config.enabled = cbxAttfilterEnDis.Checked;
            config.enablewarning = cbxInsertText.Checked;
            config.insertmailtext = tbxInsertText.Text;
            config.savetowuarantine = cbxSave.Checked;
            // Mapping back from the caption: anything other than the blacklist caption becomes
            // "white".
            config.listpriority = cmbPriority.Text == CLanguage.Get(proxyText.ms_s_fnf_bl) ? "black" : "white";
            config.whitelist = glist_wl.ListAllItems();
            config.blacklist  = glist_bl.ListAllItems();
            CProgram.newconfig.SET_Attachmentfilter(config, Scansetting);
        }

        /// <summary>
        /// Each row's own Text is only the running counter value. The visible filename lives in
        /// SubItems[0].Text and in the embedded CTextControl, which carries that list's context
        /// menu, click, key, validate and text-change handlers. The wl flag chooses the counter,
        /// menu, handlers and target list.
        /// </summary>
        private void CreateNewItem(string text, bool wl)
        {
            GlacialComponents.Controls.GLItem i = new GlacialComponents.Controls.GLItem();
            GlacialComponents.Controls.CTextControl tb = null;
            if (wl)
            {
                itemvaluewl++;
                i.Text = itemvaluewl.ToString(); //Workaround

                tb = new GlacialComponents.Controls.CTextControl(i);
                tb.Text = text;
                tb.ContextMenuStrip = cmsms_fnf_wl;
                tb.Click += new EventHandler(tb_Click_wl);
                tb.MyLabel.Click += new EventHandler(tb_Click_wl);
                tb.KeyDown += new KeyEventHandler(tb_KeyDown_wl);
                tb.MyTextbox.Validated += new EventHandler(tb_Validated_wl);
                tb.MyTextbox.TextChanged += new EventHandler(MyTextbox_wl_TextChanged);

                
                i.SubItems[0].Text = tb.Text;//This must be set !!!
                i.SubItems[0].Control = tb;
                i.SubItems[0].UseItemBackColorForControl = true;

                glist_wl.Items.Add((i));
                glist_wl.Invalidate();
            }
            else
            {
                itemvaluebl++;
                i.Text = itemvaluebl.ToString(); //Workaround
                tb = new CTextControl(i);
                tb.Text = text;
                tb.ContextMenuStrip = cmsms_fnf_bl;
                tb.Click += tb_Click_bl;
                tb.MyLabel.Click += new EventHandler(tb_Click_bl);
                tb.KeyDown += new KeyEventHandler(tb_KeyDown_bl);
                tb.MyTextbox.Validated += new EventHandler(tb_Validated_bl);
                tb.MyTextbox.TextChanged += new EventHandler(MyTextbox_bl_TextChanged);
                
                
                i.SubItems[0].Text = tb.Text;//This must be set !!!
                i.SubItems[0].Control = tb;
                i.SubItems[0].UseItemBackColorForControl = true;

                glist_bl.Items.Add(i);
                glist_bl.Invalidate();
            }

        }

        /// <summary>
        /// Copies text typed in an in-place editor into the selected row's subitem. This happens
        /// only when exactly one row is selected; with none or several selected, the subitem keeps
        /// its old text.
        /// </summary>
        void MyTextbox_bl_TextChanged(object sender, EventArgs e)
        {
            if (glist_bl.SelectedItems.Count == 1)
            {
                ((GLItem)glist_bl.SelectedItems[0]).SubItems[0].Text = ((TextBox)sender).Text;
            }
        }
        void MyTextbox_wl_TextChanged(object sender, EventArgs e)
        {
            if (glist_wl.SelectedItems.Count == 1)
            {
                ((GLItem)glist_wl.SelectedItems[0]).SubItems[0].Text = ((TextBox)sender).Text;
            }
        }

        /// <summary>
        /// Reports a user change to the main form unless loadScreen is still filling controls.
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            if (!loading)
            {
                CProgram.mainform.setConfigChanged(false);
            }
        }

        /// <summary>
        /// The insert text box is editable only while its checkbox is ticked. The change is then
        /// reported like the other options.
        /// </summary>
        private void cbinserttext_CheckedChanged(object sender, EventArgs e)
        {
            tbxInsertText.Enabled = cbxInsertText.Checked;
            SetConfigChanged(sender, e);
        }

        /// <summary>
        /// On a failed validation the input text is kept and focused so it can be corrected. On
        /// success, both selections are cleared and the input box is emptied for the next entry.
        /// </summary>
        private void badd_Click(object sender, EventArgs e)
        {
            if (cmbItem.SelectedIndex == 0)
            {
                if (ValidateInput(tbxItem.Text, true, true))
                {
                    CreateNewItem(tbxItem.Text, true);
                }
                else
                {
                    tbxItem.Focus();
                    return;
                }
            }
            else
            {
                if (ValidateInput(tbxItem.Text, false, true))
                {
                    CreateNewItem(tbxItem.Text, false);
                }
                else
                {
                    tbxItem.Focus();
                    return;
                }
            }
            
            
            glist_wl.Items.ClearSelection();
            glist_bl.Items.ClearSelection();
            
            tbxItem.Text = "";
            tbxItem.Focus();
            SetConfigChanged(sender, e);
        }

        /// <summary>
        /// Returns when nothing is selected. One selected row produces a prompt with that entry
        /// quoted in place of %s, and several rows produce the generic delete-all prompt. Answering
        /// No leaves the list unchanged.
        /// </summary>
        private void cmdelete_bl_Click(object sender, EventArgs e)
        {
            if (glist_bl.SelectedItems.Count == 0)
                return;
            string q = "";
            if (glist_bl.SelectedItems.Count > 1)
            {
                q = CLanguage.Get(proxyText.m_q_deleteall);
            }
            else
            {
                q = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + glist_bl.ListAllSelectedItems()[0] + "'");
            }

            if (MessageBox.Show(q, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;
            glist_bl.RemoveAllSelected();
            glist_bl.Invalidate();
            SetConfigChanged(sender, e);

            // After removal no blacklist row is selected, so moving to the whitelist is disabled.
            btnshiftleft.Enabled = false;
        }

        private void cmdelete_wl_Click(object sender, EventArgs e)
        {
            if (glist_wl.SelectedItems.Count == 0)
                return;
            string q = "";
            if (glist_wl.SelectedItems.Count > 1)
            {
                q = CLanguage.Get(proxyText.m_q_deleteall);
            }
            else
            {
                q = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + glist_wl.ListAllSelectedItems()[0] + "'");
            }

            if (MessageBox.Show(q, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            glist_wl.RemoveAllSelected();
            glist_wl.Invalidate();
            SetConfigChanged(sender, e);
            
            btnshiftright.Enabled = false;
        }

        private void tb_KeyDown_wl(object sender, KeyEventArgs e)
        {
            // The Delete key opens the same delete prompt as the context menu.
            if (e.KeyCode == Keys.Delete)
            {
                cmdelete_wl_Click(this, new EventArgs());
            }
            else if (e.KeyCode == Keys.F2 && glist_wl.SelectedItems.Count == 1)
            {
                ((CTextControl)((GLItem)glist_wl.SelectedItems[0]).SubItems[0].Control).DoEdit();
            }
        }
        /// <summary>
        /// Delete prompts for removal of the selected rows. F2 starts in-place editing, but only
        /// when exactly one row is selected.
        /// </summary>
        private void tb_KeyDown_bl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmdelete_bl_Click(this, new EventArgs());
            }
            else if (e.KeyCode == Keys.F2 && glist_bl.SelectedItems.Count == 1)
            {
                ((CTextControl)((GLItem)glist_bl.SelectedItems[0]).SubItems[0].Control).DoEdit();
            }
        }

        /// <summary>
        /// Skips validation when the new text is blank, when no original text was recorded, or when
        /// the text is unchanged. Validation runs in edit mode, so a single matching entry is
        /// tolerated. On failure the row is reselected, the old text restored and the editor
        /// refocused.
        /// </summary>
        private void tb_Validated_wl(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Trim() == "" || olditemwl.Trim() == "" || tb.Text == olditemwl)
                return;

            if (!ValidateInput(tb.Text, true, false))
            {
                if (tb.Parent is CTextControl)
                {
                    CTextControl tc = (CTextControl)tb.Parent;
                    glist_wl.Items.ClearSelection();
                    tc.MyParent.Selected = true;
                }

                tb.Text = olditemwl;
                tb.Focus();
                return;
            }
            
            SetConfigChanged(this, new EventArgs());
            if (tb.Parent is CTextControl)
                ((CTextControl)tb.Parent).EndEdit(true);
        }
        /// <summary>
        /// Blacklist counterpart of tb_Validated_wl, using olditembl as the restore value.
        /// </summary>
        private void tb_Validated_bl(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if (tb.Text.Trim() == "" || olditembl.Trim() == "" || tb.Text == olditembl)
                return;

            if (!ValidateInput(tb.Text, false, false))
            {
                if (tb.Parent is CTextControl)
                {
                    CTextControl tc = (CTextControl)tb.Parent;

                    glist_bl.Items.ClearSelection();
                    tc.MyParent.Selected = true;
                }

                tb.Text = olditembl;
                tb.Focus();
                return;
            }
            SetConfigChanged(this, new EventArgs());
            if (tb.Parent is CTextControl)
                ((CTextControl)tb.Parent).EndEdit(true);
        }
        /// <summary>
        /// Selects the row under the mouse and enables the shift-right button if any row is
        /// selected. A click raised by the CTextControl records its text as the restore value; a
        /// click from its inner label resets olditemwl to empty.
        /// </summary>
        private void tb_Click_wl(object sender, EventArgs e)
        {
            glist_wl.SelectItemViaCoords();
            glist_wl.Focus();

            btnshiftright.Enabled = glist_wl.SelectedItems.Count > 0;

            if (sender is CTextControl)
            {
                olditemwl = ((GlacialComponents.Controls.CTextControl)sender).Text;
            }
            else
                olditemwl = "";
        }
        private void tb_Click_bl(object sender, EventArgs e)
        {
            glist_bl.SelectItemViaCoords();
            glist_bl.Focus();

            btnshiftleft.Enabled = glist_bl.SelectedItems.Count > 0;

            if (sender is CTextControl)
            {
                olditembl = ((GlacialComponents.Controls.CTextControl)sender).Text;
            }
            else
                olditembl = "";
        }

        /// <summary>
        /// Selects the row under the cursor and records its text if it ends up selected. Change is
        /// enabled only for exactly one selected row, and Delete for one or more.
        /// </summary>
        private void cmsms_fnf_wl_Opening(object sender, CancelEventArgs e)
        {
            int n = glist_wl.SelectItemViaCoords();
            if (n != -1 && glist_wl.Items[n].Selected)
                olditemwl = ((CTextControl)glist_wl.Items[n].SubItems[0].Control).Text;
            
            int count = glist_wl.SelectedItems.Count;
            cmdelete_wl.Enabled = count > 0;
            cmchange_wl.Enabled = count == 1;
        }

        private void cmsms_fnf_bl_Opening(object sender, CancelEventArgs e)
        {
            int n = glist_bl.SelectItemViaCoords();
            if (n != -1 && glist_bl.Items[n].Selected)
                olditembl = ((CTextControl)glist_bl.Items[n].SubItems[0].Control).Text;

            int count = glist_bl.SelectedItems.Count;
            cmdelete_bl.Enabled = count > 0;
            cmchange_bl.Enabled = count == 1;

        }

        /// <summary>
        /// Add stays disabled while the input holds only whitespace.
        /// </summary>
        private void tbnew_TextChanged(object sender, EventArgs e)
        {
            btnAdd.Enabled = tbxItem.Text.Trim() != "";
        }

        /// <summary>
        /// Return in the input box acts as the Add button, but only while that button is enabled.
        /// </summary>
        private void tbnew_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return && btnAdd.Enabled)
                badd_Click(this, new EventArgs());
        }
        /// <summary>
        /// The two lists split the width left after padding and the shift button. For example, 585
        /// wide with a 25-pixel button gives w = (585 - 10 - 25) / 2 = 275 and h = 474 - 316 = 158.
        /// The blacklist is then placed at 1 + 275 + 10 + 25 = 311.
        /// </summary>
        private void CMailsettings_ss_ass_attachmentfilter_Resize(object sender, EventArgs e)
        {
            int padding = 5;
            
            int w, h;
            w = (Size.Width - 2 * padding - btnshiftleft.Width) /(int) 2 ;
            h = Size.Height - 180 - 136;
            
            glist_wl.Size = new Size(w, h);
            glist_bl.Size = new Size(w, h);
            glist_bl.Location = new Point(glist_wl.Location.X + w + padding * 2 + btnshiftleft.Width, glist_bl.Location.Y);
        }
        /// <summary>
        /// Asks the main form to close its open drop-downs; labels, the lists and the inputs call
        /// this on click or enter.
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
        /// An empty item always passes. Duplicates are counted by exact, case-sensitive comparison:
        /// adding rejects any match, while editing rejects only more than one. Then the count and
        /// length caps apply; for example, adding to a list of 249 gives an amount of 250, which is
        /// rejected.
        /// </summary>
        private bool ValidateInput(string item, bool wl, bool add)
        {
            if (item == "")
                return true;
            List<string> list = wl ? glist_wl.ListAllItems() : glist_bl.ListAllItems();
            int count = 0;
            foreach (string test in list)
            {
                if (item == test)
                    count++;
            }

            if ((!add && count > 1) || (add && count > 0))
            {

                tbxItem.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                int amount = list.Count + (add ? 1 : 0);

                int countchars = CountLength(list, add);

                if (amount >= MAXCOUNT_ITEMS || countchars > MAXLENGTH_ITEMS)
                {
                    string help;
                    tbxItem.Focus();
                    help = CLanguage.Get(proxyText.m_err_ffmaxitems).Replace("%MI", MAXCOUNT_ITEMS.ToString());
                    help = help.Replace("%MC", MAXLENGTH_ITEMS.ToString());
                    MessageBox.Show(help, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else
                    return true;
            }

        }
        /// <summary>
        /// The added length comes from tbxItem.Text, not from the item being validated. For
        /// example, entries "a.exe" and "b.bat" plus a new "c" give 11 characters, plus 3 * 3 - 1 =
        /// 8, for 19. An empty list without an add yields -1.
        /// </summary>
        private int CountLength(List<string> list, bool add)
        {

            int len = 0;
            int count = 0;
            foreach (string item in list)
            {
                len += item.Length;
                count++;
            }
            if (add)
            {
                len += tbxItem.Text.Length;
                count++;
            }
            len += count * 3 - 1;//3 chars for seperation
            return len;
        }

        /// <summary>
        /// Copies each selected blacklist entry into the whitelist unless it is already there. All
        /// selected rows are then removed from the blacklist, including skipped duplicates. Moves
        /// bypass ValidateInput and report the change without checking the loading flag.
        /// </summary>
        private void btnshiftleft_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            if (glist_bl.SelectedItems.Count <= 0)
                return;

            foreach (string item in glist_bl.ListAllSelectedItems())
            {
                if (!glist_wl.ListAllItems().Contains(item))
                    CreateNewItem(item, true);
            }
            glist_bl.RemoveAllSelected();
            glist_bl.Items.ClearSelection();
            glist_bl.Invalidate();
            btnshiftleft.Enabled = false;
            CProgram.mainform.setConfigChanged(false);
        }

        /// <summary>
        /// Mirror of btnshiftleft_Click, moving selected whitelist entries into the blacklist.
        /// </summary>
        private void btnshiftright_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            if (glist_wl.SelectedItems.Count <= 0)
                return;

            foreach (string item in glist_wl.ListAllSelectedItems())
            {
                if (!glist_bl.ListAllItems().Contains(item))
                    CreateNewItem(item, false);
            }
            glist_wl.RemoveAllSelected();
            glist_wl.Items.ClearSelection();
            glist_wl.Invalidate();
            btnshiftright.Enabled = false;
            CProgram.mainform.setConfigChanged(false);
        }

        /// <summary>
        /// Swaps between the normal and "_d" images from CProgram.ProxyImages whenever the button's
        /// enabled state changes.
        /// </summary>
        private void btnshiftleft_EnabledChanged(object sender, EventArgs e)
        {
            if (btnshiftleft.Enabled)
                btnshiftleft.BackgroundImage = (Image)CProgram.ProxyImages["shiftleft"];
            else
                btnshiftleft.BackgroundImage = (Image)CProgram.ProxyImages["shiftleft_d"];
        }

        private void btnshiftright_EnabledChanged(object sender, EventArgs e)
        {
            if (btnshiftright.Enabled)
                btnshiftright.BackgroundImage = (Image)CProgram.ProxyImages["shiftright"];
            else
                btnshiftright.BackgroundImage = (Image)CProgram.ProxyImages["shiftright_d"];
        }

        /// <summary>
        /// Reads the first selected row without checking the count; the menu's Opening handler
        /// enables this item only when exactly one row is selected.
        /// </summary>
        private void cmchange_bl_Click(object sender, EventArgs e)
        {
            CTextControl sct = (CTextControl)((GLItem)glist_bl.SelectedItems[0]).SubItems[0].Control;
            sct.DoEdit();
        }

        private void cmchange_wl_Click(object sender, EventArgs e)
        {
            CTextControl sct = (CTextControl)((GLItem)glist_wl.SelectedItems[0]).SubItems[0].Control;
            sct.DoEdit();
        }

        /// <summary> 
        /// Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsms_fnf_bl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmchange_bl = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdelete_bl = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsms_fnf_wl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmchange_wl = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdelete_wl = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFNFilter = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnshiftright = new System.Windows.Forms.Button();
            this.btnshiftleft = new System.Windows.Forms.Button();
            this.cmbItem = new SecurityProxyGUI.MyComboBox();
            this.tbxItem = new System.Windows.Forms.TextBox();
            this.cmbPriority = new SecurityProxyGUI.MyComboBox();
            this.cbxAttfilterEnDis = new System.Windows.Forms.CheckBox();
            this.cbxInsertText = new System.Windows.Forms.CheckBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.tbxInsertText = new System.Windows.Forms.TextBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.cbxSave = new System.Windows.Forms.CheckBox();
            this.glist_wl = new GlacialComponents.Controls.GlacialList();
            this.glist_bl = new GlacialComponents.Controls.GlacialList();
            this.cmsms_fnf_bl.SuspendLayout();
            this.cmsms_fnf_wl.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsms_fnf_bl
            // 
            this.cmsms_fnf_bl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmchange_bl,
            this.cmdelete_bl});
            this.cmsms_fnf_bl.Name = "cmsms_scansettings";
            this.cmsms_fnf_bl.Size = new System.Drawing.Size(146, 48);
            this.cmsms_fnf_bl.Text = "cmchange";
            this.cmsms_fnf_bl.Opening += new System.ComponentModel.CancelEventHandler(this.cmsms_fnf_bl_Opening);
            // 
            // cmchange_bl
            // 
            this.cmchange_bl.Name = "cmchange_bl";
            this.cmchange_bl.Size = new System.Drawing.Size(145, 22);
            this.cmchange_bl.Text = "cmchange_bl";
            this.cmchange_bl.Click += new System.EventHandler(this.cmchange_bl_Click);
            // 
            // cmdelete_bl
            // 
            this.cmdelete_bl.Name = "cmdelete_bl";
            this.cmdelete_bl.Size = new System.Drawing.Size(145, 22);
            this.cmdelete_bl.Text = "cmdelete_bl";
            this.cmdelete_bl.Click += new System.EventHandler(this.cmdelete_bl_Click);
            // 
            // cmsms_fnf_wl
            // 
            this.cmsms_fnf_wl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmchange_wl,
            this.cmdelete_wl});
            this.cmsms_fnf_wl.Name = "cmsms_fnf_wl";
            this.cmsms_fnf_wl.Size = new System.Drawing.Size(148, 48);
            this.cmsms_fnf_wl.Opening += new System.ComponentModel.CancelEventHandler(this.cmsms_fnf_wl_Opening);
            // 
            // cmchange_wl
            // 
            this.cmchange_wl.Name = "cmchange_wl";
            this.cmchange_wl.Size = new System.Drawing.Size(147, 22);
            this.cmchange_wl.Text = "cmchange_wl";
            this.cmchange_wl.Click += new System.EventHandler(this.cmchange_wl_Click);
            // 
            // cmdelete_wl
            // 
            this.cmdelete_wl.Name = "cmdelete_wl";
            this.cmdelete_wl.Size = new System.Drawing.Size(147, 22);
            this.cmdelete_wl.Text = "cmdelete_wl";
            this.cmdelete_wl.Click += new System.EventHandler(this.cmdelete_wl_Click);
            // 
            // lblFNFilter
            // 
            this.lblFNFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFNFilter.AutoSize = true;
            this.lblFNFilter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblFNFilter.Location = new System.Drawing.Point(20, 160);
            this.lblFNFilter.Name = "lblFNFilter";
            this.lblFNFilter.Size = new System.Drawing.Size(62, 15);
            this.lblFNFilter.TabIndex = 26;
            this.lblFNFilter.Text = "lblFNFilter";
            this.lblFNFilter.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(254, 430);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.badd_Click);
            // 
            // btnshiftright
            // 
            this.btnshiftright.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnshiftright.BackColor = System.Drawing.Color.White;
            this.btnshiftright.BackgroundImage = global::SecurityProxyGUI.Properties.Resources.shift_right;
            this.btnshiftright.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnshiftright.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnshiftright.Location = new System.Drawing.Point(280, 292);
            this.btnshiftright.Name = "btnshiftright";
            this.btnshiftright.Size = new System.Drawing.Size(25, 20);
            this.btnshiftright.TabIndex = 28;
            this.btnshiftright.UseVisualStyleBackColor = false;
            this.btnshiftright.EnabledChanged += new System.EventHandler(this.btnshiftright_EnabledChanged);
            this.btnshiftright.Click += new System.EventHandler(this.btnshiftright_Click);
            // 
            // btnshiftleft
            // 
            this.btnshiftleft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnshiftleft.BackColor = System.Drawing.Color.White;
            this.btnshiftleft.BackgroundImage = global::SecurityProxyGUI.Properties.Resources.shift_left;
            this.btnshiftleft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnshiftleft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnshiftleft.Location = new System.Drawing.Point(280, 266);
            this.btnshiftleft.Name = "btnshiftleft";
            this.btnshiftleft.Size = new System.Drawing.Size(25, 20);
            this.btnshiftleft.TabIndex = 27;
            this.btnshiftleft.UseVisualStyleBackColor = false;
            this.btnshiftleft.EnabledChanged += new System.EventHandler(this.btnshiftleft_EnabledChanged);
            this.btnshiftleft.Click += new System.EventHandler(this.btnshiftleft_Click);
            // 
            // cmbItem
            // 
            this.cmbItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmbItem.BackColor = System.Drawing.Color.White;
            this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem.ForeColor = System.Drawing.Color.Black;
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(303, 398);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(262, 23);
            this.cmbItem.TabIndex = 6;
            this.cmbItem.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // tbxItem
            // 
            this.tbxItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbxItem.BackColor = System.Drawing.Color.White;
            this.tbxItem.ForeColor = System.Drawing.Color.Black;
            this.tbxItem.Location = new System.Drawing.Point(20, 398);
            this.tbxItem.Name = "tbxItem";
            this.tbxItem.Size = new System.Drawing.Size(262, 21);
            this.tbxItem.TabIndex = 5;
            this.tbxItem.TextChanged += new System.EventHandler(this.tbnew_TextChanged);
            this.tbxItem.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbnew_KeyPress);
            // 
            // cmbPriority
            // 
            this.cmbPriority.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbPriority.BackColor = System.Drawing.Color.White;
            this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriority.ForeColor = System.Drawing.Color.Black;
            this.cmbPriority.FormattingEnabled = true;
            this.cmbPriority.Location = new System.Drawing.Point(301, 177);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Size = new System.Drawing.Size(121, 23);
            this.cmbPriority.TabIndex = 4;
            this.cmbPriority.SelectedIndexChanged += new System.EventHandler(this.SetConfigChanged);
            this.cmbPriority.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxAttfilterEnDis
            // 
            this.cbxAttfilterEnDis.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbxAttfilterEnDis.AutoSize = true;
            this.cbxAttfilterEnDis.BackColor = System.Drawing.Color.Transparent;
            this.cbxAttfilterEnDis.ForeColor = System.Drawing.Color.Black;
            this.cbxAttfilterEnDis.Location = new System.Drawing.Point(20, 20);
            this.cbxAttfilterEnDis.Name = "cbxAttfilterEnDis";
            this.cbxAttfilterEnDis.Size = new System.Drawing.Size(114, 19);
            this.cbxAttfilterEnDis.TabIndex = 0;
            this.cbxAttfilterEnDis.Text = "cbxAttfilterEnDis";
            this.cbxAttfilterEnDis.UseVisualStyleBackColor = false;
            this.cbxAttfilterEnDis.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxAttfilterEnDis.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cbxInsertText
            // 
            this.cbxInsertText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbxInsertText.AutoSize = true;
            this.cbxInsertText.BackColor = System.Drawing.Color.Transparent;
            this.cbxInsertText.Checked = true;
            this.cbxInsertText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxInsertText.ForeColor = System.Drawing.Color.Black;
            this.cbxInsertText.Location = new System.Drawing.Point(40, 60);
            this.cbxInsertText.Name = "cbxInsertText";
            this.cbxInsertText.Size = new System.Drawing.Size(96, 19);
            this.cbxInsertText.TabIndex = 1;
            this.cbxInsertText.Text = "cbxInsertText";
            this.cbxInsertText.UseVisualStyleBackColor = false;
            this.cbxInsertText.CheckedChanged += new System.EventHandler(this.cbinserttext_CheckedChanged);
            this.cbxInsertText.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblPriority
            // 
            this.lblPriority.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPriority.BackColor = System.Drawing.Color.Transparent;
            this.lblPriority.Location = new System.Drawing.Point(20, 180);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(263, 15);
            this.lblPriority.TabIndex = 21;
            this.lblPriority.Text = "lblPriority";
            this.lblPriority.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPriority.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxInsertText
            // 
            this.tbxInsertText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbxInsertText.BackColor = System.Drawing.Color.White;
            this.tbxInsertText.ForeColor = System.Drawing.Color.Black;
            this.tbxInsertText.Location = new System.Drawing.Point(40, 85);
            this.tbxInsertText.Name = "tbxInsertText";
            this.tbxInsertText.Size = new System.Drawing.Size(340, 21);
            this.tbxInsertText.TabIndex = 2;
            this.tbxInsertText.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxInsertText.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblItem
            // 
            this.lblItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblItem.AutoSize = true;
            this.lblItem.BackColor = System.Drawing.Color.Transparent;
            this.lblItem.Location = new System.Drawing.Point(20, 380);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(44, 15);
            this.lblItem.TabIndex = 25;
            this.lblItem.Text = "lblItem";
            this.lblItem.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // cbxSave
            // 
            this.cbxSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbxSave.AutoSize = true;
            this.cbxSave.BackColor = System.Drawing.Color.Transparent;
            this.cbxSave.ForeColor = System.Drawing.Color.Black;
            this.cbxSave.Location = new System.Drawing.Point(40, 115);
            this.cbxSave.Name = "cbxSave";
            this.cbxSave.Size = new System.Drawing.Size(71, 19);
            this.cbxSave.TabIndex = 3;
            this.cbxSave.Text = "cbxSave";
            this.cbxSave.UseVisualStyleBackColor = false;
            this.cbxSave.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
            this.cbxSave.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // glist_wl
            // 
            this.glist_wl.AllowColumnResize = true;
            this.glist_wl.AllowMultiselect = true;
            this.glist_wl.AlternateBackground = System.Drawing.Color.DarkGreen;
            this.glist_wl.AlternatingColors = false;
            this.glist_wl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.glist_wl.AutoHeight = false;
            this.glist_wl.BackColor = System.Drawing.Color.White;
            this.glist_wl.BackgroundStretchToFit = false;
            this.glist_wl.ContextMenuStrip = this.cmsms_fnf_wl;
            this.glist_wl.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.glist_wl.FullRowSelect = false;
            this.glist_wl.GridColor = System.Drawing.Color.LightGray;
            this.glist_wl.GridLines = GlacialComponents.Controls.GLGridLines.gridVertical;
            this.glist_wl.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.glist_wl.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.glist_wl.HeaderHeight = 22;
            this.glist_wl.HeaderVisible = true;
            this.glist_wl.HeaderWordWrap = false;
            this.glist_wl.HotColumnTracking = false;
            this.glist_wl.HotItemTracking = false;
            this.glist_wl.HotTrackingColor = System.Drawing.Color.LightGray;
            this.glist_wl.HoverEvents = false;
            this.glist_wl.HoverTime = 1;
            this.glist_wl.ImageList = null;
            this.glist_wl.ItemHeight = 22;
            this.glist_wl.ItemWordWrap = false;
            this.glist_wl.Location = new System.Drawing.Point(1, 215);
            this.glist_wl.Name = "glist_wl";
            this.glist_wl.Selectable = true;
            this.glist_wl.SelectedTextColor = System.Drawing.Color.White;
            this.glist_wl.SelectionColor = System.Drawing.Color.DarkBlue;
            this.glist_wl.ShowBorder = true;
            this.glist_wl.ShowFocusRect = false;
            this.glist_wl.ShowScrollBarH = true;
            this.glist_wl.ShowScrollBarV = true;
            this.glist_wl.Size = new System.Drawing.Size(275, 158);
            this.glist_wl.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.glist_wl.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.glist_wl.TabIndex = 86;
            this.glist_wl.Text = "glacialList1";
            this.glist_wl.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.glist_wl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown_wl);
            // 
            // glist_bl
            // 
            this.glist_bl.AllowColumnResize = true;
            this.glist_bl.AllowMultiselect = true;
            this.glist_bl.AlternateBackground = System.Drawing.Color.DarkGreen;
            this.glist_bl.AlternatingColors = false;
            this.glist_bl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.glist_bl.AutoHeight = false;
            this.glist_bl.BackColor = System.Drawing.Color.White;
            this.glist_bl.BackgroundStretchToFit = false;
            this.glist_bl.ContextMenuStrip = this.cmsms_fnf_bl;
            this.glist_bl.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.glist_bl.FullRowSelect = false;
            this.glist_bl.GridColor = System.Drawing.Color.LightGray;
            this.glist_bl.GridLines = GlacialComponents.Controls.GLGridLines.gridVertical;
            this.glist_bl.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.glist_bl.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.glist_bl.HeaderHeight = 22;
            this.glist_bl.HeaderVisible = true;
            this.glist_bl.HeaderWordWrap = false;
            this.glist_bl.HotColumnTracking = false;
            this.glist_bl.HotItemTracking = false;
            this.glist_bl.HotTrackingColor = System.Drawing.Color.LightGray;
            this.glist_bl.HoverEvents = false;
            this.glist_bl.HoverTime = 1;
            this.glist_bl.ImageList = null;
            this.glist_bl.ItemHeight = 22;
            this.glist_bl.ItemWordWrap = false;
            this.glist_bl.Location = new System.Drawing.Point(310, 215);
            this.glist_bl.Name = "glist_bl";
            this.glist_bl.Selectable = true;
            this.glist_bl.SelectedTextColor = System.Drawing.Color.White;
            this.glist_bl.SelectionColor = System.Drawing.Color.DarkBlue;
            this.glist_bl.ShowBorder = true;
            this.glist_bl.ShowFocusRect = false;
            this.glist_bl.ShowScrollBarH = true;
            this.glist_bl.ShowScrollBarV = true;
            this.glist_bl.Size = new System.Drawing.Size(274, 158);
            this.glist_bl.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.glist_bl.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.glist_bl.TabIndex = 87;
            this.glist_bl.Text = "glacialList1";
            this.glist_bl.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.glist_bl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_KeyDown_bl);
            // 
            // CMailsettings_ss_ass_attachmentfilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.glist_bl);
            this.Controls.Add(this.glist_wl);
            this.Controls.Add(this.lblFNFilter);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cmbItem);
            this.Controls.Add(this.tbxItem);
            this.Controls.Add(this.btnshiftright);
            this.Controls.Add(this.cmbPriority);
            this.Controls.Add(this.btnshiftleft);
            this.Controls.Add(this.cbxAttfilterEnDis);
            this.Controls.Add(this.cbxInsertText);
            this.Controls.Add(this.lblPriority);
            this.Controls.Add(this.tbxInsertText);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.cbxSave);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CMailsettings_ss_ass_attachmentfilter";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CMailsettings_ss_ass_attachmentfilter_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Resize += new System.EventHandler(this.CMailsettings_ss_ass_attachmentfilter_Resize);
            this.Validated += new System.EventHandler(this.CMailsettings_ss_ass_attachmentfilter_Validated);
            this.cmsms_fnf_bl.ResumeLayout(false);
            this.cmsms_fnf_wl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

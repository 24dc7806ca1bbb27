/*
 * Edits the spam rules stored for one scan setting, where each rule pairs an area name and an
 * optional context value with a spam result, and shows them as rows of editable controls in a
 * GlacialList. loadScreen reads the rules into the config list and builds one row per rule, so row
 * i of glist and config[i] describe the same rule. Row combo-box changes are checked by
 * ValidatedItem against olditem, the snapshot taken when the row was last clicked; they are then
 * written into config at the row's index or undone from that snapshot. The add, delete and
 * priority handlers change glist and config together. setConfig rebuilds config from the rows in
 * display order and writes it back under Scansetting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
    public partial class CMailsettings_ss_ass_s_rules : MyUserControl
    {
        /// <summary>
        /// Placeholder shown in the value cell when a rule has no value. setConfig and
        /// CreateItemFromListView turn it back into "", so a value typed as exactly this text is
        /// saved as empty.
        /// </summary>
        private const string EMPTYFILL = "n/a";

        #region public functions

        /// <summary>
        /// what kind of setting for spam
        /// </summary>
        private string Scansetting;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="text"></param>
        public CMailsettings_ss_ass_s_rules(string text)
        {
            // Passing firstload true stores the setting key without saving, because no rows exist
            // yet to save.
            InitializeComponent();
            ConstructControl(text, true);
        }

        /// <summary>
        /// With firstload false, the rows of the current setting are saved under the old
        /// Scansetting before the key is replaced, because setConfig reads Scansetting. The list is
        /// not reloaded here; that happens in loadScreen.
        /// </summary>
        public void ConstructControl(string text, bool firstload)
        {
            if (!firstload)
            {
                setConfig();
            }
            Scansetting = text;
        }

        #endregion

        #region windows functions

        /// <summary>
        /// Kept index-aligned with glist: the change handlers write config[index] using a row's
        /// glist index, and add and delete change both lists at the same positions.
        /// </summary>
        List<CConfigFile_Validated.CfgSpamRule> config;
        /// <summary>
        /// Starts true, so change handlers return early until loadScreen has filled the lists;
        /// bAdd_Click also raises it while creating a row.
        /// </summary>
        private bool loading = true;
        /// <summary>
        /// Running row number used for the row text and the control names. getConfig resets it to
        /// -1, and deletes do not lower it, so names stay distinct within one load.
        /// </summary>
        private int itemvalue;
        /// <summary>
        /// Baseline for edits: set from the selected row in item_Click and to the new rule in
        /// bAdd_Click. ValidatedItem compares against it and ResetListViewOnValidationFailed
        /// restores it.
        /// </summary>
        CConfigFile_Validated.CfgSpamRule olditem;

        private void CMailsettings_ss_ass_s_rules_Load(object sender, EventArgs e)
        {
            // The control stays hidden while loadScreen rebuilds the columns and rows, and is
            // shown again once they are built.
            this.Hide();

            loadScreen();

            this.Show();
        }

        /// <summary>
        /// The order matters: the columns must exist before getConfig adds five-cell rows, and
        /// loading goes false before cmbField.SelectedIndex is set. After Items.Clear the index is
        /// -1, so setting it to 0 raises cbField_SelectedIndexChanged, which sets up tbxValue for
        /// the first area. With no area types, setting index 0 throws.
        /// </summary>
        public override void loadScreen()
        {
            loading = true;
            setText();
            setDesign();
            glist.Columns.Clear();
            // The five columns match SubItems 0 to 4 in CreateNewItem: area combo, value cell,
            // result combo, delete button (untitled 30 px column) and priority buttons.
            glist.Columns.Add(CLanguage.Get(proxyText.ms_s_sr_area), true, 120);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_s_sr_context), false, 1.00m);
            glist.Columns.Add(CLanguage.Get(proxyText.ms_s_sr_types), true, 120);
            glist.Columns.Add("", true, 30);
            glist.Columns.Add(CLanguage.Get(proxyText.priority), true, 100);
            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;

            getConfig();

            //cb fill
            cmbField.Items.Clear();
            foreach (string k in GetAreaTypesSorted())
            {
                cmbField.Items.Add(k);
            }

            cmbResult.Items.Clear();
            // The index of each entry is cast straight to SPAMRule_Result in bAdd_Click, so these
            // three entries must stay in the same order as in CreateNewItem.
            cmbResult.Items.Add(CLanguage.Get(proxyText.ms_s_spam_spam));
            cmbResult.Items.Add(CLanguage.Get(proxyText.ms_s_spam_pspam));
            cmbResult.Items.Add(CLanguage.Get(proxyText.ms_s_spam_nospam));
            cmbResult.SelectedIndex = 0;

            loading = false;

            cmbField.SelectedIndex = 0;
        }
        
        /// <summary>
        /// save value to file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMailsettings_ss_ass_s_rules_Validated(object sender, EventArgs e)
        {
            // Saves the whole rule list when the control is validated, for example after focus
            // leaves it.
            setConfig();
        }

        /// <summary>
        /// set text at start
        /// </summary>
        private void setText()
        {
            lblField.Text = CLanguage.Get(proxyText.ms_s_sr_area) + ":";
            lblValue.Text = CLanguage.Get(proxyText.ms_s_sr_context) + ":";
            lblResult.Text = CLanguage.Get(proxyText.ms_s_sr_types) + ":";
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            // Centers the button horizontally. For example, a 585 px control and an 88 px button
            // give x = 292 - 44 = 248.
            btnAdd.Location = new Point((this.Size.Width / 2) - (btnAdd.Size.Width / 2), btnAdd.Location.Y);
        }

        /// <summary>
        /// set design at start
        /// </summary>
        private void setDesign()
        {
            BackColor = CMyDesign.BackColorContext;
            btnAdd.BackColor = CMyDesign.BackColorButton;
        }

        #region listview

        /// <summary>
        /// fill listbox with entries
        /// </summary>
        private void getConfig()
        {
            // Resetting to -1 makes the first created row number 0.
            glist.ClearAllItems();
            itemvalue = -1;

            string errorMessage = "";
            // GET_SpamRules fills errorMessage through the ref argument. The rules are appended
            // with insertindex -1, so the rows keep the order of the returned list.
            config = CProgram.newconfig.GET_SpamRules(ref errorMessage, Scansetting);

            glist.SuspendLayout();
            foreach (CConfigFile_Validated.CfgSpamRule rule in config)
            {
                CreateNewItem(rule, -1);
            }
            // Runs once after all rows exist, so the first and last rows get their end-of-list
            // button states.
            SetPriorButtons();
            glist.ResumeLayout();

            if (errorMessage != "")
            {
                // The error is shown only after the rows are built, so the list still shows
                // whatever rules were returned.
                MessageBox.Show(errorMessage, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                CProgram.mainform.setConfigChanged(false);
            }
        }

        /// <summary>
        /// save from List to file
        /// </summary>
        private void setConfig()
        {
            // Built new in glist row order rather than patched, so after priority moves the saved
            // order is the displayed order. Each rule's result is read back from the combo text
            // through GetResultInt.
            config = new List<CConfigFile_Validated.CfgSpamRule>();

            for (int i = 0; i < glist.Items.Count; i++)
            {
                CConfigFile_Validated.CfgSpamRule rule = new CConfigFile_Validated.CfgSpamRule();

                GLItem item = glist.Items[i];

                //find
                rule.field = item.SubItems[0].Control.Text;

                //equal to
                rule.value = ((CTextControl)item.SubItems[1].Control).Text;
                if (rule.value == EMPTYFILL)
                {
                    rule.value = "";
                }

                //what to add
                rule.result = GetResultInt(item.SubItems[2].Control.Text);
                
                config.Add(rule);
            }

            // Writes the full list for the current Scansetting, replacing what was stored for it.
            CProgram.newconfig.SET_SpamRules(config, Scansetting);
        }

        /// <summary>
        /// create int elemet in list
        /// </summary>
        /// <param name="rule"></param>
        /// <param name="insertindex"></param>
        private void CreateNewItem(CConfigFile_Validated.CfgSpamRule rule, int insertindex)
        {
            // Incremented before use, so the numbering starts at 0 after getConfig.
            itemvalue++;   

            #region item
            GLItem item = new GLItem();
            item.Text = itemvalue.ToString();
            #endregion

            #region find
            //should
            ComboBox cbFind = new ComboBox();
            // fillcbfrom fills the sorted area names and preselects index 0, then Text picks the
            // rule's area. The handlers are attached afterwards, so building the row raises no
            // change events.
            cbFind.Name = "cb" + itemvalue;
            fillcbfrom(cbFind);
            cbFind.Text = rule.field;
            cbFind.BackColor = Color.White;
            cbFind.Font = CMyDesign.FontNormal;

            //event
            cbFind.KeyDown += new KeyEventHandler(Item_KeyDown);
            cbFind.SelectedIndexChanged += new EventHandler(cbType_SelectedIndexChanged);
            cbFind.Click += new EventHandler(item_Click);

            // Each cell's Text holds the name of its embedded control.
            item.SubItems[0].Text = "cb" + itemvalue;
            item.SubItems[0].Control = cbFind;
            item.SubItems[0].UseItemBackColorForControl = false;
            #endregion
            #region value

            CTextControl cvValue = new CTextControl();
            // Empty values are shown as EMPTYFILL, and the inner textbox is disabled below so the
            // placeholder cannot be edited as a real value.
            cvValue.Text = (rule.value == "" ? EMPTYFILL : rule.value);

            //event
            cvValue.KeyDown += new KeyEventHandler(Item_KeyDown);
            cvValue.Click += new EventHandler(item_Click);
            cvValue.MyLabel.Click +=new EventHandler(item_Click);

            item.SubItems[1].Text = "tc" + itemvalue;
            item.SubItems[1].Control = cvValue;
            item.SubItems[1].UseItemBackColorForControl = true;

            if (cvValue.Text == EMPTYFILL)
            {
                cvValue.MyTextbox.Enabled = false;
            }
            #endregion
            #region result
            // SelectedIndex is set from the enum before SelectedIndexChanged is subscribed, so
            // loading a rule does not run cbResult_SelectedIndexChanged.
            ComboBox cbResult = new ComboBox();
            cbResult.Name = "cb2" + itemvalue;
            cbResult.DropDownStyle = ComboBoxStyle.DropDownList;
            cbResult.Items.Add(CLanguage.Get(proxyText.ms_s_spam_spam));
            cbResult.Items.Add(CLanguage.Get(proxyText.ms_s_spam_pspam));
            cbResult.Items.Add(CLanguage.Get(proxyText.ms_s_spam_nospam));
            // The items stand in the order of SPAMRule_Result; GetResultInt reads the text back.
            cbResult.SelectedIndex = (int)rule.result;
            cbResult.BackColor = Color.White;
            cbResult.Font = CMyDesign.FontNormal;

            //event
            cbResult.KeyDown += new KeyEventHandler(Item_KeyDown);
            cbResult.SelectedIndexChanged += new EventHandler(cbResult_SelectedIndexChanged);
            cbResult.Click += new EventHandler(item_Click);

            item.SubItems[2].Text = "cb2" + itemvalue;
            item.SubItems[2].Control = cbResult;
            item.SubItems[2].UseItemBackColorForControl = false;
            #endregion
            #region delete

            // The delete button reacts on MouseDown, which Delete_Click uses to select the row
            // under the cursor.
            CButtonControl buttonDeleteControl = new CButtonControl();
            buttonDeleteControl.Button.BackgroundImage = (Image)CProgram.ProxyImages["delete"];
            buttonDeleteControl.Button.BackColor = Color.White;

            //event
            buttonDeleteControl.Button.MouseDown += new MouseEventHandler(Delete_Click);
            buttonDeleteControl.KeyDown += new KeyEventHandler(Item_KeyDown);
            buttonDeleteControl.Button.KeyDown += new KeyEventHandler(Item_KeyDown);

            item.SubItems[3].Text = "bDelete" + itemvalue;
            item.SubItems[3].Control = buttonDeleteControl;
            item.SubItems[3].UseItemBackColorForControl = true;
            #endregion
            #region priority
            CPriorityButtonControl buttonPriorityControl = new CPriorityButtonControl();
            buttonPriorityControl.BackColor = Color.White;

            //event
            buttonPriorityControl.allup.Click += new EventHandler(allup_Click);
            buttonPriorityControl.up.Click += new EventHandler(up_Click);
            buttonPriorityControl.down.Click += new EventHandler(down_Click);
            buttonPriorityControl.alldown.Click += new EventHandler(alldown_Click);
            buttonPriorityControl.KeyDown += new KeyEventHandler(Item_KeyDown);
            buttonPriorityControl.allup.KeyDown += new KeyEventHandler(Item_KeyDown);
            buttonPriorityControl.up.KeyDown += new KeyEventHandler(Item_KeyDown);
            buttonPriorityControl.down.KeyDown += new KeyEventHandler(Item_KeyDown);
            buttonPriorityControl.alldown.KeyDown += new KeyEventHandler(Item_KeyDown);

            // All four buttons start enabled; SetPriorButtons then disables the ones that cannot
            // move at the top and bottom rows.
            buttonPriorityControl.allup.Enabled =
            buttonPriorityControl.up.Enabled =
            buttonPriorityControl.down.Enabled =
            buttonPriorityControl.alldown.Enabled = true;

            item.SubItems[4].Text = "bPrio" + itemvalue;
            item.SubItems[4].Control = buttonPriorityControl;
            item.SubItems[4].UseItemBackColorForControl = true;
            #endregion

            // -1 appends, which is used while loading; any other value inserts at that index,
            // which bAdd_Click uses with 0.
            if (insertindex == -1)
            {
                glist.Items.Add(item);
            }
            else
            {
                glist.Items.Insert(insertindex, item);
            }

            glist.Invalidate();
        }

        /// <summary>
        /// dosable config changed bei save a new entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            // Skipped while loading, so building rows does not report a change.
            if (!loading)
            {
                CProgram.mainform.setConfigChanged(false);
            }
        }

        /// <summary>
        /// Builds a rule from the bottom inputs, with the result cast from the combo index, and
        /// inserts it as the top row and as config[0]. No ValidatedItem check is made here. The
        /// inputs are then reset; setting cmbField to index 0 can raise
        /// cbField_SelectedIndexChanged, which re-enables or disables tbxValue for that area.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            CConfigFile_Validated.CfgSpamRule rule = new CConfigFile_Validated.CfgSpamRule();

            rule.field = cmbField.Text;

            rule.value = tbxValue.Text;

            rule.result = (CConfigFile_Validated.SPAMRule_Result)cmbResult.SelectedIndex;

            olditem = rule;

            glist.SuspendLayout();
            loading = true;

            CreateNewItem(rule, 0);

            SetPriorButtons();

            loading = false;
            glist.ResumeLayout();

            // The new row is inserted at glist index 0, and so is its rule in config, so that
            // config and glist rows keep sharing indexes.
            config.Insert(0, rule);

            //reset
            glist.Items.ClearSelection();
            cmbResult.SelectedIndex = cmbField.SelectedIndex = 0;
            tbxValue.Text = "";
            tbxValue.Focus();

            SetConfigChanged(sender, e);
        }

        private void tbvalue_TextChanged(object sender, EventArgs e)
        {
            // Empty text disables Add only while the textbox is enabled; when the textbox is
            // disabled (an area without a value) an empty value is allowed. Any non-empty text
            // enables Add.
            btnAdd.Enabled = (tbxValue.Text == "" ) ? (tbxValue.Enabled ? false : true  ): true;
        }

        private void tbValue_EnabledChanged(object sender, EventArgs e)
        {
            // Enabling the textbox disables Add until text is typed; disabling it enables Add
            // because the area needs no value.
            btnAdd.Enabled = (tbxValue.Enabled) ? false : true;
        }

        private void tbvalue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the value box adds the rule, but only when Add is currently enabled.
            if (e.KeyChar == '\r' && btnAdd.Enabled)
            {
                this.bAdd_Click(this, new EventArgs());
            }
        }

        private void cbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }

            // AreaTypes maps each area name to whether it takes a value. For false, Enabled goes
            // false first, which enables Add through tbValue_EnabledChanged, and then clearing the
            // text keeps it enabled through tbvalue_TextChanged.
            if ((bool)CProgram.newconfig.AreaTypes[cmbField.SelectedItem] == false)
            {
                tbxValue.Enabled = false;
                tbxValue.Text = "";
            }
            else
            {
                tbxValue.Enabled = true;
            }
        }

        #region list events

        /// <summary>
        /// Selects the row under the cursor first, so the snapshot below is taken from the clicked
        /// row. Combo boxes keep focus, a text cell ends its edit, and any other control hands
        /// focus to the list. The snapshot becomes the baseline for the row's change handlers.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            glist.SelectItemViaCoords();

            //focus
            if (!(sender is ComboBox))
            {
                if (sender is CTextControl)
                {
                    ((CTextControl)sender).EndEdit(true);
                }
                else
                {
                    glist.Focus();
                }
            }

            //old item after item is selected
            olditem = CreateItemFromListView();
        }

        /// <summary>
        /// Delete path for the Delete key. It requires a selection and asks for confirmation; the
        /// question is generic for several rows and names "this row" for one.
        /// </summary>
        private void ListView_ButtonDelete_MouseDown(object sender, MouseEventArgs e)
        {
            if (glist.SelectedItems.Count <= 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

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

            // Runs from the last row to the first so RemoveAt does not shift positions still to be
            // visited. For example, with rows 1 and 3 selected, config[3] is removed before
            // config[1].
            for (int i = glist.Items.Count - 1; i >= 0; i--)
            {
                GLItem item = glist.Items[i];

                if (item.Selected)
                {
                    config.RemoveAt(i);
                }
            }

            glist.RemoveAllSelected();
            glist.Invalidate();

            SetConfigChanged(sender, e);
        }

        private void Item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete goes through the confirmation path; F2 starts editing the value cell, but
                // only when exactly one row is selected.
                ListView_ButtonDelete_MouseDown(this, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }
            else if (e.KeyCode == Keys.F2)
            {
                if(glist.SelectedItems.Count == 1)
                ((CTextControl)((GLItem)glist.SelectedItems[0]).SubItems[1].Control).DoEdit();
            }
        }

        /// <summary>
        /// Runs when a row's area combo changes: the row is read into a rule and validated. On
        /// success config[index] is written before the value cell is adjusted, so it keeps the
        /// value as read from the cell; setConfig reads the cells again when saving. An area
        /// without a value gets EMPTYFILL, and an area with a value clears the placeholder. On
        /// failure the row is restored from olditem.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }

            CConfigFile_Validated.CfgSpamRule rule = CreateItemFromListView();

            if (ValidatedItem(rule))
            {
                int index = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);

                config[index] = rule;

                //fill the toggleitem (area right) with prepared data
                Control cont = glist.Items[index].SubItems[1].Control;

                // sender is the changed combo box, so its Text is the newly chosen area.
                if (((bool)CProgram.newconfig.AreaTypes[((ComboBox)sender).Text]) == false)
                {
                    cont.Text = EMPTYFILL;
                }
                else
                {
                    if (cont.Text == EMPTYFILL)
                    {
                        cont.Text = "";
                    }
                }

                if (cont is CTextControl)
                {
                    ((CTextControl)glist.Items[index].SubItems[1].Control).MyTextbox.Enabled = (cont.Text == EMPTYFILL) ? false : true;
                }
            }
            else
            {
                ResetListViewOnValidationFailed();
            }
        }

        /// <summary>
        /// Same check as cbType_SelectedIndexChanged for the result combo; only config at the row's
        /// index changes, and the value cell is left as it is.
        /// </summary>
        private void cbResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }

            CConfigFile_Validated.CfgSpamRule rule = CreateItemFromListView();

            if (ValidatedItem(rule))
            {
                int i = glist.Items.FindItemIndex((GLItem)glist.SelectedItems[0]);
                config[i] = rule;
            }
            else
            {
                ResetListViewOnValidationFailed();
            }
        }


        /// <summary>
        /// Selects the row under the cursor and asks for confirmation, naming the row when only one
        /// is selected. Each selected row's index is looked up while the rows are still in glist,
        /// then the rows are removed. The config-changed call is made directly rather than through
        /// SetConfigChanged, so it does not depend on loading.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            glist.SelectItemViaCoords();

            int count = glist.SelectedItems.Count;

            if (count <= 0)
            {
                return;
            }

            string question = "";
            List<string> itemsforinfo = glist.ListAllSelectedItems();

            if (count == 1)
            {
                string member = itemsforinfo[0];
                question = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + member + "'");
            }
            else
            {
                question = CLanguage.Get(proxyText.m_q_deleteall);
            }

            if (MessageBox.Show(question, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            foreach (GLItem item in glist.SelectedItems)
            {
                int index = glist.Items.FindItemIndex(item);

                config.RemoveAt(index);
            }

            glist.SuspendLayout();

            glist.RemoveAllSelected();

            SetPriorButtons();

            glist.Invalidate();
            glist.ResumeLayout();

            CProgram.mainform.setConfigChanged(false);
        }


        /// <summary>
        /// SelectItemViaCoords returns the index of the row under the cursor, and that row is moved
        /// to the top. The button states are then refreshed and the rules are saved at once.
        /// </summary>
        private void allup_Click(object sender, EventArgs e)
        {
            int index = glist.SelectItemViaCoords();

            // The glist row moves and setConfig rebuilds config in the new order, so index-based
            // writes such as config[index] in the change handlers meet the moved rule.
            glist.SetRule_ChangePrio(index, GlacialComponents.Controls.GlacialList.SetRulePriority.TOP);

            SetPriorButtons();
            setConfig();
            SetConfigChanged(sender, e);
        }

        private void up_Click(object sender, EventArgs e)
        {
            int index = glist.SelectItemViaCoords();

            // Same sequence as allup_Click, moving the row one place up.
            glist.SetRule_ChangePrio(index, GlacialComponents.Controls.GlacialList.SetRulePriority.UP);

            SetPriorButtons();
            setConfig();
            SetConfigChanged(sender, e);
        }

        private void down_Click(object sender, EventArgs e)
        {
            int index = glist.SelectItemViaCoords();

            // Same sequence, moving the row one place down.
            glist.SetRule_ChangePrio(index, GlacialComponents.Controls.GlacialList.SetRulePriority.DOWN);

            SetPriorButtons();
            setConfig();
            SetConfigChanged(sender, e);
        }

        private void alldown_Click(object sender, EventArgs e)
        {
            int index = glist.SelectItemViaCoords();

            // Same sequence, moving the row to the bottom.
            glist.SetRule_ChangePrio(index, GlacialComponents.Controls.GlacialList.SetRulePriority.BOTTOM);

            SetPriorButtons();
            setConfig();
            SetConfigChanged(sender, e);
        }

        #endregion

        private void CMailsettings_ss_ass_s_rules_Resize(object sender, EventArgs e)
        {
            // The list height follows the control and leaves 120 px for the input row below it.
            // For example, a height of 474 gives 354.
            glist.Size = new Size(glist.Size.Width, this.Size.Height - 120);
        }

        #region help functions

        /// <summary>
        /// Copies the AreaTypes keys and sorts them with List.Sort's default string comparison, so
        /// the bottom combo and every row combo list the areas in the same order.
        /// </summary>
        private List<string> GetAreaTypesSorted()
        {
            List<string> stringlist = new List<string>();
            System.Collections.ICollection keylist = CProgram.newconfig.AreaTypes.Keys;

            foreach (string k in keylist)
            {
                stringlist.Add(k);
            }
            stringlist.Sort();

            return stringlist;
        }

        /// <summary>
        /// make member from string comming from list
        /// </summary>
        private CConfigFile_Validated.CfgSpamRule CreateItemFromListView()
        {
            // Reads the first selected row the same way setConfig reads each row, turning
            // EMPTYFILL back into "" and the result text back into the enum.
            GLItem gLItemSelected = (GLItem)glist.SelectedItems[0];

            CConfigFile_Validated.CfgSpamRule rule = new CConfigFile_Validated.CfgSpamRule();

            //find
            rule.field = gLItemSelected.SubItems[0].Control.Text;

            //equal to
            rule.value = ((CTextControl)gLItemSelected.SubItems[1].Control).Text;
            if (rule.value == EMPTYFILL)
            {
                rule.value = "";
            }

            //what to add
            rule.result = GetResultInt(gLItemSelected.SubItems[2].Control.Text);

            return rule;
        }

        /// <summary>
        /// Puts the selected row back to olditem, showing an empty value as EMPTYFILL. Each
        /// assignment can raise the row's change handlers again; once the row matches olditem,
        /// ValidatedItem accepts it as unchanged.
        /// </summary>
        private void ResetListViewOnValidationFailed()
        {
            GLItem gLItemSelected = (GLItem)glist.SelectedItems[0];

            //reset to old value
            gLItemSelected.SubItems[0].Control.Text = olditem.field;
            gLItemSelected.SubItems[1].Control.Text = (olditem.value == "" ? EMPTYFILL : olditem.value);
            ((ComboBox)gLItemSelected.SubItems[2].Control).SelectedIndex = (int)(olditem.result);
        }

        private CConfigFile_Validated.SPAMRule_Result GetResultInt(string result)
        {
            // The combo box texts are the language's; any other text reads as NO SPAM.
            if (result == CLanguage.Get(proxyText.ms_s_spam_spam))
                return CConfigFile_Validated.SPAMRule_Result.SPAM;
            if (result == CLanguage.Get(proxyText.ms_s_spam_pspam))
                return CConfigFile_Validated.SPAMRule_Result.PSPAM;
            return CConfigFile_Validated.SPAMRule_Result.Regular;
        }

        /// <summary>
        /// validate the member in listview
        /// </summary>
        /// <param name="rule"></param>
        /// <returns></returns>
        private bool ValidatedItem(CConfigFile_Validated.CfgSpamRule rule)
        {
            // A rule equal to olditem in all three fields passes even though config already holds
            // it as its own entry. A changed rule is rejected if config.Contains finds it, which
            // uses the rule type's equality. If the comparison with olditem throws, the rule
            // counts as changed. Passing also reports the change to the main form.
            bool spamRuleChanged = true;
            //hat sich überhaupt etwas am spamrule geändert?
            try
            {
                if (rule.field == olditem.field &&
                    rule.value == olditem.value &&
                    rule.result == olditem.result)
                {
                    spamRuleChanged = false;
                }
            }
            catch { }

            if (config.Contains(rule))
            {
                if (spamRuleChanged)
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleSpamRule), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            CProgram.mainform.setConfigChanged(false);
            return true;
        }

        /// <summary>
        /// fill the cb with sorted values
        /// </summary>
        /// <param name="cb"></param>
        private void fillcbfrom(ComboBox cb)
        {
            // DropDownList limits the cell to the listed areas. Index 0 is preselected so a row
            // never starts empty; with no area types this assignment throws.
            cb.Items.Clear();
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string k in GetAreaTypesSorted())
            {
                cb.Items.Add(k);
            }
            cb.SelectedIndex = 0;
        }

        private void SetPriorButtons()
        {
            // With one row, all four buttons are off. Otherwise the first row can only move down
            // and the last only up. Rows 1 and Count-2 are switched fully on because adds, deletes
            // and moves can make them former end rows. For example, with 3 rows: row 0 has down
            // only, row 2 has up only, and row 1 has all four. Rows further inside keep their
            // current state.
            if (glist.Items.Count <= 0)
            {
                return;
            }

            if (glist.Items.Count == 1)
            {
                CPriorityButtonControl cPriorityButtonControl = (CPriorityButtonControl)glist.Items[0].SubItems[4].Control;
                cPriorityButtonControl.allup.Enabled =
                cPriorityButtonControl.up.Enabled =
                cPriorityButtonControl.down.Enabled =
                cPriorityButtonControl.alldown.Enabled = false;
            }
            else
            {
                CPriorityButtonControl cPriorityButtonControl = (CPriorityButtonControl)glist.Items[0].SubItems[4].Control;
                cPriorityButtonControl.allup.Enabled =
                cPriorityButtonControl.up.Enabled = false;
                cPriorityButtonControl.down.Enabled =
                cPriorityButtonControl.alldown.Enabled = true;

                cPriorityButtonControl = (CPriorityButtonControl)glist.Items[glist.Items.Count - 1].SubItems[4].Control;
                cPriorityButtonControl.allup.Enabled =
                cPriorityButtonControl.up.Enabled = true;
                cPriorityButtonControl.down.Enabled =
                cPriorityButtonControl.alldown.Enabled = false;

                if (glist.Items.Count > 2)
                {
                    cPriorityButtonControl = (CPriorityButtonControl)glist.Items[1].SubItems[4].Control;
                    cPriorityButtonControl.allup.Enabled =
                    cPriorityButtonControl.up.Enabled =
                    cPriorityButtonControl.down.Enabled =
                    cPriorityButtonControl.alldown.Enabled = true;

                    cPriorityButtonControl = (CPriorityButtonControl)glist.Items[glist.Items.Count - 2].SubItems[4].Control;
                    cPriorityButtonControl.allup.Enabled =
                    cPriorityButtonControl.up.Enabled =
                    cPriorityButtonControl.down.Enabled =
                    cPriorityButtonControl.alldown.Enabled = true;
                }
            }
        }
        
        private void DropDownDisselect()
        {
            // Closes every open drop-down on the main form. It runs from clicks on the list,
            // labels and control and when the inputs are entered.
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

        #endregion

        #endregion
    }
}

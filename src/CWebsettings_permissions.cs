/*
 * Edits one named permission set: an ordered list of allow or deny rules, plus the set it is based
 * on, two virus-scan options and a transfer limit. getConfig loads the set from CProgram.newconfig
 * into config and rebuilds the grid, one row per rule. Add, change, delete, priority moves and
 * list creation then edit config.urls1 and the grid rows together, so grid row i must always show
 * urls1[i]. setConfig copies the header fields back and stores the set; it runs on Validated,
 * before other items are opened, and when the control is pointed at another set. The browserlist
 * and timecontrol fields hold the condition used by the next Add or Change. The loading flag keeps
 * fills done by code from marking the configuration changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
    public class CWebsettings_permissions : MyUserControl
    {
        /// <summary>
        /// First entry of cmbPermset, meaning the set is not based on another;
        /// cbpermset_SelectedIndexChanged compares the combo text against it.
        /// </summary>
        String PERMISSION_NONE = "<NONE>";
        /// <summary>
        /// The INDEX_ constants are positions in cmbType and typesS. They are also compared with
        /// the numeric value of CfgPermission_Types, so the combo order, the typesS order and the
        /// enum numbering must all agree.
        /// </summary>
        const int INDEX_All = 0;
        const int INDEX_URLLIST = 1;
        const int INDEX_URL = 2;
        const int INDEX_MIMELIST = 3;
        const int INDEX_FILELIST = 4;
        const int INDEX_FILE = 5;
        const int INDEX_URLCATS = 6;
        const int INDEX_COUNTRYCODE = 7;
        const int INDEX_CONTINENTCODE = 8;
        /// <summary>
        /// Set while getConfig or fillForm fill controls so that SetConfigChanged ignores the
        /// change events those fills raise. It starts true so events raised during construction are
        /// ignored too.
        /// </summary>
        bool loading = true;
        CWebSettings parent;
        /// <summary>
        /// Working copy of the set being edited; its urls1 list holds the rules in priority order,
        /// index for index with the grid rows.
        /// </summary>
        CConfigFile_Validated.CfgPermission config;
        /// <summary>
        /// Name of the set shown here; used to load it and to leave it out of the base-set choices.
        /// </summary>
        private string thisPermissionSet;
        /// <summary>
        /// When false, CheckUrlFilterCats returns its input unchanged instead of filtering it
        /// against CProgram.UrlFilterCats.
        /// </summary>
        public bool loadedcategories = false;
        public bool loadcountries = false;
        public bool loadcontinents = false;
        /// <summary>
        /// Row counter for CreateNewItem; getConfig resets it to -1 so the first row gets 0 and
        /// subitem keys such as "pb0" and "l10".
        /// </summary>
        int itemvalue;
        /// <summary>
        /// Browser-list condition for the rule in the form; an empty string means no browser
        /// condition, and updateConditionBox then leaves that part out.
        /// </summary>
        string browserlist = "";
        CConfigFile_Validated.CfgPermissionTimeControl timecontrol;
        /// <summary>
        /// Localized type names in INDEX_ order. The grid's type column shows them, and
        /// CreateItemFromListView and cmsws_ps_Opening turn a row's label text back into a type by
        /// comparing against them.
        /// </summary>
        private string[] typesS;
        
        #region new controls
        /// <summary>
        /// Grid label that also carries the rule's time control, so CreateItemFromListView can read
        /// the value back from a row and not only its text.
        /// </summary>
        public class GLLabelTimeControl : GLLabel
        {
            public CConfigFile_Validated.CfgPermissionTimeControl timecontrol;
            public GLLabelTimeControl() : base() { }
        }
        #endregion new controls
        
        /// <summary>
        /// Order matters here: controls exist before ConstructControl, and firstload true skips
        /// setConfig because no config is loaded yet. typesS is filled in the same order as the
        /// cmbType items added below. The control stays hidden while columns, combos and the
        /// condition are set up, and the rules themselves are loaded later by the Load event.
        /// </summary>
        public CWebsettings_permissions(String s, CWebSettings par)
        {
            InitializeComponent();
            ConstructControl(s, par, true);

            typesS = new string[9];
            typesS[0] = CLanguage.Get(proxyText.ws_p_all);
            typesS[1] = CLanguage.Get(proxyText.ws_tv_url);
            typesS[2] = CLanguage.Get(proxyText.ws_p_url);
            typesS[3] = CLanguage.Get(proxyText.ws_tv_contenttype);
            typesS[4] = CLanguage.Get(proxyText.ws_tv_file);
            typesS[5] = CLanguage.Get(proxyText.ws_p_file);
            typesS[6] = CLanguage.Get(proxyText.ws_p_urlfiltercat);
            typesS[7] = CLanguage.Get(proxyText.ws_p_countrycodes);
            typesS[8] = CLanguage.Get(proxyText.ws_p_continentcodes);
            
            this.Hide();
            setText();                                                          //change the labels to right language
            setDesign();
            
            btnPriorityUp.Image = (Image)CProgram.ProxyImages["up"];
            btnPriorityDown.Image = (Image)CProgram.ProxyImages["down"];
            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;
            
            #region init some stuff
            glist.Columns.Clear();
            glist.Columns.Add(CLanguage.Get(proxyText.ws_pnw_allowdeny), true, (Decimal)55);
            glist.Columns.Add(CLanguage.Get(proxyText.ws_pnw_type), true, (Decimal)130);
            glist.Columns.Add(CLanguage.Get(proxyText.ws_p_name), false, (Decimal).5);
            glist.Columns.Add(CLanguage.Get(proxyText.ws_ptc_browserlist), false, (Decimal).5);
            glist.Columns.Add(CLanguage.Get(proxyText.ws_ptc_timecontrol), false, (Decimal).5);

            // Clears the condition (no days, no time window) so the condition box starts empty and
            // a first Add carries no time control.
            timecontrol.days = new HashSet<int>();
            timecontrol.usetime = false;
            
            cmbType.Items.Clear();
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_p_all));
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_tv_url));
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_p_url));
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_tv_contenttype));
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_tv_file));
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_p_file));
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_p_urlfiltercat));
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_p_countrycodes));
            cmbType.Items.Add(CLanguage.Get(proxyText.ws_p_continentcodes));
            // Selecting index 0 (All) raises SelectedIndexChanged, and
            // cballowdeny_SelectedIndexChanged then hides the item box, the list combo and the
            // category button.
            cmbType.SelectedIndex = 0;
            #endregion init some stuff
            
            // With browserlist empty and the time control cleared, this leaves the condition box
            // empty.
            updateConditionBox();

            this.Show();
        }

        /// <summary>
        /// Lets one control be reused for another set. When it is not the first load, the pending
        /// edits are written into the old config first, before thisPermissionSet is replaced.
        /// Nothing is reloaded here; loadScreen does that.
        /// </summary>
        public void ConstructControl(String s, CWebSettings par, bool firstload)
        {
            if (!firstload)
                setConfig();

            thisPermissionSet = s;
            parent = par;
        }
        /// <summary>
        /// Hidden while loading so the grid is not redrawn row by row on screen.
        /// </summary>
        private void CWebsettings_permissions_Load(object sender, EventArgs e)
        {
            this.Hide();
            loadScreen();
            this.Show();
        }
        /// <summary>
        /// Setting loading around getConfig stops the combo and text events raised while filling
        /// from being reported as user changes.
        /// </summary>
        public override void loadScreen()
        {
            loading = true;
            getConfig();
            loading = false;
        }
        /// <summary>
        /// Writes the header fields back whenever focus leaves the control.
        /// </summary>
        private void CWebsettings_permissions_Validated(object sender, EventArgs e)
        {
            setConfig();
        }
        #region public calls

        /// <summary>
        /// Stores the browser-list condition for the next Add or Change. The condition box is not
        /// refreshed; updateConditionBox does that.
        /// </summary>
        public void setBrowserList(string browserlist)
        {
            this.browserlist = browserlist;
        }
        /// <summary>
        /// Stores the time-control condition for the next Add or Change; like setBrowserList, it
        /// does not refresh the box.
        /// </summary>
        public void setTimeControl(CConfigFile_Validated.CfgPermissionTimeControl timecontrol)
        {
            this.timecontrol = timecontrol;
        }
        /// <summary> shows the browserlist and time control list in a text box </summary>
        public void updateConditionBox()
        {
            // Builds the condition text. With browserlist "x" and a time control that has days,
            // the result is "<browser label>: x; <time label>: <time text>". The "; " separator is
            // added only when both parts are present.
            string ret = "";
            if (browserlist != "")
            {
                ret += CLanguage.Get(proxyText.ws_ptc_browserlist) + ": ";
                ret += browserlist;
            }
            // The time part appears when any day is chosen or a time window is in use.
            if (timecontrol.days.Count > 0 || timecontrol.usetime)
            {
                if (ret != "") ret += "; ";
                ret += CLanguage.Get(proxyText.ws_ptc_timecontrol) + ": ";
                ret += timecontrol.ToString();
            }
            tbxCondition.Text = ret;
        }
        #endregion public calls
        #region Set Design + Language
        /// <summary>
        /// Puts the localized texts on every label, button and menu item.
        /// </summary>
        void setText()
        {
            lblPermset.Text = CLanguage.Get(proxyText.ws_p_pmset) + ":";
            lblTransferlimit.Text = CLanguage.Get(proxyText.ws_p_transferlimit) + ":";
            lblMB.Text = CLanguage.Get(proxyText.MB);
            lblPriority.Text = CLanguage.Get(proxyText.priority);
            
            lblType.Text = CLanguage.Get(proxyText.ws_pnw_type) + ":";
            rbtnAllow.Text = CLanguage.Get(proxyText.ws_p_allow);
            rbtnDeny.Text = CLanguage.Get(proxyText.ws_p_deny);
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            btnChange.Text = CLanguage.Get(proxyText.Change);
            
            lblScanExecvir.Text = CLanguage.Get(proxyText.ws_p_executablev) + ":";
            lblScanEncrvir.Text = CLanguage.Get(proxyText.ws_p_encryptedv) + ":";
            btnFilterCat.Text = CLanguage.Get(proxyText.ws_p_geturlfiltercats);
            
            cmpup.Text = CLanguage.Get(proxyText.prioup);
            cmpdown.Text = CLanguage.Get(proxyText.priodown);
            cmdelete.Text = CLanguage.Get(proxyText.Delete);
            cmcreatelist.Text = CLanguage.Get(proxyText.ws_p_summonequal);

            // Both scan combos hold enable at index 0 and disable at index 1;
            // cbpermset_SelectedIndexChanged adds inherit as index 2 when a base set is chosen.
            cmbEncrvir.Items.Clear();
            cmbEncrvir.Items.Add(CLanguage.Get(proxyText.ws_p_enable));
            cmbEncrvir.Items.Add(CLanguage.Get(proxyText.ws_p_disable));
            cmbExecvir.Items.Clear();
            cmbExecvir.Items.Add(CLanguage.Get(proxyText.ws_p_enable));
            cmbExecvir.Items.Add(CLanguage.Get(proxyText.ws_p_disable));

            lblCondition.Text = CLanguage.Get(proxyText.ws_ptc_conditions) + ":";
            btnCondEdit.Text = CLanguage.Get(proxyText.Edit);
        }

        void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
        }
        #endregion Set Design + Language
        
        /// <summary>
        /// Reloads everything from the stored configuration. GET_Permission puts text about invalid
        /// values into BADINPUT. The grid and the row counter are cleared first so the rows are
        /// rebuilt with keys starting at 0.
        /// </summary>
        void getConfig()
        {
            glist.ClearAllItems();
            itemvalue = -1;
            String BADINPUT = "";
            
            config = CProgram.newconfig.GET_Permission(ref BADINPUT, thisPermissionSet);
            
            // The base-set combo lists every other set; the current one is skipped so a set cannot
            // be based on itself.
            cmbPermset.Items.Clear();
            cmbPermset.Items.Add(PERMISSION_NONE);
            List<String> lists = CProgram.newconfig.GET_PermissionListOnly();
            foreach (String s in lists)
            {
                if (s != thisPermissionSet)
                    cmbPermset.Items.Add(s);
            }
            // The base set is set before the scan combos because its change handler can add or
            // remove the inherit entry, which those combos then select by text.
            cmbPermset.Text = config.basedon;
            cmbExecvir.Text = config.execvir;
            cmbEncrvir.Text = config.encrvir;
            txtTransferlimit.Text = config.transferlimit;
            for (int i = 0; i < config.urls1.Count; i++)
            {
                CreateNewItem(config.urls1[i], -1);
            }
            // If the stored values were invalid, the user is warned and the change is reported the
            // same way an edit is.
            if (BADINPUT != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + BADINPUT, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CProgram.mainform.setConfigChanged(false);
            }
        }
        /// <summary>
        /// Only the header fields come from controls; the rules in urls1 have already been edited
        /// in place by the handlers, and SET_Permission then stores the whole set.
        /// </summary>
        void setConfig()
        {
            config.transferlimit = txtTransferlimit.Text;
            config.basedon = cmbPermset.Text;
            config.execvir = cmbExecvir.Text;
            config.encrvir = cmbEncrvir.Text;

            CProgram.newconfig.SET_Permission(config);
        }
        #region used when new list is created
        /// <summary>
        /// Turns the selected URL or FILE rule into a list rule. Every rule with the same access,
        /// type, browser list and time control has its item copied into the named list, which is
        /// created or loaded first. Those rules are removed except the selected one, which is
        /// replaced at its index by a rule that points at the list. Example: rules [allow URL a,
        /// allow URL b, deny URL c] with a selected give a list holding a and b, and the rules
        /// become [allow URLLIST name, deny URL c].
        /// </summary>
        public void createList(string listname, CConfigFile_Validated.CfgList_Types type, bool existinglist)
        {
            CProgram.mainform.setConfigChanged(false);
            // The selected rule is rebuilt from the grid row, so it is a new object and not a
            // reference taken from urls1.
            CConfigFile_Validated.CfgUrls olditem = CreateItemFromListView(glist.Items.FindItemIndex(glist.SelectedItems[0]));
            CConfigFile_Validated.CfgList ls = new CConfigFile_Validated.CfgList();
            ls.name = listname;
            ls.type = type;
            if (!existinglist)
            {
                CProgram.newconfig.ADD_List(listname, type);
                parent.addNode(listname, 20 + (int)type);
                ls.listitems = new List<string>();
            }
            else
            {
                String BADINPUT = "";
                // For an existing list, the new items are added to the entries it already holds.
                ls.listitems = CProgram.newconfig.GET_List(ls.name, ls.type, ref BADINPUT).listitems;
            }

            List<CConfigFile_Validated.CfgUrls> toRemove = new List<CConfigFile_Validated.CfgUrls>();
            /** add existing same items 
             * (with same list priority and browserlist and timecontrol) into new list */
            foreach (CConfigFile_Validated.CfgUrls c in config.urls1)
            {
                if (c.access == olditem.access &&
                    c.type == olditem.type &&
                    c.browserlist == olditem.browserlist)
                {
                    CConfigFile_Validated.CfgPermissionTimeControl t = c.timecontrol;
                    // The time control is compared separately, and an item already in the list is
                    // skipped so the list gets no duplicates.
                    if (t.Equals(olditem.timecontrol)
                        && !ls.listitems.Contains(c.item))
                    {
                        ls.listitems.Add(c.item);
                        /** items that are now in a list,
                         * and not part of this permission set (the one the user is viewing)
                         * will be deleted. This saves disk space, and removes dublicate entries. */
                        if (!(c.Equals(olditem)))
                        {
                            toRemove.Add(c);
                        }
                    }
                }
            }
            // The list is stored before any rule is removed.
            CProgram.newconfig.SET_List(ls);
            foreach (CConfigFile_Validated.CfgUrls c in toRemove)
            {
                config.urls1.Remove(c);
            }
            CConfigFile_Validated.CfgUrls newurl = new CConfigFile_Validated.CfgUrls();
            newurl.access = olditem.access;
            newurl.browserlist = olditem.browserlist;
            newurl.item = ls.name;
            // Only URL and FILE have list types; cmcreatelist_Click lets only those two types
            // reach this method.
            if (olditem.type == CConfigFile_Validated.CfgPermission_Types.URL)
                newurl.type = CConfigFile_Validated.CfgPermission_Types.URLLIST;
            else if (olditem.type == CConfigFile_Validated.CfgPermission_Types.FILE)
                newurl.type = CConfigFile_Validated.CfgPermission_Types.FILELIST;
            newurl.timecontrol = olditem.timecontrol;

            // IndexOf finds the rule by equality, since olditem is a new object with equal fields.
            int index = config.urls1.IndexOf(olditem);
            config.urls1.Remove(olditem);
            config.urls1.Insert(index, newurl);
            // Storing and then reloading rebuilds the grid from the changed urls1, so rows and
            // rules line up again before the same index is reselected.
            setConfig();
            getConfig();

            glist.Items.ClearSelection();
            glist.Items[index].Selected = true;
        }
        #endregion used when new list is created
        #region click events
        /// <summary>
        /// Reports a change to the main form unless a fill done by code is running.
        /// </summary>
        void SetConfigChanged(object sender, EventArgs e)
        {
            if (loading) return;
            CProgram.mainform.setConfigChanged(false);
        }
        /// <summary>
        /// Shows the input that fits the chosen type: nothing for All, the list combo for the three
        /// list types, a read-only box plus picker button for categories, country codes and
        /// continent codes, and a free text box for the rest (URL and FILE). The item text is
        /// cleared on every change.
        /// </summary>
        private void cballowdeny_SelectedIndexChanged(object sender, EventArgs e)
        {
            //even if its total disabled (for example on "total access", 
            //the listener is still active and gets refinned, so it can be changed and enabled again
            //if this is set to false, it canny be changed to true ---no idea why.
            tbxItem.ReadOnly = false;

            btnAdd.Enabled = btnFilterCat.Enabled = true;
            tbxItem.Text = "";
            switch (cmbType.SelectedIndex)
            {
                case INDEX_All:
                    btnFilterCat.Visible = tbxItem.Visible = cmbItem.Visible = false;
                    break;
                case INDEX_URLLIST:
                case INDEX_MIMELIST:
                case INDEX_FILELIST:
                    btnFilterCat.Visible = tbxItem.Visible = false;
                    cmbItem.Visible = true;
                    {
                        cmbItem.Items.Clear();
                        // BROWSERLIST is only a starting value; each of the three cases that reach
                        // here replaces it.
                        CConfigFile_Validated.CfgList_Types type = CConfigFile_Validated.CfgList_Types.BROWSERLIST;
                        if (cmbType.SelectedIndex == INDEX_URLLIST)
                            type = CConfigFile_Validated.CfgList_Types.URLLIST;
                        else if (cmbType.SelectedIndex == INDEX_MIMELIST)
                            type = CConfigFile_Validated.CfgList_Types.CONTENTTYPELIST;
                        else if (cmbType.SelectedIndex == INDEX_FILELIST)
                            type = CConfigFile_Validated.CfgList_Types.FILELIST;
                        // The combo offers only existing lists of the matching kind, and the first
                        // one is preselected when there are any.
                        List<String> ls = CProgram.newconfig.GET_ListsOnly(type);
                        foreach (String s in ls)
                        {
                            cmbItem.Items.Add(s);
                        }

                        if (cmbItem.Items.Count > 0) cmbItem.SelectedIndex = 0;
                    }
                    break;
                case INDEX_URLCATS:
                    cmbItem.Visible = false;
                    tbxItem.Visible = btnFilterCat.Visible = tbxItem.ReadOnly = true;
                    btnFilterCat.Text = CLanguage.Get(proxyText.ws_p_geturlfiltercats);
                    // The picker button is disabled when the collection is loaded but empty; when
                    // the collection is null, the button stays enabled.
                    if (CProgram.UrlFilterCats != null && CProgram.UrlFilterCats.Count <= 0)
                    {
                        btnFilterCat.Enabled = false;
                    }
                    break;
                case INDEX_COUNTRYCODE:
                    cmbItem.Visible = false;
                    tbxItem.Visible = btnFilterCat.Visible = tbxItem.ReadOnly = true;
                    btnFilterCat.Text = CLanguage.Get(proxyText.ws_p_getcountrycodes);
                    if (CProgram.CountrieCodes != null && CProgram.CountrieCodes.Count <= 0)
                    {
                        btnFilterCat.Enabled = false;
                    }
                    break;
                case INDEX_CONTINENTCODE:
                    cmbItem.Visible = false;
                    tbxItem.Visible = btnFilterCat.Visible = tbxItem.ReadOnly = true;
                    btnFilterCat.Text = CLanguage.Get(proxyText.ws_p_getcontinentcodes);
                    if (CProgram.ContinentCodes != null && CProgram.ContinentCodes.Count <= 0)
                    {
                        btnFilterCat.Enabled = false;
                    }
                    break;
                default:
                    tbxItem.Visible = true;
                    cmbItem.Visible = btnFilterCat.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// With a base set, inherit is added to both scan combos and selected (index 2). With none,
        /// it is removed and index 1 (disable) is selected. Either way the change is reported.
        /// </summary>
        private void cbpermset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPermset.Text != PERMISSION_NONE)
            {
                cmbExecvir.Items.Add(CLanguage.Get(proxyText.ws_p_inherit));
                cmbEncrvir.Items.Add(CLanguage.Get(proxyText.ws_p_inherit));
                cmbExecvir.SelectedIndex = cmbEncrvir.SelectedIndex = 2;
            }
            else
            {
                cmbExecvir.Items.Remove(CLanguage.Get(proxyText.ws_p_inherit));
                cmbEncrvir.Items.Remove(CLanguage.Get(proxyText.ws_p_inherit));
                cmbExecvir.SelectedIndex = cmbEncrvir.SelectedIndex = 1;
            }
            SetConfigChanged(sender, e);
        }

        /// <summary>
        /// Validates the form, then appends the rule to the grid and to urls1 at the same end
        /// position, so row i still matches urls1[i]. The new last row is selected and the buttons
        /// are refreshed.
        /// </summary>
        private void badd_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            if (!MyValidate())
            {
                return;
            }
            CConfigFile_Validated.CfgUrls item = CreateItemFromUserInput();
            CreateNewItem(item, -1);
            config.urls1.Add(item);
            glist.Items.ClearSelection();
            glist.Items[glist.Items.Count - 1].Selected = true;

            endis_ControlClick();

            SetConfigChanged(sender, e);
        }
        /// <summary>
        /// Needs exactly one selected row. The row is removed and a new one is inserted at the same
        /// index; when the last row is removed, idx equals the count and CreateNewItem appends,
        /// which is the same position. urls1[idx] is then replaced to match.
        /// </summary>
        private void bchange_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            if (glist.SelectedItems.Count != 1) { MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            if (!MyValidate())                  { return; }

            int idx = glist.Items.FindItemIndex(glist.SelectedItems[0]);
            CConfigFile_Validated.CfgUrls i = CreateItemFromUserInput();
            glist.RemoveAllSelected();
            CreateNewItem(i, idx);

            config.urls1[idx] = i;
            glist.Items[idx].Selected = true;
            glist.Invalidate();
            SetConfigChanged(sender, e);
        }
        /// <summary>
        /// Asks for confirmation, then removes the selected rules from urls1. The grid rows are
        /// removed only after the loop, so FindItemIndex still gives each row's position while the
        /// loop runs. The form is then reset and the set is stored.
        /// </summary>
        private void cmdelete_Click(object sender, EventArgs e)
        {
            if (glist.SelectedItems.Count <= 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            String question;
            if (glist.SelectedItems.Count > 1)
                question = CLanguage.Get(proxyText.m_q_deleteall);
            else
                question = CLanguage.Get(proxyText.m_q_delete).Replace("%s", CLanguage.Get(proxyText.m_q_thisrow));
            if (MessageBox.Show(question, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            for (int i = glist.SelectedItems.Count - 1; i >= 0; i--)
            {
                config.urls1.RemoveAt(glist.Items.FindItemIndex(glist.SelectedItems[i]));
            }
            glist.RemoveAllSelected();
            glist.Invalidate();
            setConfig();
            clearall();

            endis_ControlClick();
            SetConfigChanged(sender, e);
        }
        /// <summary>
        /// The button's current text, set by the type handler, tells which picker to open. The
        /// current item text is passed in so the dialog can start from it; SelectedUrlFilterCats is
        /// the public entry that writes a chosen value into the item box.
        /// </summary>
        private void burlfiltercats_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            if (btnFilterCat.Text == CLanguage.Get(proxyText.ws_p_geturlfiltercats))
            {
                CURLFilterCategorie ucat = new CURLFilterCategorie(this, CConfigFile_Validated.CfgPermission_Types.URLFILTERCAT);
                if (tbxItem.Text != "") ucat.giveItems(tbxItem.Text);
                DialogResult dr = ucat.ShowDialog();
            }
            else if (btnFilterCat.Text == CLanguage.Get(proxyText.ws_p_getcountrycodes))
            {
                CURLFilterCategorie cc = new CURLFilterCategorie(this, CConfigFile_Validated.CfgPermission_Types.COUNTRYCODE);
                if (tbxItem.Text != "") cc.giveItems(tbxItem.Text);
                DialogResult dr = cc.ShowDialog();
            }
            else if (btnFilterCat.Text == CLanguage.Get(proxyText.ws_p_getcontinentcodes))
            {
                CURLFilterCategorie cc = new CURLFilterCategorie(this, CConfigFile_Validated.CfgPermission_Types.CONTINENTCODE);
                if (tbxItem.Text != "") cc.giveItems(tbxItem.Text);
                DialogResult dr = cc.ShowDialog();
            }
        }
        private void btnCondEdit_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            // The dialog receives the current condition values together with this control.
            CPermissionCondition pc = new CPermissionCondition(this, browserlist, timecontrol);
            pc.ShowDialog();
            /** the datacontent of browserlist and timecontrol will be updated 
              * from child class CPermissionCondition */
        }
        #region Priority Changing
        /// <summary>
        /// Moves the selected rule up one place in urls1 and the grid together; with [a,b,c] and c
        /// selected (i=2) the list becomes [a,c,b]. endis_ControlClick enables this only when the
        /// row is not the first. The form is then refilled from the moved rule.
        /// </summary>
        private void bPriorityUp_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            {
                int i = glist.Items.FindItemIndex(glist.SelectedItems[0]);
                CConfigFile_Validated.CfgUrls u = config.urls1[i];
                config.urls1.Remove(u);
                config.urls1.Insert(i - 1, u);
                glist.SetRule_ChangePrio(i, GlacialList.SetRulePriority.UP);
                fillForm();
                endis_ControlClick();
                SetConfigChanged(sender, e);
            }
        }
        /// <summary>
        /// Mirror of bPriorityUp_Click: the rule moves to i+1, and endis_ControlClick enables it
        /// only when the row is not the last.
        /// </summary>
        private void bPriorityDown_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            {
                int i = glist.Items.FindItemIndex(glist.SelectedItems[0]);
                CConfigFile_Validated.CfgUrls u = config.urls1[i];
                config.urls1.Remove(u);
                config.urls1.Insert(i + 1, u);
                glist.SetRule_ChangePrio(i, GlacialList.SetRulePriority.DOWN);
                fillForm();
                endis_ControlClick();
                SetConfigChanged(sender, e);
            }
        }
        #endregion Priority Changing
        
        /// <summary>
        /// Reads the type label of the selected row; only URL and FILE rows go on, mapped to their
        /// list type, and CGetListName is opened with that type so a list name can be given.
        /// </summary>
        private void cmcreatelist_Click(object sender, EventArgs e)
        {
            String type = ((glist.SelectedItems[0] as GLItem).SubItems[1].Control as GlacialComponents.Controls.GLLabel).Text;
            CConfigFile_Validated.CfgList_Types t = CConfigFile_Validated.CfgList_Types.BROWSERLIST;
            if (type == typesS[INDEX_URL]) t = CConfigFile_Validated.CfgList_Types.URLLIST;
            else if (type == typesS[INDEX_FILE]) t = CConfigFile_Validated.CfgList_Types.FILELIST;
            else return;

            CGetListName fn = new CGetListName(this, t);
            DialogResult d = fn.ShowDialog();
        }
        /// <summary>
        /// Double-clicking the item label (also wired to the time-control label) opens the
        /// referenced list in the parent tree for list rules. The header fields are stored first.
        /// Other types return without doing anything.
        /// </summary>
        private void Label_MouseDoubleClickList(Object sender, MouseEventArgs e)
        {
            String listtype = "";
            int i = glist.Items.FindItemIndex(glist.SelectedItems[0]);
            CConfigFile_Validated.CfgUrls url = config.urls1[i];
            switch (url.type)
            {
                case CConfigFile_Validated.CfgPermission_Types.URLLIST:
                    listtype = CLanguage.Get(proxyText.ws_tv_url);
                    break;
                case CConfigFile_Validated.CfgPermission_Types.CONTENTTYPELIST:
                    listtype = CLanguage.Get(proxyText.ws_tv_contenttype);
                    break;
                case CConfigFile_Validated.CfgPermission_Types.FILELIST:
                    listtype = CLanguage.Get(proxyText.ws_tv_file);
                    break;
                case CConfigFile_Validated.CfgPermission_Types.URL:
                    return;
                default:
                    return;
            }
            if (listtype != "")
            {
                setConfig();
                parent.openItem(url.item, listtype);
            }
        }
        /// <summary>
        /// Opens the rule's browser list in the parent tree; rules without one are ignored.
        /// </summary>
        private void Label_MouseDoubleClickBrowser(Object sender, MouseEventArgs e)
        {
            int i = glist.Items.FindItemIndex(glist.SelectedItems[0]);
            string browserlist = config.urls1[i].browserlist;
            if (browserlist == "") return;
            {
                setConfig();
                parent.openItem(browserlist, CLanguage.Get(proxyText.ws_tv_browser));
            }
        }
        /// <summary>
        /// Compares the numeric rule type with the INDEX_ constants, so this depends on the enum
        /// and combo numbering agreeing. For list types it opens the matching list category with no
        /// item name.
        /// </summary>
        private void Label_MouseDoubleClickListType(Object sender, MouseEventArgs e)
        {
            int i = glist.Items.FindItemIndex(glist.SelectedItems[0]);
            int ind = (int)config.urls1[i].type;
            switch (ind)
            {
                case INDEX_URLLIST:
                case INDEX_MIMELIST:
                case INDEX_FILELIST:
                    setConfig();
                    parent.openItem("", typesS[ind]);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Clicks on any cell control land here: the row under the mouse is selected, the buttons
        /// are updated and the form shows that rule.
        /// </summary>
        private void Item_Click(Object sender, EventArgs e)
        {
            glist.SelectItemViaCoords();
            endis_ControlClick();

            // update content boxes and list priorities
            fillForm();
        }
        #region clearing
        /// <summary>
        /// Change needs exactly one selected row. Priority buttons are also off on the first row
        /// (up) and the last row (down); with 3 rows and index 2 selected, up is on and down is
        /// off.
        /// </summary>
        private void endis_ControlClick()
        {
            if (glist.SelectedItems.Count != 1)
            {
                btnChange.Enabled = false;
                btnPriorityUp.Enabled = btnPriorityDown.Enabled = false;
                return;
            }
            btnChange.Enabled = true;

            int index = glist.Items.FindItemIndex(glist.SelectedItems[0]);
            if (index == -1 || glist.SelectedItems.Count > 1)
            {
                btnPriorityUp.Enabled = btnPriorityDown.Enabled = false;
                return;
            }

            btnPriorityUp.Enabled = !(index == 0);
            btnPriorityDown.Enabled = !(index == glist.Items.Count - 1);

        }
        private void mlvlists_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Only disables the priority buttons when the selection is not a single row; enabling is
        /// left to endis_ControlClick.
        /// </summary>
        private void mlvlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (glist.SelectedItems.Count != 1)
            {
                btnPriorityDown.Enabled = btnPriorityUp.Enabled = false;
                return;
            }
        }
        /// <summary>
        /// The Delete key runs the same handler as the menu, including the confirmation.
        /// </summary>
        private void mlvlist_KeyDown(object sender, KeyEventArgs e)
        {
            /** delete selected item when DEL is pressed */
            if (e.KeyCode == Keys.Delete)
                cmdelete_Click(this, new EventArgs());
        }
        #endregion clearings
        /// <summary>
        /// Before the context menu shows, the row under the mouse is selected, and the menu's
        /// priority entries follow the buttons. Delete needs at least one row; create-list is
        /// enabled for a single URL or FILE row.
        /// </summary>
        private void cmsws_ps_Opening(object sender, CancelEventArgs e)
        {
            glist.SelectItemViaCoords();
            endis_ControlClick();
            cmpdown.Enabled = btnPriorityDown.Enabled;
            cmpup.Enabled = btnPriorityUp.Enabled;

            if (glist.SelectedItems.Count <= 0)
            {
                cmdelete.Enabled = cmcreatelist.Enabled = false;
                return;
            }
            cmdelete.Enabled = true;

            if (glist.SelectedItems.Count > 1)
            {
                return;
            }
            String type = ((glist.SelectedItems[0] as GLItem).SubItems[1].Control as GlacialComponents.Controls.GLLabel).Text;
            cmcreatelist.Enabled = type == typesS[INDEX_URL] || type == typesS[INDEX_FILE];
        }
        /// <summary>
        /// Public entry that puts the value picked in a category or code dialog into the item box.
        /// </summary>
        public void SelectedUrlFilterCats(String cats)
        {
            tbxItem.Text = cats;
        }
        #endregion click events

        /// <summary>
        /// Copies the selected rule into the form while loading is set. Setting cmbType.Text raises
        /// the type handler, which clears the item box and refills the list combo, so the item text
        /// is assigned after it. The rule's browser list and time control become the current
        /// condition. Any exception, for example with no selection, is swallowed, and loading is
        /// reset either way.
        /// </summary>
        void fillForm()
        {
            loading = true;
            try
            {
                CConfigFile_Validated.CfgUrls url = config.urls1[glist.Items.FindItemIndex(glist.SelectedItems[0])];
                if (url.access == "allow") rbtnAllow.Checked = true;
                else rbtnDeny.Checked = true;
                
                cmbType.Text = typesS[(int)url.type];
                
                if ((int)url.type == INDEX_All)
                {
                    cmbType.Visible = true;
                    tbxItem.Visible = cmbItem.Visible = btnFilterCat.Visible = false;
                }
                else if (url.type == CConfigFile_Validated.CfgPermission_Types.URL ||
                         url.type == CConfigFile_Validated.CfgPermission_Types.FILE)
                {
                    tbxItem.Text = url.item;
                    cmbItem.Visible = btnFilterCat.Visible = false;
                    tbxItem.Visible = true;
                }
                else if (url.type == CConfigFile_Validated.CfgPermission_Types.URLLIST ||
                         url.type == CConfigFile_Validated.CfgPermission_Types.CONTENTTYPELIST ||
                         url.type == CConfigFile_Validated.CfgPermission_Types.FILELIST)
                {
                    cmbItem.Text = url.item;
                    tbxItem.Visible = btnFilterCat.Visible = false;
                    cmbItem.Visible = true;
                }
                else if (url.type == CConfigFile_Validated.CfgPermission_Types.URLFILTERCAT ||
                         url.type == CConfigFile_Validated.CfgPermission_Types.COUNTRYCODE ||
                         url.type == CConfigFile_Validated.CfgPermission_Types.CONTINENTCODE)
                {
                    tbxItem.Text = url.item;
                    tbxItem.Visible = btnFilterCat.Visible = true;
                    cmbItem.Visible = false;
                }

                browserlist = url.browserlist;
                timecontrol = url.timecontrol;
                updateConditionBox();
            }
            catch
            {
            }
            loading = false;
        }
        /// <summary>
        /// Puts the form back to an empty Allow/All rule with no time control; browserlist is kept.
        /// </summary>
        void clearall()
        {
            tbxItem.Text = "";
            rbtnAllow.Checked = true;
            cmbType.SelectedIndex = 0;

            timecontrol.days = new HashSet<int>();
            timecontrol.usetime = false;
        }

        /// <summary>
        /// Builds one grid row from five controls: an access picture, the type label, the item
        /// label, the browser-list label and the time-control label. Each control shares the
        /// context menu and Item_Click, so clicking any cell selects the row; the labels add
        /// double-click handlers that open related items. With insertindex -1 or past the end, the
        /// row is appended.
        /// </summary>
        private void CreateNewItem(CConfigFile_Validated.CfgUrls url, int insertindex)
        {
            #region new
            itemvalue++;
            GLItem li = new GLItem();
            li.Text = itemvalue.ToString();

            GLPictureBox pb = new GLPictureBox();
            pb.MyText = url.access;
            // The picture is looked up by the access string itself ("allow" or "deny", as
            // CreateItemFromUserInput writes it).
            pb.BackgroundImage = (Image)CProgram.ProxyImages[url.access];
            pb.BackgroundImageLayout = ImageLayout.Center;
            pb.ContextMenuStrip = cmsws_ps;     // for right click
            pb.Click += new EventHandler(Item_Click);

            li.SubItems[0].Text = "pb" + itemvalue;
            li.SubItems[0].Control = pb;
            li.SubItems[0].UseItemBackColorForControl = true;

            GlacialComponents.Controls.GLLabel lType = new GlacialComponents.Controls.GLLabel();
            lType.Text = typesS[(int)url.type];
            lType.ContextMenuStrip = cmsws_ps;  // for right click
            lType.Click += new EventHandler(Item_Click);
            lType.MouseDoubleClick += new MouseEventHandler(Label_MouseDoubleClickListType);
            lType.AutoEllipsis = true;

            li.SubItems[1].Text = "l1" + itemvalue;
            li.SubItems[1].Control = lType;
            li.SubItems[1].UseItemBackColorForControl = true;

            GlacialComponents.Controls.GLLabel lTitle = new GlacialComponents.Controls.GLLabel();
            lTitle.Text = url.item;
            lTitle.ContextMenuStrip = cmsws_ps;  // for right click
            lTitle.Click += new EventHandler(Item_Click);
            lTitle.MouseDoubleClick += new MouseEventHandler(Label_MouseDoubleClickList);
            lTitle.AutoEllipsis = true;

            li.SubItems[2].Text = "l2" + itemvalue;
            li.SubItems[2].Control = lTitle;
            li.SubItems[2].UseItemBackColorForControl = true;

            GlacialComponents.Controls.GLLabel lBrowserList = new GlacialComponents.Controls.GLLabel();
            lBrowserList.Text = url.browserlist;
            lBrowserList.ContextMenuStrip = cmsws_ps;  // for right click
            lBrowserList.Click += new EventHandler(Item_Click);
            lBrowserList.MouseDoubleClick += new MouseEventHandler(Label_MouseDoubleClickBrowser);
            lBrowserList.AutoEllipsis = true;

            li.SubItems[3].Text = "l3" + itemvalue;
            li.SubItems[3].Control = lBrowserList;
            li.SubItems[3].UseItemBackColorForControl = true;

            GLLabelTimeControl lTimeControl = new GLLabelTimeControl();
            lTimeControl.timecontrol = url.timecontrol;
            lTimeControl.Text = url.timecontrol.ToString();
            lTimeControl.ContextMenuStrip = cmsws_ps;  // for right click
            lTimeControl.Click += new EventHandler(Item_Click);
            lTimeControl.MouseDoubleClick += new MouseEventHandler(Label_MouseDoubleClickList);
            lTimeControl.AutoEllipsis = true;

            li.SubItems[4].Text = "l4" + itemvalue;
            li.SubItems[4].Control = lTimeControl;
            li.SubItems[4].UseItemBackColorForControl = true;

            if (insertindex != -1 && insertindex < glist.Items.Count)
                glist.Items.Insert(insertindex, li);
            else
                glist.Items.Add(li);

            glist.Invalidate();
            #endregion new
        }
        /// <summary>
        /// Rebuilds a rule from a grid row, the reverse of CreateNewItem: access comes from the
        /// picture's text, the type from matching the type label against typesS, and the time
        /// control from the GLLabelTimeControl.
        /// </summary>
        private CConfigFile_Validated.CfgUrls CreateItemFromListView(int index)
        {
            #region from listview

            CConfigFile_Validated.CfgUrls url = new CConfigFile_Validated.CfgUrls();
            GLItem lvi = glist.Items[index];
            url.access = (lvi.SubItems[0].Control as GlacialComponents.Controls.GLPictureBox).MyText;
            if (lvi.SubItems[1].Control.Text == typesS[INDEX_All]) url.type = CConfigFile_Validated.CfgPermission_Types.ALL;
            else if (lvi.SubItems[1].Control.Text == typesS[INDEX_URLLIST]) url.type = CConfigFile_Validated.CfgPermission_Types.URLLIST;
            else if (lvi.SubItems[1].Control.Text == typesS[INDEX_URL]) url.type = CConfigFile_Validated.CfgPermission_Types.URL;
            else if (lvi.SubItems[1].Control.Text == typesS[INDEX_MIMELIST]) url.type = CConfigFile_Validated.CfgPermission_Types.CONTENTTYPELIST;
            else if (lvi.SubItems[1].Control.Text == typesS[INDEX_FILELIST]) url.type = CConfigFile_Validated.CfgPermission_Types.FILELIST;
            else if (lvi.SubItems[1].Control.Text == typesS[INDEX_FILE]) url.type = CConfigFile_Validated.CfgPermission_Types.FILE;
            else if (lvi.SubItems[1].Control.Text == typesS[INDEX_URLCATS]) url.type = CConfigFile_Validated.CfgPermission_Types.URLFILTERCAT;
            url.item = lvi.SubItems[2].Control.Text;
            url.browserlist = lvi.SubItems[3].Control.Text != "" ? lvi.SubItems[3].Control.Text : "";
            url.timecontrol = (lvi.SubItems[4].Control as GLLabelTimeControl).timecontrol;
            #endregion from listview
            return url;
        }
        /// <summary>
        /// The type is the combo index cast to the enum. The item comes from the list combo for
        /// list types, the text box for URL, FILE and code types, and is empty for All. URL
        /// categories are first filtered by CheckUrlFilterCats, and the condition comes from the
        /// current fields.
        /// </summary>
        private CConfigFile_Validated.CfgUrls CreateItemFromUserInput()
        {
            CConfigFile_Validated.CfgUrls item = new CConfigFile_Validated.CfgUrls();
            item.access = rbtnAllow.Checked ? "allow" : "deny";
            int i = cmbType.SelectedIndex;
            item.type = (CConfigFile_Validated.CfgPermission_Types)i;
            if (i == INDEX_URLLIST ||
                    i == INDEX_MIMELIST ||
                    i == INDEX_FILELIST)
                item.item = cmbItem.Text;
            else if (i == INDEX_URL ||
                    i == INDEX_FILE)
                item.item = tbxItem.Text;
            else if (i == INDEX_URLCATS ||
                    i == INDEX_COUNTRYCODE ||
                    i == INDEX_CONTINENTCODE)
                item.item = i == INDEX_URLCATS ? CheckUrlFilterCats(tbxItem.Text) : tbxItem.Text;
            else
                item.item = "";
            item.browserlist = browserlist;
            item.timecontrol = timecontrol;
            return item;
        }
        /// <summary> removes the urlfiltercategories that are not existing anymore from the cats string (separated by , ). </summary>
        private String CheckUrlFilterCats(String cats)
        {
            // Example: with categories loaded, "a,x,b" where x no longer exists gives ",a,b", and
            // Substring(1) drops the leading comma to give "a,b". Without loaded categories the
            // text is kept as is, so no data is dropped.
            if (!loadedcategories) return cats; // save the data

            String ret = "";
            String[] catarray = cats.Split(',');
            foreach (String s in catarray)
            {
                if (CProgram.UrlFilterCats.ContainsKey(s))
                    ret += "," + s;
            }
            if (ret != "") ret = ret.Substring(1);
            return ret;
        }
        private bool MyValidate()
        {
            #region wrong input
            // A type is required, and any type other than All also needs text in either the list
            // combo or the item box.
            if (cmbType.Text ==          "" ||
                (cmbType.SelectedIndex != 0 &&       //only show this when cmbType is not All
                    cmbItem.Text ==      "" &&
                    tbxItem.Text ==      ""))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion wrong input
            CConfigFile_Validated.CfgUrls new_item = CreateItemFromUserInput();

            #region double input
            // Rejects a rule equal to one already in urls1; equality covers the condition fields
            // too.
            if (config.urls1.Contains(new_item))
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion double input
            
            return true;
        }
        /// <summary>
        /// Asks the main form to close every open drop-down; many Click and Enter events here are
        /// wired to it.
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
        private void tbxItem_Validating(object sender, CancelEventArgs e)
        {
            // Index 2 is the URL type; a value that CValidation.Url rejects returns focus to the
            // box and shows an error.
            if (cmbType.SelectedIndex == 2 && !CValidation.Url(tbxItem.Text))
            {
                tbxItem.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_nourl), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forwards grid keys to the shared Delete-key handler.
        /// </summary>
        private void glist_KeyDown(object sender, KeyEventArgs e)
        {
            mlvlist_KeyDown(sender, e);
        }

        /// <summary>
        /// A click on the grid itself selects a row the same way clicks on cell controls do.
        /// </summary>
        private void glist_MouseClick(object sender, MouseEventArgs e)
        {
            Item_Click(sender, e);
        }

        /// <summary>
        /// Every edit of the limit is reported as a change, except during loads.
        /// </summary>
        private void txtTransferlimit_TextChanged(object sender, EventArgs e)
        {
            SetConfigChanged(sender, e);
        }

        #region Component Designer generated code

        private IContainer components;
        private Label lblPermset;
        private Label lblTransferlimit;
        private MyComboBox cmbPermset;
        private Label lblPriority;
        private Button btnPriorityDown;
        private Button btnPriorityUp;
        private RadioButton rbtnAllow;
        private RadioButton rbtnDeny;
        private MyComboBox cmbType;
        private TextBox tbxItem;
        private Button btnAdd;
        private Button btnChange;
        private MyComboBox cmbItem;
        private ContextMenuStrip cmsws_ps;
        private ToolStripMenuItem cmdelete;
        private ToolStripMenuItem cmpup;
        private ToolStripMenuItem cmpdown;
        private Button btnFilterCat;
        private Label lblType;
        private ToolStripMenuItem cmcreatelist;
        private MyComboBox cmbExecvir;
        private MyComboBox cmbEncrvir;
        private Label lblScanExecvir;
        private Label lblScanEncrvir;
        /// <summary>
        /// Rule grid; row i shows config.urls1[i].
        /// </summary>
        private GlacialList glist;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private FlowLayoutPanel flpSortOrder;
        private Label lblCondition;
        private TextBox tbxCondition;
        private Button btnCondEdit;
        private TextBox txtTransferlimit;
        private TableLayoutPanel tlpPermissionRule;
        private Label lblMB;

        /// <summary>
        /// Frees the designer container and the components it holds, such as the context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The type combo goes to the
        /// type handler, the scan combos to SetConfigChanged, the menu entries to the same handlers
        /// as the buttons, and most Enter and Click events to DropDownDisselect. The control's Load
        /// and Validated events trigger loading and storing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cmsws_ps = new ContextMenuStrip(this.components);
            this.cmdelete = new ToolStripMenuItem();
            this.cmpup = new ToolStripMenuItem();
            this.cmpdown = new ToolStripMenuItem();
            this.cmcreatelist = new ToolStripMenuItem();
            this.btnAdd = new Button();
            this.btnChange = new Button();
            this.cmbType = new MyComboBox();
            this.panel1 = new Panel();
            this.tbxItem = new TextBox();
            this.cmbItem = new MyComboBox();
            this.btnFilterCat = new Button();
            this.lblType = new Label();
            this.lblCondition = new Label();
            this.tbxCondition = new TextBox();
            this.btnCondEdit = new Button();
            this.rbtnAllow = new RadioButton();
            this.rbtnDeny = new RadioButton();
            this.flpSortOrder = new FlowLayoutPanel();
            this.btnPriorityUp = new Button();
            this.btnPriorityDown = new Button();
            this.lblPriority = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.cmbPermset = new MyComboBox();
            this.cmbExecvir = new MyComboBox();
            this.cmbEncrvir = new MyComboBox();
            this.txtTransferlimit = new TextBox();
            this.lblPermset = new Label();
            this.lblScanExecvir = new Label();
            this.lblScanEncrvir = new Label();
            this.lblTransferlimit = new Label();
            this.lblMB = new Label();
            this.glist = new GlacialList();
            this.tlpPermissionRule = new TableLayoutPanel();
            this.cmsws_ps.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flpSortOrder.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlpPermissionRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsws_ps
            // 
            this.cmsws_ps.Items.AddRange(new ToolStripItem[] {
            this.cmdelete,
            this.cmpup,
            this.cmpdown,
            this.cmcreatelist});
            this.cmsws_ps.Name = "cmsws_nw";
            this.cmsws_ps.Size = new Size(139, 92);
            this.cmsws_ps.Opening += new CancelEventHandler(this.cmsws_ps_Opening);
            // 
            // cmdelete
            // 
            this.cmdelete.Name = "cmdelete";
            this.cmdelete.Size = new Size(138, 22);
            this.cmdelete.Text = "cmdelete";
            this.cmdelete.Click += new EventHandler(this.cmdelete_Click);
            // 
            // cmpup
            // 
            this.cmpup.Name = "cmpup";
            this.cmpup.Size = new Size(138, 22);
            this.cmpup.Text = "cmpup";
            this.cmpup.Click += new EventHandler(this.bPriorityUp_Click);
            // 
            // cmpdown
            // 
            this.cmpdown.Name = "cmpdown";
            this.cmpdown.Size = new Size(138, 22);
            this.cmpdown.Text = "cmpdown";
            this.cmpdown.Click += new EventHandler(this.bPriorityDown_Click);
            // 
            // cmcreatelist
            // 
            this.cmcreatelist.Name = "cmcreatelist";
            this.cmcreatelist.Size = new Size(138, 22);
            this.cmcreatelist.Text = "cmcreatelist";
            this.cmcreatelist.Click += new EventHandler(this.cmcreatelist_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Left;
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = Color.White;
            this.btnAdd.Cursor = Cursors.Hand;
            this.btnAdd.Location = new Point(3, 90);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 25);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.badd_Click);
            // 
            // btnChange
            // 
            this.btnChange.Anchor = AnchorStyles.Left;
            this.btnChange.AutoSize = true;
            this.btnChange.BackColor = Color.White;
            this.btnChange.Cursor = Cursors.Hand;
            this.btnChange.Location = new Point(89, 90);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new Size(80, 25);
            this.btnChange.TabIndex = 12;
            this.btnChange.Text = "btnChange";
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new EventHandler(this.bchange_Click);
            // 
            // cmbType
            // 
            this.cmbType.Anchor = AnchorStyles.Left;
            this.cmbType.BackColor = Color.White;
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.ForeColor = Color.Black;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new Point(89, 30);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(150, 23);
            this.cmbType.TabIndex = 7;
            this.cmbType.SelectedIndexChanged += new EventHandler(this.cballowdeny_SelectedIndexChanged);
            this.cmbType.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbxItem);
            this.panel1.Controls.Add(this.cmbItem);
            this.panel1.Location = new Point(245, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(202, 24);
            this.panel1.TabIndex = 89;
            // 
            // tbxItem
            // 
            this.tbxItem.Anchor = AnchorStyles.Left;
            this.tbxItem.BackColor = Color.White;
            this.tbxItem.ForeColor = Color.Black;
            this.tbxItem.Location = new Point(0, 0);
            this.tbxItem.Name = "tbxItem";
            this.tbxItem.Size = new Size(200, 21);
            this.tbxItem.TabIndex = 8;
            this.tbxItem.Enter += new EventHandler(this.DropDownDisselect_Enter);
            this.tbxItem.Validating += new CancelEventHandler(this.tbxItem_Validating);
            // 
            // cmbItem
            // 
            this.cmbItem.BackColor = Color.White;
            this.cmbItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbItem.ForeColor = Color.Black;
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new Point(0, 0);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new Size(200, 23);
            this.cmbItem.TabIndex = 9;
            this.cmbItem.Visible = false;
            this.cmbItem.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // btnFilterCat
            // 
            this.btnFilterCat.Anchor = AnchorStyles.Left;
            this.btnFilterCat.AutoSize = true;
            this.btnFilterCat.BackColor = Color.White;
            this.btnFilterCat.Cursor = Cursors.Hand;
            this.btnFilterCat.Location = new Point(453, 28);
            this.btnFilterCat.Name = "btnFilterCat";
            this.btnFilterCat.Size = new Size(80, 25);
            this.btnFilterCat.TabIndex = 10;
            this.btnFilterCat.Text = "btnFilterCat";
            this.btnFilterCat.UseVisualStyleBackColor = false;
            this.btnFilterCat.Click += new EventHandler(this.burlfiltercats_Click);
            this.btnFilterCat.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblType
            // 
            this.lblType.Anchor = AnchorStyles.Left;
            this.lblType.AutoSize = true;
            this.lblType.Location = new Point(3, 33);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(45, 15);
            this.lblType.TabIndex = 33;
            this.lblType.Text = "lblType";
            this.lblType.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblCondition
            // 
            this.lblCondition.Anchor = AnchorStyles.Left;
            this.lblCondition.AutoSize = true;
            this.lblCondition.Location = new Point(3, 64);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new Size(73, 15);
            this.lblCondition.TabIndex = 34;
            this.lblCondition.Text = "lblCondition";
            // 
            // tbxCondition
            // 
            this.tbxCondition.Anchor = AnchorStyles.Left;
            this.tbxCondition.BackColor = Color.White;
            this.tlpPermissionRule.SetColumnSpan(this.tbxCondition, 2);
            this.tbxCondition.ForeColor = Color.Black;
            this.tbxCondition.Location = new Point(89, 61);
            this.tbxCondition.Name = "tbxCondition";
            this.tbxCondition.ReadOnly = true;
            this.tbxCondition.Size = new Size(356, 21);
            this.tbxCondition.TabIndex = 35;
            // 
            // btnCondEdit
            // 
            this.btnCondEdit.Anchor = AnchorStyles.Left;
            this.btnCondEdit.AutoSize = true;
            this.btnCondEdit.BackColor = Color.White;
            this.btnCondEdit.Cursor = Cursors.Hand;
            this.btnCondEdit.Location = new Point(453, 59);
            this.btnCondEdit.Name = "btnCondEdit";
            this.btnCondEdit.Size = new Size(85, 25);
            this.btnCondEdit.TabIndex = 36;
            this.btnCondEdit.Text = "btnCondEdit";
            this.btnCondEdit.UseVisualStyleBackColor = false;
            this.btnCondEdit.Click += new EventHandler(this.btnCondEdit_Click);
            // 
            // rbtnAllow
            // 
            this.rbtnAllow.Anchor = AnchorStyles.Left;
            this.rbtnAllow.AutoSize = true;
            this.rbtnAllow.BackColor = Color.Transparent;
            this.rbtnAllow.Checked = true;
            this.rbtnAllow.ForeColor = Color.Black;
            this.rbtnAllow.Location = new Point(89, 3);
            this.rbtnAllow.Name = "rbtnAllow";
            this.rbtnAllow.Size = new Size(75, 19);
            this.rbtnAllow.TabIndex = 5;
            this.rbtnAllow.TabStop = true;
            this.rbtnAllow.Text = "rbtnAllow";
            this.rbtnAllow.UseVisualStyleBackColor = false;
            this.rbtnAllow.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // rbtnDeny
            // 
            this.rbtnDeny.Anchor = AnchorStyles.Left;
            this.rbtnDeny.AutoSize = true;
            this.rbtnDeny.BackColor = Color.Transparent;
            this.rbtnDeny.ForeColor = Color.Black;
            this.rbtnDeny.Location = new Point(3, 3);
            this.rbtnDeny.Name = "rbtnDeny";
            this.rbtnDeny.Size = new Size(74, 19);
            this.rbtnDeny.TabIndex = 6;
            this.rbtnDeny.Text = "rbtnDeny";
            this.rbtnDeny.UseVisualStyleBackColor = false;
            this.rbtnDeny.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // flpSortOrder
            // 
            this.flpSortOrder.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.flpSortOrder.AutoSize = true;
            this.flpSortOrder.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flpSortOrder.Controls.Add(this.btnPriorityUp);
            this.flpSortOrder.Controls.Add(this.btnPriorityDown);
            this.flpSortOrder.Controls.Add(this.lblPriority);
            this.flpSortOrder.Location = new Point(3, 301);
            this.flpSortOrder.Name = "flpSortOrder";
            this.flpSortOrder.Size = new Size(115, 26);
            this.flpSortOrder.TabIndex = 90;
            this.flpSortOrder.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // btnPriorityUp
            // 
            this.btnPriorityUp.Anchor = AnchorStyles.Left;
            this.btnPriorityUp.BackColor = Color.White;
            this.btnPriorityUp.Cursor = Cursors.Hand;
            this.btnPriorityUp.Enabled = false;
            this.btnPriorityUp.ForeColor = Color.Black;
            this.btnPriorityUp.Location = new Point(3, 3);
            this.btnPriorityUp.Name = "btnPriorityUp";
            this.btnPriorityUp.Size = new Size(20, 20);
            this.btnPriorityUp.TabIndex = 13;
            this.btnPriorityUp.UseVisualStyleBackColor = false;
            this.btnPriorityUp.Click += new EventHandler(this.bPriorityUp_Click);
            // 
            // btnPriorityDown
            // 
            this.btnPriorityDown.Anchor = AnchorStyles.Left;
            this.btnPriorityDown.BackColor = Color.White;
            this.btnPriorityDown.Cursor = Cursors.Hand;
            this.btnPriorityDown.Enabled = false;
            this.btnPriorityDown.ForeColor = Color.Black;
            this.btnPriorityDown.Location = new Point(29, 3);
            this.btnPriorityDown.Name = "btnPriorityDown";
            this.btnPriorityDown.Size = new Size(20, 20);
            this.btnPriorityDown.TabIndex = 14;
            this.btnPriorityDown.UseVisualStyleBackColor = false;
            this.btnPriorityDown.Click += new EventHandler(this.bPriorityDown_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Anchor = AnchorStyles.Left;
            this.lblPriority.AutoSize = true;
            this.lblPriority.BackColor = Color.Transparent;
            this.lblPriority.ForeColor = Color.Black;
            this.lblPriority.Location = new Point(55, 5);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new Size(57, 15);
            this.lblPriority.TabIndex = 31;
            this.lblPriority.Text = "lblPriority";
            this.lblPriority.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.cmbPermset, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbExecvir, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbEncrvir, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtTransferlimit, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblPermset, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblScanExecvir, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblScanEncrvir, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblTransferlimit, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblMB, 2, 3);
            this.tableLayoutPanel2.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel2.Location = new Point(3, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 23.01587F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 23.01587F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 22.22222F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.Size = new Size(579, 117);
            this.tableLayoutPanel2.TabIndex = 89;
            this.tableLayoutPanel2.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // cmbPermset
            // 
            this.cmbPermset.BackColor = Color.White;
            this.cmbPermset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPermset.ForeColor = Color.Black;
            this.cmbPermset.FormattingEnabled = true;
            this.cmbPermset.Location = new Point(98, 3);
            this.cmbPermset.Name = "cmbPermset";
            this.cmbPermset.Size = new Size(208, 23);
            this.cmbPermset.TabIndex = 0;
            this.cmbPermset.SelectedIndexChanged += new EventHandler(this.cbpermset_SelectedIndexChanged);
            this.cmbPermset.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbExecvir
            // 
            this.cmbExecvir.BackColor = Color.White;
            this.cmbExecvir.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExecvir.ForeColor = Color.Black;
            this.cmbExecvir.FormattingEnabled = true;
            this.cmbExecvir.Location = new Point(98, 33);
            this.cmbExecvir.Name = "cmbExecvir";
            this.cmbExecvir.Size = new Size(208, 23);
            this.cmbExecvir.TabIndex = 1;
            this.cmbExecvir.SelectedIndexChanged += new EventHandler(this.SetConfigChanged);
            this.cmbExecvir.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbEncrvir
            // 
            this.cmbEncrvir.BackColor = Color.White;
            this.cmbEncrvir.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEncrvir.ForeColor = Color.Black;
            this.cmbEncrvir.FormattingEnabled = true;
            this.cmbEncrvir.Location = new Point(98, 63);
            this.cmbEncrvir.Name = "cmbEncrvir";
            this.cmbEncrvir.Size = new Size(208, 23);
            this.cmbEncrvir.TabIndex = 2;
            this.cmbEncrvir.SelectedIndexChanged += new EventHandler(this.SetConfigChanged);
            this.cmbEncrvir.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // txtTransferlimit
            // 
            this.txtTransferlimit.Anchor = AnchorStyles.Right;
            this.txtTransferlimit.Location = new Point(177, 92);
            this.txtTransferlimit.Name = "txtTransferlimit";
            this.txtTransferlimit.Size = new Size(129, 21);
            this.txtTransferlimit.TabIndex = 32;
            this.txtTransferlimit.TextChanged += new EventHandler(this.txtTransferlimit_TextChanged);
            // 
            // lblPermset
            // 
            this.lblPermset.Anchor = AnchorStyles.Left;
            this.lblPermset.AutoSize = true;
            this.lblPermset.BackColor = Color.Transparent;
            this.lblPermset.ForeColor = Color.Black;
            this.lblPermset.Location = new Point(3, 7);
            this.lblPermset.Name = "lblPermset";
            this.lblPermset.Size = new Size(67, 15);
            this.lblPermset.TabIndex = 0;
            this.lblPermset.Text = "lblPermset";
            this.lblPermset.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblScanExecvir
            // 
            this.lblScanExecvir.Anchor = AnchorStyles.Left;
            this.lblScanExecvir.AutoSize = true;
            this.lblScanExecvir.BackColor = Color.Transparent;
            this.lblScanExecvir.ForeColor = Color.Black;
            this.lblScanExecvir.Location = new Point(3, 37);
            this.lblScanExecvir.Name = "lblScanExecvir";
            this.lblScanExecvir.Size = new Size(86, 15);
            this.lblScanExecvir.TabIndex = 36;
            this.lblScanExecvir.Text = "lblScanExecvir";
            this.lblScanExecvir.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblScanEncrvir
            // 
            this.lblScanEncrvir.Anchor = AnchorStyles.Left;
            this.lblScanEncrvir.AutoSize = true;
            this.lblScanEncrvir.BackColor = Color.Transparent;
            this.lblScanEncrvir.ForeColor = Color.Black;
            this.lblScanEncrvir.Location = new Point(3, 67);
            this.lblScanEncrvir.Name = "lblScanEncrvir";
            this.lblScanEncrvir.Size = new Size(85, 15);
            this.lblScanEncrvir.TabIndex = 37;
            this.lblScanEncrvir.Text = "lblScanEncrvir";
            this.lblScanEncrvir.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // lblTransferlimit
            // 
            this.lblTransferlimit.Anchor = AnchorStyles.Left;
            this.lblTransferlimit.AutoSize = true;
            this.lblTransferlimit.Location = new Point(3, 95);
            this.lblTransferlimit.Name = "lblTransferlimit";
            this.lblTransferlimit.Size = new Size(89, 15);
            this.lblTransferlimit.TabIndex = 3;
            this.lblTransferlimit.Text = "lblTransferlimit";
            // 
            // lblMB
            // 
            this.lblMB.Anchor = AnchorStyles.Left;
            this.lblMB.AutoSize = true;
            this.lblMB.Location = new Point(312, 95);
            this.lblMB.Name = "lblMB";
            this.lblMB.Size = new Size(37, 15);
            this.lblMB.TabIndex = 38;
            this.lblMB.Text = "lblMB";
            // 
            // glist
            // 
            this.glist.AllowColumnResize = true;
            this.glist.AllowMultiselect = true;
            this.glist.AlternateBackground = Color.DarkGreen;
            this.glist.AlternatingColors = false;
            this.glist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.glist.AutoHeight = true;
            this.glist.BackColor = Color.White;
            this.glist.BackgroundStretchToFit = false;
            this.glist.ContextMenuStrip = this.cmsws_ps;
            this.glist.ControlStyle = GLControlStyles.Normal;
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
            this.glist.Location = new Point(3, 143);
            this.glist.Name = "glist";
            this.glist.Selectable = true;
            this.glist.SelectedTextColor = Color.White;
            this.glist.SelectionColor = Color.DarkBlue;
            this.glist.ShowBorder = true;
            this.glist.ShowFocusRect = false;
            this.glist.ShowScrollBarH = true;
            this.glist.ShowScrollBarV = true;
            this.glist.Size = new Size(579, 152);
            this.glist.SortType = SortTypes.None;
            this.glist.SuperFlatHeaderColor = Color.White;
            this.glist.TabIndex = 87;
            this.glist.Text = "glacialList1";
            this.glist.Click += new EventHandler(this.DropDownDisselect_Click);
            this.glist.KeyDown += new KeyEventHandler(this.glist_KeyDown);
            this.glist.MouseClick += new MouseEventHandler(this.glist_MouseClick);
            // 
            // tlpPermissionRule
            // 
            this.tlpPermissionRule.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tlpPermissionRule.ColumnCount = 4;
            this.tlpPermissionRule.ColumnStyles.Add(new ColumnStyle());
            this.tlpPermissionRule.ColumnStyles.Add(new ColumnStyle());
            this.tlpPermissionRule.ColumnStyles.Add(new ColumnStyle());
            this.tlpPermissionRule.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpPermissionRule.Controls.Add(this.rbtnDeny, 0, 0);
            this.tlpPermissionRule.Controls.Add(this.rbtnAllow, 1, 0);
            this.tlpPermissionRule.Controls.Add(this.lblType, 0, 1);
            this.tlpPermissionRule.Controls.Add(this.cmbType, 1, 1);
            this.tlpPermissionRule.Controls.Add(this.panel1, 2, 1);
            this.tlpPermissionRule.Controls.Add(this.btnFilterCat, 3, 1);
            this.tlpPermissionRule.Controls.Add(this.lblCondition, 0, 2);
            this.tlpPermissionRule.Controls.Add(this.tbxCondition, 1, 2);
            this.tlpPermissionRule.Controls.Add(this.btnCondEdit, 3, 2);
            this.tlpPermissionRule.Controls.Add(this.btnAdd, 0, 3);
            this.tlpPermissionRule.Controls.Add(this.btnChange, 1, 3);
            this.tlpPermissionRule.Location = new Point(3, 333);
            this.tlpPermissionRule.Name = "tlpPermissionRule";
            this.tlpPermissionRule.RowCount = 5;
            this.tlpPermissionRule.RowStyles.Add(new RowStyle());
            this.tlpPermissionRule.RowStyles.Add(new RowStyle());
            this.tlpPermissionRule.RowStyles.Add(new RowStyle());
            this.tlpPermissionRule.RowStyles.Add(new RowStyle());
            this.tlpPermissionRule.RowStyles.Add(new RowStyle());
            this.tlpPermissionRule.Size = new Size(579, 116);
            this.tlpPermissionRule.TabIndex = 91;
            // 
            // CWebsettings_permissions
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tlpPermissionRule);
            this.Controls.Add(this.glist);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.flpSortOrder);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.ForeColor = Color.Black;
            this.Name = "CWebsettings_permissions";
            this.Size = new Size(585, 457);
            this.Load += new EventHandler(this.CWebsettings_permissions_Load);
            this.Click += new EventHandler(this.DropDownDisselect_Click);
            this.Validated += new EventHandler(this.CWebsettings_permissions_Validated);
            this.cmsws_ps.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flpSortOrder.ResumeLayout(false);
            this.flpSortOrder.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tlpPermissionRule.ResumeLayout(false);
            this.tlpPermissionRule.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

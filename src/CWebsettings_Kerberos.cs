/*
 * Edits the named group priority lists of one configuration section through two list boxes, one
 * for the list names and one for the groups of the chosen list. loadScreen reads the section into
 * config. AddList, DeleteList, SetGroup, DeleteGroup and MoveGroup change that object, call Save
 * to hand the whole section back and mark the configuration changed, then refill the boxes with a
 * chosen selection. The group methods work on whatever list lbLists has selected. Each click
 * handler passes its input to one of these methods and shows any returned reason in a message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The group priority lists (ACCESS/NETWORKS/GROUP_PRIORITY) that negotiate and LDAP access
    /// rules name: a list of groups in the order in which they are tried.
    /// </summary>
    public partial class CWebsettings_Kerberos : MyUserControl
    {
        private CWebSettings parent;
        /// <summary>
        /// The section read in loadScreen; every change edits this object, and Save passes the
        /// whole of it back.
        /// </summary>
        private CConfigFile_Validated.CfgKerberos config;

        public CWebsettings_Kerberos(CWebSettings parent)
        {
            this.parent = parent;
            InitializeComponent();
            // loadScreen runs after InitializeComponent because it writes into the controls that
            // call creates.
            loadScreen();
        }

        public override void loadScreen()
        {
            lblTitle.Text = CLanguage.Get(proxyText.ws_nw_priority_list);
            lblOrder.Text = CLanguage.Get(proxyText.lblOrder) + ":";
            btnAddList.Text = btnAddGroup.Text = CLanguage.Get(proxyText.Add);
            btnDeleteList.Text = btnDeleteGroup.Text = CLanguage.Get(proxyText.Delete);
            btnChangeGroup.Text = CLanguage.Get(proxyText.Change);
            btnUp.Text = CLanguage.Get(proxyText.prioup);
            btnDown.Text = CLanguage.Get(proxyText.priodown);
            string wrong = "";
            // Reading the section again replaces config, so the screen shows what the new
            // configuration holds at this moment.
            config = CProgram.newconfig.GET_Kerberos(ref wrong);
            FillLists(null);
        }

        private void FillLists(string select)
        {
            lbLists.Items.Clear();
            // Names are sorted, so the order in the box does not depend on the order of the
            // dictionary.
            foreach (string name in config.GroupLists.Keys.OrderBy(k => k))
                lbLists.Items.Add(name);
            // After Clear nothing is selected, and a null or unknown name keeps it so; the first
            // list is then chosen, as happens after DeleteList.
            lbLists.SelectedItem = select;
            if (lbLists.SelectedIndex < 0 && lbLists.Items.Count > 0)
                lbLists.SelectedIndex = 0;
            // Called directly so the groups are refilled even when the selection did not change
            // and no event fired, as when there are no lists at all.
            FillGroups(-1);
        }

        private void FillGroups(int select)
        {
            lbGroups.Items.Clear();
            if (SelectedList != null)
                foreach (string group in config.GroupLists[SelectedList].Values)
                    lbGroups.Items.Add(group);
            // The wanted index is capped at the last item: with 2 groups, 5 gives 1, -1 gives no
            // selection, and with no groups any value gives -1.
            lbGroups.SelectedIndex = Math.Min(select, lbGroups.Items.Count - 1);
        }

        private string SelectedList
        {
            // Null while no list is selected. SetGroup checks for this, and the other group
            // methods are reached only with a group selected, which needs a selected list.
            get { return (string)lbLists.SelectedItem; }
        }

        private void Save()
        {
            CProgram.newconfig.SET_Kerberos(config);
            CProgram.mainform.setConfigChanged();
        }

        #region the checks and changes
        /// <summary>
        /// Adds an empty list; the name must be valid and new. Returns null or the reason.
        /// </summary>
        internal string AddList(string name)
        {
            if (name == "" || !CValidation.Name(name))
                return CLanguage.Get(proxyText.m_err_notext);
            // Names are compared ignoring case, so "Staff" is refused while "staff" exists.
            if (config.GroupLists.Keys.Any(k => k.Equals(name, StringComparison.OrdinalIgnoreCase)))
                return CLanguage.Get(proxyText.m_err_doubleitem);
            config.GroupLists.Add(name, new CConfigFile_Validated.CfGPriorityGroupList());
            Save();
            // Passing the new name selects the new list and shows its empty group box.
            FillLists(name);
            return null;
        }

        /// <summary>
        /// Deletes a list that no access rule names. Returns null or the reason.
        /// </summary>
        internal string DeleteList(string name)
        {
            string wrong = "";
            // A list counts as in use when any access rule's group_priority names it, ignoring
            // case, and such a list is kept.
            if (CProgram.newconfig.GET_AccessList(ref wrong).Any(a => name.Equals(a.group_priority, StringComparison.OrdinalIgnoreCase)))
                return CLanguage.Get(proxyText.cannot_del_gplist);
            config.GroupLists.Remove(name);
            Save();
            FillLists(null);
            return null;
        }

        /// <summary>
        /// Adds a group at the end of the selected list, or changes the group at index. Returns
        /// null or the reason.
        /// </summary>
        internal string SetGroup(string group, int index)
        {
            if (SelectedList == null)
                return CLanguage.Get(proxyText.m_err_noitem);
            CConfigFile_Validated.CfGPriorityGroupList list = config.GroupLists[SelectedList];
            if (group == "")
                return CLanguage.Get(proxyText.m_err_notext);
            // The entry being changed is left out of the duplicate check, so saving a group
            // unchanged passes: with [A, B], SetGroup("B", 1) succeeds and SetGroup("B", 0) is
            // refused. With index -1 all entries are compared, and unlike list names the
            // comparison respects case.
            if (list.Values.Where((g, i) => i != index).Contains(group))
                return CLanguage.Get(proxyText.m_err_doubleitem);
            if (index < 0)
                list.AddTail(group);
            else
                list[list.Keys.ElementAt(index)] = group;
            Save();
            // Selects the added group at the end, or the changed group in its place.
            FillGroups(index < 0 ? list.Count - 1 : index);
            return null;
        }

        internal void DeleteGroup(int index)
        {
            CConfigFile_Validated.CfGPriorityGroupList list = config.GroupLists[SelectedList];
            // The groups after it move up one place, so the keys stay dense.
            for (int i = index; i < list.Count - 1; i++)
                list.MoveDown(list.Keys.ElementAt(i));
            list.Remove(list.Keys.Last());
            Save();
            // Keeps the selection on the same position. When the last group was deleted,
            // FillGroups caps the index to the new last group.
            FillGroups(index);
        }

        internal void MoveGroup(int index, bool up)
        {
            CConfigFile_Validated.CfGPriorityGroupList list = config.GroupLists[SelectedList];
            string key = list.Keys.ElementAt(index);
            // Each call returns the key the group moved to, or null when it could not move; in
            // that case nothing is saved or refilled.
            string moved = up ? list.MoveUp(key) : list.MoveDown(key);
            if (moved == null)
                return;
            Save();
            // The returned key's position becomes the selection, so the moved group stays
            // selected.
            FillGroups(list.Keys.ToList().IndexOf(moved));
        }
        #endregion

        #region events
        private void ShowError(string error)
        {
            // A null reason means success, so no message is shown.
            if (error != null)
                MessageBox.Show(error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void lbLists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A newly chosen list starts with no group selected.
            FillGroups(-1);
        }

        private void lbGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen group into the text box so Change can edit it; when the selection
            // clears, the text is kept.
            if (lbGroups.SelectedItem != null)
                tbxGroup.Text = (string)lbGroups.SelectedItem;
        }

        private void btnAddList_Click(object sender, EventArgs e)
        {
            string error = AddList(tbxListName.Text.Trim());
            ShowError(error);
            // After an error the name stays in the box so it can be corrected.
            if (error == null)
                tbxListName.Text = "";
        }

        private void btnDeleteList_Click(object sender, EventArgs e)
        {
            if (SelectedList == null)
                return;
            // The question text holds %s, which is replaced here by the quoted list name.
            if (MessageBox.Show(CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + SelectedList + "'"), CProgram.productName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                ShowError(DeleteList(SelectedList));
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            ShowError(SetGroup(tbxGroup.Text.Trim(), -1));
        }

        private void btnChangeGroup_Click(object sender, EventArgs e)
        {
            // Change needs a selected row, whose index tells SetGroup which group to replace.
            if (lbGroups.SelectedIndex >= 0)
                ShowError(SetGroup(tbxGroup.Text.Trim(), lbGroups.SelectedIndex));
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            if (lbGroups.SelectedIndex >= 0)
                DeleteGroup(lbGroups.SelectedIndex);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (lbGroups.SelectedIndex >= 0)
                MoveGroup(lbGroups.SelectedIndex, true);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (lbGroups.SelectedIndex >= 0)
                MoveGroup(lbGroups.SelectedIndex, false);
        }
        #endregion
    }
}

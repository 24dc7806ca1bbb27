/*
 * Shows the licences the server reports and sends add, delete and clean requests for them.
 * LoadList rebuilds the list view from the server's LICENSE LIST reply. Each row's Tag keeps its
 * serial, so deleting can name licences without asking the server again. Each button handler makes
 * one remote-manager call and passes the reply to ShowResult. ShowResult reports the reply and,
 * only on success, reloads both this list and the program-wide licence manager so they stay in
 * step with the server.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Lists the server's licences (LICENSE LIST) and adds, deletes and cleans them up.
    /// </summary>
    public partial class CLicense : Form
    {
        public CLicense()
        {
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.lic_Lizenz);
            BackColor = CMyDesign.BackColorContext;
            // Seven columns, each 100 pixels wide; their order must match the seven strings
            // LoadList builds for each row.
            foreach (proxyText column in new[] { proxyText.lic_Description, proxyText.lic_Owner, proxyText.lic_ExpireDate,
                proxyText.lic_Serial, proxyText.lic_Valid, proxyText.lic_UserCount, proxyText.lic_Features })
                lvLicenses.Columns.Add(CLanguage.Get(column), 100);
            btnAdd.Text = CLanguage.Get(proxyText.lic_Add);
            btnDelete.Text = CLanguage.Get(proxyText.lic_Delete);
            btnClear.Text = CLanguage.Get(proxyText.lic_Clear);
            btnClose.Text = CLanguage.Get(proxyText.Close);
            LoadList();
        }

        /// <summary>
        /// Fills the list from LICENSE LIST; one section a licence.
        /// </summary>
        internal void LoadList()
        {
            // The list is cleared first, so a failed LICENSE LIST request leaves it empty rather
            // than showing stale rows.
            lvLicenses.Items.Clear();
            CConfigFile list = new CConfigFile();
            if (CProgram.remotemanager.LicenseList(ref list).code != RMC_ReturnCodes.RC_OK)
                return;
            foreach (string section in list.GetSectionList("*"))
            {
                License l = LicenseManager.FromConfig(list, section);
                // A user count of -1 shows as "-", and a null feature list as an empty cell; e.g.
                // features {"a","b"} show as "a, b".
                ListViewItem item = new ListViewItem(new[] { l.Description, l.Owner, l.Enddate, l.Serial,
                    CLanguage.Get(l.IsValid ? proxyText.lic_LicValid : proxyText.lic_LicExpired),
                    l.UserCount == -1 ? "-" : l.UserCount.ToString(), string.Join(", ", l.Features ?? new string[0]) });
                // The serial stored here is what btnDelete_Click sends back to the server.
                item.Tag = l.Serial;
                lvLicenses.Items.Add(item);
            }
        }

        /// <summary>
        /// Shows the server's answer to a change; after a change the list and the licence
        /// manager are read anew.
        /// </summary>
        private void ShowResult(RMC_Return ret, proxyText failure, proxyText success)
        {
            // A denied user gets no message, and nothing is reloaded.
            if (ret.code == RMC_ReturnCodes.RC_MY_USERDENIED)
                return;
            if (ret.code == RMC_ReturnCodes.RC_MY_DEMOVERSION)
                MessageBox.Show(CLanguage.Get(proxyText.isdemoversion), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ret.code != RMC_ReturnCodes.RC_OK)
                MessageBox.Show(CLanguage.Get(failure) + "\r\n" + ret.message, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                MessageBox.Show(CLanguage.Get(success) + "\r\n" + ret.message, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading happens only on RC_OK; after any failure the list keeps its current
                // rows.
                LoadList();
                CProgram.licensemanager.Reload();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ofdLicense.ShowDialog() != DialogResult.OK)
                return;
            ShowResult(CProgram.remotemanager.LicenseAdd(ofdLicense.FileName), proxyText.m_lic_Add_fail, proxyText.lic_Lizenz);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvLicenses.SelectedItems.Count == 0)
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The count picks the singular or plural question and failure text; the same serial
            // list is sent either way.
            bool one = lvLicenses.SelectedItems.Count == 1;
            if (MessageBox.Show(CLanguage.Get(one ? proxyText.m_lic_q_delete : proxyText.m_lic_q_deleteall), CProgram.productName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            List<string> serials = new List<string>();
            foreach (ListViewItem item in lvLicenses.SelectedItems)
                serials.Add((string)item.Tag);
            ShowResult(CProgram.remotemanager.LicenseDel(serials), one ? proxyText.m_lic_Delete1_fail : proxyText.m_lic_Delete_fail, proxyText.lic_Lizenz);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing asks for no confirmation and uses no selection.
            ShowResult(CProgram.remotemanager.LicenseClean(), proxyText.m_lic_Delete_fail, proxyText.m_lic_Cleared);
        }
    }
}

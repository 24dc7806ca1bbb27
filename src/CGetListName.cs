using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Asks for the name of the list into which "collect equal rules into a list" moves the
    /// rules, and lets the permission page create it.
    /// </summary>
    public partial class CGetListName : Form
    {
        private CWebsettings_permissions parent;
        private CConfigFile_Validated.CfgList_Types type;

        public CGetListName(CWebsettings_permissions parent, CConfigFile_Validated.CfgList_Types type)
        {
            this.parent = parent;
            this.type = type;
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.d_getlistname);
            BackColor = CMyDesign.BackColorContext;
            lblInfo.Text = CLanguage.Get(proxyText.d_getlistname_text);
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
        }

        /// <summary>
        /// A new list needs a valid name that no list of its type has yet. Returns null when the
        /// name is good, else the reason.
        /// </summary>
        internal string CheckName(string name)
        {
            if (name == "" || !CValidation.Name(name))
                return CLanguage.Get(proxyText.m_err_notext);
            foreach (string existing in CProgram.newconfig.GET_ListsOnly(type))
                if (existing.Equals(name, StringComparison.OrdinalIgnoreCase))
                    return CLanguage.Get(proxyText.m_err_doubleitem);
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string error = CheckName(tbxName.Text.Trim());
            if (error != null)
            {
                MessageBox.Show(error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxName.Focus();
                return;
            }
            parent.createList(tbxName.Text.Trim(), type, false);
            DialogResult = DialogResult.OK;
        }
    }
}

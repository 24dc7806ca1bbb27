using System;
using System.Linq;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Edits the comma-separated e-mail addresses an automatic report is sent to.
    /// </summary>
    public partial class CAutoReporting_Email_List : Form
    {
        private CCreateReport_Auto parent;

        public CAutoReporting_Email_List(CCreateReport_Auto parent, string list)
        {
            this.parent = parent;
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.rep_a_email);
            BackColor = CMyDesign.BackColorContext;
            lblEntry.Text = CLanguage.Get(proxyText.a_email) + ":";
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            btnDelete.Text = CLanguage.Get(proxyText.Delete);
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
            foreach (string entry in list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                lbEntries.Items.Add(entry.Trim());
        }

        /// <summary>
        /// Adds an e-mail address that is not listed yet. Returns null or the reason.
        /// </summary>
        internal string AddEntry(string entry)
        {
            if (!CValidation.Mail(entry))
                return CLanguage.Get(proxyText.m_err_nomail);
            if (lbEntries.Items.Cast<string>().Any(e => e.Equals(entry, StringComparison.OrdinalIgnoreCase)))
                return CLanguage.Get(proxyText.m_err_doubleitem);
            lbEntries.Items.Add(entry);
            return null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string error = AddEntry(tbxEntry.Text.Trim());
            if (error != null)
                MessageBox.Show(error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                tbxEntry.Text = "";
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lbEntries.SelectedIndex >= 0)
                lbEntries.Items.RemoveAt(lbEntries.SelectedIndex);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            parent.SetEmailList(string.Join(",", lbEntries.Items.Cast<string>()));
        }
    }
}

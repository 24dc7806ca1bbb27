using System;
using System.Linq;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Edits the comma-separated domains (@example.com) and e-mail addresses of an SMTP route and
    /// hands the list back to the route page; the e-mail list of an automatic report is its twin.
    /// </summary>
    public partial class CSMTPRouts_List : Form
    {
        private Action<string> handBack;

        public CSMTPRouts_List(CMailsettings_smtp_routs parent, string list)
            : this(proxyText.ms_smtpr_domainmail, list, l => parent.Set_tbType(l))
        {
        }

        /// <summary>
        /// A list of entries, each checked by Check, handed back comma-separated on OK.
        /// </summary>
        protected CSMTPRouts_List(proxyText title, string list, Action<string> handBack)
        {
            this.handBack = handBack;
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(title);
            BackColor = CMyDesign.BackColorContext;
            lblEntry.Text = CLanguage.Get(title) + ":";
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            btnDelete.Text = CLanguage.Get(proxyText.Delete);
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
            foreach (string entry in list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                lbEntries.Items.Add(entry.Trim());
        }

        /// <summary>
        /// A route's entry is a domain with its leading @ or an e-mail address. Returns null or
        /// the reason.
        /// </summary>
        protected virtual string Check(string entry)
        {
            if (!CValidation.Domain(entry, true) && !CValidation.Mail(entry))
                return CLanguage.Get(proxyText.m_err_nodomainmail);
            return null;
        }

        /// <summary>
        /// Adds a good entry that is not listed yet. Returns null or the reason.
        /// </summary>
        internal string AddEntry(string entry)
        {
            string error = Check(entry);
            if (error != null)
                return error;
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
            handBack(string.Join(",", lbEntries.Items.Cast<string>()));
        }
    }
}

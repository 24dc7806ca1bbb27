/*
 * Collects a new password twice for the user named in the title and sends it to the server.
 * SetPassword checks the two entries locally and makes the remote call only when both checks pass.
 * btnOK_Click shows any reason it returns and keeps the dialog open, closing with OK only on
 * success.
 */
using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Sets a new password for a remote-manager user (PASSWD SET).
    /// </summary>
    public partial class CPassword : Form
    {
        private string user;

        public CPassword(string user)
        {
            this.user = user;
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + user;
            BackColor = CMyDesign.BackColorContext;
            lblInfo.Text = CLanguage.Get(proxyText.u_changepwtext);
            lblPass.Text = CLanguage.Get(proxyText.password) + ":";
            lblConfirm.Text = CLanguage.Get(proxyText.u_confirm) + ":";
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
        }

        /// <summary>
        /// Sends the password when both fields hold the same, non-empty text. Returns null on
        /// success, else the reason.
        /// </summary>
        internal string SetPassword(string password, string confirm)
        {
            // Only the exact empty string is rejected; the text is not trimmed, so a password made
            // of spaces passes.
            if (password == "")
                return CLanguage.Get(proxyText.m_err_notenougharguments);
            // The comparison is case-sensitive; e.g. "abc" and "Abc" fail here, and nothing is
            // sent.
            if (password != confirm)
                return CLanguage.Get(proxyText.m_err_wrongpw);
            RMC_Return ret = CProgram.remotemanager.Passwd_Set(user, password);
            if (ret.code == RMC_ReturnCodes.RC_MY_DEMOVERSION)
                return CLanguage.Get(proxyText.isdemoversion);
            // Any other non-OK reply appends the server's message to the error text.
            if (ret.code != RMC_ReturnCodes.RC_OK)
                return CLanguage.Get(proxyText.m_pw_error) + " " + ret.message;
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string error = SetPassword(tbxPass.Text, tbxConfirm.Text);
            if (error != null)
            {
                MessageBox.Show(error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus returns to the first field, and neither field is cleared.
                tbxPass.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

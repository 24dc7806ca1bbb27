/*
 * Asks which logs to include, lets the user pick a path, and has CProgram.remotemanager write the
 * ZIP there. Closes with OK only after a successful save; a cancelled file dialog or a failed
 * request leaves the form open for another try.
 */
using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Fetches a ZIP of the server's log files (SUPPORTZIP) and saves it where the user chooses.
    /// </summary>
    public partial class CSupportZIP : Form
    {
        public CSupportZIP()
        {
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.Menu_HS_SZip);
            BackColor = CMyDesign.BackColorContext;
            lblInfo.Text = CLanguage.Get(proxyText.zip_info);
            cbxWeb.Text = CLanguage.Get(proxyText.zip_weblog);
            cbxMail.Text = CLanguage.Get(proxyText.zip_maillog);
            cbxUpdate.Text = CLanguage.Get(proxyText.zip_updatelog);
            btnSave.Text = CLanguage.Get(proxyText.Save);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            sfdZip.FileName = "support.zip";
            sfdZip.Filter = "ZIP (*.zip)|*.zip";
            if (sfdZip.ShowDialog() != DialogResult.OK)
                return;
            // The options name the logs to add: web, mail and update.
            string options = ((cbxWeb.Checked ? " web" : "") + (cbxMail.Checked ? " mail" : "") + (cbxUpdate.Checked ? " update" : "")).Trim();
            // With web and update checked the options are "web update"; with none checked an empty
            // string is still sent.
            RMC_Return ret = CProgram.remotemanager.SupportZIP(sfdZip.FileName, options);
            // A demo version gets its own message; any other failure shows the returned message
            // under the general failure text.
            if (ret.code == RMC_ReturnCodes.RC_MY_DEMOVERSION)
                MessageBox.Show(CLanguage.Get(proxyText.isdemoversion), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ret.code != RMC_ReturnCodes.RC_OK)
                MessageBox.Show(CLanguage.Get(proxyText.m_zip_fail) + "\r\n" + ret.message, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_zip_ok) + "\r\n" + sfdZip.FileName, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal form.
                DialogResult = DialogResult.OK;
            }
        }
    }
}

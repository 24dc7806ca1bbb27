using System;
using System.Windows.Forms;

namespace SecurityProxyGUI.Dialoge
{
    /// <summary>
    /// Picks the landing-page form and the redirecting page of a data-collector access rule.
    /// </summary>
    public partial class CEditDatacollector : Form
    {
        public struct DatacollectorSettings
        {
            public string formName;
            public string redirectingPage;
        }

        private CWebSettings parent;
        private DatacollectorSettings settings;

        /// <summary>
        /// The settings struct is copied in, so the caller's value is never changed; the edited
        /// values come back only through GetSettings.
        /// </summary>
        public CEditDatacollector(CWebSettings parent, DatacollectorSettings settings)
        {
            this.parent = parent;
            this.settings = settings;
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.dc_editsetting);
            BackColor = CMyDesign.BackColorContext;
            lblForm.Text = CLanguage.Get(proxyText.dc_formname) + ":";
            lblRedirectingPage.Text = CLanguage.Get(proxyText.dc_redirectingpage) + ":";
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
            foreach (string form in parent.DataCollectorSettings.Keys)
                cmbForm.Items.Add(form);
            // A name that is not among the keys leaves no form selected, and OK then refuses until
            // one is picked.
            cmbForm.SelectedItem = settings.formName;
            tbxRedirectingPage.Text = settings.redirectingPage;
        }

        public DatacollectorSettings GetSettings()
        {
            return settings;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a form the dialog stays open and the settings keep their previous values.
            if (cmbForm.SelectedItem == null)
            {
                MessageBox.Show(CLanguage.Get(proxyText.dc_err_editsettings), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            settings.formName = (string)cmbForm.SelectedItem;
            settings.redirectingPage = tbxRedirectingPage.Text.Trim();
            // Setting DialogResult closes the dialog; on Cancel GetSettings still returns the
            // values passed in.
            DialogResult = DialogResult.OK;
        }
    }
}

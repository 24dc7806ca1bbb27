/*
 * Lists the languages that have a file in ..\image and preselects the current one. On OK it writes
 * the choice to the current user's registry and shows a notice; Cancel closes without writing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Offers the languages that have a ..\image\proxylang.&lt;lang&gt; file and stores the choice
    /// where CLanguage.GetCurrentLanguage reads it; it takes effect at the next start.
    /// </summary>
    public partial class CChooseLanguage : Form
    {
        public CChooseLanguage()
        {
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.lang_windowTitle);
            BackColor = CMyDesign.BackColorContext;
            lblSelect.Text = CLanguage.Get(proxyText.lang_selectLanguage);
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
            // The relative path resolves against the working directory; each file's extension,
            // without its dot and upper-cased, becomes an entry, e.g. proxylang.de gives DE.
            foreach (string file in Directory.GetFiles("..\\image", "proxylang.*"))
                cmbLanguage.Items.Add(Path.GetExtension(file).Substring(1).ToUpper());
            cmbLanguage.SelectedItem = CProgram.language.ToUpper();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbLanguage.SelectedItem == null)
                return;
            // CreateSubKey opens the key, or creates it when it does not exist yet.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(CProgram.productRegKeyLang);
            key.SetValue("Language", (string)cmbLanguage.SelectedItem);
            key.Close();
            MessageBox.Show(CLanguage.Get(proxyText.lang_info), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // btnOK has no DialogResult from the designer, so only this line closes the dialog,
            // and an empty selection leaves it open.
            DialogResult = DialogResult.OK;
        }
    }
}

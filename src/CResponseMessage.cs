using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Edits a response page. The text starts from the custom page, or from the default page
    /// when there is none; a text equal to the default page is no custom page.
    /// </summary>
    public partial class CResponseMessage : Form
    {
        private CWebsettings_http parent;
        private string name;

        public CResponseMessage(CWebsettings_http parent, string name, bool custom)
        {
            this.parent = parent;
            this.name = name;
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.ws_http_rm) + ": " + name;
            BackColor = CMyDesign.BackColorContext;
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
            btnReset.Text = CLanguage.Get(proxyText.Reset);
            tbxPage.Text = ((string)(custom ? CProgram.ResponsePages_custom[name] : CProgram.ResponsePages_default[name]) ?? "").Replace("\n", "\r\n");
        }

        /// <summary>
        /// Keeps the text as the custom page, or drops the custom page when the text is the
        /// default, and tells the page which it is now.
        /// </summary>
        internal void Store(string text)
        {
            text = text.Replace("\r\n", "\n");
            bool reset = text == (string)CProgram.ResponsePages_default[name];
            if (reset)
                CProgram.ResponsePages_custom.Remove(name);
            else
                CProgram.ResponsePages_custom[name] = text;
            parent.RefreshResponseMessageView(name, reset);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Store(tbxPage.Text);
            DialogResult = DialogResult.OK;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            tbxPage.Text = ((string)CProgram.ResponsePages_default[name] ?? "").Replace("\n", "\r\n");
        }
    }
}

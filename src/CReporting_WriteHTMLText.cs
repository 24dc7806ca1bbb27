using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CReporting_WriteHTMLText : Form
    {
        
        public CReporting_WriteHTMLText(string text, string caption)
        {
            InitializeComponent();
            
            btnok.Text = CLanguage.Get(proxyText.OK);
            btnCencle.Text = CLanguage.Get(proxyText.Cancel);
            Text = CProgram.productName + " - " + caption;
            tbxText.Text = text;
        }

        public string GetData()
        {
            string data = tbxText.Text;
            // Encoded on every call, so "a<b" comes back as "a&lt;b". Passing that result back
            // into the constructor encodes it again, giving "a&amp;lt;b".
            return System.Net.WebUtility.HtmlEncode(data);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCencle_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

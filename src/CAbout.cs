/*
 * Sets up the about dialog in its constructor: icon, title and close text in the current language,
 * the product logo and name, and a label with two version lines, one for this program and one for
 * the server.
 */
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The product, the version of this program and the server's version.
    /// </summary>
    public partial class CAbout : Form
    {
        public CAbout()
        {
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CLanguage.Get(proxyText.about_titel);
            BackColor = CMyDesign.BackColorContext;
            pbxLogo.Image = CProgram.ProductLogo;
            lblProduct.Text = CProgram.productName;
            // The two lines are joined by CRLF; a null or empty server version is shown as "-".
            lblVersion.Text = CLanguage.Get(proxyText.about_version) + ": " + CProgram.productVersion + "\r\n" +
                CLanguage.Get(proxyText.si_version) + " (" + CLanguage.Get(proxyText.server) + "): " +
                (string.IsNullOrEmpty(CProgram.ProxyInfo.Version) ? "-" : CProgram.ProxyInfo.Version);
            btnClose.Text = CLanguage.Get(proxyText.Close);
        }
    }
}

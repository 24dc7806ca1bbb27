using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CAbout : Form
    {
        public CAbout()
        {
            InitializeComponent();
        }
    }
}

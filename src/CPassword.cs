using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CPassword : Form
    {
        public CPassword(string user)
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CLicense : Form
    {
        public CLicense()
        {
            InitializeComponent();
        }
    }
}

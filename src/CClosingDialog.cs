using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CClosingDialog : Form
    {
        public CClosingDialog()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CSupportZIP : Form
    {
        public CSupportZIP()
        {
            InitializeComponent();
        }
    }
}

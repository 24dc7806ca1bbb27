using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CLoad : Form
    {
        public CLoad(int mode)
        {
            InitializeComponent();
        }
    }
}

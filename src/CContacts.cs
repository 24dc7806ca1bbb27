using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CContacts : Form
    {
        public CContacts()
        {
            InitializeComponent();
        }
    }
}

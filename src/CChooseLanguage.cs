using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CChooseLanguage : Form
    {
        public CChooseLanguage()
        {
            InitializeComponent();
        }
    }
}

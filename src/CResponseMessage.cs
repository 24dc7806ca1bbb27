using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CResponseMessage : Form
    {
        public CResponseMessage(CWebsettings_http parent, string name, bool custom)
        {
            InitializeComponent();
        }
    }
}

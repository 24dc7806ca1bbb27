using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CSMTPRouts_List : Form
    {
        public CSMTPRouts_List(CMailsettings_smtp_routs parent, string list)
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CAutoReporting_Email_List : Form
    {
        public CAutoReporting_Email_List(CCreateReport_Auto parent, string list)
        {
            InitializeComponent();
        }
    }
}

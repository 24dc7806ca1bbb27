using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CAutoReporting_Report_List : Form
    {
        public CAutoReporting_Report_List(CCreateReport_Auto parent, string list)
        {
            InitializeComponent();
        }
    }
}

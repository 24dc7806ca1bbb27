using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CReporting_HTTPFilter : Form
    {
        public CReporting_HTTPFilter(CCreateReport parent, CConfigFile_Validated.CfgRep_HTTP_Filter filter)
        {
            InitializeComponent();
        }
    }
}

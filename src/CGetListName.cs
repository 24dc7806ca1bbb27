using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CGetListName : Form
    {
        public CGetListName(CWebsettings_permissions parent, CConfigFile_Validated.CfgList_Types type)
        {
            InitializeComponent();
        }
    }
}

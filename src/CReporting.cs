using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CReporting : Form
    {
        public CReporting()
        {
            InitializeComponent();
        }

        public void UpdateReportListOnChange()
        {
        }
    }
}

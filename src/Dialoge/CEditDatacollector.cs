using System.Windows.Forms;

namespace SecurityProxyGUI.Dialoge
{
    public partial class CEditDatacollector : Form
    {
        public struct DatacollectorSettings
        {
            public string formName;
            public string redirectingPage;
        }

        private CWebSettings parent;
        private DatacollectorSettings settings;

        public CEditDatacollector(CWebSettings parent, DatacollectorSettings settings)
        {
            this.parent = parent;
            this.settings = settings;
            InitializeComponent();
        }

        public DatacollectorSettings GetSettings()
        {
            return settings;
        }
    }
}

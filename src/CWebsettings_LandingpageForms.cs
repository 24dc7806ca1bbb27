namespace SecurityProxyGUI
{
    public partial class CWebsettings_LandingpageForms : MyUserControl
    {
        private CWebSettings parent;

        public CWebsettings_LandingpageForms(CWebSettings parent)
        {
            this.parent = parent;
            InitializeComponent();
        }
    }
}

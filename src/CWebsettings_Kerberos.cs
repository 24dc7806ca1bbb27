namespace SecurityProxyGUI
{
    public partial class CWebsettings_Kerberos : MyUserControl
    {
        private CWebSettings parent;

        public CWebsettings_Kerberos(CWebSettings parent)
        {
            this.parent = parent;
            InitializeComponent();
        }
    }
}

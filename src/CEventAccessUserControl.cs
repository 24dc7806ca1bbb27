/*
 * A user control whose constructor builds the layout defined in InitializeComponent.
 */
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CEventAccessUserControl : UserControl
    {
        public CEventAccessUserControl()
        {
            InitializeComponent();
        }

        private void llEventManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}

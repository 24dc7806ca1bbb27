/*
 * Base user control whose four virtual hooks do nothing unless a derived screen overrides them.
 */
using System.Windows.Forms;

namespace SecurityProxyGUI
{
public class MyUserControl : UserControl
{
    public virtual void loadScreen ()
    {

    }

    public virtual void showActivityMonitor ()
    {
        
    }

    public virtual void closeActivityMonitor ()
    {
        
    }

    public virtual void positionateActivityMonitor ()
    {
        
    }
}

}

using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The activity-monitor strip shown under a page. CMainForm keeps it switched off, so the
    /// pages only ask whether it is active, how high it is, and place it under the monitor menu.
    /// </summary>
    public class CShowLiveMonitor : UserControl
    {
        private const int MonitorHeight = 120;

        public bool ActivityMonitorActive { get; set; }

        public int getActivityMonitorHeight
        {
            get { return MonitorHeight; }
        }

        /// <summary>
        /// Places the strip under the given drop-down menu.
        /// </summary>
        public void positionate(CMyDropDownMenu menu)
        {
            if (menu != null)
                Top = menu.Bottom;
        }
    }
}

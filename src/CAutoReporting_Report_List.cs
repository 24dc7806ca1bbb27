/*
 * Lists every report the configuration holds as a check box, ticked when the comma-separated list
 * passed in names it. On OK the ticked names go back to the parent as a new comma-joined list.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Picks the configured reports (REPORTS/*) an automatic report sends.
    /// </summary>
    public partial class CAutoReporting_Report_List : Form
    {
        private CCreateReport_Auto parent;

        public CAutoReporting_Report_List(CCreateReport_Auto parent, string list)
        {
            this.parent = parent;
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.rep_a_report);
            BackColor = CMyDesign.BackColorContext;
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
            string[] chosen = list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Each chosen name is trimmed and compared ignoring case, so " Spam ,x" ticks a report
            // named "spam"; empty pieces between commas are dropped.
            foreach (string report in CProgram.newconfig.GET_ReportList())
                clbReports.Items.Add(report, chosen.Any(c => c.Trim().Equals(report, StringComparison.OrdinalIgnoreCase)));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Joined in list order with no spaces; Cancel leaves the parent's list unchanged.
            parent.SetReportList(string.Join(",", clbReports.CheckedItems.Cast<string>()));
        }
    }
}

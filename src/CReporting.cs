using System;
using System.IO;
using System.Windows.Forms;
using SecurityProxyGUI.RM_SecondConn;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The reporting window: lists the configured reports, creates the chosen one on the server
    /// (REPORT CREATE) and shows or saves the result. It works over a connection of its own, so
    /// it runs from the login window as well as beside the main window.
    /// </summary>
    public partial class CReporting : Form
    {
        private CRemoteManagerCommands remotemanager;
        private CConfigFile_Validated config;
        private string resultFile = Path.GetTempFileName();

        public CReporting()
        {
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName + " " + CLanguage.Get(proxyText.Menu_C_Reporting);
            BackColor = CMyDesign.BackColorContext;
            btnShow.Text = CLanguage.Get(proxyText.rep_show);
            btnSave.Text = CLanguage.Get(proxyText.Save);
            btnClose.Text = CLanguage.Get(proxyText.Close);
            if (!RM_SecondConnection.LoginProxy(ref remotemanager) || !UpdateReportList())
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_load_connecterror), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Reads the configuration anew and lists its reports.
        /// </summary>
        private bool UpdateReportList()
        {
            config = new CConfigFile_Validated(remotemanager);
            if (!config.readConfigTCP("READ CONFIG"))
                return false;
            object selected = lbReports.SelectedItem;
            lbReports.Items.Clear();
            foreach (string report in config.GET_ReportList())
                lbReports.Items.Add(report);
            lbReports.SelectedItem = selected;
            if (lbReports.SelectedIndex < 0 && lbReports.Items.Count > 0)
                lbReports.SelectedIndex = 0;
            return true;
        }

        public void UpdateReportListOnChange()
        {
            UpdateReportList();
        }

        /// <summary>
        /// Creates the report on the server into the file. Returns null or the reason.
        /// </summary>
        internal string CreateReport(string name, string file)
        {
            RMC_Return ret = remotemanager.Report_Create(name, file);
            if (ret.code != RMC_ReturnCodes.RC_OK)
                return CLanguage.Get(proxyText.m_rep_show_err) + "\r\n" + ret.message;
            return null;
        }

        private void lbReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbxResult.Text = "";
            btnSave.Enabled = false;
            if (lbReports.SelectedItem == null)
                return;
            string wronginput = "";
            CConfigFile_Validated.CfgReport report = config.GET_Report(ref wronginput, (string)lbReports.SelectedItem);
            repPreview.SetPreview(report);
            repFilter.SetPreview(report);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (lbReports.SelectedItem == null)
                return;
            string error = CreateReport((string)lbReports.SelectedItem, resultFile);
            if (error != null)
            {
                MessageBox.Show(error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tbxResult.Text = File.ReadAllText(resultFile).Replace("\n", "\r\n");
            btnSave.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            sfdReport.FileName = lbReports.SelectedItem + ".txt";
            if (sfdReport.ShowDialog() == DialogResult.OK)
                File.Copy(resultFile, sfdReport.FileName, true);
        }

        /// <summary>
        /// The button's DialogResult ends the window only where it is shown modal (from the login
        /// window); beside the main window it is shown modeless and closes here, on Escape too.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CReporting_FormClosed(object sender, FormClosedEventArgs e)
        {
            remotemanager.Quit();
            remotemanager.myconnection.close();
            File.Delete(resultFile);
            if (CProgram.mainform != null)
                CProgram.mainform.closeReporting();
        }
    }
}

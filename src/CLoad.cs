using System;
using System.Threading;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Shows the steps of loading. Mode 0 connects, logs in and reads the server's data; mode 1
    /// loads demo mode's configuration; mode 2 restarts the server, reconnects and reloads.
    /// DialogResult is Yes when everything is loaded, No when the user goes back to the login.
    /// </summary>
    public partial class CLoad : Form
    {
        private int mode;
        private string infoStoreCount = "";

        public CLoad(int mode)
        {
            this.mode = mode;
            InitializeComponent();
            Icon = CProgram.MainIcon;
            Text = CProgram.productName;
            BackColor = CMyDesign.BackColorContext;
        }

        private void CLoad_Shown(object sender, EventArgs e)
        {
            Refresh();
            string error;
            if (mode == 1)
                error = LoadDemo();
            else if (mode == 2)
                error = RestartAndReload();
            else
                error = Connect(true) ?? ReadServerData();

            if (error != null)
            {
                MessageBox.Show(error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.No;
                return;
            }
            Step(proxyText.load_finish);
            DialogResult = DialogResult.Yes;
        }

        private void Step(proxyText text)
        {
            lbSteps.Items.Add(CLanguage.Get(text));
            lbSteps.TopIndex = lbSteps.Items.Count - 1;
            lbSteps.Refresh();
        }

        /// <summary>
        /// Opens the main connection to CProgram.server and logs in. Returns null on success, else
        /// the reason.
        /// </summary>
        internal string Connect(bool offerUpdate)
        {
            CProgram.remotemanager.myconnection = new CTcpConnection();
            if (!CProgram.remotemanager.myconnection.connect(CProgram.server))
                return CLanguage.Get(proxyText.m_load_connecterror);
            Step(proxyText.load_conok);

            if (CProgram.remotemanager.StartTLS().code == RMC_ReturnCodes.RC_TLS_OK)
                CProgram.remotemanager.myconnection.UseTLSForStream();

            string serverGuiVersion = "";
            RMC_Return ret = CProgram.remotemanager.GuiVersion(ref serverGuiVersion);
            if (ret.code != RMC_ReturnCodes.RC_OK_INFOSTORE)
                return CLanguage.Get(proxyText.m_load_novalidguiversion);
            // The reply is "<info store count> <server's GUI version>".
            infoStoreCount = (ret.message ?? "").Split(' ')[0];
            Step(proxyText.load_verscheckok);
            if (offerUpdate && IsNewer(serverGuiVersion, CProgram.productVersion))
                OfferUpdate();

            ret = CProgram.remotemanager.Login(CProgram.user, CProgram.password);
            if (ret.code != RMC_ReturnCodes.RC_OK)
                return CLanguage.Get(proxyText.m_load_wronguserorpass);
            // The reply names the user's rights; without "write" the login is read-only.
            CProgram.readonlyLogin = !(ret.message ?? "").Contains("write");
            Step(proxyText.load_authok);
            return null;
        }

        /// <summary>
        /// Reads the configuration, the info store, the response pages, the URL filter data and the
        /// licence over the main connection.
        /// </summary>
        internal string ReadServerData()
        {
            Step(proxyText.load_readconfig);
            if (!CProgram.newconfig.readConfigFile())
                return CLanguage.Get(proxyText.m_load_readconfig);

            Step(proxyText.load_readinfostore);
            if (!CProgram.remotemanager.ReadInfostore(infoStoreCount))
                return CLanguage.Get(proxyText.m_load_readinfostore);

            Step(CProgram.loadResponsePages() ? proxyText.load_readpagesok : proxyText.load_readpagesfail);
            Step(CProgram.loadURLFilterData() ? proxyText.load_readfilterok : proxyText.load_readfilterfailed);

            CProgram.licensemanager.Reload();
            Step(proxyText.load_liccheckok);
            return null;
        }

        /// <summary>
        /// Demo mode: the configuration comes from ..\conf\securityproxy.conf or the embedded
        /// default; nothing is sent over the network.
        /// </summary>
        internal string LoadDemo()
        {
            Step(proxyText.load_readconfig);
            if (!CProgram.newconfig.readConfigFile())
                return CLanguage.Get(proxyText.m_load_readconfig);
            CProgram.loadResponsePages();
            CProgram.loadURLFilterData();
            CProgram.licensemanager.Reload();
            return null;
        }

        /// <summary>
        /// Restarts the server, waits for it and logs in again.
        /// </summary>
        internal string RestartAndReload()
        {
            Step(proxyText.load_reloadserver);
            RMC_Return ret = CProgram.remotemanager.RestartServer();
            if (ret.code != RMC_ReturnCodes.RC_OK && ret.code != RMC_ReturnCodes.RC_MY_DEMOVERSION)
                return CLanguage.Get(proxyText.m_serverconbroken);
            if (CProgram.GUIStatus.isDemo)
                return null;

            CProgram.remotemanager.myconnection.close();
            Step(proxyText.load_wait15);
            string error = null;
            for (int i = 0; i < 15; i++)
            {
                Thread.Sleep(1000);
                Step(proxyText.load_reconntoserver);
                error = Connect(false);
                if (error == null)
                    break;
            }
            if (error != null)
                return error;
            Step(proxyText.load_reloadconf);
            return ReadServerData();
        }

        /// <summary>
        /// True when version a ("x.y.z") is newer than b.
        /// </summary>
        internal static bool IsNewer(string a, string b)
        {
            Version va, vb;
            return Version.TryParse(a, out va) && Version.TryParse(b, out vb) && va > vb;
        }

        private void OfferUpdate()
        {
            if (MessageBox.Show(CLanguage.Get(proxyText.load_updatevers), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Step(proxyText.load_DownloadVers);
            string path = "";
            RMC_Return ret = CProgram.remotemanager.ReadGuiSetup(ref path);
            if (ret.code == RMC_ReturnCodes.RC_OK)
                MessageBox.Show(CLanguage.Get(proxyText.load_updateversok) + "\r\n" + path, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(CLanguage.Get(proxyText.load_updateversfail), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

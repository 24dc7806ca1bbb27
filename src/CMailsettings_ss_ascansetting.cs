/*
 * Shows one named scan setting with its virus, attachment and spam filter states and its protocols
 * as read-only labels, and lets the user edit only its description. The constructor stores the
 * setting name. On Load, loadScreen fills in the captions and colors, then reads the setting from
 * CProgram.newconfig. When the control is validated, setConfig copies the edited description into
 * the same config object and writes it back under the stored name.
 */
using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CMailsettings_ss_ascansetting : MyUserControl
    {

        /// <summary>
        /// Name of the scan setting. It is the lookup key in getConfig and the target key in
        /// setConfig.
        /// </summary>
        private string Scansetting;
        /// <summary>
        /// True only while loadScreen runs, so that getConfig filling the description box does not
        /// mark the configuration as changed.
        /// </summary>
        private bool loading;
        /// <summary>
        /// Object read by getConfig; setConfig changes its description and stores it again, so
        /// getConfig must run before any setConfig call.
        /// </summary>
        private CConfigFile_Validated.CfgScansetting config;


        public CMailsettings_ss_ascansetting(string text)
        {
            InitializeComponent();
            ConstructControl(text,true);
        }




        /// <summary>
        /// When firstload is false, the current description is saved under the old name before
        /// Scansetting changes; this method does not refill the screen.
        /// </summary>
        public void ConstructControl(string text, bool firstload) 
        {
            if (!firstload)
                setConfig();
            Scansetting = text;
        }

        private void CMailsettings_ss_ascansetting_Load(object sender, EventArgs e)
        {
            this.Hide();
            loadScreen();
            this.Show();
        }

        public override void loadScreen() 
        {
            loading = true;
            setText();
            setDesign();
            getConfig();
            loading = false;
        }

        #region Events

        private void CMailsettings_ss_ascansetting_Validated(object sender, EventArgs e)
        {
            setConfig();
        }

        #endregion

        #region general


        #region text design

        private void setText()
        {
            lblTitle.Text = CLanguage.Get(proxyText.ms_tv_scansetting) + ": " + Scansetting;
            lblDiscription.Text = CLanguage.Get(proxyText.ms_ass_desc) + ':';
            lblScanner.Text = CLanguage.Get(proxyText.ms_tv_general) + ':';
            lblAttachment.Text = CLanguage.Get(proxyText.ms_tv_attachment) + ':';
            lblSpam.Text = CLanguage.Get(proxyText.ms_tv_spam) + ':';
            lblProtocols.Text = CLanguage.Get(proxyText.ms_ass_prots) + ':';
        }

        private void setDesign()
        {
            BackColor = CMyDesign.BackColorContext;
        }
        #endregion


        #region getconfig

        private void getConfig()
        {
            config = CProgram.newconfig.GET_Scansetting(Scansetting);
            lblScannerValue.Text = config.virusfilter ? CLanguage.Get(proxyText.enable) : CLanguage.Get(proxyText.disable);
            lblAttachmentValue.Text = config.attachmentfilter ? CLanguage.Get(proxyText.enable) : CLanguage.Get(proxyText.disable);
            lblSpamValue.Text = config.spamfilter ? CLanguage.Get(proxyText.enable) : CLanguage.Get(proxyText.disable);
            // An empty protocol list is shown as "-" rather than as a blank label.
            if (config.protocols != "")
                lblProtocolsValue.Text = config.protocols;
            else
                lblProtocolsValue.Text = "-";
            

            rtbxDiscription.Text = config.description;
        }


        #endregion

        #region setconfig

        private void setConfig()
        {
            config.description = rtbxDiscription.Text;
            
            CProgram.newconfig.SET_Scansetting(config,Scansetting);
        }

        #endregion
        #endregion

        #region textchanged and dropdown
        private void tbdiscription_TextChanged(object sender, EventArgs e)
        {
            CProgram.mainform.setConfigChanged(false);
        }


        #region dropdown
        private void DropDownDisselect()
        {
            CProgram.mainform.DropDownHideThemAll();
        }

        private void DropDownDisselect_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
        }

        private void DropDownDisselect_Enter(object sender, EventArgs e)
        {
            DropDownDisselect();
        }
        #endregion

        /// <summary>
        /// Marks the configuration as changed only for user edits, not for the text set during
        /// loading.
        /// </summary>
        private void rtbxDiscription_TextChanged(object sender, EventArgs e)
        {
            if(!loading)
            CProgram.mainform.setConfigChanged(false);
        }

        #endregion
    }
}

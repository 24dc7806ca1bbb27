using System;
using System.Windows.Forms;
using static SecurityProxyGUI.CConfigFile_Validated;

namespace SecurityProxyGUI
{
    /// <summary>
    /// contains the antivirus settings of a scansetting
    /// </summary>
    public partial class CMailsettings_ss_ass_settings : MyUserControl
    {
        /// <summary>
        /// the short name of the scansetting
        /// </summary>
        private string Scansetting;

        /// <summary>
        /// an object containing the configuration of the currently selected antivirus filter
        /// </summary>
        CfgVirusfilter config;

        /// <summary>
        /// Starts true so that change events raised before loadScreen has finished never set the
        /// main form's change flag.
        /// </summary>
        bool loading = true;

        /// <summary>
        /// constructor, that I use the first time when creating this object
        /// </summary>
        /// <param name="text">text to set the title of the window</param>
        public CMailsettings_ss_ass_settings(string text)
        {
            InitializeComponent();
            //load objects and text and layout of form
            ConstructControl(text, true);
        }

        /// <summary>
        /// loads all texts, items, configs and positions objects
        /// fills objects with data
        /// </summary>
        /// <param name="text">text to set the title of the window</param>
        /// <param name="firstload">if you have to load objects and text and layout of form or only data to objects</param>
        public void ConstructControl(string text, bool firstload)
        {
            // When the control is reused for another profile, the current values are first written
            // back under the old Scansetting. Scansetting is replaced only after that, so the
            // edits are not saved into the newly selected profile.
            if (!firstload)
            {
                setConfig();
            }
            //set scansetting
            Scansetting = text;
        }

        /// <summary>
        /// hides the control while loading it
        /// </summary>
        private void CMailsettings_ss_ass_settings_Load(object sender, EventArgs e)
        {
            // Hidden while texts, items and values are filled, so the half-loaded state is not
            // drawn.
            this.Hide();
            loadScreen();
            this.Show();
        }

        /// <summary>
        /// loads data of config into objects shows objects and loads text
        /// </summary>
        public override void loadScreen()
        {
            // Filling the combobox and the config values into the controls raises CheckedChanged,
            // TextChanged and SelectedIndexChanged. While loading is true, SetConfigChanged
            // ignores these events.
            loading = true;
            //load texts, screendesigns and positions of objects
            setText();
            setDesign();

            //clear combobox
            cmbQuarantine.Items.Clear();
            //text Delete
            cmbQuarantine.Items.Add(CLanguage.Get(proxyText.ms_s_g_delete));
            //text drop message
            cmbQuarantine.Items.Add(CLanguage.Get(proxyText.ms_s_g_drop_m));
            //first item shown
            cmbQuarantine.SelectedIndex = 0;
            //fill data of config into objects
            getConfig();

            // Cleared only after getConfig, so from here on only user edits count as changes.
            loading = false;
        }

        /// <summary>
        /// saves data from objects into config
        /// </summary>
        private void CMailsettings_ss_ass_settings_Validated(object sender, EventArgs e)
        {
            // Runs when focus leaves the control and validation passes. At that point every
            // on-screen value is copied into the config of the current scansetting.
            setConfig();
        }


        /// <summary>
        /// sets the text for every object shown
        /// </summary>
        private void setText()
        {
            //Enable Antivirusscan
            cbxVirusfilterEnDis.Text = CLanguage.Get(proxyText.ms_s_g_virusscan);
            //Quarantine label
            lblQuarantine.Text = CLanguage.Get(proxyText.ms_s_g_quarantine) + ":";
            //Save to Quarantine
            cbxQuarantine.Text = CLanguage.Get(proxyText.ms_s_g_cbquarantine);
            //lblFile
            lblFile.Text = CLanguage.Get(proxyText.ms_s_g_file) + ":";
            //Remove file, because of recursion
            cbxRecursion.Text = CLanguage.Get(proxyText.ms_s_g_recursion);
            //Remove file, because of encrypted
            cbxEncrypted.Text = CLanguage.Get(proxyText.ms_s_g_encrypted);
            //Send warning to sender
            cbxSenderWarning.Text = CLanguage.Get(proxyText.ms_s_g_senderwarning) + ":";
            //Insert warning
            cbxInsertWarning.Text = CLanguage.Get(proxyText.ms_s_g_insertwarning) + ":";
            //Remove file, if the file is an MZ executable
            cbxRemovExe.Text = CLanguage.Get(proxyText.ms_s_g_mzfilebad);
        }
        /// <summary>
        /// sets the background color
        /// </summary>
        private void setDesign()
        {
            //color Background color
            this.BackColor = CMyDesign.BackColorContext;
        }
        /// <summary>
        /// fills objects with data from config
        /// </summary>
        private void getConfig()
        {
            // Scansetting must already be set by ConstructControl, because it selects which scan
            // profile's virus filter is read here.
            config = CProgram.newconfig.GET_Virusfilter(Scansetting);

            //set Enable filtering virus
            cbxVirusfilterEnDis.Checked = config.enable;
            //qurantine item
            cmbQuarantine.Text = config.emailaction;
            //set save to quarantine
            cbxQuarantine.Checked = config.savetoquarantine;
            //set remove file, if file is mz
            cbxRemovExe.Checked = config.mzfilebad;
            //set remove file because of recursion
            cbxRecursion.Checked = config.recabortfilebad;
            //set encrypted file
            cbxEncrypted.Checked = config.encryptedfilebad;
            //set check box sendertowarning
            cbxSenderWarning.Checked = config.sendwarningtosender;
            //set warning text
            tbxSenderWarning.Text = config.sendwarningtosendertext;
            //set check box insert text
            cbxInsertWarning.Checked = config.insertwarning;
            //set Insert text
            tbxInsertWarning.Text = config.insertwarningtext;
        }
        /// <summary>
        /// fills config with data from objects
        /// </summary>
        private void setConfig()
        {
            //set enable virus filter
            config.enable = cbxVirusfilterEnDis.Checked;
            //set combobox item
            config.emailaction = cmbQuarantine.Text;
            //set save to quarantine
            config.savetoquarantine = cbxQuarantine.Checked;
            //set remove file, if file is mz
            config.mzfilebad = cbxRemovExe.Checked;
            //set remove file because of recursion
            config.recabortfilebad = cbxRecursion.Checked;
            //set encrypted file
            config.encryptedfilebad = cbxEncrypted.Checked;
            //set check box senderwarning
            config.sendwarningtosender = cbxSenderWarning.Checked;
            //set warning text
            config.sendwarningtosendertext = tbxSenderWarning.Text;
            //set check box insert text
            config.insertwarning = cbxInsertWarning.Checked;
            //set Insert text
            config.insertwarningtext = tbxInsertWarning.Text;
            //saves parameters into config
            CProgram.newconfig.SET_Virusfilter(config, Scansetting);
        }
        /// <summary>
        /// sets flag for changed properties
        /// </summary>
        private void SetConfigChanged(object sender, EventArgs e)
        {
            // if properties are changing not from a loading methode set change flag
            if (!loading)
            {
                // Called only outside loading, so reading a profile into the controls never marks
                // the configuration as changed.
                CProgram.mainform.setConfigChanged(false);
            }
        }


        #region objectchanged
        /// <summary>
        /// activates textbox if SentderWarning is enabled
        /// </summary>
        private void cbms_ss_ass_s_senderwarning_CheckedChanged(object sender, EventArgs e)
        {
            // The text box is usable only while its checkbox is checked. This also runs when
            // getConfig sets Checked during load. If the loaded value equals the current state, no
            // event fires and the text box keeps its designer default of disabled.
            tbxSenderWarning.Enabled = cbxSenderWarning.Checked;
            SetConfigChanged(sender, e);
        }
        /// <summary>
        /// activates textbox if InsertWarning is enabled
        /// </summary>
        private void cbms_ss_ass_s_insertwarning_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as for the sender warning: the insert text is editable only while
            // insertion is enabled.
            tbxInsertWarning.Enabled = cbxInsertWarning.Checked;
            SetConfigChanged(sender, e);
        }
        #endregion


        #region dropdown
        /// <summary>
        /// Clicking or entering any control here closes every open dropdown of the main form, so
        /// none stays open over this panel.
        /// </summary>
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
    }
}

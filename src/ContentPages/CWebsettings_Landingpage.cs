/*
 * Shows the landing-page settings (confirm timeout, confirm tries, session timeout) taken from the
 * global configuration, and exports data-collector records for a chosen form key and day range to
 * a CSV file. The constructor builds the controls. InitControl then fills the three text boxes
 * from CProgram.newconfig, disables the export controls in demo mode, sets localized captions and
 * lists the parent's DataCollectorSettings keys. The three text boxes share one Enter handler and
 * one TextChanged handler. Once any box has had focus, each edit writes all three values back.
 * Changes to the date pickers and the combo box rerun ValidateExportinput, which turns the export
 * button on or off.
 */
using System; 
using System.ComponentModel; 
using System.Drawing; 
using System.IO; 
using System.Windows.Forms; 
namespace SecurityProxyGUI.ContentPages {
	public class CWebsettings_Landingpage : MyUserControl {	
		CWebSettings _parent;
		/// <summary>
		/// Stays false while InitControl assigns the text boxes, so those assignments do not save
		/// anything; the first Enter on any box sets it true, and nothing resets it.
		/// </summary>
		bool _shouldSave;

		#region ***** komponenten *****
		System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) 	components.Dispose();
			base.Dispose(disposing);
		}
		
		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent() {
            this.lblTimeTo = new System.Windows.Forms.Label();
            this.lblTimespan = new System.Windows.Forms.Label();
            this.lblExportForm = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.dtpTimeTo = new System.Windows.Forms.DateTimePicker();
            this.dtpTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.cmbFormExport = new System.Windows.Forms.ComboBox();
            this.lblDatacollector = new System.Windows.Forms.Label();
            this.lblLockpage = new System.Windows.Forms.Label();
            this.txtSessionTimeout = new System.Windows.Forms.TextBox();
            this.lblSessionTimeout = new System.Windows.Forms.Label();
            this.txtConfirmTries = new System.Windows.Forms.TextBox();
            this.lblConfirmTries = new System.Windows.Forms.Label();
            this.lblConfirmTimeout = new System.Windows.Forms.Label();
            this.txtConfirmTimeout = new System.Windows.Forms.TextBox();
            this.lblExportFormInfo = new System.Windows.Forms.Label();
            this.lblSessionTimeoutUnit = new System.Windows.Forms.Label();
            this.lblConfirmTimoutUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTimeTo
            // 
            this.lblTimeTo.AutoSize = true;
            this.lblTimeTo.Location = new System.Drawing.Point(284, 260);
            this.lblTimeTo.Name = "lblTimeTo";
            this.lblTimeTo.Size = new System.Drawing.Size(10, 13);
            this.lblTimeTo.TabIndex = 25;
            this.lblTimeTo.Text = "-";
            // 
            // lblTimespan
            // 
            this.lblTimespan.AutoSize = true;
            this.lblTimespan.Location = new System.Drawing.Point(42, 260);
            this.lblTimespan.Name = "lblTimespan";
            this.lblTimespan.Size = new System.Drawing.Size(63, 13);
            this.lblTimespan.TabIndex = 24;
            this.lblTimespan.Text = "lblTimespan";
            // 
            // lblExportForm
            // 
            this.lblExportForm.AutoSize = true;
            this.lblExportForm.Location = new System.Drawing.Point(42, 232);
            this.lblExportForm.Name = "lblExportForm";
            this.lblExportForm.Size = new System.Drawing.Size(70, 13);
            this.lblExportForm.TabIndex = 23;
            this.lblExportForm.Text = "lblExportForm";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(331, 286);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dtpTimeTo
            // 
            this.dtpTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeTo.Location = new System.Drawing.Point(304, 256);
            this.dtpTimeTo.Name = "dtpTimeTo";
            this.dtpTimeTo.Size = new System.Drawing.Size(102, 20);
            this.dtpTimeTo.TabIndex = 5;
            this.dtpTimeTo.ValueChanged += new System.EventHandler(this.dtpTimeTo_ValueChanged);
            // 
            // dtpTimeFrom
            // 
            this.dtpTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTimeFrom.Location = new System.Drawing.Point(174, 256);
            this.dtpTimeFrom.Name = "dtpTimeFrom";
            this.dtpTimeFrom.Size = new System.Drawing.Size(101, 20);
            this.dtpTimeFrom.TabIndex = 4;
            this.dtpTimeFrom.ValueChanged += new System.EventHandler(this.dtpTimeFrom_ValueChanged);
            // 
            // cmbFormExport
            // 
            this.cmbFormExport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormExport.FormattingEnabled = true;
            this.cmbFormExport.Location = new System.Drawing.Point(174, 229);
            this.cmbFormExport.MaxDropDownItems = 3;
            this.cmbFormExport.Name = "cmbFormExport";
            this.cmbFormExport.Size = new System.Drawing.Size(232, 21);
            this.cmbFormExport.TabIndex = 3;
            this.cmbFormExport.TabStop = false;
            this.cmbFormExport.SelectedValueChanged += new System.EventHandler(this.cmbFormExport_SelectedValueChanged);
            // 
            // lblDatacollector
            // 
            this.lblDatacollector.AutoSize = true;
            this.lblDatacollector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatacollector.Location = new System.Drawing.Point(42, 113);
            this.lblDatacollector.Name = "lblDatacollector";
            this.lblDatacollector.Size = new System.Drawing.Size(96, 13);
            this.lblDatacollector.TabIndex = 18;
            this.lblDatacollector.Text = "lblDatacollector";
            // 
            // lblLockpage
            // 
            this.lblLockpage.AutoSize = true;
            this.lblLockpage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLockpage.Location = new System.Drawing.Point(42, 46);
            this.lblLockpage.Name = "lblLockpage";
            this.lblLockpage.Size = new System.Drawing.Size(76, 13);
            this.lblLockpage.TabIndex = 17;
            this.lblLockpage.Text = "lblLockpage";
            // 
            // txtSessionTimeout
            // 
            this.txtSessionTimeout.Location = new System.Drawing.Point(174, 66);
            this.txtSessionTimeout.Name = "txtSessionTimeout";
            this.txtSessionTimeout.Size = new System.Drawing.Size(232, 20);
            this.txtSessionTimeout.TabIndex = 0;
            this.txtSessionTimeout.TextChanged += new System.EventHandler(this.txtConfirmTimeout_TextChanged);
            this.txtSessionTimeout.Enter += new System.EventHandler(this.txtConfirmTimeout_Enter);
            // 
            // lblSessionTimeout
            // 
            this.lblSessionTimeout.AutoSize = true;
            this.lblSessionTimeout.Location = new System.Drawing.Point(42, 69);
            this.lblSessionTimeout.Name = "lblSessionTimeout";
            this.lblSessionTimeout.Size = new System.Drawing.Size(92, 13);
            this.lblSessionTimeout.TabIndex = 15;
            this.lblSessionTimeout.Text = "lblSessionTimeout";
            // 
            // txtConfirmTries
            // 
            this.txtConfirmTries.Location = new System.Drawing.Point(174, 136);
            this.txtConfirmTries.Name = "txtConfirmTries";
            this.txtConfirmTries.Size = new System.Drawing.Size(232, 20);
            this.txtConfirmTries.TabIndex = 1;
            this.txtConfirmTries.TextChanged += new System.EventHandler(this.txtConfirmTimeout_TextChanged);
            this.txtConfirmTries.Enter += new System.EventHandler(this.txtConfirmTimeout_Enter);
            // 
            // lblConfirmTries
            // 
            this.lblConfirmTries.AutoSize = true;
            this.lblConfirmTries.Location = new System.Drawing.Point(42, 139);
            this.lblConfirmTries.Name = "lblConfirmTries";
            this.lblConfirmTries.Size = new System.Drawing.Size(75, 13);
            this.lblConfirmTries.TabIndex = 11;
            this.lblConfirmTries.Text = "lblConfirmTries";
            // 
            // lblConfirmTimeout
            // 
            this.lblConfirmTimeout.AutoSize = true;
            this.lblConfirmTimeout.Location = new System.Drawing.Point(42, 165);
            this.lblConfirmTimeout.Name = "lblConfirmTimeout";
            this.lblConfirmTimeout.Size = new System.Drawing.Size(90, 13);
            this.lblConfirmTimeout.TabIndex = 12;
            this.lblConfirmTimeout.Text = "lblConfirmTimeout";
            // 
            // txtConfirmTimeout
            // 
            this.txtConfirmTimeout.Location = new System.Drawing.Point(174, 162);
            this.txtConfirmTimeout.Name = "txtConfirmTimeout";
            this.txtConfirmTimeout.Size = new System.Drawing.Size(232, 20);
            this.txtConfirmTimeout.TabIndex = 2;
            this.txtConfirmTimeout.TextChanged += new System.EventHandler(this.txtConfirmTimeout_TextChanged);
            this.txtConfirmTimeout.Enter += new System.EventHandler(this.txtConfirmTimeout_Enter);
            // 
            // lblExportFormInfo
            // 
            this.lblExportFormInfo.AutoSize = true;
            this.lblExportFormInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportFormInfo.Location = new System.Drawing.Point(42, 209);
            this.lblExportFormInfo.Name = "lblExportFormInfo";
            this.lblExportFormInfo.Size = new System.Drawing.Size(105, 13);
            this.lblExportFormInfo.TabIndex = 26;
            this.lblExportFormInfo.Text = "lblExportFormInfo";
            // 
            // lblSessionTimeoutUnit
            // 
            this.lblSessionTimeoutUnit.AutoSize = true;
            this.lblSessionTimeoutUnit.Location = new System.Drawing.Point(412, 69);
            this.lblSessionTimeoutUnit.Name = "lblSessionTimeoutUnit";
            this.lblSessionTimeoutUnit.Size = new System.Drawing.Size(12, 13);
            this.lblSessionTimeoutUnit.TabIndex = 27;
            this.lblSessionTimeoutUnit.Text = "s";
            // 
            // lblConfirmTimoutUnit
            // 
            this.lblConfirmTimoutUnit.AutoSize = true;
            this.lblConfirmTimoutUnit.Location = new System.Drawing.Point(412, 165);
            this.lblConfirmTimoutUnit.Name = "lblConfirmTimoutUnit";
            this.lblConfirmTimoutUnit.Size = new System.Drawing.Size(12, 13);
            this.lblConfirmTimoutUnit.TabIndex = 28;
            this.lblConfirmTimoutUnit.Text = "s";
            // 
            // CWebsettings_Landingpage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblConfirmTimoutUnit);
            this.Controls.Add(this.lblSessionTimeoutUnit);
            this.Controls.Add(this.lblExportFormInfo);
            this.Controls.Add(this.lblTimeTo);
            this.Controls.Add(this.lblTimespan);
            this.Controls.Add(this.lblExportForm);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.dtpTimeTo);
            this.Controls.Add(this.dtpTimeFrom);
            this.Controls.Add(this.cmbFormExport);
            this.Controls.Add(this.lblDatacollector);
            this.Controls.Add(this.lblLockpage);
            this.Controls.Add(this.txtSessionTimeout);
            this.Controls.Add(this.lblSessionTimeout);
            this.Controls.Add(this.txtConfirmTries);
            this.Controls.Add(this.lblConfirmTries);
            this.Controls.Add(this.lblConfirmTimeout);
            this.Controls.Add(this.txtConfirmTimeout);
            this.Name = "CWebsettings_Landingpage";
            this.Size = new System.Drawing.Size(655, 409);
            this.Validated += new System.EventHandler(this.CWebsettings_Landingpage_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private TextBox txtConfirmTries;
        private Label lblConfirmTries;
        private Label lblConfirmTimeout;
        private TextBox txtConfirmTimeout;
        private TextBox txtSessionTimeout;
        private Label lblSessionTimeout;
        private Label lblLockpage;
        private Label lblDatacollector;
        private ComboBox cmbFormExport;
        private DateTimePicker dtpTimeFrom;
        private DateTimePicker dtpTimeTo;
        private Button btnExport;
        private Label lblExportForm;
        private Label lblTimespan;
        private Label lblTimeTo;
        private Label lblExportFormInfo;
        private Label lblSessionTimeoutUnit;
        private Label lblConfirmTimoutUnit;
		#endregion
		
		#region ***** handling *****
		/// <summary>
		/// _parent must be assigned before InitControl, because InitFormkeys reads
		/// _parent.DataCollectorSettings.
		/// </summary>
		public  CWebsettings_Landingpage(CWebSettings parent) {
			InitializeComponent();
			_parent = parent;
			InitControl();
		}
		
        void InitText()
        {
            lblConfirmTimeout.Text = CLanguage.Get(proxyText.dc_confirmtimeout) + ":";
            lblConfirmTries.Text = CLanguage.Get(proxyText.dc_confirmtries) + ":";
            lblSessionTimeout.Text = CLanguage.Get(proxyText.dc_sessiontimeout) + ":";
            lblDatacollector.Text = CLanguage.Get(proxyText.dc_datacollector);
            lblLockpage.Text = CLanguage.Get(proxyText.dc_lockpage);

            lblExportFormInfo.Text = CLanguage.Get(proxyText.dc_export_form);
            lblExportForm.Text = CLanguage.Get(proxyText.dc_formname) + ":";
            lblTimespan.Text = CLanguage.Get(proxyText.ws_ptc_timerange) + ":";
            btnExport.Text = CLanguage.Get(proxyText.rep_g_Export_b);
        }
        void InitControl()
        {     
            // Passed by ref to GET_LandingpageGlobals; the value it holds afterwards is not used
            // here.
            string section = "";
            CConfigFile_Validated.CfgLandingpageGlobals globals = CProgram.newconfig.GET_LandingpageGlobals(ref section);

            txtConfirmTimeout.Text = globals.confirm_timeout;
            txtConfirmTries.Text = globals.confirm_tries;
            txtSessionTimeout.Text = globals.session_timeout;

            // InitFormkeys runs after this and may enable btnExport again, so it checks isDemo
            // itself to keep the button off in demo mode.
            if (CProgram.GUIStatus.isDemo)
            {
                lblExportForm.Enabled = false;
                lblExportFormInfo.Enabled = false;
                lblTimeTo.Enabled = false;
                lblTimespan.Enabled = false;
                cmbFormExport.Enabled = false;
                btnExport.Enabled = false;
                dtpTimeFrom.Enabled = false;
                dtpTimeTo.Enabled = false;
                btnExport.Enabled = false;
            }

            InitText();
            InitFormkeys();
        }
        void InitFormkeys()
        {
            // Clearing first keeps a repeated call from listing the same keys twice.
            cmbFormExport.Items.Clear();
            btnExport.Enabled = false;
           // Keys appear in the order the DataCollectorSettings collection enumerates them.
           foreach (string keys in _parent.DataCollectorSettings.Keys)
               cmbFormExport.Items.Add(keys);

            // With no keys the combo stays empty and the export button stays disabled. Otherwise
            // selecting index 0 raises SelectedValueChanged, which reruns ValidateExportinput.
            if (cmbFormExport.Items.Count > 0)
            {
                cmbFormExport.SelectedIndex = 0;
                if (!CProgram.GUIStatus.isDemo) btnExport.Enabled = true;
            }

        }

        /// <summary>
        /// Copies the raw text of all three boxes without parsing or range checks, so any text the
        /// user types is passed to SET_LandingpageGlobals.
        /// </summary>
        void setConfig()
        {
            CConfigFile_Validated.CfgLandingpageGlobals globals;
            globals.confirm_timeout = txtConfirmTimeout.Text;
            globals.confirm_tries = txtConfirmTries.Text;
            globals.session_timeout = txtSessionTimeout.Text;
            CProgram.newconfig.SET_LandingpageGlobals(globals);
            CProgram.mainform.setConfigChanged(false);
        }
		#endregion

		#region ***** control event handling *****
		private void CWebsettings_Landingpage_Validated(object sender, EventArgs e) {
         
        }
        bool ValidateExportinput()
        {
            // Returns early without touching btnExport, so the button keeps the disabled state set
            // in InitControl.
            if (CProgram.GUIStatus.isDemo)
                return false;

            // Dividing ticks by TicksPerDay drops the time of day. A "from" value at 18:00 and a
            // "to" value at 09:00 on the same day give equal day numbers and pass. A "from" day
            // later than the "to" day fails.
            long timeFrom = dtpTimeFrom.Value.Ticks / TimeSpan.TicksPerDay;
            long timeTo = dtpTimeTo.Value.Ticks / TimeSpan.TicksPerDay;
            if (cmbFormExport.SelectedItem == null || timeFrom > timeTo)
            {
                btnExport.Enabled = false;
                return false;
            }
            
            btnExport.Enabled = true;
            return true;
        }
        private void cmbFormExport_SelectedValueChanged(object sender, EventArgs e)
        {
            ValidateExportinput();
        }

        private void dtpTimeFrom_ValueChanged(object sender, EventArgs e)
        {
            ValidateExportinput();
        }

        private void dtpTimeTo_ValueChanged(object sender, EventArgs e)
        {
            ValidateExportinput();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {      
            // Zero-padded year-month-day text. For example, month 3 and day 7 become "03" and
            // "07". The same strings name the default file and are passed to the export call.
            string dateFrom = dtpTimeFrom.Value.Year.ToString("0000") 
                    + "-" + dtpTimeFrom.Value.Month.ToString("00") 
                    + "-" + dtpTimeFrom.Value.Day.ToString("00");

            string dateTo = dtpTimeTo.Value.Year.ToString("0000") 
                + "-" + dtpTimeTo.Value.Month.ToString("00") 
                + "-" + dtpTimeTo.Value.Day.ToString("00");
            
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.FileName = "Datacollector_" + dateFrom + "_" + dateTo + "_" + cmbFormExport.Text + ".csv";
            saveDialog.Filter = "CSV-Datei (*.csv)|*.csv";
             DialogResult result = saveDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                if ((saveDialog.FileName != null || saveDialog.FileName != ""))
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The remote manager is given the chosen path, the form key and both date
                    // strings.
                    RMC_Return rmcresult = CProgram.remotemanager.Datacollector_Export(saveDialog.FileName, cmbFormExport.Text, dateFrom, dateTo);
                                        
                    // On any result other than RC_OK, a file left at the chosen path is deleted,
                    // and any error from the delete is ignored before the error message is shown.
                    if (rmcresult.code != RMC_ReturnCodes.RC_OK)
                    {
                        try
                        {
                            File.Delete(saveDialog.FileName);
                        }
                        catch
                        {}
                        MessageBox.Show(CLanguage.Get(proxyText.dc_err_export), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    else
                    {
                        MessageBox.Show(CLanguage.Get(proxyText.dc_valid_export), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                    // Runs after either message box closes, so the wait cursor lasts until the
                    // user confirms the result.
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Shared by all three text boxes, so every keystroke in any of them saves all three values
        /// once saving has been enabled.
        /// </summary>
        private void txtConfirmTimeout_TextChanged(object sender, EventArgs e)
        {
            if (!_shouldSave)
                return;

            setConfig();
            
        }

        /// <summary>
        /// Shared Enter handler; focusing any of the three boxes is what enables saving.
        /// </summary>
        private void txtConfirmTimeout_Enter(object sender, EventArgs e)
        {
            _shouldSave = true;
        }
		#endregion
	}

}

/*
 * A WinForms user control for the global reporting settings: an enable switch, a maximum database
 * size, and CSV export and import of report data through the remote manager. On load, setText
 * fills captions and the export-type list, then LoadConfigGlobal copies the stored settings into
 * the controls while the loading flag keeps change notifications quiet. Later edits mark the main
 * form's configuration as changed. When the control is validated, setConfig writes the checkbox
 * and size back and stores them. Export and import run in the FileOk handlers of their file
 * dialogs, which call the remote manager and report the result.
 */
using System;
using System.Windows.Forms;

namespace SecurityProxyGUI {
	public class CCreateReport_Global: MyUserControl {
		/// <summary>
		/// Settings object filled by LoadConfigGlobal and written back by setConfig, so setConfig
		/// needs a prior load.
		/// </summary>
		CConfigFile_Validated.CfgReportGlobals globalsconfig;
		/// <summary>
		/// Starts true so that events raised while the control is built and loaded neither flag a
		/// change nor save.
		/// </summary>
		private bool loading = true;

		// Methoden:

		public CCreateReport_Global() {
			InitializeComponent();
		}

		private void CCreateReport_Load(object sender, EventArgs e) {
			// The control is hidden while captions and values are filled and is shown only once
			// they are in place.
			this.Hide();

			loadScreen();

			this.Show();
		}

		public override void loadScreen() {
			// Beschriftung:

			setText();

			// Konfiguration:

			loading = true;

			// The checkbox, the size box and the date pickers raise change events while being set
			// here; loading is true, so none of them calls setConfigChanged.
			LoadConfigGlobal();

			loading = false;
		}

		private void setText() {
			cbxenable.Text = CLanguage.Get(proxyText.rep_g_enable);
			lblDBMaxsize.Text = CLanguage.Get(proxyText.rep_g_maxsize) + ":";
			lblImport.Text = CLanguage.Get(proxyText.rep_g_Import);
			btnImport.Text = CLanguage.Get(proxyText.rep_g_Import_b);
			lblExport.Text = CLanguage.Get(proxyText.rep_g_Export);
			btnExport.Text = CLanguage.Get(proxyText.rep_g_Export_b);
			lblExportDate.Text = CLanguage.Get(proxyText.rep_g_exp_timerange) + ":";
			lblExportType.Text = CLanguage.Get(proxyText.rep_g_exp_type) + ":";

			// Clearing first stops repeated loadScreen calls from adding the entries twice;
			// sfdExport_FileOk matches the shown text against these same localized strings.
			cmbExportType.Items.Clear();
			cmbExportType.Items.Add(CLanguage.Get(proxyText.rep_type_http));
			cmbExportType.Items.Add(CLanguage.Get(proxyText.rep_type_smtp));
			cmbExportType.SelectedIndex = 0;

			// Demo
			if (CProgram.GUIStatus.isDemo == true) {
				lblImport.Enabled = false;
				btnImport.Enabled = false;
				lblExport.Enabled = false;
				btnExport.Enabled = false;
				lblExportDate.Enabled = false;
				lblExportType.Enabled = false;
				cmbExportType.Enabled = false;
				dtpExportFrom.Enabled = false;
				dtpExportTo.Enabled = false;
			}
		}

		private void LoadConfigGlobal() {
			string wrongInput = "";
			// A non-empty wrongInput means the stored settings had invalid entries; the user is
			// warned, but the returned values are still shown.
			globalsconfig = CProgram.newconfig.GET_ReportGlobals(ref wrongInput);
			if (wrongInput != "") {
				MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput),
					CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			cbxenable.Checked = globalsconfig.enable;
			nudDBSize.Value = (decimal) globalsconfig.maxsize;
			dtpExportFrom.Value = dtpExportTo.Value = DateTime.Today;
		}

		/// <summary>
		/// Does nothing while loading; with nosave true it only updates globalsconfig without
		/// storing it.
		/// </summary>
		private void setConfig(bool nosave = false) {
			if (loading == true) {
				return;
			}

			globalsconfig.enable = cbxenable.Checked;
			// The cast to int fits because the designer sets the box's Maximum to int.MaxValue and
			// its Minimum to 128.
			globalsconfig.maxsize = (int) nudDBSize.Value;

			if (nosave == false) {
				CProgram.newconfig.SET_ReportGlobals(globalsconfig);
			}
		}

		private void TextBox_TextChanged(object sender, EventArgs e) {
			if (loading == false) {
				CProgram.mainform.setConfigChanged(true);
			}
		}

		/// <summary>
		/// Also wired to both date pickers' ValueChanged, so picking an export range marks the
		/// configuration as changed.
		/// </summary>
		private void nud_ValueChanged(object sender, EventArgs e) {
			if (loading == false) {
				CProgram.mainform.setConfigChanged(true);
			}
		}

		private void cbxenable_CheckedChanged(object sender, EventArgs e) {
			// This runs even while loading, so the panel's enabled state follows the loaded
			// setting.
			pnlglobalControls.Enabled = cbxenable.Checked;
			if (loading == false) {
				CProgram.mainform.setConfigChanged(true);
			}
		}

		private void btnExport_Click(object sender, EventArgs e) {
			DropDownDisselect();

			sfdExport.Filter = "CSV-Datei (*.csv)|*.csv";
			// Zero-padded year-month-day, so month 3 becomes "03"; the range becomes the suggested
			// file name.
			string From = dtpExportFrom.Value.Year.ToString("0000") + "-" + dtpExportFrom.Value.Month.ToString("00") + "-" + dtpExportFrom.Value.Day.ToString("00");
			string To = dtpExportTo.Value.Year.ToString("0000") + "-" + dtpExportTo.Value.Month.ToString("00") + "-" + dtpExportTo.Value.Day.ToString("00");
			sfdExport.FileName = "Reporting_" + From + "_" + To;
			// The dialog result is not used here; the export itself runs in sfdExport_FileOk.
			sfdExport.ShowDialog();
		}

		private void btnImport_Click(object sender, EventArgs e) {
			DropDownDisselect();

			ofdImport.Filter = "CSV-Datei (*.csv)|*.csv";
			ofdImport.ShowDialog();
		}

		private void sfdExport_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			Cursor cur = Cursor;
			Cursor = Cursors.WaitCursor;

			// Type
			CConfigFile_Validated.ConfigReportData.Types eType = CConfigFile_Validated.ConfigReportData.Types.NONE;
			// If the shown text matches neither localized type, NONE is passed to the export.
			if (cmbExportType.Text == CLanguage.Get(proxyText.rep_type_http))
				eType = CConfigFile_Validated.ConfigReportData.Types.http;
			else if (cmbExportType.Text == CLanguage.Get(proxyText.rep_type_smtp))
				eType = CConfigFile_Validated.ConfigReportData.Types.smtp;

			// Dates
			string From = dtpExportFrom.Value.Year.ToString("0000") + "-" + dtpExportFrom.Value.Month.ToString("00") + "-" + dtpExportFrom.Value.Day.ToString("00");
			string To = dtpExportTo.Value.Year.ToString("0000") + "-" + dtpExportTo.Value.Month.ToString("00") + "-" + dtpExportTo.Value.Day.ToString("00");

			// Export
			RMC_Return XRMC_Return = CProgram.remotemanager.Report_Export(sfdExport.FileName, eType, From, To);
			if (XRMC_Return.code != RMC_ReturnCodes.RC_OK) {
				// could not export
				try {
					// A failed export may leave a partial file, so it is deleted and any delete
					// error is ignored.
					System.IO.File.Delete(sfdExport.FileName);
				} catch {}

				MessageBox.Show(
					CLanguage.Get(proxyText.m_rep_export_err),
					CProgram.productName,
					MessageBoxButtons.OK, MessageBoxIcon.Error
				);
			} else {
				MessageBox.Show(
					CLanguage.Get(proxyText.m_rep_export_ok),
					CProgram.productName,
					MessageBoxButtons.OK, MessageBoxIcon.Information
				);
			}

			Cursor = cur;
		}

		private void ofdImport_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			Cursor cur = Cursor;
			Cursor = Cursors.WaitCursor;

			RMC_Return XRMC_Return = CProgram.remotemanager.Report_Import(ofdImport.FileName);
			if (XRMC_Return.code != RMC_ReturnCodes.RC_OK) {
				MessageBox.Show(
					CLanguage.Get(proxyText.m_rep_import_err),
					CProgram.productName,
					MessageBoxButtons.OK, MessageBoxIcon.Error
				);
			} else {
				MessageBox.Show(
					CLanguage.Get(proxyText.m_rep_import_ok),
					CProgram.productName,
					MessageBoxButtons.OK, MessageBoxIcon.Information
				);
			}

			Cursor = cur;
		}

		/// <summary>
		/// Closes the main form's open drop-downs; the designer wires this to clicks on panels,
		/// labels and inputs.
		/// </summary>
		private void DropDownDisselect() {
			CProgram.mainform.DropDownHideThemAll();
		}

		private void DropDownDisselect_Click(object sender, EventArgs e) {
			DropDownDisselect();
		}

		private void DropDownDisselect_Enter(object sender, EventArgs e) {
			DropDownDisselect();
		}

		/// <summary>
		/// Wired to Validating, so the settings are stored whenever the control is validated.
		/// </summary>
		private void CCreateReport_Global_Validated(object sender, System.ComponentModel.CancelEventArgs e) {
			setConfig();
		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.SaveFileDialog sfdExport;
		private System.Windows.Forms.OpenFileDialog ofdImport;
		private System.Windows.Forms.Panel pnlGlobal;
		private System.Windows.Forms.CheckBox cbxenable;
		private System.Windows.Forms.Panel pnlglobalControls;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Button btnExport;
		private MyNumericUpDown nudDBSize;
		private System.Windows.Forms.DateTimePicker dtpExportTo;
		private System.Windows.Forms.DateTimePicker dtpExportFrom;
		private MyComboBox cmbExportType;
		private System.Windows.Forms.Label lblDBMaxsize;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblImport;
		private System.Windows.Forms.Label lblExport;
		private System.Windows.Forms.Label lblExportDate;
		private System.Windows.Forms.Label lblExportType;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// pnlglobalControls starts disabled here and is enabled only through
		/// cbxenable_CheckedChanged.
		/// </summary>
		private void InitializeComponent() {
			this.sfdExport = new System.Windows.Forms.SaveFileDialog();
			this.ofdImport = new System.Windows.Forms.OpenFileDialog();
			this.pnlGlobal = new System.Windows.Forms.Panel();
			this.cbxenable = new System.Windows.Forms.CheckBox();
			this.pnlglobalControls = new System.Windows.Forms.Panel();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnExport = new System.Windows.Forms.Button();
			this.nudDBSize = new MyNumericUpDown();
			this.dtpExportTo = new System.Windows.Forms.DateTimePicker();
			this.dtpExportFrom = new System.Windows.Forms.DateTimePicker();
			this.cmbExportType = new MyComboBox();
			this.lblDBMaxsize = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblImport = new System.Windows.Forms.Label();
			this.lblExport = new System.Windows.Forms.Label();
			this.lblExportDate = new System.Windows.Forms.Label();
			this.lblExportType = new System.Windows.Forms.Label();
			this.pnlGlobal.SuspendLayout();
			this.pnlglobalControls.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.nudDBSize)).BeginInit();
			this.SuspendLayout();
			// 
			// sfdExport
			// 
			this.sfdExport.DefaultExt = "csv";
			this.sfdExport.FileName = "securityproxy.conf";
			this.sfdExport.InitialDirectory = "C:\\Program Files (x86)\\Raltano\\security proxy\\conf";
			this.sfdExport.FileOk += new System.ComponentModel.CancelEventHandler(this.sfdExport_FileOk);
			// 
			// ofdImport
			// 
			this.ofdImport.DefaultExt = "csv";
			this.ofdImport.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdImport_FileOk);
			// 
			// pnlGlobal
			// 
			this.pnlGlobal.Controls.Add(this.cbxenable);
			this.pnlGlobal.Controls.Add(this.pnlglobalControls);
			this.pnlGlobal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGlobal.Location = new System.Drawing.Point(0, 0);
			this.pnlGlobal.Name = "pnlGlobal";
			this.pnlGlobal.Size = new System.Drawing.Size(534, 474);
			this.pnlGlobal.TabIndex = 81;
			this.pnlGlobal.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// cbxenable
			// 
			this.cbxenable.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbxenable.AutoSize = true;
			this.cbxenable.Location = new System.Drawing.Point(20, 20);
			this.cbxenable.Name = "cbxenable";
			this.cbxenable.Size = new System.Drawing.Size(82, 19);
			this.cbxenable.TabIndex = 0;
			this.cbxenable.Text = "cbxenable";
			this.cbxenable.UseVisualStyleBackColor = true;
			this.cbxenable.CheckedChanged += new System.EventHandler(this.cbxenable_CheckedChanged);
			this.cbxenable.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// pnlglobalControls
			// 
			this.pnlglobalControls.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnlglobalControls.Controls.Add(this.btnImport);
			this.pnlglobalControls.Controls.Add(this.btnExport);
			this.pnlglobalControls.Controls.Add(this.nudDBSize);
			this.pnlglobalControls.Controls.Add(this.dtpExportTo);
			this.pnlglobalControls.Controls.Add(this.dtpExportFrom);
			this.pnlglobalControls.Controls.Add(this.cmbExportType);
			this.pnlglobalControls.Controls.Add(this.lblDBMaxsize);
			this.pnlglobalControls.Controls.Add(this.label2);
			this.pnlglobalControls.Controls.Add(this.label1);
			this.pnlglobalControls.Controls.Add(this.lblImport);
			this.pnlglobalControls.Controls.Add(this.lblExport);
			this.pnlglobalControls.Controls.Add(this.lblExportDate);
			this.pnlglobalControls.Controls.Add(this.lblExportType);
			this.pnlglobalControls.Enabled = false;
			this.pnlglobalControls.Location = new System.Drawing.Point(0, 45);
			this.pnlglobalControls.Name = "pnlglobalControls";
			this.pnlglobalControls.Size = new System.Drawing.Size(534, 429);
			this.pnlglobalControls.TabIndex = 96;
			this.pnlglobalControls.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// btnImport
			// 
			this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnImport.AutoSize = true;
			this.btnImport.BackColor = System.Drawing.Color.White;
			this.btnImport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnImport.Location = new System.Drawing.Point(192, 270);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(80, 25);
			this.btnImport.TabIndex = 6;
			this.btnImport.Text = "btnImport";
			this.btnImport.UseVisualStyleBackColor = false;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnExport
			// 
			this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnExport.AutoSize = true;
			this.btnExport.BackColor = System.Drawing.Color.White;
			this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExport.Location = new System.Drawing.Point(192, 198);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(80, 25);
			this.btnExport.TabIndex = 5;
			this.btnExport.Text = "btnExport";
			this.btnExport.UseVisualStyleBackColor = false;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// nudDBSize
			// 
			this.nudDBSize.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nudDBSize.BackColor = System.Drawing.Color.White;
			this.nudDBSize.ForeColor = System.Drawing.Color.Black;
			this.nudDBSize.Location = new System.Drawing.Point(193, 6);
			this.nudDBSize.Maximum = new decimal(new int[] {
			int.MaxValue,
			0,
			0,
			0});
			this.nudDBSize.Minimum = new decimal(new int[] {
			128,
			0,
			0,
			0});
			this.nudDBSize.Name = "nudDBSize";
			this.nudDBSize.Size = new System.Drawing.Size(99, 21);
			this.nudDBSize.TabIndex = 0;
			this.nudDBSize.Value = new decimal(new int[] {
			128,
			0,
			0,
			0});
			this.nudDBSize.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// dtpExportTo
			// 
			this.dtpExportTo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dtpExportTo.CalendarMonthBackground = System.Drawing.Color.White;
			this.dtpExportTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpExportTo.Location = new System.Drawing.Point(312, 171);
			this.dtpExportTo.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
			this.dtpExportTo.Name = "dtpExportTo";
			this.dtpExportTo.Size = new System.Drawing.Size(100, 21);
			this.dtpExportTo.TabIndex = 4;
			this.dtpExportTo.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
			// 
			// dtpExportFrom
			// 
			this.dtpExportFrom.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dtpExportFrom.CalendarMonthBackground = System.Drawing.Color.White;
			this.dtpExportFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpExportFrom.Location = new System.Drawing.Point(192, 171);
			this.dtpExportFrom.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
			this.dtpExportFrom.Name = "dtpExportFrom";
			this.dtpExportFrom.Size = new System.Drawing.Size(100, 21);
			this.dtpExportFrom.TabIndex = 3;
			this.dtpExportFrom.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
			// 
			// cmbExportType
			// 
			this.cmbExportType.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmbExportType.BackColor = System.Drawing.Color.White;
			this.cmbExportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbExportType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cmbExportType.ForeColor = System.Drawing.Color.Black;
			this.cmbExportType.FormattingEnabled = true;
			this.cmbExportType.Location = new System.Drawing.Point(192, 140);
			this.cmbExportType.Name = "cmbExportType";
			this.cmbExportType.Size = new System.Drawing.Size(150, 23);
			this.cmbExportType.TabIndex = 2;
			this.cmbExportType.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblDBMaxsize
			// 
			this.lblDBMaxsize.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblDBMaxsize.BackColor = System.Drawing.Color.Transparent;
			this.lblDBMaxsize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblDBMaxsize.ForeColor = System.Drawing.Color.Black;
			this.lblDBMaxsize.Location = new System.Drawing.Point(17, 8);
			this.lblDBMaxsize.Name = "lblDBMaxsize";
			this.lblDBMaxsize.Size = new System.Drawing.Size(170, 15);
			this.lblDBMaxsize.TabIndex = 91;
			this.lblDBMaxsize.Text = "lblDBMaxsize";
			this.lblDBMaxsize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblDBMaxsize.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(298, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(24, 15);
			this.label2.TabIndex = 95;
			this.label2.Text = "MB";
			this.label2.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(295, 174);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(11, 15);
			this.label1.TabIndex = 88;
			this.label1.Text = "-";
			// 
			// lblImport
			// 
			this.lblImport.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblImport.AutoSize = true;
			this.lblImport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblImport.Location = new System.Drawing.Point(17, 250);
			this.lblImport.Name = "lblImport";
			this.lblImport.Size = new System.Drawing.Size(57, 15);
			this.lblImport.TabIndex = 1;
			this.lblImport.Text = "lblImport";
			this.lblImport.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblExport
			// 
			this.lblExport.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblExport.AutoSize = true;
			this.lblExport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblExport.Location = new System.Drawing.Point(17, 119);
			this.lblExport.Name = "lblExport";
			this.lblExport.Size = new System.Drawing.Size(57, 15);
			this.lblExport.TabIndex = 2;
			this.lblExport.Text = "lblExport";
			this.lblExport.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblExportDate
			// 
			this.lblExportDate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblExportDate.BackColor = System.Drawing.Color.Transparent;
			this.lblExportDate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblExportDate.ForeColor = System.Drawing.Color.Black;
			this.lblExportDate.Location = new System.Drawing.Point(17, 174);
			this.lblExportDate.Name = "lblExportDate";
			this.lblExportDate.Size = new System.Drawing.Size(170, 15);
			this.lblExportDate.TabIndex = 67;
			this.lblExportDate.Text = "lblExportDate";
			this.lblExportDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblExportDate.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblExportType
			// 
			this.lblExportType.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblExportType.BackColor = System.Drawing.Color.Transparent;
			this.lblExportType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblExportType.ForeColor = System.Drawing.Color.Black;
			this.lblExportType.Location = new System.Drawing.Point(17, 143);
			this.lblExportType.Name = "lblExportType";
			this.lblExportType.Size = new System.Drawing.Size(170, 15);
			this.lblExportType.TabIndex = 66;
			this.lblExportType.Text = "lblExportType";
			this.lblExportType.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblExportType.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// CCreateReport_Global
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pnlGlobal);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CCreateReport_Global";
			this.Size = new System.Drawing.Size(534, 474);
			this.Load += new System.EventHandler(this.CCreateReport_Load);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.CCreateReport_Global_Validated);
			this.pnlGlobal.ResumeLayout(false);
			this.pnlGlobal.PerformLayout();
			this.pnlglobalControls.ResumeLayout(false);
			this.pnlglobalControls.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.nudDBSize)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

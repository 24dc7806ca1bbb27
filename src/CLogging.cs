/*
 * A WinForms panel for editing the logging settings of four log kinds (global, proxy, mail,
 * debug), chosen in a combo box. getConfig fetches the chosen kind's settings from
 * CProgram.newconfig, splits the path into folder and file name, and fills the controls. setConfig
 * writes the controls back through SET_Logging. Each change of kind first saves the shown kind and
 * then loads the new one, and leaving the panel (Validated) saves as well. The loading flag keeps
 * change events raised by code from marking the configuration as changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
	public class CLogging : MyUserControl
	{		
		/// <summary>
		/// Settings of the kind now shown; setConfig edits this object and passes it to
		/// SET_Logging.
		/// </summary>
		CConfigFile_Validated.CfgLogging config;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblmb1;
		private System.Windows.Forms.Label lblMaxsize;
		private System.Windows.Forms.TextBox tbxPath;
		private System.Windows.Forms.Label lblPath;
		private System.Windows.Forms.Label lblmb;
		private System.Windows.Forms.Label lblDirMaxsize;
		private MyComboBox cmbLogtype;
		private System.Windows.Forms.Label lblLogtype;
		private System.Windows.Forms.CheckBox cbxDbgLogfileendis;
		private System.Windows.Forms.TextBox tbxDir;
		private MyNumericUpDown numUDMaxsize;
		private MyNumericUpDown numUDDirMaxsize;
		private System.Windows.Forms.CheckBox cbxSplitDay;
		/// <summary>
		/// Starts true so that value events raised inside InitializeComponent do not reach
		/// CProgram.mainform.setConfigChanged.
		/// </summary>
		private bool loading = true;

		public CLogging()
		{
			this.InitializeComponent();
		}

        private void CLogging_Load(object sender, EventArgs e)
        {
            // The panel stays hidden while loadScreen fills it and is shown again afterwards.
            this.Hide();
            loadScreen();
            this.Show();
        }

        public override void loadScreen()
        {
            this.loading = true;
            this.setText();
            this.setDesign();
            if (CProgram.mainform.getMonitor != null && CProgram.mainform.getMonitor.ActivityMonitorActive)
            {
                CProgram.mainform.showActivityMonitor();
            }
            this.getConfig();
			// loading is still true here, so the index handler only sets the debug checkbox's
			// visibility and does not save or reload.
			this.cmbLogtype.SelectedIndex = 0;
			this.loading = false;
        }

		private void CLogging_Validated(object sender, EventArgs e)
		{
			this.setConfig();
		}

		public void setText()
		{
            this.lblLogtype.Text = CLanguage.Get(proxyText.l_type) + ":";
            this.cmbLogtype.Items.Clear();
            this.cmbLogtype.Items.Add(CLanguage.Get(proxyText.Menu_CV_Global));
            this.cmbLogtype.Items.Add(CLanguage.Get(proxyText.Menu_CV_Proxy));
            this.cmbLogtype.Items.Add(CLanguage.Get(proxyText.Menu_CV_SMTP));
            this.cmbLogtype.Items.Add(CLanguage.Get(proxyText.Menu_CV_Debug));
            this.lblPath.Text = CLanguage.Get(proxyText.l_path) + ":";
			this.lblMaxsize.Text = CLanguage.Get(proxyText.l_maxsize) + ":";
			this.lblmb1.Text = CLanguage.Get(proxyText.MB);
			this.cbxSplitDay.Text = CLanguage.Get(proxyText.l_splitday);
			this.cbxDbgLogfileendis.Text = CLanguage.Get(proxyText.l_dbg_enable);
			this.lblDirMaxsize.Text = CLanguage.Get(proxyText.l_maxdirsize) + ":";
			this.lblmb.Text = CLanguage.Get(proxyText.MB);
		}

		private void setDesign()
		{
			this.BackColor = CMyDesign.BackColorContext;
		}

		/// <summary>
		/// Converts both spinner values through CConvert.ConvertSize with an "M" suffix, where -1
		/// means failure. With checkdir true, checktb is the directory limit and must not be below
		/// the other value; with false it is the file limit and must not exceed it. For example,
		/// checkdir true with a directory of 50 and a file of 100 shows m_err_tobig. Errors move
		/// focus and show a message box; no event is cancelled.
		/// </summary>
		private void LogSizeValidation(NumericUpDown checktb, NumericUpDown numUD, bool checkdir)
		{
			if (this.loading) return;

			try
			{
				decimal maxsize_dec = checktb.Value;
				// Konvertieren in Int
				int maxsize_int = CConvert.ConvertSize(maxsize_dec + "M");
				int otherint = CConvert.ConvertSize(numUD.Value + "M");

				if (maxsize_int == -1) throw new Exception();
				if (maxsize_int > CConfigFile_Validated.LOGGING_MAX)
				{
					checktb.Focus();
					MessageBox.Show(CLanguage.Get(proxyText.m_err_tobignumber), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if ((checkdir && maxsize_int < otherint) || (!checkdir && maxsize_int > otherint))
				{
					checktb.Focus();
					MessageBox.Show(CLanguage.Get(proxyText.m_err_tobig), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
			catch
			{
				checktb.Focus();
				MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		private void tbdirmaxsize_Validating(object sender, CancelEventArgs e)
		{
		}

		private void tbmaxsize_Validating(object sender, CancelEventArgs e)
		{
		}

		private void tbpath_Validating(object sender, CancelEventArgs e)
		{
			// Empty text is accepted. An invalid path is replaced by the folder part of the stored
			// config.path, so "logs/global.log" becomes "logs". e.Cancel is left unset.
			if (this.tbxPath.Text.Trim() != "" && !CValidation.Path(this.tbxPath.Text))
			{
				this.tbxPath.Focus();
				MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				int slePos = 0;
				string s = config.path;

				if (s.Contains("/"))
				{
					slePos = s.LastIndexOf("/");
				}
				else if (s.Contains("\\"))
				{
					slePos = s.LastIndexOf("\\");
				}
				else
				{
					slePos = s.Length;
				}
				this.tbxPath.Text = this.config.path.Substring(0, slePos);
			}
		}

		private void SetConfigChanged(object sender, EventArgs e)
		{
            // Couples the two spinners so they cannot cross: with a file limit of 10 and a
            // directory limit of 50, the directory minimum becomes 10 and the file maximum becomes
            // 50. This runs even while loading.
            numUDDirMaxsize.Minimum = numUDMaxsize.Value;
            numUDMaxsize.Maximum = numUDDirMaxsize.Value;

            if (!this.loading)
			{
				CProgram.mainform.setConfigChanged(false);
			}
		}

		private void cblogging_logtype_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Debug eingeblendet
			if (cmbLogtype.SelectedIndex == 3)
			{
				cbxDbgLogfileendis.Visible = true;
			}
			else
			{
				cbxDbgLogfileendis.Visible = false;
			}

			// Setting loading to true stops the value changes made by getConfig from marking the
			// configuration as changed. setConfig still holds the previous kind, so it saves that
			// kind before getConfig loads the new selection.
			if (!loading)
			{
				loading = true;
				this.setConfig();
				this.getConfig();
				loading = false;
			}
		}

		private void cblogging_logtype_DropDown(object sender, EventArgs e)
		{
			// Saves the shown kind before the list opens.
			this.setConfig();
		}

		private void getConfig()
		{
			// Standard (for Log size)
			numUDDirMaxsize.Minimum = numUDMaxsize.Minimum = CConfigFile_Validated.LOGGING_MIN;
			numUDDirMaxsize.Maximum = numUDMaxsize.Maximum = CConfigFile_Validated.LOGGING_MAX;

			string errtext = "";
			bool checkOk = false;
			string which = "";
			switch (this.cmbLogtype.SelectedIndex)
			{
				case 0:
					which = "LOG_GLOBAL";
					break;
				case 1:
					which = "LOG_PROXY";
					break;
				case 2:
					which = "LOG_MAIL";
					break;
				case 3:
					which = "LOG_DEBUG";
					break;
			}
			config = CProgram.newconfig.GET_Logging(ref errtext, which, ref checkOk);
            string[] parts = PartPath(config.path);
			this.tbxPath.Text = parts[0];
			this.tbxDir.Text = parts[1];
			// Dropping the file value to its minimum first lowers the directory minimum, so any
			// stored directory size can be assigned. That assignment then caps the file maximum.
			numUDMaxsize.Value = numUDMaxsize.Minimum;
			numUDDirMaxsize.Value = config.maxdirsize;

			// Clamps the file size to the directory size: with maxsize 100 and maxdirsize 50, the
			// spinner shows 50.
			numUDMaxsize.Value = Math.Min(config.maxsize, numUDMaxsize.Maximum);

			int dirsize = 0, maxsize = 0;
			try
			{
				dirsize = Convert.ToInt32(config.maxdirsize);
				maxsize = Convert.ToInt32(config.maxsize);
				// Compares the raw stored values, so an oversized file limit is still reported
				// even after the spinner has clamped it.
				if (maxsize > dirsize)
				{
					errtext += "\r\n" + CLanguage.Get(proxyText.l_maxsize) + ": " + config.maxsize + " - " + CLanguage.Get(proxyText.m_err_tobig);
					checkOk = true;
					numUDMaxsize.Focus();
				}
			}
			catch { }


			cbxSplitDay.Checked = config.splitday;

			// Only the debug kind uses the enable flag.
			if (cmbLogtype.SelectedIndex == 3)
			{
				cbxDbgLogfileendis.Checked = config.enable;
			}

			if (errtext != "")
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + errtext, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				if (checkOk)
				{
					CProgram.mainform.setConfigChanged(false);
				}
			}
		}

		private void setConfig()
		{
			// The file part from PartPath keeps its leading separator, so plain concatenation
			// rebuilds the full path.
			config.path = this.tbxPath.Text + (this.tbxDir.Text != "" ? this.tbxDir.Text : "");
			config.maxdirsize = (int)numUDDirMaxsize.Value;
			config.maxsize = (int)numUDMaxsize.Value;
			config.splitday = cbxSplitDay.Checked;

			if (config.logtype == CConfigFile_Validated.LOG_DEBUG)
			{
				config.enable = cbxDbgLogfileendis.Checked;
			}

			CProgram.newconfig.SET_Logging(config);
		}

		public override void showActivityMonitor()
		{
			CProgram.mainform.showActivityMonitor();
		}

		public override void closeActivityMonitor()
		{
			CProgram.mainform.closeActivityMonitor();
		}
        /// <summary>
        /// Splits at the last '/' if there is one, otherwise at the last '\\', otherwise at the
        /// end. "C:\\logs\\proxy.log" gives "C:\\logs" and "\\proxy.log", and a path with no
        /// separator gives the whole path and "". The split reads config.path.
        /// </summary>
        private string[] PartPath(string path)
        {
            string[] back = new string[2];
            int slePos = -1;
            string s = config.path;

            if (s.Contains("/"))
            {
                slePos = s.LastIndexOf("/");
            }
            else if (s.Contains("\\"))
            {
                slePos = s.LastIndexOf("\\");
            }
            else
            {
                slePos = s.Length;
            }
            back[0] = config.path.Substring(0, slePos);
            back[1] = config.path.Substring(slePos);
            return back;
        }
		/// <summary>
		/// Labels, the panel and each input call this on click or enter to close drop-downs across
		/// the main form.
		/// </summary>
		private void DropDownDisselect()
		{
			CProgram.mainform.DropDownHideThemAll();
		}

		private void DropDownDisselect_Click(object sender, EventArgs e)
		{
			this.DropDownDisselect();
		}

		private void DropDownDisselect_Enter(object sender, EventArgs e)
		{
			this.DropDownDisselect();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: each editable control sends its value, text or checked change to
		/// SetConfigChanged, and tbxDir is read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbxDir = new System.Windows.Forms.TextBox();
			this.lblLogtype = new System.Windows.Forms.Label();
			this.cmbLogtype = new MyComboBox();
			this.lblmb = new System.Windows.Forms.Label();
			this.lblDirMaxsize = new System.Windows.Forms.Label();
			this.cbxDbgLogfileendis = new System.Windows.Forms.CheckBox();
			this.lblmb1 = new System.Windows.Forms.Label();
			this.lblMaxsize = new System.Windows.Forms.Label();
			this.tbxPath = new System.Windows.Forms.TextBox();
			this.lblPath = new System.Windows.Forms.Label();
			this.numUDMaxsize = new MyNumericUpDown();
			this.numUDDirMaxsize = new MyNumericUpDown();
			this.cbxSplitDay = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.numUDMaxsize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDDirMaxsize)).BeginInit();
			this.SuspendLayout();
			// 
			// tbxDir
			// 
			this.tbxDir.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbxDir.BackColor = System.Drawing.Color.White;
			this.tbxDir.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxDir.ForeColor = System.Drawing.Color.Black;
			this.tbxDir.Location = new System.Drawing.Point(490, 148);
			this.tbxDir.Name = "tbxDir";
			this.tbxDir.ReadOnly = true;
			this.tbxDir.Size = new System.Drawing.Size(77, 21);
			this.tbxDir.TabIndex = 78;
			this.tbxDir.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// lblLogtype
			// 
			this.lblLogtype.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLogtype.BackColor = System.Drawing.Color.Transparent;
			this.lblLogtype.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblLogtype.ForeColor = System.Drawing.Color.Black;
			this.lblLogtype.Location = new System.Drawing.Point(20, 121);
			this.lblLogtype.Name = "lblLogtype";
			this.lblLogtype.Size = new System.Drawing.Size(260, 15);
			this.lblLogtype.TabIndex = 77;
			this.lblLogtype.Text = "lblLogtype";
			this.lblLogtype.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblLogtype.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// cmbLogtype
			// 
			this.cmbLogtype.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmbLogtype.BackColor = System.Drawing.Color.White;
			this.cmbLogtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLogtype.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cmbLogtype.ForeColor = System.Drawing.Color.Black;
			this.cmbLogtype.FormattingEnabled = true;
			this.cmbLogtype.Location = new System.Drawing.Point(300, 118);
			this.cmbLogtype.Name = "cmbLogtype";
			this.cmbLogtype.Size = new System.Drawing.Size(135, 23);
			this.cmbLogtype.TabIndex = 0;
			this.cmbLogtype.DropDown += new System.EventHandler(this.cblogging_logtype_DropDown);
			this.cmbLogtype.SelectedIndexChanged += new System.EventHandler(this.cblogging_logtype_SelectedIndexChanged);
			this.cmbLogtype.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// lblmb
			// 
			this.lblmb.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblmb.AutoSize = true;
			this.lblmb.BackColor = System.Drawing.Color.Transparent;
			this.lblmb.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblmb.ForeColor = System.Drawing.Color.Black;
			this.lblmb.Location = new System.Drawing.Point(400, 180);
			this.lblmb.Name = "lblmb";
			this.lblmb.Size = new System.Drawing.Size(24, 15);
			this.lblmb.TabIndex = 75;
			this.lblmb.Text = "MB";
			this.lblmb.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblDirMaxsize
			// 
			this.lblDirMaxsize.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblDirMaxsize.BackColor = System.Drawing.Color.Transparent;
			this.lblDirMaxsize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblDirMaxsize.ForeColor = System.Drawing.Color.Black;
			this.lblDirMaxsize.Location = new System.Drawing.Point(20, 180);
			this.lblDirMaxsize.Name = "lblDirMaxsize";
			this.lblDirMaxsize.Size = new System.Drawing.Size(260, 15);
			this.lblDirMaxsize.TabIndex = 74;
			this.lblDirMaxsize.Text = "lblDirMaxsize";
			this.lblDirMaxsize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblDirMaxsize.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// cbxDbgLogfileendis
			// 
			this.cbxDbgLogfileendis.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbxDbgLogfileendis.AutoSize = true;
			this.cbxDbgLogfileendis.BackColor = System.Drawing.Color.Transparent;
			this.cbxDbgLogfileendis.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cbxDbgLogfileendis.ForeColor = System.Drawing.Color.Black;
			this.cbxDbgLogfileendis.Location = new System.Drawing.Point(300, 262);
			this.cbxDbgLogfileendis.Name = "cbxDbgLogfileendis";
			this.cbxDbgLogfileendis.Size = new System.Drawing.Size(135, 19);
			this.cbxDbgLogfileendis.TabIndex = 5;
			this.cbxDbgLogfileendis.Text = "cbxDbgLogfileendis";
			this.cbxDbgLogfileendis.UseVisualStyleBackColor = false;
			this.cbxDbgLogfileendis.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
			this.cbxDbgLogfileendis.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// lblmb1
			// 
			this.lblmb1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblmb1.AutoSize = true;
			this.lblmb1.BackColor = System.Drawing.Color.Transparent;
			this.lblmb1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblmb1.ForeColor = System.Drawing.Color.Black;
			this.lblmb1.Location = new System.Drawing.Point(400, 210);
			this.lblmb1.Name = "lblmb1";
			this.lblmb1.Size = new System.Drawing.Size(24, 15);
			this.lblmb1.TabIndex = 52;
			this.lblmb1.Text = "MB";
			this.lblmb1.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblMaxsize
			// 
			this.lblMaxsize.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblMaxsize.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxsize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblMaxsize.ForeColor = System.Drawing.Color.Black;
			this.lblMaxsize.Location = new System.Drawing.Point(20, 210);
			this.lblMaxsize.Name = "lblMaxsize";
			this.lblMaxsize.Size = new System.Drawing.Size(260, 15);
			this.lblMaxsize.TabIndex = 51;
			this.lblMaxsize.Text = "lblMaxsize";
			this.lblMaxsize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblMaxsize.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// tbxPath
			// 
			this.tbxPath.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tbxPath.BackColor = System.Drawing.Color.White;
			this.tbxPath.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxPath.ForeColor = System.Drawing.Color.Black;
			this.tbxPath.Location = new System.Drawing.Point(300, 148);
			this.tbxPath.Name = "tbxPath";
			this.tbxPath.Size = new System.Drawing.Size(184, 21);
			this.tbxPath.TabIndex = 1;
			this.tbxPath.TextChanged += new System.EventHandler(this.SetConfigChanged);
			this.tbxPath.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			this.tbxPath.Validating += new System.ComponentModel.CancelEventHandler(this.tbpath_Validating);
			// 
			// lblPath
			// 
			this.lblPath.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblPath.BackColor = System.Drawing.Color.Transparent;
			this.lblPath.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblPath.ForeColor = System.Drawing.Color.Black;
			this.lblPath.Location = new System.Drawing.Point(20, 151);
			this.lblPath.Name = "lblPath";
			this.lblPath.Size = new System.Drawing.Size(260, 15);
			this.lblPath.TabIndex = 50;
			this.lblPath.Text = "lblPath";
			this.lblPath.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPath.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// numUDMaxsize
			// 
			this.numUDMaxsize.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numUDMaxsize.BackColor = System.Drawing.Color.White;
			this.numUDMaxsize.ForeColor = System.Drawing.Color.Black;
			this.numUDMaxsize.Location = new System.Drawing.Point(300, 208);
			this.numUDMaxsize.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
			this.numUDMaxsize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numUDMaxsize.Name = "numUDMaxsize";
			this.numUDMaxsize.Size = new System.Drawing.Size(94, 21);
			this.numUDMaxsize.TabIndex = 3;
			this.numUDMaxsize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUDMaxsize.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numUDMaxsize.ValueChanged += new System.EventHandler(this.SetConfigChanged);
			this.numUDMaxsize.Enter += new System.EventHandler(this.DropDownDisselect_Click);
			this.numUDMaxsize.Validating += new System.ComponentModel.CancelEventHandler(this.tbmaxsize_Validating);
			// 
			// numUDDirMaxsize
			// 
			this.numUDDirMaxsize.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.numUDDirMaxsize.BackColor = System.Drawing.Color.White;
			this.numUDDirMaxsize.ForeColor = System.Drawing.Color.Black;
			this.numUDDirMaxsize.Location = new System.Drawing.Point(300, 178);
			this.numUDDirMaxsize.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
			this.numUDDirMaxsize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numUDDirMaxsize.Name = "numUDDirMaxsize";
			this.numUDDirMaxsize.Size = new System.Drawing.Size(94, 21);
			this.numUDDirMaxsize.TabIndex = 2;
			this.numUDDirMaxsize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numUDDirMaxsize.Value = new decimal(new int[] { 999999999, 0, 0, 0 });
			this.numUDDirMaxsize.ValueChanged += new System.EventHandler(this.SetConfigChanged);
			this.numUDDirMaxsize.Enter += new System.EventHandler(this.DropDownDisselect_Click);
			this.numUDDirMaxsize.Validating += new System.ComponentModel.CancelEventHandler(this.tbdirmaxsize_Validating);
			// 
			// cbxSplitDay
			// 
			this.cbxSplitDay.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cbxSplitDay.AutoSize = true;
			this.cbxSplitDay.BackColor = System.Drawing.Color.Transparent;
			this.cbxSplitDay.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cbxSplitDay.ForeColor = System.Drawing.Color.Black;
			this.cbxSplitDay.Location = new System.Drawing.Point(300, 237);
			this.cbxSplitDay.Name = "cbxSplitDay";
			this.cbxSplitDay.Size = new System.Drawing.Size(89, 19);
			this.cbxSplitDay.TabIndex = 4;
			this.cbxSplitDay.Text = "cbxSplitDay";
			this.cbxSplitDay.UseVisualStyleBackColor = false;
			this.cbxSplitDay.CheckedChanged += new System.EventHandler(this.SetConfigChanged);
			this.cbxSplitDay.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
			// 
			// CLogging
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(700, 250);
			this.BackColor = System.Drawing.Color.Transparent;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.numUDMaxsize);
			this.Controls.Add(this.numUDDirMaxsize);
			this.Controls.Add(this.tbxDir);
			this.Controls.Add(this.lblLogtype);
			this.Controls.Add(this.cmbLogtype);
			this.Controls.Add(this.lblmb);
			this.Controls.Add(this.lblDirMaxsize);
			this.Controls.Add(this.cbxDbgLogfileendis);
			this.Controls.Add(this.lblmb1);
			this.Controls.Add(this.lblMaxsize);
			this.Controls.Add(this.tbxPath);
			this.Controls.Add(this.lblPath);
			this.Controls.Add(this.cbxSplitDay);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CLogging";
			this.Size = new System.Drawing.Size(792, 506);
			this.Load += new System.EventHandler(this.CLogging_Load);
			this.Click += new System.EventHandler(this.DropDownDisselect_Click);
			this.Validated += new System.EventHandler(this.CLogging_Validated);
			((System.ComponentModel.ISupportInitialize)(this.numUDMaxsize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUDDirMaxsize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

/*
 * Edits a report period filter in one of two modes: a count of recent units (nudtime with the unit
 * from cmbtime) or an explicit date range (dtptimefrom to dtptimeto, enabled by cbxtimeto), plus
 * an hourly flag. The Config setter pushes a stored config into the controls while the loading
 * flag suppresses recalculation, and the getter writes the current control state back into that
 * same config object. In range mode, dtptime_ValueChanged keeps the count in step using
 * IntervalCeiling; on load with an end date, SubtractNumber derives the start picker from the
 * count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace SecurityProxyGUI
{
	/// <summary>
	/// Filterdefinition from period 
	/// </summary>
	/// <day>20.08.2012 </day>
	public class CReportFilter_Time : UserControl
	{
		/// <summary>
		/// True only inside the Config setter, so picker and checkbox events fired while values are
		/// filled in do not validate a half-loaded range or overwrite nudtime.
		/// </summary>
		private bool loading;
		private CConfigFile_Validated.CfgRep_Filter.Rep_Time config;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox cbxtimehourly;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.CheckBox cbxtimeto;
		private System.Windows.Forms.DateTimePicker dtptimefrom;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtptimeto;
		private System.Windows.Forms.NumericUpDown nudtime;
		private TimesBox cmbtime;
		
		/// <summary>
		/// constructor
		/// </summary>
		public CReportFilter_Time()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Config for defined periode
		/// </summary>
		public CConfigFile_Validated.CfgRep_Filter.Rep_Time Config
		{
			get
			{
				config.time = cmbtime.SelectedEnumValue;
				config.timelast = (int)nudtime.Value;
				// enddate is only written in range mode; otherwise the previously loaded enddate
				// is kept and only active_enddate is cleared.
				if (cbxtimeto.Checked)
				{
					config.enddate = dtptimeto.Value.Date;
					config.active_enddate = true;
				}
				else
				{
					config.active_enddate = false;
				}
				config.hourly = cbxtimehourly.Checked;
				return config;
			}
			set
			{
				loading = true;
				config = value;
				try
				{
					// NumericUpDown throws when the value is outside Minimum (1) and Maximum, so
					// an out-of-range stored count falls back to 100.
					nudtime.Value = config.timelast;
				}
				catch
				{
					nudtime.Value = 100;
				}
				cbxtimehourly.Checked = config.hourly;
				cmbtime.Text = CLanguage.Get(CConfigFile_Validated.ConfigReportData.EnumTimes[config.time]);
				// Without an end date the pickers and cbxtimeto keep whatever state they already
				// had.
				if (config.active_enddate)
				{
					dtptimeto.Value = config.enddate;
					cbxtimeto.Checked = true;
					dtptimefrom.Value = SubtractNumber(config.enddate, config.timelast, config.time);
				}
				loading = false;
			}
		}
		//-------------------------------------------- 
		#region events
		private void cmbtime_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A unit change only recalculates the count in range mode; in count mode the number
			// stays as typed.
			if (cbxtimeto.Checked)
			{
				dtptime_ValueChanged(sender, e);
			}
		}
		private void CReportFilter_Time_Load(object sender, EventArgs e)
		{
			cbxtimeto.Text = CLanguage.Get(proxyText.rep_f_time_period);
			cbxtimehourly.Text = CLanguage.Get(proxyText.rep_f_time_hourly);
			cmbtime.SetEnum(CConfigFile_Validated.ConfigReportData.EnumTimes, CConfigFile_Validated.ConfigReportData.Times.day);
			dtptimefrom.Value = dtptimeto.Value = DateTime.Now;
		}
		private void cbxtimeto_CheckedChanged(object sender, EventArgs e)
		{
			// The two modes exclude each other: the range pickers are enabled exactly when nudtime
			// is disabled.
			dtptimeto.Enabled = dtptimefrom.Enabled = label1.Enabled = cbxtimeto.Checked;
			nudtime.Enabled = !dtptimeto.Enabled;
			dtptime_ValueChanged(sender, e);
		}
		private void dtptime_ValueChanged(object sender, EventArgs e)
		{
			if (loading) return;
			DateTime f = dtptimefrom.Value, t = dtptimeto.Value;
			// Dates on the same calendar day never warn, even if the from time is later.
			if ((f.Date != t.Date) && (f.CompareTo(t) > 0))
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_rep_time), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// The picker just moved is reset to the other one's value; when the checkbox or
				// unit box triggered this, focus goes to the from picker instead. f and t still
				// hold the reversed values, so IntervalCeiling clamps the count to 1.
				if (sender is DateTimePicker)
				{
					DateTimePicker control = (DateTimePicker)sender;
					if (control == dtptimeto)
					{
						((DateTimePicker)sender).Value = dtptimefrom.Value;
					}
					else if (control == dtptimefrom)
					{
						((DateTimePicker)sender).Value = dtptimeto.Value;
					}
				}
				else
				{
					dtptimefrom.Focus();
				}
			}
			try
			{
				nudtime.Value = IntervalCeiling(f, t, cmbtime.SelectedEnumValue);
			}
			catch
			{
				nudtime.Value = 100;
			}			
		}
		#endregion events
		//-------------------------------------------- 
		#region methods
		/// <summary>
		/// calculate time unit as integer, round up
		/// </summary>
		/// <param name="dateFrom"></param>
		/// <param name="dateTo"></param>
		/// <param name="unit"></param>
		/// <returns></returns>
		private int IntervalCeiling(DateTime dateFrom, DateTime dateTo, CConfigFile_Validated.ConfigReportData.Times unit)
		{
			int ret = 1;
			TimeSpan interval = dateTo.Subtract(dateFrom);
			int year_from = dateFrom.Year;
			int year_to = dateTo.Year;
			int month_from = dateFrom.Month;
			int month_to = dateTo.Month;
			// (month + 2) / 3 maps months 1-3 to 1, 4-6 to 2, and so on.
			int quarter_from = (month_from + 2) / 3;
			int quarter_to = (month_to + 2) / 3;
			switch (unit)
			{
				case CConfigFile_Validated.ConfigReportData.Times.hour:
					ret = (int)interval.TotalHours + 1;
					break;
				case CConfigFile_Validated.ConfigReportData.Times.day:
					ret = interval.Days + 1;
					break;
				case CConfigFile_Validated.ConfigReportData.Times.week:
					// Weekdays are shifted so Monday is 0. Example: Wednesday (2) to the next
					// Tuesday (1), Days = 6: (6 + 1 + 2 - 1) / 7 + 1 = 2 Monday-based weeks.
					ret = (interval.Days + 1 + ((int)dateFrom.DayOfWeek + 6) % 7 - ((int)dateTo.DayOfWeek + 6) % 7) / 7 + 1;
					break;
				case CConfigFile_Validated.ConfigReportData.Times.month:
					// Counts calendar months touched, e.g. November to February of the next year:
					// 12 + 2 - 11 + 1 = 4.
					ret = (year_to - year_from) * 12 + month_to - month_from + 1;
					break;
				case CConfigFile_Validated.ConfigReportData.Times.quarter:
					ret = (year_to - year_from) * 4 + quarter_to - quarter_from + 1;
					break;
				case CConfigFile_Validated.ConfigReportData.Times.year:
					ret = year_to - year_from + 1;
					break;
			}
			// A reversed range gives zero or negative counts, which are clamped to 1.
			if (ret < 1) ret = 1;
			return ret;
		}
		/// <summary>
		/// calculate the start date, given an end date and an last timespan
		/// </summary>
		/// <param name="start"></param>
		/// <param name="value"></param>
		/// <param name="unit"></param>
		/// <returns></returns>
		private DateTime SubtractNumber(DateTime start, int value, CConfigFile_Validated.ConfigReportData.Times unit)
		{
			DateTime ret = start;
			// Counts below 1 return the end date unchanged.
			if (value < 1) return ret;
			switch (unit)
			{
				case CConfigFile_Validated.ConfigReportData.Times.hour:
					// The end counts as the first unit, so value 3 moves back 2 hours.
					ret = ret.AddHours(1 - value);
					break;
				case CConfigFile_Validated.ConfigReportData.Times.day:
					ret = ret.AddDays(1 - value);
					break;
				case CConfigFile_Validated.ConfigReportData.Times.week:
					ret = ret.AddDays((-(value - 1)) * 7); // move to begin of week
					// Example: value 2 with an end on a Wednesday goes back 7 days, then -(3 + 6)
					// % 7 = -2 days to that week's Monday.
					ret = ret.AddDays(-((int)ret.DayOfWeek + 6) % 7); // move to monday
					break;
				case CConfigFile_Validated.ConfigReportData.Times.month:
					ret = ret.AddMonths(1 - value);
					ret = ret.AddDays(1 - ret.Day);
					break;
				case CConfigFile_Validated.ConfigReportData.Times.quarter:
					ret = ret.AddMonths((-(value - 1)) * 3);
					// Example: end in May, value 1: -(5 - 1) % 3 = -1 month to April, then day 1,
					// the start of the quarter.
					ret = ret.AddMonths(-(ret.Month - 1) % 3);
					ret = ret.AddDays(1 - ret.Day);
					break;
				case CConfigFile_Validated.ConfigReportData.Times.year:
					ret = ret.AddYears(1 - value);
					ret = ret.AddMonths(1 - ret.Month);
					ret = ret.AddDays(1 - ret.Day);
					break;
			}
			return ret;
		}
		#endregion methods
		//--------------------------------------------  

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.cbxtimehourly = new System.Windows.Forms.CheckBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.cbxtimeto = new System.Windows.Forms.CheckBox();
			this.dtptimefrom = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.dtptimeto = new System.Windows.Forms.DateTimePicker();
			this.nudtime = new System.Windows.Forms.NumericUpDown();
			this.cmbtime = new TimesBox();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudtime)).BeginInit();
			this.SuspendLayout();
			// 
			// cbxtimehourly
			// 
			this.cbxtimehourly.AutoSize = true;
			this.cbxtimehourly.Location = new System.Drawing.Point(3, 64);
			this.cbxtimehourly.Name = "cbxtimehourly";
			this.cbxtimehourly.Size = new System.Drawing.Size(77, 19);
			this.cbxtimehourly.TabIndex = 2;
			this.cbxtimehourly.Text = "cbxhourly";
			this.cbxtimehourly.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.Add(this.cbxtimeto);
			this.flowLayoutPanel1.Controls.Add(this.dtptimefrom);
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Controls.Add(this.dtptimeto);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 31);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(400, 27);
			this.flowLayoutPanel1.TabIndex = 94;
			// 
			// cbxtimeto
			// 
			this.cbxtimeto.AutoSize = true;
			this.cbxtimeto.Dock = System.Windows.Forms.DockStyle.Left;
			this.cbxtimeto.Location = new System.Drawing.Point(3, 3);
			this.cbxtimeto.Name = "cbxtimeto";
			this.cbxtimeto.Size = new System.Drawing.Size(61, 21);
			this.cbxtimeto.TabIndex = 0;
			this.cbxtimeto.Text = "cbxbis";
			this.cbxtimeto.UseVisualStyleBackColor = true;
			this.cbxtimeto.CheckedChanged += new System.EventHandler(this.cbxtimeto_CheckedChanged);
			// 
			// dtptimefrom
			// 
			this.dtptimefrom.CustomFormat = "";
			this.dtptimefrom.Enabled = false;
			this.dtptimefrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtptimefrom.Location = new System.Drawing.Point(70, 3);
			this.dtptimefrom.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
			this.dtptimefrom.Name = "dtptimefrom";
			this.dtptimefrom.Size = new System.Drawing.Size(100, 21);
			this.dtptimefrom.TabIndex = 1;
			this.dtptimefrom.Value = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
			this.dtptimefrom.ValueChanged += new System.EventHandler(this.dtptime_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Enabled = false;
			this.label1.Location = new System.Drawing.Point(176, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(11, 27);
			this.label1.TabIndex = 2;
			this.label1.Text = "-";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtptimeto
			// 
			this.dtptimeto.CustomFormat = "";
			this.dtptimeto.Enabled = false;
			this.dtptimeto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtptimeto.Location = new System.Drawing.Point(193, 3);
			this.dtptimeto.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
			this.dtptimeto.Name = "dtptimeto";
			this.dtptimeto.Size = new System.Drawing.Size(100, 21);
			this.dtptimeto.TabIndex = 3;
			this.dtptimeto.Value = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
			this.dtptimeto.ValueChanged += new System.EventHandler(this.dtptime_ValueChanged);
			// 
			// nudtime
			// 
			this.nudtime.BackColor = System.Drawing.Color.White;
			this.nudtime.ForeColor = System.Drawing.Color.Black;
			this.nudtime.Location = new System.Drawing.Point(3, 3);
			this.nudtime.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudtime.Name = "nudtime";
			this.nudtime.Size = new System.Drawing.Size(61, 21);
			this.nudtime.TabIndex = 0;
			this.nudtime.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// cmbtime
			// 
			this.cmbtime.BackColor = System.Drawing.Color.White;
			this.cmbtime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbtime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.cmbtime.ForeColor = System.Drawing.Color.Black;
			this.cmbtime.FormattingEnabled = true;
			this.cmbtime.Location = new System.Drawing.Point(70, 2);
			this.cmbtime.Name = "cmbtime";
			this.cmbtime.Size = new System.Drawing.Size(150, 23);
			this.cmbtime.TabIndex = 1;
			this.cmbtime.SelectedIndexChanged += new System.EventHandler(this.cmbtime_SelectedIndexChanged);
			// 
			// CReportFilter_Time
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.cbxtimehourly);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.nudtime);
			this.Controls.Add(this.cmbtime);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CReportFilter_Time";
			this.Size = new System.Drawing.Size(400, 85);
			this.Load += new System.EventHandler(this.CReportFilter_Time_Load);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudtime)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

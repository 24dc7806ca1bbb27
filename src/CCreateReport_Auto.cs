/*
 * Provides an editor for a list of automatic report jobs, each with a name, a comma-separated
 * report list, a comma-separated e-mail list, a weekly or monthly schedule of days and a time of
 * day. On load, getConfig fetches the jobs from CProgram.newconfig, drops those that fail
 * checkItem and shows the rest as rows in glist. The in-memory list autorepconfig and the rows of
 * glist are kept in the same order, so one index addresses both. Clicking a row copies its job
 * into the input controls through WriteItemToControls. Add, Change and Delete rebuild a job with
 * ReadItemFromControls, validate it, update list and grid together, and write the whole list back
 * with setConfig.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace SecurityProxyGUI
{
	public class CCreateReport_Auto : MyUserControl
	{
		#region Member Variables
		/// <summary>
		/// Jobs accepted from the configuration or added by the user; entry n matches row n of
		/// glist, which btnChange_Click relies on to replace both at the same position.
		/// </summary>
		List<CConfigFile_Validated.CfgAutoReporting> autorepconfig = new List<CConfigFile_Validated.CfgAutoReporting>();
		System.ComponentModel.IContainer components = null;
		private GlacialComponents.Controls.GlacialList glist;
		private Label lblPeriod;
		private MyComboBox cmbPeriod;
		private TextBox tbxName;
		private Label lblName;
		private TextBox tbxReport;
		private Label lblReport;
		private TextBox tbxEmail;
		private Label lblEmail;
		private Button btnAdd;
		private Button btnChange;
		private Panel pnlPeriodMonth;
		/// <summary>
		/// Entry i is the checkbox for day i + 1 of the month, so index 0 is day 1 and index 30 is
		/// day 31.
		/// </summary>
		private CheckBox[] cbxPeriodDayOfMonth;
		private Panel pnlPeriodWeek;
		private CheckBox cbxSunday;
		private CheckBox cbxSaturday;
		private CheckBox cbxFriday;
		private CheckBox cbxThursday;
		private CheckBox cbxWednesday;
		private CheckBox cbxTuesday;
		private CheckBox cbxMonday;
		private Label lblTime;
		private DateTimePicker dtpTime;
		private Button btnDelete;
		private Button btnEmailEdit;
		private Button btnRepEdit;
		#endregion Member Variables

		#region CTor
		public CCreateReport_Auto()
		{
			// The 31 checkboxes are created in code rather than in InitializeComponent, but they
			// can only be placed once pnlPeriodMonth exists.
			cbxPeriodDayOfMonth = new CheckBox[31];
			for (int count = 0; count < 31; count++)
			{
				cbxPeriodDayOfMonth[count] = new CheckBox();
			}

			InitializeComponent();
			this.Hide();

			btnChange.Enabled = false;
			btnDelete.Enabled = false;

			for (int line = 0; line < 31; line++)
			{
				cbxPeriodDayOfMonth[line].AutoSize = true;
				// Seven boxes per row, 48 pixels apart, with rows 25 pixels apart; for index 10
				// (day 11) the column is 10 % 7 = 3 and the row is 10 / 7 = 1, giving x = 4 + 144
				// = 148 and y = 4 + 25 = 29.
				cbxPeriodDayOfMonth[line].Location = new Point(4 + ((line % 7) * 48), 4 + (25 * (line / 7)));
				cbxPeriodDayOfMonth[line].Name = "cbxPeriodDayofMonth" + (line + 1).ToString();
				cbxPeriodDayOfMonth[line].Size = new Size(33, 19);
				cbxPeriodDayOfMonth[line].TabIndex = line;
				cbxPeriodDayOfMonth[line].Text = (line + 1).ToString() + ".";
				cbxPeriodDayOfMonth[line].UseVisualStyleBackColor = true;
				// Ticking a day can decide whether Add and Change are allowed, so each box re-runs
				// the same check as the other inputs.
				cbxPeriodDayOfMonth[line].CheckStateChanged += new EventHandler(EnableDisableButtons);
				pnlPeriodMonth.Controls.Add(cbxPeriodDayOfMonth[line]);
			}

			// main list
			glist.SelectionColor = CMyDesign.BackColorSelectedControl;
			glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;
			glist.Columns.Clear();
			glist.Columns.Add(CLanguage.Get(proxyText.rep_a_name), true, 90);
			glist.Columns.Add(CLanguage.Get(proxyText.rep_a_report), true, 90);
			glist.Columns.Add(CLanguage.Get(proxyText.rep_a_email), true, 90);
			glist.Columns.Add(CLanguage.Get(proxyText.rep_a_period), false, 0.5M);
			glist.ResizeAllColumns();

            this.Show();
		}

		private void CCreateReport_Auto_Load(object sender, EventArgs e)
		{
			this.Hide();
			// setText must run before getConfig; it refills the period combo and sets index 0,
			// which raises SelectedIndexChanged and shows the week panel before any job is loaded.
			loadScreen();
			this.Show();
		}

		public override void loadScreen()
		{
			setText();
			getConfig();
		}
		#endregion CTor

		#region helper functions
		/// <summary>
		/// add one item at the end or at the special location
		/// </summary>
		private void CreateNewItem(CConfigFile_Validated.CfgAutoReporting autorep, int insertindex)
		{
			GlacialComponents.Controls.GLItem i = new GlacialComponents.Controls.GLItem();
			// The row's visible text comes from the label attached to each cell; the cell Text is
			// a prefix plus the job name, while lookups such as GetItemByName read the label text
			// of cell 0, which is the plain name.
			i.Text = autorep.name;
			
			// name
			GlacialComponents.Controls.GLLabel name = new GlacialComponents.Controls.GLLabel();
			name.Text = autorep.name;
			name.AutoEllipsis = true;
			// Every cell label forwards its clicks to Item_Click, so clicking any column of a row
			// loads that job.
			name.Click += new EventHandler(Item_Click);
			i.SubItems[0].Text = "l1" + autorep.name;
			i.SubItems[0].Control = name;
			i.SubItems[0].UseItemBackColorForControl = true;

			// report
			GlacialComponents.Controls.GLLabel reports = new GlacialComponents.Controls.GLLabel();
			reports.Text = autorep.reports;
			reports.AutoEllipsis = true;
			reports.Click += new EventHandler(Item_Click);
			i.SubItems[1].Text = "l2" + autorep.name;
			i.SubItems[1].Control = reports;
			i.SubItems[1].UseItemBackColorForControl = true;

			// email
			GlacialComponents.Controls.GLLabel email = new GlacialComponents.Controls.GLLabel();
			email.Text = autorep.email;
			email.AutoEllipsis = true;
			email.Click += new EventHandler(Item_Click);
			i.SubItems[2].Text = "l3" + autorep.name;
			i.SubItems[2].Control = email;
			i.SubItems[2].UseItemBackColorForControl = true;

			// period
			GlacialComponents.Controls.GLLabel period = new GlacialComponents.Controls.GLLabel();
			string strPeriod = "";
			if (autorep.period == CConfigFile_Validated.CfGAutoReporting_Period.PERIOD_WEEK)
			{
				strPeriod += CLanguage.Get(proxyText.rep_a_period_week) + ": ";
				foreach (int dayofweek in autorep.days)
				{
					// Day numbers 1 to 7 are added as offsets to rep_a_week_monday, so day 3 uses
					// the text entry two places after Monday's; this depends on the weekday
					// entries following each other in that order.
					strPeriod += CLanguage.Get(proxyText.rep_a_week_monday+dayofweek-1) + ",";
				}
				strPeriod = strPeriod.TrimEnd(',');
			}
			else if (autorep.period == CConfigFile_Validated.CfGAutoReporting_Period.PERIOD_MONTH)
			{
				strPeriod += CLanguage.Get(proxyText.rep_a_period_month) + ": ";
				foreach (int dayofmonth in autorep.days)
				{
					strPeriod += (dayofmonth.ToString() + ".,");
				}
				strPeriod = strPeriod.TrimEnd(',');
			}
			// The time is added for both periods; for a monthly job with days 1 and 15 at 07:30
			// the cell reads the month text, then "1.,15." and then the time text with 07:30 in
			// brackets.
			strPeriod += " (" + CLanguage.Get(proxyText.rep_a_time) + ": " + autorep.time.ToString("HH:mm") + ")";
			period.Text = strPeriod;
			period.AutoEllipsis = true;
			period.Click += new EventHandler(Item_Click);
			i.SubItems[3].Text = "l4" + autorep.name;
			i.SubItems[3].Control = period;
			i.SubItems[3].UseItemBackColorForControl = true;

			// An index of -1, or one at or past the end of the grid, appends the row;
			// btnChange_Click passes the index of the replaced job so the new row takes the old
			// row's place.
			if (insertindex != -1 && insertindex < glist.Items.Count)
				glist.Items.Insert(insertindex, i);
			else
				glist.Items.Add(i);

			glist.ResizeAllColumns();
			glist.Invalidate();
		}

		private void setText()
		{
			// buttons
			this.btnAdd.Text = CLanguage.Get(proxyText.Add);
			this.btnChange.Text = CLanguage.Get(proxyText.Change);
			this.btnDelete.Text = CLanguage.Get(proxyText.Delete);
			this.btnEmailEdit.Text = CLanguage.Get(proxyText.Edit);
			this.btnRepEdit.Text = CLanguage.Get(proxyText.Edit);

			// text fields
			this.lblName.Text = CLanguage.Get(proxyText.rep_a_name) + ":";
			this.lblReport.Text = CLanguage.Get(proxyText.rep_a_report) + ":";
			this.lblEmail.Text = CLanguage.Get(proxyText.rep_a_email) + ":";
			this.lblPeriod.Text = CLanguage.Get(proxyText.rep_a_period) + ":";
			this.lblTime.Text = CLanguage.Get(proxyText.rep_a_time) + ":";

			// period
			this.cbxMonday.Text = CLanguage.Get(proxyText.rep_a_week_monday);
			this.cbxTuesday.Text = CLanguage.Get(proxyText.rep_a_week_tuesday);
			this.cbxWednesday.Text = CLanguage.Get(proxyText.rep_a_week_wednesday);
			this.cbxThursday.Text = CLanguage.Get(proxyText.rep_a_week_thursday);
			this.cbxFriday.Text = CLanguage.Get(proxyText.rep_a_week_friday);
			this.cbxSaturday.Text = CLanguage.Get(proxyText.rep_a_week_saturday);
			this.cbxSunday.Text = CLanguage.Get(proxyText.rep_a_week_sunday);

			// combos
			this.cmbPeriod.Items.Clear();
			this.cmbPeriod.Items.Add(CLanguage.Get(proxyText.rep_a_period_week));
			this.cmbPeriod.Items.Add(CLanguage.Get(proxyText.rep_a_period_month));
			// Setting the index raises cmbPeriod_SelectedIndexChanged, which shows the week panel
			// and re-checks the buttons.
			this.cmbPeriod.SelectedIndex = 0;
		}

		/// <summary>
		/// if not found, an empty item is returned, otherwise the found item
		/// </summary>
		private CConfigFile_Validated.CfgAutoReporting GetItemByName(string name)
		{
			foreach (CConfigFile_Validated.CfgAutoReporting autorep in autorepconfig)
			{
				if (name == autorep.name)
				{
					return autorep;
				}
			}
			// Returns a new default instance when no job has the exact, case-sensitive name;
			// callers test the name of the result before using it.
			return new CConfigFile_Validated.CfgAutoReporting();
		}

		private CConfigFile_Validated.CfgAutoReporting ReadItemFromControls()
		{
			CConfigFile_Validated.CfgAutoReporting autorep = new CConfigFile_Validated.CfgAutoReporting();
			autorep.days = new HashSet<int>();
			autorep.time = new DateTime();

			// write controls to object
			autorep.name = tbxName.Text;
			autorep.reports = tbxReport.Text;
			autorep.email = tbxEmail.Text;
			// The combo index is cast straight to the period enum, so item 0 (week) and item 1
			// (month) as added in setText must match the enum values; WriteItemToControls casts
			// back the same way.
			autorep.period = (CConfigFile_Validated.CfGAutoReporting_Period)cmbPeriod.SelectedIndex;
			if (autorep.period == CConfigFile_Validated.CfGAutoReporting_Period.PERIOD_WEEK)
			{
				// Weekdays are stored as 1 for Monday through 7 for Sunday, the numbering
				// CreateNewItem and WriteItemToControls expect.
				if (cbxMonday.Checked)
					autorep.days.Add(1);
				if (cbxTuesday.Checked)
					autorep.days.Add(2);
				if (cbxWednesday.Checked)
					autorep.days.Add(3);
				if (cbxThursday.Checked)
					autorep.days.Add(4);
				if (cbxFriday.Checked)
					autorep.days.Add(5);
				if (cbxSaturday.Checked)
					autorep.days.Add(6);
				if (cbxSunday.Checked)
					autorep.days.Add(7);
			}
			else if (autorep.period == CConfigFile_Validated.CfGAutoReporting_Period.PERIOD_MONTH)
			{
				for (int dayofmonth = 0; dayofmonth < 31; dayofmonth++)
				{
					if (cbxPeriodDayOfMonth[dayofmonth].Checked)
					{
						// Checkbox index 0 is day 1, so the stored value is the index plus one.
						autorep.days.Add(dayofmonth + 1);
					}
				}
			}
			autorep.time = dtpTime.Value;

			return autorep;
		}

		private void WriteItemToControls(CConfigFile_Validated.CfgAutoReporting autorep)
		{
			tbxName.Text = autorep.name;
			tbxReport.Text = autorep.reports;
			tbxEmail.Text = autorep.email;
			cmbPeriod.SelectedIndex = (int)autorep.period;
			// All day boxes of both panels are cleared first so that days from a previously shown
			// job cannot remain ticked.
			cbxMonday.Checked = cbxTuesday.Checked = cbxWednesday.Checked = cbxThursday.Checked =
			cbxFriday.Checked = cbxSaturday.Checked = cbxSunday.Checked = false;
			for (int count = 0; count < 31; count++)
			{
				cbxPeriodDayOfMonth[count].Checked = false;
			}
			if (autorep.period == CConfigFile_Validated.CfGAutoReporting_Period.PERIOD_WEEK)
			{
				foreach (int dayofweek in autorep.days)
				{
					// Values outside 1 to 7 tick no box and are dropped silently.
					switch(dayofweek)
					{
						case 1: 
							cbxMonday.Checked = true;
							break;
						case 2:
							cbxTuesday.Checked = true;
							break;
						case 3:
							cbxWednesday.Checked = true;
							break;
						case 4:
							cbxThursday.Checked = true;
							break;
						case 5:
							cbxFriday.Checked = true;
							break;
						case 6:
							cbxSaturday.Checked = true;
							break;
						case 7:
							cbxSunday.Checked = true;
							break;
					}
				}
			}
			else if (autorep.period == CConfigFile_Validated.CfGAutoReporting_Period.PERIOD_MONTH)
			{
				foreach (int dayofmonth in autorep.days)
				{
					// Days outside 1 to 31 are ignored instead of indexing past the array.
					if(dayofmonth >= 1 && dayofmonth <= 31)
						cbxPeriodDayOfMonth[dayofmonth - 1].Checked = true;
				}
			}
			// Each assignment above fires the control's change event, so EnableDisableButtons runs
			// several times while the job is loaded.
			dtpTime.Value = autorep.time;
		}

		/// <summary>
		/// if oldname exists and this name, then same is fine
		/// </summary>
		private void checkItem(CConfigFile_Validated.CfgAutoReporting autorep, ref string wronginput, string oldname = "")
		{
			// Appends one line per problem to wronginput, so an empty result means the job is
			// valid; one entry can add more than one line.
			if (autorep.name.Length == 0 || !CValidation.Name(autorep.name))
			{
				wronginput += "\r\n" + CLanguage.Get(proxyText.rep_a_name) + ": '" + autorep.name + "' - " + CLanguage.Get(proxyText.m_err_notext);
			}
			foreach (CConfigFile_Validated.CfgAutoReporting exist_autorep in autorepconfig)
			{
				// Names are compared ignoring case, and a name equal to oldname is exempt; editing
				// a job named Daily to DAILY passes, while adding a second job named daily fails.
				if (autorep.name.ToUpper() == exist_autorep.name.ToUpper() &&
					autorep.name.ToUpper() != oldname.ToUpper())
				{
					wronginput += "\r\n" + CLanguage.Get(proxyText.rep_a_name) + ": '" + autorep.name + "' - " + CLanguage.Get(proxyText.m_err_doubleitem);
				}
			}
			// Report text must be 1 to 7999 characters; a comma split drops empty pieces, so
			// "a,,b" yields two entries and a text of only commas yields none and adds no message.
			if (autorep.reports.Length > 0 && autorep.reports.Length < 8000)
			{
				char[] delim = { ',' };
				string[] entries = autorep.reports.Split(delim, StringSplitOptions.RemoveEmptyEntries);
				foreach (string entry in entries)
				{
					if (!CValidation.Name(entry))
						wronginput += "\r\n" + CLanguage.Get(proxyText.rep_a_report) + ": '" + entry + "' - " + CLanguage.Get(proxyText.m_rep_invalid_report);
					bool found = false;
					List<string> reps = CProgram.newconfig.GetSectionList("REPORTS/*");
					foreach(string rep in reps)
					{
						if (entry.ToUpper() == rep.ToUpper())
						{
							found = true;
						}
					}
					if (found == false)
					{
						wronginput += "\r\n" + CLanguage.Get(proxyText.rep_a_report) + ": '" + entry + "' - " + CLanguage.Get(proxyText.m_rep_invalid_report);
					}
				}
			}
			else
			{
				wronginput += "\r\n" + CLanguage.Get(proxyText.rep_a_report) + ": " + CLanguage.Get(proxyText.m_rep_invalid_report);
			}
			// E-mail text follows the same length and splitting rules as reports, but each entry
			// only has to pass CValidation.Mail.
			if (autorep.email.Length > 0 && autorep.email.Length < 8000)
			{
				char[] delim = { ',' };
				string[] entries = autorep.email.Split(delim, StringSplitOptions.RemoveEmptyEntries);
				foreach (string entry in entries)
				{
					if (!CValidation.Mail(entry))
						wronginput += "\r\n" + CLanguage.Get(proxyText.rep_a_email) + ": '" + entry + "' - " + CLanguage.Get(proxyText.m_rep_invalid_email);
				}
			}
			else
			{
				wronginput += "\r\n" + CLanguage.Get(proxyText.rep_a_email) + ": " + CLanguage.Get(proxyText.m_rep_invalid_email);
			}
		}
		#endregion helper functions

		#region config functions
		/// <summary>
		/// load from config to internal array and the listbox
		/// </summary>
		private void getConfig()
		{
			string wronginput = "";
			autorepconfig = CProgram.newconfig.GET_AutoReportingList();
			string strItemResult;
			// The loop runs over a copy, so invalid jobs can be removed from autorepconfig without
			// breaking the enumeration; invalid jobs are never added to the grid, which keeps list
			// and rows in the same order.
			foreach (CConfigFile_Validated.CfgAutoReporting autorep in new List<CConfigFile_Validated.CfgAutoReporting>(autorepconfig))
			{
				strItemResult = "";
				// Passing the job's own name as oldname keeps it from being reported as a
				// duplicate of itself.
				checkItem(autorep, ref strItemResult, autorep.name);
				if (strItemResult == "")
				{
					CreateNewItem(autorep, -1);
				}
				else
				{
					wronginput += strItemResult;
					autorepconfig.Remove(autorep);
				}
			}
			if (wronginput != "")
				MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + wronginput, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void setConfig()
		{
			// Writes the whole list, not only the edited job, so the configuration always mirrors
			// autorepconfig.
			CProgram.newconfig.SET_AutoReportingList(autorepconfig);
		}
		#endregion config functions

		#region event methods
		private void Item_Click(object sender, EventArgs e)
		{
			// Any open drop-down is closed first, as in the other click handlers.
			DropDownDisselect();
			this.Hide();
			try
			{
				// Any exception, for example when no row is selected, is swallowed by the empty
				// catch, and the control is still shown again below.
				glist.SelectItemViaCoords();
				GlacialComponents.Controls.GLItem item = (GlacialComponents.Controls.GLItem)(glist.SelectedItems[0]);
				CConfigFile_Validated.CfgAutoReporting retcfgint = GetItemByName(item.SubItems[0].Control.Text);
				if (retcfgint.name == "")
				{
					btnChange.Enabled = false;
					btnDelete.Enabled = false;
				}
				else
				{
					WriteItemToControls(retcfgint);
					// This must follow WriteItemToControls, whose change events may have enabled
					// Change; the fields now equal the stored job, so Change stays off until the
					// user edits something.
					btnChange.Enabled = false;
					btnDelete.Enabled = true;
				}
			}
			catch
			{ }
			this.Show();
		}

		private void DropDownDisselect()
		{
			CProgram.mainform.DropDownHideThemAll();
		}

		/// <summary>
		/// for all other "Click" or "Enter" events, which are needed to close dropdowns
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DropDownDisselect_Event(object sender, EventArgs e)
		{
			DropDownDisselect();
		}

		private void EnableDisableButtons(object sender, System.EventArgs e)
		{
			// Add needs a name, reports, e-mails and at least one ticked day for the chosen
			// period; Change needs the same plus a selected row; Delete is not touched here.
			bool newenable = ((tbxName.Text.Length > 0) && (tbxReport.Text.Length > 0) && (tbxEmail.Text.Length > 0));
			if (cmbPeriod.SelectedIndex == 0) // period is week
			{
				if (!cbxMonday.Checked &&
					!cbxTuesday.Checked &&
					!cbxWednesday.Checked &&
					!cbxThursday.Checked &&
					!cbxFriday.Checked &&
					!cbxSaturday.Checked &&
					!cbxSunday.Checked)
					newenable = false;
			}
			else if (cmbPeriod.SelectedIndex == 1) // period is month
			{
				bool atleastoneset = false;
				foreach (CheckBox cbxday in cbxPeriodDayOfMonth)
				{
					if (cbxday.Checked)
					{
						atleastoneset = true;
						break;
					}
				}
				if (atleastoneset == false)
					newenable = false;
			}
			else
				newenable = false;

			if (!newenable)
			{
				btnAdd.Enabled = false;
				btnChange.Enabled = false;
			}
			else // newenable
			{
				btnAdd.Enabled = true;
				// A valid input with no selection enables only Add, and a Change left enabled
				// earlier is not turned off on this path.
				if (glist.SelectedIndicies.Count > 0)
					btnChange.Enabled = true;
			}
		}
		
		private void btnAdd_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
			CConfigFile_Validated.CfgAutoReporting autorep = ReadItemFromControls();
			string wronginput = "";
			checkItem(autorep, ref wronginput, "");
			if (wronginput == "")
			{
				autorepconfig.Add(autorep);
				glist.Items.ClearSelection();
				CreateNewItem(autorep, -1);
				// The new row was appended by CreateNewItem, so the last row is the one just
				// added.
				glist.Items[glist.Items.Count - 1].Selected = true;
				btnChange.Enabled = false;
				btnDelete.Enabled = true;
				setConfig();
				CProgram.mainform.setConfigChanged(false);

				string strErrorMess = "";
				// The job is saved either way; the warning only tells the user that reporting is
				// globally disabled, with any error text from reading those settings appended.
				if (CProgram.newconfig.GET_ReportGlobals(ref strErrorMess).enable == false)
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_rep_reporting_disabled) + strErrorMess, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput) + wronginput, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
			try
			{
				GlacialComponents.Controls.GLItem item = (GlacialComponents.Controls.GLItem)(glist.SelectedItems[0]);
				//oldautorep is the old entry, to find arraypos
				CConfigFile_Validated.CfgAutoReporting oldautorep = GetItemByName(item.SubItems[0].Control.Text);
				//autorep is the new entry, to test and to insert
				CConfigFile_Validated.CfgAutoReporting autorep = ReadItemFromControls();
				string wronginput = "";
				// The old name is the exemption for the duplicate check, so the job may keep its
				// name or change its letter case.
				checkItem(autorep, ref wronginput, oldautorep.name);
				if (wronginput == "")
				{
					//to make sure always at the same list position, delete and insert, not change value
					int arraypos = autorepconfig.IndexOf(oldautorep);
					autorepconfig.RemoveAt(arraypos);
					autorepconfig.Insert(arraypos, autorep);
					glist.RemoveAllSelected();
					CreateNewItem(autorep, arraypos);
					glist.Items[arraypos].Selected = true;
					btnChange.Enabled = false;
					setConfig();
					CProgram.mainform.setConfigChanged(false);
				}
				else
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput) + wronginput, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch
			{ }
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
			try
			{
				GlacialComponents.Controls.GLItem item = (GlacialComponents.Controls.GLItem)(glist.SelectedItems[0]);
				CConfigFile_Validated.CfgAutoReporting autorep = GetItemByName(item.SubItems[0].Control.Text);

				// The %s placeholder in the question text is replaced with the job name; answering
				// No returns before anything is changed.
				string question = CLanguage.Get(proxyText.m_q_delete).Replace("%s", autorep.name);
				if (MessageBox.Show(question, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					return;
				}

				// List entry and grid row are removed together so the two stay aligned.
				autorepconfig.Remove(autorep);
				glist.RemoveAllSelected();
				glist.Invalidate();
				btnChange.Enabled = false;
				btnDelete.Enabled = false;
				setConfig();
				CProgram.mainform.setConfigChanged(false);
			}
			catch
			{ }
		}

		private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
		{
			DropDownDisselect();

			// Both period panels lie at the same place, so only the one for the chosen period is
			// shown.
			if (cmbPeriod.SelectedIndex == 0) // week
			{
				pnlPeriodMonth.Visible = false;
				pnlPeriodWeek.Visible = true;
			}
			else if (cmbPeriod.SelectedIndex == 1) // month
			{
				pnlPeriodMonth.Visible = true;
				pnlPeriodWeek.Visible = false;
			}
			else // undefined
			{
				pnlPeriodMonth.Visible = false;
				pnlPeriodWeek.Visible = false;
			}
			// Which day boxes count depends on the period, so the buttons are checked again.
			EnableDisableButtons(sender, e);
		}

		private void btnEmailEdit_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
			// The dialog gets this control and the current text; tbxEmail is read-only, so the
			// list changes only through SetEmailList or when a job is loaded.
			CAutoReporting_Email_List editform = new CAutoReporting_Email_List(this, tbxEmail.Text);
			editform.ShowDialog();
		}

		private void btnRepEdit_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
			// Works like the e-mail editor, with SetReportList as the way back into the read-only
			// report box.
			CAutoReporting_Report_List editform = new CAutoReporting_Report_List(this, tbxReport.Text);
			editform.ShowDialog();
		}

		public void SetEmailList(string strEmailList)
		{
			// Setting the text fires TextChanged, which re-checks the buttons.
			tbxEmail.Text = strEmailList;
		}

		public void SetReportList(string strReportList)
		{
			tbxReport.Text = strReportList;
		}
		#endregion event methods

		#region component methods
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the designer controls and wires their events; all labels and panels
		/// route Click and Enter to DropDownDisselect_Event, and all inputs route their change
		/// events to EnableDisableButtons.
		/// </summary>
		private void InitializeComponent()
		{
			this.glist = new GlacialComponents.Controls.GlacialList();
			lblPeriod = new System.Windows.Forms.Label();
			cmbPeriod = new MyComboBox();
			tbxName = new System.Windows.Forms.TextBox();
			lblName = new System.Windows.Forms.Label();
			tbxReport = new System.Windows.Forms.TextBox();
			lblReport = new System.Windows.Forms.Label();
			tbxEmail = new System.Windows.Forms.TextBox();
			lblEmail = new System.Windows.Forms.Label();
			btnAdd = new Button();
			btnChange = new Button();
			pnlPeriodMonth = new Panel();
			pnlPeriodWeek = new Panel();
			cbxSunday = new CheckBox();
			cbxSaturday = new CheckBox();
			cbxFriday = new CheckBox();
			cbxThursday = new CheckBox();
			cbxWednesday = new CheckBox();
			cbxTuesday = new CheckBox();
			cbxMonday = new CheckBox();
			lblTime = new Label();
			dtpTime = new DateTimePicker();
			btnDelete = new Button();
			btnEmailEdit = new Button();
			btnRepEdit = new Button();
			pnlPeriodWeek.SuspendLayout();
			this.SuspendLayout();
			// 
			// glist
			// 
			this.glist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.glist.AllowColumnResize = true;
			this.glist.AllowMultiselect = false;
			this.glist.AlternatingColors = false;
			this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
			this.glist.AutoHeight = false;
			this.glist.BackColor = System.Drawing.Color.White;
			this.glist.BackgroundStretchToFit = false;
			this.glist.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
			this.glist.FullRowSelect = false;
			this.glist.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
			this.glist.GridColor = System.Drawing.Color.LightGray;
			this.glist.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
			this.glist.GridLines = GlacialComponents.Controls.GLGridLines.gridVertical;
			this.glist.Size = new System.Drawing.Size(532, 135);
			this.glist.HeaderVisible = true;
			this.glist.HeaderWordWrap = false;
			this.glist.HeaderHeight = 22;
			this.glist.HotColumnTracking = false;
			this.glist.HotItemTracking = false;
			this.glist.HotTrackingColor = System.Drawing.Color.LightGray;
			this.glist.HoverEvents = false;
			this.glist.HoverTime = 1;
			this.glist.ImageList = null;
			this.glist.ItemHeight = 24;
			this.glist.ItemWordWrap = false;
			this.glist.Location = new System.Drawing.Point(0, 0);
			this.glist.Name = "glist";
			this.glist.Selectable = true;
			this.glist.SelectedTextColor = System.Drawing.Color.White;
			this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
			this.glist.ShowBorder = true;
			this.glist.ShowFocusRect = false;
			this.glist.ShowScrollBarH = true;
			this.glist.ShowScrollBarV = true;
			this.glist.TabIndex = 0;
			this.glist.Text = "glist";
			this.glist.SortType = GlacialComponents.Controls.SortTypes.None;
			this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
			// 
			// lblPeriod
			// 
			this.lblPeriod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblPeriod.BackColor = System.Drawing.Color.Transparent;
			this.lblPeriod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblPeriod.ForeColor = System.Drawing.Color.Black;
			this.lblPeriod.Location = new System.Drawing.Point(29, 232);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(91, 18);
			this.lblPeriod.TabIndex = 90;
			this.lblPeriod.Text = "lblPeriod";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPeriod.Click += new System.EventHandler(DropDownDisselect_Event);
			this.lblPeriod.Enter += new System.EventHandler(DropDownDisselect_Event);

			cmbPeriod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			cmbPeriod.BackColor = System.Drawing.Color.White;
			cmbPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPeriod.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			cmbPeriod.ForeColor = System.Drawing.Color.Black;
			cmbPeriod.FormattingEnabled = true;
			cmbPeriod.Location = new System.Drawing.Point(140, 229);
			cmbPeriod.Name = "cmbPeriod";
			cmbPeriod.Size = new System.Drawing.Size(128, 23);
			cmbPeriod.TabIndex = 6;
			cmbPeriod.SelectedIndexChanged += new System.EventHandler(this.cmbPeriod_SelectedIndexChanged);
			// 
			// tbxName
			// 
			this.tbxName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxName.BackColor = System.Drawing.Color.White;
			this.tbxName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxName.ForeColor = System.Drawing.Color.Black;
			this.tbxName.Location = new System.Drawing.Point(140, 148);
			this.tbxName.Name = "tbxName";
			this.tbxName.Size = new System.Drawing.Size(184, 21);
			this.tbxName.TabIndex = 1;
			this.tbxName.TextChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// lblName
			// 
			this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblName.BackColor = System.Drawing.Color.Transparent;
			this.lblName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblName.ForeColor = System.Drawing.Color.Black;
			this.lblName.Location = new System.Drawing.Point(29, 151);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(91, 18);
			this.lblName.TabIndex = 89;
			this.lblName.Text = "lblName";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblName.Click += new System.EventHandler(DropDownDisselect_Event);
			this.lblName.Enter += new System.EventHandler(DropDownDisselect_Event);
			// 
			// tbxReport
			// 
			this.tbxReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxReport.BackColor = System.Drawing.Color.White;
			this.tbxReport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxReport.ForeColor = System.Drawing.Color.Black;
			this.tbxReport.Location = new System.Drawing.Point(140, 175);
			this.tbxReport.Name = "tbxReport";
			this.tbxReport.ReadOnly = true;
			this.tbxReport.Size = new System.Drawing.Size(184, 21);
			this.tbxReport.TabIndex = 2;
			this.tbxReport.TextChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// lblReport
			// 
			this.lblReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblReport.BackColor = System.Drawing.Color.Transparent;
			this.lblReport.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblReport.ForeColor = System.Drawing.Color.Black;
			this.lblReport.Location = new System.Drawing.Point(29, 178);
			this.lblReport.Name = "lblReport";
			this.lblReport.Size = new System.Drawing.Size(91, 18);
			this.lblReport.TabIndex = 92;
			this.lblReport.Text = "lblReport";
			this.lblReport.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblReport.Click += new System.EventHandler(DropDownDisselect_Event);
			this.lblReport.Enter += new System.EventHandler(DropDownDisselect_Event);
			// 
			// tbxEmail
			// 
			this.tbxEmail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.tbxEmail.BackColor = System.Drawing.Color.White;
			this.tbxEmail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.tbxEmail.ForeColor = System.Drawing.Color.Black;
			this.tbxEmail.Location = new System.Drawing.Point(140, 202);
			this.tbxEmail.Name = "tbxEmail";
			this.tbxEmail.ReadOnly = true;
			this.tbxEmail.Size = new System.Drawing.Size(184, 21);
			this.tbxEmail.TabIndex = 4;
			this.tbxEmail.TextChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// lblEmail
			// 
			this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblEmail.BackColor = System.Drawing.Color.Transparent;
			this.lblEmail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblEmail.ForeColor = System.Drawing.Color.Black;
			this.lblEmail.Location = new System.Drawing.Point(29, 205);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(91, 18);
			this.lblEmail.TabIndex = 94;
			this.lblEmail.Text = "lblEmail";
			this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblEmail.Click += new System.EventHandler(DropDownDisselect_Event);
			this.lblEmail.Enter += new System.EventHandler(DropDownDisselect_Event);
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnAdd.AutoSize = true;
			this.btnAdd.BackColor = System.Drawing.Color.White;
			this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdd.Enabled = false;
			this.btnAdd.Location = new System.Drawing.Point(140, 440);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(80, 25);
			this.btnAdd.TabIndex = 10;
			this.btnAdd.Text = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnChange
			// 
			this.btnChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnChange.AutoSize = true;
			this.btnChange.BackColor = System.Drawing.Color.White;
			this.btnChange.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChange.Location = new System.Drawing.Point(226, 440);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(80, 25);
			this.btnChange.TabIndex = 11;
			this.btnChange.Text = "btnChange";
			this.btnChange.UseVisualStyleBackColor = false;
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// pnlPeriodMonth
			// 
			this.pnlPeriodMonth.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.pnlPeriodMonth.Location = new System.Drawing.Point(140, 262);
			this.pnlPeriodMonth.Name = "pnlPeriodMonth";
			this.pnlPeriodMonth.Size = new System.Drawing.Size(329, 136);
			this.pnlPeriodMonth.TabIndex = 8;
			this.pnlPeriodMonth.Visible = false;
			this.pnlPeriodMonth.Click += new System.EventHandler(DropDownDisselect_Event);
			this.pnlPeriodMonth.Enter += new System.EventHandler(DropDownDisselect_Event);
			// 
			// pnlPeriodWeek
			// 
			this.pnlPeriodWeek.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.pnlPeriodWeek.Controls.Add(this.cbxSunday);
			this.pnlPeriodWeek.Controls.Add(this.cbxSaturday);
			this.pnlPeriodWeek.Controls.Add(this.cbxFriday);
			this.pnlPeriodWeek.Controls.Add(this.cbxThursday);
			this.pnlPeriodWeek.Controls.Add(this.cbxWednesday);
			this.pnlPeriodWeek.Controls.Add(this.cbxTuesday);
			this.pnlPeriodWeek.Controls.Add(this.cbxMonday);
			this.pnlPeriodWeek.Location = new System.Drawing.Point(140, 262);
			this.pnlPeriodWeek.Name = "pnlPeriodWeek";
			this.pnlPeriodWeek.Size = new System.Drawing.Size(329, 136);
			this.pnlPeriodWeek.TabIndex = 7;
			this.pnlPeriodWeek.Click += new System.EventHandler(DropDownDisselect_Event);
			this.pnlPeriodWeek.Enter += new System.EventHandler(DropDownDisselect_Event);
			// 
			// cbxSunday
			// 
			this.cbxSunday.AutoSize = true;
			this.cbxSunday.Location = new System.Drawing.Point(142, 54);
			this.cbxSunday.Name = "cbxSunday";
			this.cbxSunday.Size = new System.Drawing.Size(85, 19);
			this.cbxSunday.TabIndex = 6;
			this.cbxSunday.Text = "cbxSunday";
			this.cbxSunday.UseVisualStyleBackColor = true;
			this.cbxSunday.CheckStateChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// cbxSaturday
			// 
			this.cbxSaturday.AutoSize = true;
			this.cbxSaturday.Location = new System.Drawing.Point(142, 29);
			this.cbxSaturday.Name = "cbxSaturday";
			this.cbxSaturday.Size = new System.Drawing.Size(92, 19);
			this.cbxSaturday.TabIndex = 5;
			this.cbxSaturday.Text = "cbxSaturday";
			this.cbxSaturday.UseVisualStyleBackColor = true;
			this.cbxSaturday.CheckStateChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// cbxFriday
			// 
			this.cbxFriday.AutoSize = true;
			this.cbxFriday.Location = new System.Drawing.Point(142, 4);
			this.cbxFriday.Name = "cbxFriday";
			this.cbxFriday.Size = new System.Drawing.Size(77, 19);
			this.cbxFriday.TabIndex = 4;
			this.cbxFriday.Text = "cbxFriday";
			this.cbxFriday.UseVisualStyleBackColor = true;
			this.cbxFriday.CheckStateChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// cbxThursday
			// 
			this.cbxThursday.AutoSize = true;
			this.cbxThursday.Location = new System.Drawing.Point(4, 79);
			this.cbxThursday.Name = "cbxThursday";
			this.cbxThursday.Size = new System.Drawing.Size(95, 19);
			this.cbxThursday.TabIndex = 3;
			this.cbxThursday.Text = "cbxThursday";
			this.cbxThursday.UseVisualStyleBackColor = true;
			this.cbxThursday.CheckStateChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// cbxWednesday
			// 
			this.cbxWednesday.AutoSize = true;
			this.cbxWednesday.Location = new System.Drawing.Point(4, 54);
			this.cbxWednesday.Name = "cbxWednesday";
			this.cbxWednesday.Size = new System.Drawing.Size(109, 19);
			this.cbxWednesday.TabIndex = 2;
			this.cbxWednesday.Text = "cbxWednesday";
			this.cbxWednesday.UseVisualStyleBackColor = true;
			this.cbxWednesday.CheckStateChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// cbxTuesday
			// 
			this.cbxTuesday.AutoSize = true;
			this.cbxTuesday.Location = new System.Drawing.Point(4, 29);
			this.cbxTuesday.Name = "cbxTuesday";
			this.cbxTuesday.Size = new System.Drawing.Size(91, 19);
			this.cbxTuesday.TabIndex = 1;
			this.cbxTuesday.Text = "cbxTuesday";
			this.cbxTuesday.UseVisualStyleBackColor = true;
			this.cbxTuesday.CheckStateChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// cbxMonday
			// 
			this.cbxMonday.AutoSize = true;
			this.cbxMonday.Location = new System.Drawing.Point(4, 4);
			this.cbxMonday.Name = "cbxMonday";
			this.cbxMonday.Size = new System.Drawing.Size(86, 19);
			this.cbxMonday.TabIndex = 0;
			this.cbxMonday.Text = "cbxMonday";
			this.cbxMonday.UseVisualStyleBackColor = true;
			this.cbxMonday.CheckStateChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// lblTime
			// 
			this.lblTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblTime.BackColor = System.Drawing.Color.Transparent;
			this.lblTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblTime.ForeColor = System.Drawing.Color.Black;
			this.lblTime.Location = new System.Drawing.Point(29, 406);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(91, 18);
			this.lblTime.TabIndex = 100;
			this.lblTime.Text = "lblTime";
			this.lblTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblTime.Click += new System.EventHandler(DropDownDisselect_Event);
			this.lblTime.Enter += new System.EventHandler(DropDownDisselect_Event);
			// 
			// dtpTime
			// 
			this.dtpTime.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.dtpTime.CustomFormat = "HH:mm";
			this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTime.Location = new System.Drawing.Point(140, 403);
			this.dtpTime.Name = "dtpTime";
			this.dtpTime.ShowUpDown = true;
			this.dtpTime.Size = new System.Drawing.Size(66, 21);
			this.dtpTime.TabIndex = 9;
			this.dtpTime.Value = new System.DateTime(2012, 7, 11, 0, 0, 0, 0);
			this.dtpTime.ValueChanged += new System.EventHandler(this.EnableDisableButtons);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnDelete.AutoSize = true;
			this.btnDelete.BackColor = System.Drawing.Color.White;
			this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDelete.Location = new System.Drawing.Point(312, 440);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(80, 25);
			this.btnDelete.TabIndex = 12;
			this.btnDelete.Text = "btnDelete";
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEmailEdit
			// 
			this.btnEmailEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnEmailEdit.AutoSize = true;
			this.btnEmailEdit.BackColor = System.Drawing.Color.White;
			this.btnEmailEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnEmailEdit.Location = new System.Drawing.Point(330, 200);
			this.btnEmailEdit.Name = "btnEmailEdit";
			this.btnEmailEdit.Size = new System.Drawing.Size(87, 25);
			this.btnEmailEdit.TabIndex = 5;
			this.btnEmailEdit.Text = "btnEmailEdit";
			this.btnEmailEdit.UseVisualStyleBackColor = false;
			this.btnEmailEdit.Click += new System.EventHandler(this.btnEmailEdit_Click);
			// 
			// btnRepEdit
			// 
			this.btnRepEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnRepEdit.AutoSize = true;
			this.btnRepEdit.BackColor = System.Drawing.Color.White;
			this.btnRepEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRepEdit.Location = new System.Drawing.Point(330, 173);
			this.btnRepEdit.Name = "btnRepEdit";
			this.btnRepEdit.Size = new System.Drawing.Size(87, 25);
			this.btnRepEdit.TabIndex = 3;
			this.btnRepEdit.Text = "btnRepEdit";
			this.btnRepEdit.UseVisualStyleBackColor = false;
			this.btnRepEdit.Click += new System.EventHandler(this.btnRepEdit_Click);
			// 
			// CCreateReport_Auto
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btnRepEdit);
			this.Controls.Add(this.btnEmailEdit);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.dtpTime);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.pnlPeriodWeek);
			this.Controls.Add(this.pnlPeriodMonth);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnChange);
			this.Controls.Add(this.tbxEmail);
			this.Controls.Add(this.lblEmail);
			this.Controls.Add(this.tbxReport);
			this.Controls.Add(this.lblReport);
			this.Controls.Add(this.lblPeriod);
			this.Controls.Add(this.cmbPeriod);
			this.Controls.Add(this.tbxName);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.glist);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CCreateReport_Auto";
			this.Size = new System.Drawing.Size(532, 485);
			this.Load += new System.EventHandler(this.CCreateReport_Auto_Load);
			this.Click += new System.EventHandler(DropDownDisselect_Event);
			this.Enter += new System.EventHandler(DropDownDisselect_Event);
			pnlPeriodWeek.ResumeLayout(false);
			pnlPeriodWeek.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion component methods
	}
}

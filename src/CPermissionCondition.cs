/*
 * A modal dialog for editing the conditions of a permission: an optional browser list and an
 * optional time control, made of a set of weekdays and/or a daily time range. The constructor
 * fills the browser-list combo box from the configuration's browser lists and pre-checks the
 * controls from the values passed in. On OK, a new time control is built from the check boxes, and
 * an empty weekday choice or equal start and end times is rejected. Only then are the browser list
 * and time control handed to the parent, which is asked to refresh its condition display; Cancel
 * leaves the parent untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI {
    public class CPermissionCondition : Form {
        /// <summary>
        /// Receives the edited values in btnOK_Click; it is the only link back to the calling
        /// settings window.
        /// </summary>
        CWebsettings_permissions parent;

        /// <summary>
        /// An empty browserlist means no browser-list condition. InitializeComponent must run
        /// first, because every later step touches the controls it creates.
        /// </summary>
        public CPermissionCondition(CWebsettings_permissions parent, string browserlist, CConfigFile_Validated.CfgPermissionTimeControl timecontrol) {
            this.parent = parent;

            InitializeComponent();
            setText();

            foreach(string b in CProgram.newconfig.GET_ListsOnly(CConfigFile_Validated.CfgList_Types.BROWSERLIST))
                cmbBrowserList.Items.Add(b);
            // Selects the first list, if any, so the combo box is not empty when shown.
            if (cmbBrowserList.Items.Count > 0)
                cmbBrowserList.SelectedIndex = 0;

            // Checking the box raises CheckedChanged, which enables the panel around the combo box
            // that the designer created disabled.
            if(browserlist != "") {
                cbxBrowserList.Checked = true;
                cmbBrowserList.Text = browserlist;
            }
            // Days use 1 for Monday through 7 for Sunday, matching the numbers btnOK_Click writes
            // back.
            if(timecontrol.days.Count > 0 || timecontrol.usetime) {
                cbxTimeControl.Checked = true;
                if(timecontrol.days.Count > 0) {
                    cbxWeekdays.Checked = true;
                    if(timecontrol.days.Contains(1)) cbxMonday.Checked = true;
                    if(timecontrol.days.Contains(2)) cbxTuesday.Checked = true;
                    if(timecontrol.days.Contains(3)) cbxWednesday.Checked = true;
                    if(timecontrol.days.Contains(4)) cbxThursday.Checked = true;
                    if(timecontrol.days.Contains(5)) cbxFriday.Checked = true;
                    if(timecontrol.days.Contains(6)) cbxSaturday.Checked = true;
                    if(timecontrol.days.Contains(7)) cbxSunday.Checked = true;
                }
                if(timecontrol.usetime) {
                    cbxTimeRange.Checked = true;
                    // When usetime is false, the pickers keep their designer defaults of 06:00 and
                    // 22:00.
                    dtpFrom.Value = timecontrol.starttime;
                    dtpTo.Value = timecontrol.endtime;
                }
            }
        }

        private void setText() {
            // The window title is the product name with the localized caption appended directly,
            // without a separator.
            Text = CProgram.productName + CLanguage.Get(proxyText.ws_ptc_conditions);
            Icon = CProgram.MainIcon;
            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
            cbxBrowserList.Text = CLanguage.Get(proxyText.ws_ptc_browserlist);
            lblBrowserList.Text = CLanguage.Get(proxyText.ws_p_onlyrelevant);
            cbxTimeControl.Text = CLanguage.Get(proxyText.ws_ptc_timecontrol);
            cbxWeekdays.Text = CLanguage.Get(proxyText.ws_ptc_weekdays);
            cbxTimeRange.Text = CLanguage.Get(proxyText.ws_ptc_timerange);
            cbxMonday.Text = CLanguage.Get(proxyText.rep_a_week_monday);
            cbxTuesday.Text = CLanguage.Get(proxyText.rep_a_week_tuesday);
            cbxWednesday.Text = CLanguage.Get(proxyText.rep_a_week_wednesday);
            cbxThursday.Text = CLanguage.Get(proxyText.rep_a_week_thursday);
            cbxFriday.Text = CLanguage.Get(proxyText.rep_a_week_friday);
            cbxSaturday.Text = CLanguage.Get(proxyText.rep_a_week_saturday);
            cbxSunday.Text = CLanguage.Get(proxyText.rep_a_week_sunday);
        }
        /// <summary>
        /// Each of these handlers ties one panel's Enabled state to its check box, so a panel is
        /// editable only while its box is checked.
        /// </summary>
        private void cbxBrowserList_CheckedChanged(object sender, EventArgs e) {
            flpnlBrowserList.Enabled = cbxBrowserList.Checked;
        }
        private void cbxTimeControl_CheckedChanged(object sender, EventArgs e) {
            pnlTimeControl.Enabled = cbxTimeControl.Checked;
        }
        private void cbxWeekdays_CheckedChanged(object sender, EventArgs e) {
            pnlWeekdays.Enabled = cbxWeekdays.Checked;
        }
        private void cbxTimeRange_CheckedChanged(object sender, EventArgs e) {
            flpnlTimeRange.Enabled = cbxTimeRange.Checked;
        }
        private void btnOK_Click(object sender, EventArgs e) {
            // Starts from an empty day set, so a section whose outer box is unchecked adds no
            // days, even if inner day boxes are still checked.
            CConfigFile_Validated.CfgPermissionTimeControl timecontrol = new CConfigFile_Validated.CfgPermissionTimeControl();
            timecontrol.days = new HashSet<int>();

            string browserlist = "";
            // The combo box text is read only when the box is checked; otherwise the result is the
            // empty string that the constructor treats as "no list".
            if(cbxBrowserList.Checked)
                browserlist = cmbBrowserList.Text;

            if(cbxTimeControl.Checked) {
                if(cbxWeekdays.Checked) {
                    if(cbxMonday.Checked) timecontrol.days.Add(1);
                    if(cbxTuesday.Checked) timecontrol.days.Add(2);
                    if(cbxWednesday.Checked) timecontrol.days.Add(3);
                    if(cbxThursday.Checked) timecontrol.days.Add(4);
                    if(cbxFriday.Checked) timecontrol.days.Add(5);
                    if(cbxSaturday.Checked) timecontrol.days.Add(6);
                    if(cbxSunday.Checked) timecontrol.days.Add(7);

                    // Returning here leaves the dialog open and the parent unchanged, so the user
                    // can correct the choice.
                    if(timecontrol.days.Count == 0) {
                        MessageBox.Show(CLanguage.Get(proxyText.m_err_noweekday), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                timecontrol.usetime = cbxTimeRange.Checked;
                if(timecontrol.usetime) {
                    timecontrol.starttime = dtpFrom.Value;
                    timecontrol.endtime = dtpTo.Value;

                    // Only hours and minutes are compared, so dates and seconds are ignored: 06:00
                    // against 06:00 is rejected. A start after the end, such as 22:00 to 06:00,
                    // passes this check.
                    if(timecontrol.starttime.ToString("HH:mm") == timecontrol.endtime.ToString("HH:mm")) {
                        MessageBox.Show(CLanguage.Get(proxyText.m_err_matchingstartendtime), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            // Both values are stored before updateConditionBox, so the refreshed display shows the
            // new conditions.
            parent.setBrowserList(browserlist);
            parent.setTimeControl(timecontrol);
            parent.updateConditionBox();

            // Setting DialogResult tells a ShowDialog caller that the values were accepted.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Designer Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbxBrowserList = new System.Windows.Forms.CheckBox();
            this.cbxTimeControl = new System.Windows.Forms.CheckBox();
            this.flpnlBrowserList = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBrowserList = new System.Windows.Forms.Label();
            this.cmbBrowserList = new System.Windows.Forms.ComboBox();
            this.pnlTimeControl = new System.Windows.Forms.Panel();
            this.flpnlTimeRange = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.cbxTimeRange = new System.Windows.Forms.CheckBox();
            this.pnlWeekdays = new System.Windows.Forms.Panel();
            this.cbxSunday = new System.Windows.Forms.CheckBox();
            this.cbxSaturday = new System.Windows.Forms.CheckBox();
            this.cbxFriday = new System.Windows.Forms.CheckBox();
            this.cbxThursday = new System.Windows.Forms.CheckBox();
            this.cbxWednesday = new System.Windows.Forms.CheckBox();
            this.cbxTuesday = new System.Windows.Forms.CheckBox();
            this.cbxMonday = new System.Windows.Forms.CheckBox();
            this.cbxWeekdays = new System.Windows.Forms.CheckBox();
            this.flpnlBrowserList.SuspendLayout();
            this.pnlTimeControl.SuspendLayout();
            this.flpnlTimeRange.SuspendLayout();
            this.pnlWeekdays.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Location = new System.Drawing.Point(277, 265);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Location = new System.Drawing.Point(363, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbxBrowserList
            // 
            this.cbxBrowserList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxBrowserList.AutoSize = true;
            this.cbxBrowserList.Location = new System.Drawing.Point(12, 12);
            this.cbxBrowserList.Name = "cbxBrowserList";
            this.cbxBrowserList.Size = new System.Drawing.Size(110, 19);
            this.cbxBrowserList.TabIndex = 0;
            this.cbxBrowserList.Text = "cbxBrowserList";
            this.cbxBrowserList.UseVisualStyleBackColor = true;
            this.cbxBrowserList.CheckedChanged += new System.EventHandler(this.cbxBrowserList_CheckedChanged);
            // 
            // cbxTimeControl
            // 
            this.cbxTimeControl.AutoSize = true;
            this.cbxTimeControl.Location = new System.Drawing.Point(12, 82);
            this.cbxTimeControl.Name = "cbxTimeControl";
            this.cbxTimeControl.Size = new System.Drawing.Size(112, 19);
            this.cbxTimeControl.TabIndex = 2;
            this.cbxTimeControl.Text = "cbxTimeControl";
            this.cbxTimeControl.UseVisualStyleBackColor = true;
            this.cbxTimeControl.CheckedChanged += new System.EventHandler(this.cbxTimeControl_CheckedChanged);
            // 
            // flpnlBrowserList
            // 
            this.flpnlBrowserList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpnlBrowserList.Controls.Add(this.lblBrowserList);
            this.flpnlBrowserList.Controls.Add(this.cmbBrowserList);
            this.flpnlBrowserList.Enabled = false;
            this.flpnlBrowserList.Location = new System.Drawing.Point(12, 37);
            this.flpnlBrowserList.Name = "flpnlBrowserList";
            this.flpnlBrowserList.Size = new System.Drawing.Size(431, 39);
            this.flpnlBrowserList.TabIndex = 1;
            // 
            // lblBrowserList
            // 
            this.lblBrowserList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBrowserList.AutoSize = true;
            this.lblBrowserList.Location = new System.Drawing.Point(3, 7);
            this.lblBrowserList.Name = "lblBrowserList";
            this.lblBrowserList.Size = new System.Drawing.Size(86, 15);
            this.lblBrowserList.TabIndex = 0;
            this.lblBrowserList.Text = "lblBrowserList";
            // 
            // cmbBrowserList
            // 
            this.cmbBrowserList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbBrowserList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrowserList.FormattingEnabled = true;
            this.cmbBrowserList.Location = new System.Drawing.Point(95, 3);
            this.cmbBrowserList.Name = "cmbBrowserList";
            this.cmbBrowserList.Size = new System.Drawing.Size(129, 23);
            this.cmbBrowserList.TabIndex = 1;
            // 
            // pnlTimeControl
            // 
            this.pnlTimeControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTimeControl.Controls.Add(this.flpnlTimeRange);
            this.pnlTimeControl.Controls.Add(this.cbxTimeRange);
            this.pnlTimeControl.Controls.Add(this.pnlWeekdays);
            this.pnlTimeControl.Controls.Add(this.cbxWeekdays);
            this.pnlTimeControl.Enabled = false;
            this.pnlTimeControl.Location = new System.Drawing.Point(12, 108);
            this.pnlTimeControl.Name = "pnlTimeControl";
            this.pnlTimeControl.Size = new System.Drawing.Size(431, 151);
            this.pnlTimeControl.TabIndex = 3;
            // 
            // flpnlTimeRange
            // 
            this.flpnlTimeRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpnlTimeRange.Controls.Add(this.dtpFrom);
            this.flpnlTimeRange.Controls.Add(this.lblTo);
            this.flpnlTimeRange.Controls.Add(this.dtpTo);
            this.flpnlTimeRange.Enabled = false;
            this.flpnlTimeRange.Location = new System.Drawing.Point(8, 121);
            this.flpnlTimeRange.Name = "flpnlTimeRange";
            this.flpnlTimeRange.Size = new System.Drawing.Size(420, 30);
            this.flpnlTimeRange.TabIndex = 3;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpFrom.CustomFormat = "HH:mm";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(3, 3);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.ShowUpDown = true;
            this.dtpFrom.Size = new System.Drawing.Size(55, 21);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2012, 1, 1, 6, 0, 0, 0);
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(64, 6);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(11, 15);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "-";
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpTo.CustomFormat = "HH:mm";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(81, 3);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.ShowUpDown = true;
            this.dtpTo.Size = new System.Drawing.Size(55, 21);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2012, 1, 1, 22, 0, 0, 0);
            // 
            // cbxTimeRange
            // 
            this.cbxTimeRange.AutoSize = true;
            this.cbxTimeRange.Location = new System.Drawing.Point(8, 95);
            this.cbxTimeRange.Name = "cbxTimeRange";
            this.cbxTimeRange.Size = new System.Drawing.Size(109, 19);
            this.cbxTimeRange.TabIndex = 2;
            this.cbxTimeRange.Text = "cbxTimeRange";
            this.cbxTimeRange.UseVisualStyleBackColor = true;
            this.cbxTimeRange.CheckedChanged += new System.EventHandler(this.cbxTimeRange_CheckedChanged);
            // 
            // pnlWeekdays
            // 
            this.pnlWeekdays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWeekdays.Controls.Add(this.cbxSunday);
            this.pnlWeekdays.Controls.Add(this.cbxSaturday);
            this.pnlWeekdays.Controls.Add(this.cbxFriday);
            this.pnlWeekdays.Controls.Add(this.cbxThursday);
            this.pnlWeekdays.Controls.Add(this.cbxWednesday);
            this.pnlWeekdays.Controls.Add(this.cbxTuesday);
            this.pnlWeekdays.Controls.Add(this.cbxMonday);
            this.pnlWeekdays.Enabled = false;
            this.pnlWeekdays.Location = new System.Drawing.Point(8, 33);
            this.pnlWeekdays.Name = "pnlWeekdays";
            this.pnlWeekdays.Size = new System.Drawing.Size(420, 56);
            this.pnlWeekdays.TabIndex = 1;
            // 
            // cbxSunday
            // 
            this.cbxSunday.AutoSize = true;
            this.cbxSunday.Location = new System.Drawing.Point(215, 28);
            this.cbxSunday.Name = "cbxSunday";
            this.cbxSunday.Size = new System.Drawing.Size(85, 19);
            this.cbxSunday.TabIndex = 6;
            this.cbxSunday.Text = "cbxSunday";
            this.cbxSunday.UseVisualStyleBackColor = true;
            // 
            // cbxSaturday
            // 
            this.cbxSaturday.AutoSize = true;
            this.cbxSaturday.Location = new System.Drawing.Point(109, 28);
            this.cbxSaturday.Name = "cbxSaturday";
            this.cbxSaturday.Size = new System.Drawing.Size(92, 19);
            this.cbxSaturday.TabIndex = 5;
            this.cbxSaturday.Text = "cbxSaturday";
            this.cbxSaturday.UseVisualStyleBackColor = true;
            // 
            // cbxFriday
            // 
            this.cbxFriday.AutoSize = true;
            this.cbxFriday.Location = new System.Drawing.Point(3, 28);
            this.cbxFriday.Name = "cbxFriday";
            this.cbxFriday.Size = new System.Drawing.Size(77, 19);
            this.cbxFriday.TabIndex = 4;
            this.cbxFriday.Text = "cbxFriday";
            this.cbxFriday.UseVisualStyleBackColor = true;
            // 
            // cbxThursday
            // 
            this.cbxThursday.AutoSize = true;
            this.cbxThursday.Location = new System.Drawing.Point(321, 3);
            this.cbxThursday.Name = "cbxThursday";
            this.cbxThursday.Size = new System.Drawing.Size(95, 19);
            this.cbxThursday.TabIndex = 3;
            this.cbxThursday.Text = "cbxThursday";
            this.cbxThursday.UseVisualStyleBackColor = true;
            // 
            // cbxWednesday
            // 
            this.cbxWednesday.AutoSize = true;
            this.cbxWednesday.Location = new System.Drawing.Point(215, 3);
            this.cbxWednesday.Name = "cbxWednesday";
            this.cbxWednesday.Size = new System.Drawing.Size(109, 19);
            this.cbxWednesday.TabIndex = 2;
            this.cbxWednesday.Text = "cbxWednesday";
            this.cbxWednesday.UseVisualStyleBackColor = true;
            // 
            // cbxTuesday
            // 
            this.cbxTuesday.AutoSize = true;
            this.cbxTuesday.Location = new System.Drawing.Point(109, 3);
            this.cbxTuesday.Name = "cbxTuesday";
            this.cbxTuesday.Size = new System.Drawing.Size(91, 19);
            this.cbxTuesday.TabIndex = 1;
            this.cbxTuesday.Text = "cbxTuesday";
            this.cbxTuesday.UseVisualStyleBackColor = true;
            // 
            // cbxMonday
            // 
            this.cbxMonday.AutoSize = true;
            this.cbxMonday.Location = new System.Drawing.Point(3, 3);
            this.cbxMonday.Name = "cbxMonday";
            this.cbxMonday.Size = new System.Drawing.Size(86, 19);
            this.cbxMonday.TabIndex = 0;
            this.cbxMonday.Text = "cbxMonday";
            this.cbxMonday.UseVisualStyleBackColor = true;
            // 
            // cbxWeekdays
            // 
            this.cbxWeekdays.AutoSize = true;
            this.cbxWeekdays.Location = new System.Drawing.Point(8, 7);
            this.cbxWeekdays.Name = "cbxWeekdays";
            this.cbxWeekdays.Size = new System.Drawing.Size(101, 19);
            this.cbxWeekdays.TabIndex = 0;
            this.cbxWeekdays.Text = "cbxWeekdays";
            this.cbxWeekdays.UseVisualStyleBackColor = true;
            this.cbxWeekdays.CheckedChanged += new System.EventHandler(this.cbxWeekdays_CheckedChanged);
            // 
            // CPermissionCondition
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(455, 302);
            this.Controls.Add(this.pnlTimeControl);
            this.Controls.Add(this.flpnlBrowserList);
            this.Controls.Add(this.cbxTimeControl);
            this.Controls.Add(this.cbxBrowserList);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 330);
            this.Name = "CPermissionCondition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CPermissionCondition";
            this.flpnlBrowserList.ResumeLayout(false);
            this.flpnlBrowserList.PerformLayout();
            this.pnlTimeControl.ResumeLayout(false);
            this.pnlTimeControl.PerformLayout();
            this.flpnlTimeRange.ResumeLayout(false);
            this.flpnlTimeRange.PerformLayout();
            this.pnlWeekdays.ResumeLayout(false);
            this.pnlWeekdays.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private CheckBox cbxBrowserList;
        private CheckBox cbxTimeControl;
        private FlowLayoutPanel flpnlBrowserList;
        private Label lblBrowserList;
        private ComboBox cmbBrowserList;
        private Panel pnlTimeControl;
        private FlowLayoutPanel flpnlTimeRange;
        private DateTimePicker dtpFrom;
        private CheckBox cbxTimeRange;
        private Panel pnlWeekdays;
        private CheckBox cbxSunday;
        private CheckBox cbxSaturday;
        private CheckBox cbxFriday;
        private CheckBox cbxThursday;
        private CheckBox cbxWednesday;
        private CheckBox cbxTuesday;
        private CheckBox cbxMonday;
        private CheckBox cbxWeekdays;
        private Label lblTo;
        private DateTimePicker dtpTo;
    }
}

/*
 * Edits an HTTP report filter in a dialog. The constructor builds one check box per flag text into
 * three panels; Load fills in the texts and then copies the stored filter into the controls; OK
 * writes the controls back into the same filter object and passes it to the owning CCreateReport
 * through SetFilter. The loading field is true while the stored values are applied, so the
 * radio-button and check-box handlers do not force or clear flags during that copy. A stored flag
 * is the index of its check box within a panel, and the flag group number is the panel index plus
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The filter of an HTTP report: time, grouping (with its parameter or top count), flags and
    /// count or size; the HTTP twin of CReporting_SMTPFilter.
    /// </summary>
    public partial class CReporting_HTTPFilter : Form
    {
        /// <summary>
        /// One row per flag group, in the same order as groupButtons and flagPanels. A flag's
        /// stored index is its position in its row, so reordering a row changes what saved filters
        /// mean.
        /// </summary>
        private static readonly proxyText[][] FlagTexts = {
            new[] { proxyText.rep_f_http_flag_urlcat, proxyText.rep_f_http_flag_country, proxyText.rep_f_http_flag_continent,
                proxyText.rep_f_http_flag_infected, proxyText.rep_f_http_flag_perm, proxyText.rep_f_http_flag_contype,
                proxyText.rep_f_http_flag_url, proxyText.rep_f_http_flag_transferlimit, proxyText.rep_f_http_flag_notinfected },
            new[] { proxyText.rep_f_http_flag_blocked, proxyText.rep_f_http_flag_notblocked },
            new[] { proxyText.rep_f_http_flag_all } };

        private CConfigFile_Validated.CfgRep_HTTP_Filter config;
        private CCreateReport main;
        private RadioButton[] groupButtons;
        private FlowLayoutPanel[] flagPanels;
        /// <summary>
        /// True only while Load runs setText and getConfig, so the change handlers skip their
        /// automatic checking and clearing of flags.
        /// </summary>
        private bool loading;

        public CReporting_HTTPFilter(CCreateReport main, CConfigFile_Validated.CfgRep_HTTP_Filter httpfilter)
        {
            InitializeComponent();
            Icon = CProgram.MainIcon;
            this.main = main;
            // A null filter is replaced by a fresh default one, so getConfig and setConfig always
            // have an object to read and write.
            config = httpfilter ?? new CConfigFile_Validated.CfgRep_HTTP_Filter();
            groupButtons = new[] { rbtngroup1, rbtngroup2, rbtngroup3 };
            flagPanels = new[] { flpgroup1, flpgroup2, flpgroup3 };
            for (int g = 0; g < FlagTexts.Length; g++)
            {
                foreach (proxyText text in FlagTexts[g])
                {
                    CheckBox box = new CheckBox() { AutoSize = true, Text = CLanguage.Get(text) };
                    box.CheckedChanged += new EventHandler(cbxFlag_CheckedChanged);
                    flagPanels[g].Controls.Add(box);
                }
                // Each group button uses the same handler, which recomputes every panel and not
                // only the sender's.
                groupButtons[g].CheckedChanged += new EventHandler(rbtnFlags_CheckedChanged);
            }
        }

        /// <summary>
        /// The texts and the stored filter are set once the controls exist, as in the SMTP twin,
        /// so the time control shows the filter's time.
        /// </summary>
        private void CReporting_HTTPFilter_Load(object sender, EventArgs e)
        {
            loading = true;
            // setText must run first, because getConfig selects the group by its translated text,
            // and that text only matches once the combo box is filled.
            setText();
            getConfig();
            loading = false;
        }

        private void setText()
        {
            Text = CLanguage.Get(proxyText.rep_f_settings);
            lbltime.Text = CLanguage.Get(proxyText.rep_f_time) + ":";
            lblgroup.Text = CLanguage.Get(proxyText.rep_f_http_report_type) + ":";
            lbltop.Text = CLanguage.Get(proxyText.rep_f_top);
            lblflags.Text = CLanguage.Get(proxyText.rep_f_http_flag) + ":";
            lblsize.Text = CLanguage.Get(proxyText.rep_f_sum) + ":";
            rbtngroup1.Text = CLanguage.Get(proxyText.rep_f_http_flag_group1);
            rbtngroup2.Text = CLanguage.Get(proxyText.rep_f_http_flag_group2);
            rbtngroup3.Text = CLanguage.Get(proxyText.rep_f_http_flag_group3);
            rbtnAnz.Text = CLanguage.Get(proxyText.rep_f_count);
            rbtnSize.Text = CLanguage.Get(proxyText.rep_f_size);
            btnok.Text = CLanguage.Get(proxyText.OK);
            btnCancle.Text = CLanguage.Get(proxyText.Cancel);
            foreach (proxyText text in CConfigFile_Validated.ConfigReportData.EnumHttpGroups.Values)
                cmbgroup.Items.Add(CLanguage.Get(text));
            foreach (proxyText text in new[] { proxyText.rep_f_size_K, proxyText.rep_f_size_M, proxyText.rep_f_size_G })
                cmbsize.Items.Add(CLanguage.Get(text));
            // The default unit is the second entry; getConfig replaces it only when a size is
            // enabled.
            cmbsize.SelectedIndex = 1;
        }

        private void getConfig()
        {
            repftime.Config = config.time;
            cmbgroup.SelectedItem = CLanguage.Get(CConfigFile_Validated.ConfigReportData.EnumHttpGroups[config.group.group]);
            tbxgroup.Text = config.group.param;
            // Clamps the stored top count to the designer range 1 to 1000, because assigning an
            // out-of-range Value throws: a stored 0 becomes 1 and 5000 becomes 1000.
            nudgroup.Value = Math.Max(nudgroup.Minimum, Math.Min(nudgroup.Maximum, config.group.top));
            // Flag groups are stored one-based, and 0 or less maps to the first panel; for
            // example, group 2 selects panel index 1.
            int g = Math.Max(0, (int)config.flag.group - 1);
            groupButtons[g].Checked = true;
            // A null flag list checks nothing, and indexes past the panel's box count are ignored.
            foreach (int flag in config.flag.flags ?? new List<int>())
                if (flag < flagPanels[g].Controls.Count)
                    ((CheckBox)flagPanels[g].Controls[flag]).Checked = true;
            rbtnSize.Checked = config.size.enable;
            rbtnAnz.Checked = !config.size.enable;
            // Sizes are one-based, in the order of the cmbsize entries, so size 3 selects index 2.
            if (config.size.enable && config.size.size != CConfigFile_Validated.ConfigReportData.Sizes.NONE)
                cmbsize.SelectedIndex = (int)config.size.size - 1;
        }

        /// <summary>
        /// Writes the dialog's choices into the filter.
        /// </summary>
        internal CConfigFile_Validated.CfgRep_HTTP_Filter setConfig()
        {
            config.time = repftime.Config;
            CConfigFile_Validated.ConfigReportData.HTTPGroups group = SelectedGroup;
            config.group.group = group;
            // The parameter and top count are kept only for groups whose enum name ends with
            // "_param" or starts with "top_"; other groups store an empty string or 0.
            config.group.param = group.ToString().EndsWith("_param") ? tbxgroup.Text.Trim() : "";
            config.group.top = group.ToString().StartsWith("top_") ? (int)nudgroup.Value : 0;
            int g = Array.FindIndex(groupButtons, b => b.Checked);
            // A new flag object replaces the old one, so flags of an earlier group are not carried
            // over.
            config.flag = new CConfigFile_Validated.ConfigReportData.HTTPFlag();
            config.flag.group = (CConfigFile_Validated.ConfigReportData.HTTPFlagsGroups)(g + 1);
            config.flag.flags = new List<int>();
            for (int i = 0; i < flagPanels[g].Controls.Count; i++)
                if (((CheckBox)flagPanels[g].Controls[i]).Checked)
                    config.flag.flags.Add(i);
            config.size.enable = rbtnSize.Checked;
            // The reverse of getConfig's mapping: combo index 0 to 2 becomes size 1 to 3, and
            // count mode stores NONE.
            config.size.size = rbtnSize.Checked ? (CConfigFile_Validated.ConfigReportData.Sizes)(cmbsize.SelectedIndex + 1) : CConfigFile_Validated.ConfigReportData.Sizes.NONE;
            return config;
        }

        /// <summary>
        /// Reverse lookup from the shown text to the enum key. It falls back to all when no entry
        /// matches, such as when nothing is selected.
        /// </summary>
        private CConfigFile_Validated.ConfigReportData.HTTPGroups SelectedGroup
        {
            get
            {
                foreach (var pair in CConfigFile_Validated.ConfigReportData.EnumHttpGroups)
                    if (CLanguage.Get(pair.Value) == (string)cmbgroup.SelectedItem)
                        return pair.Key;
                return CConfigFile_Validated.ConfigReportData.HTTPGroups.all;
            }
        }

        /// <summary>
        /// The parameter box is shown for the groups that take one, the top count for top groups.
        /// </summary>
        private void cmbgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same name tests as setConfig, so the visible boxes match what will be
            // saved.
            string group = SelectedGroup.ToString();
            tbxgroup.Visible = group.EndsWith("_param");
            flptop.Visible = group.StartsWith("top_");
        }

        /// <summary>
        /// Only the checked group's flags can be changed; switching the group checks all of its
        /// flags and clears the others.
        /// </summary>
        private void rbtnFlags_CheckedChanged(object sender, EventArgs e)
        {
            // Fires both for the button being unchecked and for the one being checked. Outside
            // loading, switching the group checks every box in the new panel and clears the
            // others; for example, picking the second group checks both of its boxes.
            for (int g = 0; g < groupButtons.Length; g++)
            {
                flagPanels[g].Enabled = groupButtons[g].Checked;
                if (!loading)
                    foreach (CheckBox box in flagPanels[g].Controls)
                        box.Checked = groupButtons[g].Checked;
            }
        }

        /// <summary>
        /// The last checked flag of the active group cannot be cleared.
        /// </summary>
        private void cbxFlag_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            // Disabled panels are skipped so that a group switch can clear them. If the change
            // left no box checked in the active panel, the box is checked again, which raises this
            // handler once more with one box checked.
            if (!loading && box.Parent.Enabled && !box.Parent.Controls.Cast<CheckBox>().Any(c => c.Checked))
                box.Checked = true;
        }

        private void rbtnSize_CheckedChanged(object sender, EventArgs e)
        {
            cmbsize.Enabled = rbtnSize.Checked;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Passes the filter to the owner; the button's OK DialogResult then ends the dialog
            // where it is shown modal.
            main.SetFilter(setConfig());
        }
    }
}

/*
 * Lets the user edit an SMTP report filter in a dialog: time range, mailbox grouping, mail
 * direction, one of four flag groups with their checkboxes, and whether results are counted or
 * summed by size. On load, setText fills the labels and the three combo boxes with localized
 * strings, then getConfig copies the filter object into the controls, all while the loading flag
 * is set. On OK, setConfig writes the controls back into the same filter object and hands it to
 * the owning report through SetFilter. Combo choices are matched by their localized text in both
 * directions, so setText must run before getConfig or setConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public class CReporting_SMTPFilter : Form
    {
        /// <summary>
        /// Filter being edited; setConfig changes this object in place, so the caller's instance is
        /// updated on OK and left as it was on Cancel.
        /// </summary>
        private CConfigFile_Validated.CfgRep_SMTP_Filter config;

        /// <summary>
        /// Report window that receives the edited filter through SetFilter when OK is pressed.
        /// </summary>
        private CCreateReport main;

        /// <summary>
        /// True only inside the Load handler; it stops the flag-group radio handler from
        /// overwriting checkboxes that getConfig restores, and stops the per-group handlers from
        /// re-checking boxes during that restore.
        /// </summary>
        private bool loading;

        private IContainer components;

        private Label lbltime;

        private Label lblmailbox;

        private TextBox tbxgroup;

        private RadioButton rbtngroup1;

        private Label lblflags;

        private RadioButton rbtngroup2;

        private RadioButton rbtngroup4;

        private RadioButton rbtngroup3;

        private FlowLayoutPanel flpgroup1;

        private CheckBox cbxspf;

        private CheckBox cbxgrey;

        private CheckBox cbxspam;

        private CheckBox cbxpspam;

        private CheckBox cbxham;

        private FlowLayoutPanel flpgroup2;

        private CheckBox cbxblocked;

        private CheckBox cbxnotblocked;

        /// <summary>
        /// Disabled in the designer and has no CheckedChanged handler, so its state follows only
        /// rbtngroup4 and the loaded config.
        /// </summary>
        private CheckBox cbxall;

        private FlowLayoutPanel flpgroup3;

        private FlowLayoutPanel flpgroup4;

        private FlowLayoutPanel flowLayoutPanel2;

        private Button btnok;

        private Button btnCancle;

        private CheckBox cbxinfected;

        private CheckBox cbxnotinfected;

        private MyComboBox cmbdirection;

        private Label lbldirection;

        private MyComboBox cmbgroup;

        /// <summary>
        /// Count for the top mailbox grouping; the designer limits it to 1 through 1000 with 10 as
        /// the start value.
        /// </summary>
        private NumericUpDown nudgroup;

        /// <summary>
        /// Holds lbltop and nudgroup; shown only for the top grouping, while tbxgroup is shown only
        /// for the mailbox grouping.
        /// </summary>
        private FlowLayoutPanel flptop;

        private Label lbltop;

        private CReportFilter_Time repftime;

        private FlowLayoutPanel flowLayoutPanel1;

        private RadioButton rbtnAnz;

        private RadioButton rbtnSize;

        private MyComboBox cmbsize;

        private Label lblsize;

        /// <summary>
        /// A null filter is replaced by a new default one, so the rest of the form can use config
        /// without null checks.
        /// </summary>
        public CReporting_SMTPFilter(CCreateReport m, CConfigFile_Validated.CfgRep_SMTP_Filter smtpfilter)
        {
            this.InitializeComponent();
            this.Icon = CProgram.MainIcon;
            this.config = smtpfilter;
            if (this.config == null)
            {
                this.config = new CConfigFile_Validated.CfgRep_SMTP_Filter();
            }
            this.main = m;
        }

        /// <summary>
        /// Besides labels, this rebuilds the three combo boxes, so calling it again clears any
        /// selection made since.
        /// </summary>
        public void setText()
        {
            this.Text = CLanguage.Get(proxyText.rep_f_settings);
            this.lbltime.Text = CLanguage.Get(proxyText.rep_f_time) + ":";
            this.lblmailbox.Text = CLanguage.Get(proxyText.rep_f_smtp_group) + ":";
            this.lblflags.Text = CLanguage.Get(proxyText.rep_f_smtp_flag) + ":";
            this.lblsize.Text = CLanguage.Get(proxyText.rep_f_sum) + ":";
            this.lbldirection.Text = CLanguage.Get(proxyText.rep_f_smtp_direction) + ":";
            this.lbltop.Text = CLanguage.Get(proxyText.rep_f_top);
            this.rbtngroup1.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_group1);
            this.cbxspf.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_spf);
            this.cbxgrey.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_grey);
            this.cbxspam.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_spam);
            this.cbxpspam.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_pspam);
            this.cbxham.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_ham);
            this.rbtngroup2.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_group2);
            this.cbxblocked.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_blocked);
            this.cbxnotblocked.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_notblocked);
            this.rbtngroup3.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_group3);
            this.cbxinfected.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_infected);
            this.cbxnotinfected.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_notinfected);
            this.rbtngroup4.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_group4);
            this.cbxall.Text = CLanguage.Get(proxyText.rep_f_smtp_flag_all);
            this.rbtnAnz.Text = CLanguage.Get(proxyText.rep_f_count);
            this.rbtnSize.Text = CLanguage.Get(proxyText.rep_f_size);
            this.cmbgroup.Items.Clear();
            // Add returns the new item's index, so this selects the first entry; the selection
            // raises cmbgroup_SelectedIndexChanged, which hides both tbxgroup and flptop until
            // another grouping is chosen.
            this.cmbgroup.SelectedIndex = this.cmbgroup.Items.Add(CLanguage.Get(proxyText.rep_f_smtp_group_all));
            this.cmbgroup.Items.Add(CLanguage.Get(proxyText.rep_f_smtp_group_mailbox));
            this.cmbgroup.Items.Add(CLanguage.Get(proxyText.rep_f_smtp_group_top));
            this.cmbsize.Items.Clear();
            this.cmbsize.Items.Add(CLanguage.Get(proxyText.rep_f_size_K));
            // The second entry, megabytes, is preselected; getConfig keeps it whenever the stored
            // size is not K, M or G.
            this.cmbsize.SelectedIndex = this.cmbsize.Items.Add(CLanguage.Get(proxyText.rep_f_size_M));
            this.cmbsize.Items.Add(CLanguage.Get(proxyText.rep_f_size_G));
            this.cmbdirection.Items.Clear();
            this.cmbdirection.SelectedIndex = this.cmbdirection.Items.Add(CLanguage.Get(proxyText.rep_f_smtp_direction_all));
            this.cmbdirection.Items.Add(CLanguage.Get(proxyText.rep_f_smtp_direction_in));
            this.cmbdirection.Items.Add(CLanguage.Get(proxyText.rep_f_smtp_direction_out));
            this.btnok.Text = CLanguage.Get(proxyText.OK);
            this.btnCancle.Text = CLanguage.Get(proxyText.Cancel);
        }

        /// <summary>
        /// Wired to all four flag-group radio buttons; it reads the current checked state rather
        /// than the sender, so it gives the same result whichever button raised the event.
        /// </summary>
        private void rbtnFlags_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtngroup1.Checked)
            {
                this.flpgroup1.Enabled = true;
                this.flpgroup2.Enabled = this.flpgroup3.Enabled = this.flpgroup4.Enabled = false;
            }
            else if (this.rbtngroup2.Checked)
            {
                this.flpgroup2.Enabled = true;
                this.flpgroup1.Enabled = this.flpgroup3.Enabled = this.flpgroup4.Enabled = false;
            }
            else if (this.rbtngroup3.Checked)
            {
                this.flpgroup3.Enabled = true;
                this.flpgroup1.Enabled = this.flpgroup2.Enabled = this.flpgroup4.Enabled = false;
            }
            else if (this.rbtngroup4.Checked)
            {
                this.flpgroup4.Enabled = true;
                this.flpgroup1.Enabled = this.flpgroup2.Enabled = this.flpgroup3.Enabled = false;
            }
            // During load the checkboxes come from the stored flags, so the reset below must not
            // run.
            if (this.loading)
            {
                return;
            }
            // Choosing a group checks every box in it and clears the boxes of the other groups.
            // Example: picking rbtngroup3 checks cbxinfected and cbxnotinfected and clears the
            // five group-one boxes, the two group-two boxes and cbxall.
            this.cbxspf.Checked = this.cbxgrey.Checked = this.cbxspam.Checked = this.cbxpspam.Checked = this.cbxham.Checked = this.rbtngroup1.Checked;
            bool @checked;
            this.cbxblocked.Checked = (@checked = this.rbtngroup2.Checked);
            this.cbxnotblocked.Checked = @checked;
            this.cbxinfected.Checked = (@checked = this.rbtngroup3.Checked);
            this.cbxnotinfected.Checked = @checked;
            this.cbxall.Checked = this.rbtngroup4.Checked;
        }

        private void CReporting_HTTPFilter_Load(object sender, EventArgs e)
        {
            // The flag is raised before setText and getConfig and lowered after, so every handler
            // fired by those two calls sees loading as true.
            this.loading = true;
            this.setText();
            this.getConfig();
            this.loading = false;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // setConfig runs first so SetFilter gets the edited values; btnok carries
            // DialogResult.OK, so a form shown with ShowDialog closes after this handler returns.
            this.setConfig();
            this.main.SetFilter(this.config);
        }

        /// <summary>
        /// Each combo is set through its Text, which picks the item with that localized text and
        /// raises SelectedIndexChanged, so the group combo also shows the matching input field.
        /// </summary>
        private void getConfig()
        {
            this.repftime.Config = this.config.time;
            if (this.config.group.group == CConfigFile_Validated.ConfigReportData.SMTPGroups.all)
            {
                this.cmbgroup.Text = CLanguage.Get(proxyText.rep_f_smtp_group_all);
            }
            else if (this.config.group.group == CConfigFile_Validated.ConfigReportData.SMTPGroups.all_mailbox_param)
            {
                this.cmbgroup.Text = CLanguage.Get(proxyText.rep_f_smtp_group_mailbox);
                this.tbxgroup.Text = this.config.group.param;
            }
            else
            {
                this.cmbgroup.Text = CLanguage.Get(proxyText.rep_f_smtp_group_top);
                // The stored top must lie within nudgroup's 1 to 1000 range; NumericUpDown throws
                // ArgumentOutOfRangeException for a value outside it.
                this.nudgroup.Value = (decimal)this.config.group.top;
            }
            // A direction outside these three cases leaves the all entry selected by setText.
            switch (this.config.directions)
            {
                case CConfigFile_Validated.ConfigReportData.SMTPDirections.all:
                    this.cmbdirection.Text = CLanguage.Get(proxyText.rep_f_smtp_direction_all);
                    break;
                case CConfigFile_Validated.ConfigReportData.SMTPDirections.incoming:
                    this.cmbdirection.Text = CLanguage.Get(proxyText.rep_f_smtp_direction_in);
                    break;
                case CConfigFile_Validated.ConfigReportData.SMTPDirections.outgoing:
                    this.cmbdirection.Text = CLanguage.Get(proxyText.rep_f_smtp_direction_out);
                    break;
            }
            CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups group = this.config.flag.group;
            // The radio button is checked before the boxes; since loading is true, the radio
            // handler only enables the group's panel and leaves every box unchecked, so only the
            // stored indexes end up checked. Example: G2 with flags [1] checks cbxnotblocked
            // alone.
            switch (group)
            {
                case CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G1:
                    this.rbtngroup1.Checked = true;
                    // Flags are positions within the group, 0 for the first box; unknown values
                    // are skipped.
                    foreach (int flag in this.config.flag.flags)
                    {
                        switch (flag)
                        {
                            case 0:
                                this.cbxspf.Checked = true;
                                break;
                            case 1:
                                this.cbxgrey.Checked = true;
                                break;
                            case 2:
                                this.cbxspam.Checked = true;
                                break;
                            case 3:
                                this.cbxpspam.Checked = true;
                                break;
                            case 4:
                                this.cbxham.Checked = true;
                                break;
                        }
                    }
                    break;
                case CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G2:
                    this.rbtngroup2.Checked = true;
                    foreach (int flag in this.config.flag.flags)
                    {
                        switch (flag)
                        {
                            case 0:
                                this.cbxblocked.Checked = true;
                                break;
                            case 1:
                                this.cbxnotblocked.Checked = true;
                                break;
                        }
                    }
                    break;
                case CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G3:
                    this.rbtngroup3.Checked = true;
                    foreach (int flag in this.config.flag.flags)
                    {
                        switch (flag)
                        {
                            case 0:
                                this.cbxinfected.Checked = true;
                                break;
                            case 1:
                                this.cbxnotinfected.Checked = true;
                                break;
                        }
                    }
                    break;
                case CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G4:
                    this.rbtngroup4.Checked = true;
                    foreach (int flag in this.config.flag.flags)
                    {
                        if (flag == 0)
                        {
                            this.cbxall.Checked = true;
                        }
                    }
                    break;
            }
            if (this.config.size.enable)
            {
                // Checking rbtnSize raises rbtnSize_CheckedChanged, which enables cmbsize.
                this.rbtnSize.Checked = true;
                switch (this.config.size.size)
                {
                    case CConfigFile_Validated.ConfigReportData.Sizes.K:
                        this.cmbsize.Text = CLanguage.Get(proxyText.rep_f_size_K);
                        break;
                    case CConfigFile_Validated.ConfigReportData.Sizes.M:
                        this.cmbsize.Text = CLanguage.Get(proxyText.rep_f_size_M);
                        break;
                    case CConfigFile_Validated.ConfigReportData.Sizes.G:
                        this.cmbsize.Text = CLanguage.Get(proxyText.rep_f_size_G);
                        break;
                }
            }
            else
            {
                this.rbtnAnz.Checked = true;
            }
        }

        /// <summary>
        /// Reads every control back into config in the same order getConfig wrote them: time,
        /// group, direction, flags, size.
        /// </summary>
        private void setConfig()
        {
            this.config.time = this.repftime.Config;
            // Both optional group fields are cleared first, so only the chosen grouping keeps a
            // value. Example: top chosen with nudgroup at 25 gives top_mailbox, top 25 and param
            // empty.
            this.config.group.param = "";
            this.config.group.top = 0;
            if (this.cmbgroup.Text == CLanguage.Get(proxyText.rep_f_smtp_group_top))
            {
                this.config.group.group = CConfigFile_Validated.ConfigReportData.SMTPGroups.top_mailbox;
                this.config.group.top = (int)this.nudgroup.Value;
            }
            else if (this.cmbgroup.Text == CLanguage.Get(proxyText.rep_f_smtp_group_mailbox))
            {
                this.config.group.group = CConfigFile_Validated.ConfigReportData.SMTPGroups.all_mailbox_param;
                this.config.group.param = this.tbxgroup.Text;
            }
            else
            {
                this.config.group.group = CConfigFile_Validated.ConfigReportData.SMTPGroups.all;
            }
            if (this.cmbdirection.Text == CLanguage.Get(proxyText.rep_f_smtp_direction_in))
            {
                this.config.directions = CConfigFile_Validated.ConfigReportData.SMTPDirections.incoming;
            }
            else if (this.cmbdirection.Text == CLanguage.Get(proxyText.rep_f_smtp_direction_out))
            {
                this.config.directions = CConfigFile_Validated.ConfigReportData.SMTPDirections.outgoing;
            }
            else
            {
                this.config.directions = CConfigFile_Validated.ConfigReportData.SMTPDirections.all;
            }
            // The flag setting is rebuilt from scratch, so nothing from the previous group or list
            // carries over.
            this.config.flag = default(CConfigFile_Validated.ConfigReportData.SMTPFlag);
            if (this.rbtngroup1.Checked)
            {
                // Each checked box adds its position in the group. Example: only cbxspam and
                // cbxham checked gives flags [2, 4] with group G1.
                this.config.flag.flags = new List<int>();
                this.config.flag.group = CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G1;
                if (this.cbxspf.Checked)
                {
                    this.config.flag.flags.Add(0);
                }
                if (this.cbxgrey.Checked)
                {
                    this.config.flag.flags.Add(1);
                }
                if (this.cbxspam.Checked)
                {
                    this.config.flag.flags.Add(2);
                }
                if (this.cbxpspam.Checked)
                {
                    this.config.flag.flags.Add(3);
                }
                if (this.cbxham.Checked)
                {
                    this.config.flag.flags.Add(4);
                }
            }
            else if (this.rbtngroup2.Checked)
            {
                this.config.flag.flags = new List<int>();
                this.config.flag.group = CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G2;
                if (this.cbxblocked.Checked)
                {
                    this.config.flag.flags.Add(0);
                }
                if (this.cbxnotblocked.Checked)
                {
                    this.config.flag.flags.Add(1);
                }
            }
            else if (this.rbtngroup3.Checked)
            {
                this.config.flag.flags = new List<int>();
                this.config.flag.group = CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G3;
                if (this.cbxinfected.Checked)
                {
                    this.config.flag.flags.Add(0);
                }
                if (this.cbxnotinfected.Checked)
                {
                    this.config.flag.flags.Add(1);
                }
            }
            else if (this.rbtngroup4.Checked)
            {
                this.config.flag.flags = new List<int>();
                this.config.flag.group = CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G4;
                if (this.cbxall.Checked)
                {
                    this.config.flag.flags.Add(0);
                }
            }
            // Size is the last step, so the early returns below end the method once a unit has
            // been matched.
            if (this.rbtnSize.Checked)
            {
                this.config.size.enable = true;
                if (this.cmbsize.Text == CLanguage.Get(proxyText.rep_f_size_K))
                {
                    this.config.size.size = CConfigFile_Validated.ConfigReportData.Sizes.K;
                    return;
                }
                if (this.cmbsize.Text == CLanguage.Get(proxyText.rep_f_size_M))
                {
                    this.config.size.size = CConfigFile_Validated.ConfigReportData.Sizes.M;
                    return;
                }
                if (this.cmbsize.Text == CLanguage.Get(proxyText.rep_f_size_G))
                {
                    this.config.size.size = CConfigFile_Validated.ConfigReportData.Sizes.G;
                    return;
                }
            }
            else
            {
                // Counting mode clears the unit to NONE so no stale unit stays stored.
                this.config.size.enable = false;
                this.config.size.size = CConfigFile_Validated.ConfigReportData.Sizes.NONE;
            }
        }

        /// <summary>
        /// Shows the input that belongs to the chosen grouping: neither for all, tbxgroup for the
        /// mailbox grouping, flptop with its count for top.
        /// </summary>
        private void cmbgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbgroup.Text == CLanguage.Get(proxyText.rep_f_smtp_group_all))
            {
                this.flptop.Visible = (this.tbxgroup.Visible = false);
                return;
            }
            if (this.cmbgroup.Text == CLanguage.Get(proxyText.rep_f_smtp_group_mailbox))
            {
                this.flptop.Visible = false;
                this.tbxgroup.Visible = true;
                return;
            }
            if (this.cmbgroup.Text == CLanguage.Get(proxyText.rep_f_smtp_group_top))
            {
                this.tbxgroup.Visible = false;
                this.flptop.Visible = true;
            }
        }

        private void rbtnSize_CheckedChanged(object sender, EventArgs e)
        {
            // The unit combo can only be changed while size mode is chosen.
            this.cmbsize.Enabled = this.rbtnSize.Checked;
        }

        /// <summary>
        /// Keeps at least one box checked in group one. Example: with only cbxham checked,
        /// unchecking it leaves all five clear, so cbxham is checked again; that raises this
        /// handler once more, which then finds a box checked and stops.
        /// </summary>
        private void cbxG1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.loading)
            {
                return;
            }
            // Boxes of a group that is not selected may all be cleared, as
            // rbtnFlags_CheckedChanged does when switching groups; without this return that
            // clearing would re-check the last box.
            if (!this.rbtngroup1.Checked)
            {
                return;
            }
            if (!this.cbxspf.Checked && !this.cbxgrey.Checked && !this.cbxspam.Checked && !this.cbxpspam.Checked && !this.cbxham.Checked)
            {
                if (sender is CheckBox)
                {
                    ((CheckBox)sender).Checked = true;
                }
            }
        }

        /// <summary>
        /// Same rule as cbxG1_CheckedChanged for the blocked and not-blocked pair: unchecking the
        /// last checked box checks it again.
        /// </summary>
        private void cbxG2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.loading)
            {
                return;
            }
            if (!this.rbtngroup2.Checked)
            {
                return;
            }
            if (!this.cbxblocked.Checked && !this.cbxnotblocked.Checked)
            {
                if (sender is CheckBox)
                {
                    ((CheckBox)sender).Checked = true;
                }
            }
        }

        /// <summary>
        /// Same rule as cbxG1_CheckedChanged for the infected and not-infected pair.
        /// </summary>
        private void cbxG3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.loading)
            {
                return;
            }
            if (!this.rbtngroup3.Checked)
            {
                return;
            }
            if (!this.cbxinfected.Checked && !this.cbxnotinfected.Checked)
            {
                if (sender is CheckBox)
                {
                    ((CheckBox)sender).Checked = true;
                }
            }
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the event handlers. All four flag panels
        /// and cmbsize start disabled until a radio button enables them, and the Text values set
        /// here are replaced by setText on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbltime = new System.Windows.Forms.Label();
            this.lblmailbox = new System.Windows.Forms.Label();
            this.tbxgroup = new System.Windows.Forms.TextBox();
            this.rbtngroup1 = new System.Windows.Forms.RadioButton();
            this.lblflags = new System.Windows.Forms.Label();
            this.rbtngroup2 = new System.Windows.Forms.RadioButton();
            this.rbtngroup4 = new System.Windows.Forms.RadioButton();
            this.rbtngroup3 = new System.Windows.Forms.RadioButton();
            this.flpgroup1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbxspf = new System.Windows.Forms.CheckBox();
            this.cbxgrey = new System.Windows.Forms.CheckBox();
            this.cbxspam = new System.Windows.Forms.CheckBox();
            this.cbxpspam = new System.Windows.Forms.CheckBox();
            this.cbxham = new System.Windows.Forms.CheckBox();
            this.flpgroup2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbxblocked = new System.Windows.Forms.CheckBox();
            this.cbxnotblocked = new System.Windows.Forms.CheckBox();
            this.cbxall = new System.Windows.Forms.CheckBox();
            this.flpgroup3 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbxinfected = new System.Windows.Forms.CheckBox();
            this.cbxnotinfected = new System.Windows.Forms.CheckBox();
            this.flpgroup4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnok = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.lbldirection = new System.Windows.Forms.Label();
            this.nudgroup = new System.Windows.Forms.NumericUpDown();
            this.flptop = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltop = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtnAnz = new System.Windows.Forms.RadioButton();
            this.rbtnSize = new System.Windows.Forms.RadioButton();
            this.cmbsize = new MyComboBox();
            this.lblsize = new System.Windows.Forms.Label();
            this.repftime = new CReportFilter_Time();
            this.cmbdirection = new MyComboBox();
            this.cmbgroup = new MyComboBox();
            this.flpgroup1.SuspendLayout();
            this.flpgroup2.SuspendLayout();
            this.flpgroup3.SuspendLayout();
            this.flpgroup4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudgroup)).BeginInit();
            this.flptop.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.lbltime.BackColor = System.Drawing.Color.Transparent;
            this.lbltime.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbltime.ForeColor = System.Drawing.Color.Black;
            this.lbltime.Location = new System.Drawing.Point(10, 24);
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new System.Drawing.Size(170, 15);
            this.lbltime.TabIndex = 87;
            this.lbltime.Text = "lbltime";
            this.lbltime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblmailbox.BackColor = System.Drawing.Color.Transparent;
            this.lblmailbox.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lblmailbox.ForeColor = System.Drawing.Color.Black;
            this.lblmailbox.Location = new System.Drawing.Point(10, 121);
            this.lblmailbox.Name = "lblmailbox";
            this.lblmailbox.Size = new System.Drawing.Size(170, 15);
            this.lblmailbox.TabIndex = 92;
            this.lblmailbox.Text = "lblgroup";
            this.lblmailbox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.tbxgroup.Location = new System.Drawing.Point(356, 118);
            this.tbxgroup.Name = "tbxgroup";
            this.tbxgroup.Size = new System.Drawing.Size(150, 21);
            this.tbxgroup.TabIndex = 94;
            this.rbtngroup1.AutoSize = true;
            this.rbtngroup1.BackColor = System.Drawing.Color.Transparent;
            this.rbtngroup1.Location = new System.Drawing.Point(200, 192);
            this.rbtngroup1.Name = "rbtngroup1";
            this.rbtngroup1.Size = new System.Drawing.Size(85, 19);
            this.rbtngroup1.TabIndex = 4;
            this.rbtngroup1.TabStop = true;
            this.rbtngroup1.Text = "rbtngroup1";
            this.rbtngroup1.UseVisualStyleBackColor = false;
            this.rbtngroup1.CheckedChanged += new System.EventHandler(this.rbtnFlags_CheckedChanged);
            this.lblflags.BackColor = System.Drawing.Color.Transparent;
            this.lblflags.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lblflags.ForeColor = System.Drawing.Color.Black;
            this.lblflags.Location = new System.Drawing.Point(10, 194);
            this.lblflags.Name = "lblflags";
            this.lblflags.Size = new System.Drawing.Size(170, 15);
            this.lblflags.TabIndex = 96;
            this.lblflags.Text = "lblflags";
            this.lblflags.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.rbtngroup2.AutoSize = true;
            this.rbtngroup2.BackColor = System.Drawing.Color.Transparent;
            this.rbtngroup2.Location = new System.Drawing.Point(356, 192);
            this.rbtngroup2.Name = "rbtngroup2";
            this.rbtngroup2.Size = new System.Drawing.Size(85, 19);
            this.rbtngroup2.TabIndex = 5;
            this.rbtngroup2.TabStop = true;
            this.rbtngroup2.Text = "rbtngroup2";
            this.rbtngroup2.UseVisualStyleBackColor = false;
            this.rbtngroup2.CheckedChanged += new System.EventHandler(this.rbtnFlags_CheckedChanged);
            this.rbtngroup4.AutoSize = true;
            this.rbtngroup4.BackColor = System.Drawing.Color.Transparent;
            this.rbtngroup4.Location = new System.Drawing.Point(356, 357);
            this.rbtngroup4.Name = "rbtngroup4";
            this.rbtngroup4.Size = new System.Drawing.Size(85, 19);
            this.rbtngroup4.TabIndex = 7;
            this.rbtngroup4.TabStop = true;
            this.rbtngroup4.Text = "rbtngroup4";
            this.rbtngroup4.UseVisualStyleBackColor = false;
            this.rbtngroup4.CheckedChanged += new System.EventHandler(this.rbtnFlags_CheckedChanged);
            this.rbtngroup3.AutoSize = true;
            this.rbtngroup3.BackColor = System.Drawing.Color.Transparent;
            this.rbtngroup3.Location = new System.Drawing.Point(200, 357);
            this.rbtngroup3.Name = "rbtngroup3";
            this.rbtngroup3.Size = new System.Drawing.Size(85, 19);
            this.rbtngroup3.TabIndex = 6;
            this.rbtngroup3.TabStop = true;
            this.rbtngroup3.Text = "rbtngroup3";
            this.rbtngroup3.UseVisualStyleBackColor = false;
            this.rbtngroup3.CheckedChanged += new System.EventHandler(this.rbtnFlags_CheckedChanged);
            this.flpgroup1.BackColor = System.Drawing.Color.Transparent;
            this.flpgroup1.Controls.Add(this.cbxspf);
            this.flpgroup1.Controls.Add(this.cbxgrey);
            this.flpgroup1.Controls.Add(this.cbxspam);
            this.flpgroup1.Controls.Add(this.cbxpspam);
            this.flpgroup1.Controls.Add(this.cbxham);
            this.flpgroup1.Enabled = false;
            this.flpgroup1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpgroup1.Location = new System.Drawing.Point(215, 217);
            this.flpgroup1.Name = "flpgroup1";
            this.flpgroup1.Size = new System.Drawing.Size(135, 125);
            this.flpgroup1.TabIndex = 104;
            this.cbxspf.AutoSize = true;
            this.cbxspf.Location = new System.Drawing.Point(3, 3);
            this.cbxspf.Name = "cbxspf";
            this.cbxspf.Size = new System.Drawing.Size(61, 19);
            this.cbxspf.TabIndex = 0;
            this.cbxspf.Text = "cbxspf";
            this.cbxspf.UseVisualStyleBackColor = true;
            this.cbxspf.CheckedChanged += new System.EventHandler(this.cbxG1_CheckedChanged);
            this.cbxgrey.AutoSize = true;
            this.cbxgrey.Location = new System.Drawing.Point(3, 28);
            this.cbxgrey.Name = "cbxgrey";
            this.cbxgrey.Size = new System.Drawing.Size(67, 19);
            this.cbxgrey.TabIndex = 1;
            this.cbxgrey.Text = "cbxgrey";
            this.cbxgrey.UseVisualStyleBackColor = true;
            this.cbxgrey.CheckedChanged += new System.EventHandler(this.cbxG1_CheckedChanged);
            this.cbxspam.AutoSize = true;
            this.cbxspam.Location = new System.Drawing.Point(3, 53);
            this.cbxspam.Name = "cbxspam";
            this.cbxspam.Size = new System.Drawing.Size(76, 19);
            this.cbxspam.TabIndex = 2;
            this.cbxspam.Text = "cbxspam";
            this.cbxspam.UseVisualStyleBackColor = true;
            this.cbxspam.CheckedChanged += new System.EventHandler(this.cbxG1_CheckedChanged);
            this.cbxpspam.AutoSize = true;
            this.cbxpspam.Location = new System.Drawing.Point(3, 78);
            this.cbxpspam.Name = "cbxpspam";
            this.cbxpspam.Size = new System.Drawing.Size(83, 19);
            this.cbxpspam.TabIndex = 3;
            this.cbxpspam.Text = "cbxpspam";
            this.cbxpspam.UseVisualStyleBackColor = true;
            this.cbxpspam.CheckedChanged += new System.EventHandler(this.cbxG1_CheckedChanged);
            this.cbxham.AutoSize = true;
            this.cbxham.Location = new System.Drawing.Point(3, 103);
            this.cbxham.Name = "cbxham";
            this.cbxham.Size = new System.Drawing.Size(69, 19);
            this.cbxham.TabIndex = 4;
            this.cbxham.Text = "cbxham";
            this.cbxham.UseVisualStyleBackColor = true;
            this.cbxham.CheckedChanged += new System.EventHandler(this.cbxG1_CheckedChanged);
            this.flpgroup2.BackColor = System.Drawing.Color.Transparent;
            this.flpgroup2.Controls.Add(this.cbxblocked);
            this.flpgroup2.Controls.Add(this.cbxnotblocked);
            this.flpgroup2.Enabled = false;
            this.flpgroup2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpgroup2.Location = new System.Drawing.Point(371, 217);
            this.flpgroup2.Name = "flpgroup2";
            this.flpgroup2.Size = new System.Drawing.Size(135, 125);
            this.flpgroup2.TabIndex = 105;
            this.cbxblocked.AutoSize = true;
            this.cbxblocked.Location = new System.Drawing.Point(3, 3);
            this.cbxblocked.Name = "cbxblocked";
            this.cbxblocked.Size = new System.Drawing.Size(87, 19);
            this.cbxblocked.TabIndex = 0;
            this.cbxblocked.Text = "cbxblocked";
            this.cbxblocked.UseVisualStyleBackColor = true;
            this.cbxblocked.CheckedChanged += new System.EventHandler(this.cbxG2_CheckedChanged);
            this.cbxnotblocked.AutoSize = true;
            this.cbxnotblocked.Location = new System.Drawing.Point(3, 28);
            this.cbxnotblocked.Name = "cbxnotblocked";
            this.cbxnotblocked.Size = new System.Drawing.Size(104, 19);
            this.cbxnotblocked.TabIndex = 1;
            this.cbxnotblocked.Text = "cbxnotblocked";
            this.cbxnotblocked.UseVisualStyleBackColor = true;
            this.cbxnotblocked.CheckedChanged += new System.EventHandler(this.cbxG2_CheckedChanged);
            this.cbxall.AutoSize = true;
            this.cbxall.Enabled = false;
            this.cbxall.Location = new System.Drawing.Point(3, 3);
            this.cbxall.Name = "cbxall";
            this.cbxall.Size = new System.Drawing.Size(57, 19);
            this.cbxall.TabIndex = 0;
            this.cbxall.Text = "cbxall";
            this.cbxall.UseVisualStyleBackColor = true;
            this.flpgroup3.BackColor = System.Drawing.Color.Transparent;
            this.flpgroup3.Controls.Add(this.cbxinfected);
            this.flpgroup3.Controls.Add(this.cbxnotinfected);
            this.flpgroup3.Enabled = false;
            this.flpgroup3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpgroup3.Location = new System.Drawing.Point(215, 382);
            this.flpgroup3.Name = "flpgroup3";
            this.flpgroup3.Size = new System.Drawing.Size(135, 50);
            this.flpgroup3.TabIndex = 110;
            this.cbxinfected.AutoSize = true;
            this.cbxinfected.Location = new System.Drawing.Point(3, 3);
            this.cbxinfected.Name = "cbxinfected";
            this.cbxinfected.Size = new System.Drawing.Size(87, 19);
            this.cbxinfected.TabIndex = 0;
            this.cbxinfected.Text = "cbxinfected";
            this.cbxinfected.UseVisualStyleBackColor = true;
            this.cbxinfected.CheckedChanged += new System.EventHandler(this.cbxG3_CheckedChanged);
            this.cbxnotinfected.AutoSize = true;
            this.cbxnotinfected.Location = new System.Drawing.Point(3, 28);
            this.cbxnotinfected.Name = "cbxnotinfected";
            this.cbxnotinfected.Size = new System.Drawing.Size(104, 19);
            this.cbxnotinfected.TabIndex = 1;
            this.cbxnotinfected.Text = "cbxnotinfected";
            this.cbxnotinfected.UseVisualStyleBackColor = true;
            this.cbxnotinfected.CheckedChanged += new System.EventHandler(this.cbxG3_CheckedChanged);
            this.flpgroup4.BackColor = System.Drawing.Color.Transparent;
            this.flpgroup4.Controls.Add(this.cbxall);
            this.flpgroup4.Enabled = false;
            this.flpgroup4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpgroup4.Location = new System.Drawing.Point(371, 382);
            this.flpgroup4.Name = "flpgroup4";
            this.flpgroup4.Size = new System.Drawing.Size(135, 25);
            this.flpgroup4.TabIndex = 111;
            this.flowLayoutPanel2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel2.Controls.Add(this.btnok);
            this.flowLayoutPanel2.Controls.Add(this.btnCancle);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(197, 498);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(200, 29);
            this.flowLayoutPanel2.TabIndex = 114;
            this.btnok.BackColor = System.Drawing.Color.White;
            this.btnok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnok.Location = new System.Drawing.Point(3, 3);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.TabIndex = 0;
            this.btnok.Text = "btnok";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btnCancle.BackColor = System.Drawing.Color.White;
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(84, 3);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 1;
            this.btnCancle.Text = "btnCancle";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            this.lbldirection.BackColor = System.Drawing.Color.Transparent;
            this.lbldirection.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lbldirection.ForeColor = System.Drawing.Color.Black;
            this.lbldirection.Location = new System.Drawing.Point(10, 159);
            this.lbldirection.Name = "lbldirection";
            this.lbldirection.Size = new System.Drawing.Size(170, 15);
            this.lbldirection.TabIndex = 120;
            this.lbldirection.Text = "lbldirection";
            this.lbldirection.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.nudgroup.BackColor = System.Drawing.Color.White;
            this.nudgroup.ForeColor = System.Drawing.Color.Black;
            this.nudgroup.Location = new System.Drawing.Point(46, 4);
            this.nudgroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.nudgroup.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudgroup.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudgroup.Name = "nudgroup";
            this.nudgroup.Size = new System.Drawing.Size(54, 21);
            this.nudgroup.TabIndex = 0;
            this.nudgroup.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.flptop.BackColor = System.Drawing.Color.Transparent;
            this.flptop.Controls.Add(this.lbltop);
            this.flptop.Controls.Add(this.nudgroup);
            this.flptop.Location = new System.Drawing.Point(356, 115);
            this.flptop.Name = "flptop";
            this.flptop.Size = new System.Drawing.Size(241, 27);
            this.flptop.TabIndex = 2;
            this.lbltop.AutoSize = true;
            this.lbltop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltop.Location = new System.Drawing.Point(3, 0);
            this.lbltop.Name = "lbltop";
            this.lbltop.Size = new System.Drawing.Size(37, 28);
            this.lbltop.TabIndex = 124;
            this.lbltop.Text = "lbltop";
            this.lbltop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.flowLayoutPanel1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.rbtnAnz);
            this.flowLayoutPanel1.Controls.Add(this.rbtnSize);
            this.flowLayoutPanel1.Controls.Add(this.cmbsize);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(195, 447);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(379, 32);
            this.flowLayoutPanel1.TabIndex = 125;
            this.rbtnAnz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbtnAnz.AutoSize = true;
            this.rbtnAnz.Location = new System.Drawing.Point(3, 5);
            this.rbtnAnz.Name = "rbtnAnz";
            this.rbtnAnz.Size = new System.Drawing.Size(65, 19);
            this.rbtnAnz.TabIndex = 0;
            this.rbtnAnz.TabStop = true;
            this.rbtnAnz.Text = "rbtnAnz";
            this.rbtnAnz.UseVisualStyleBackColor = true;
            this.rbtnSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbtnSize.AutoSize = true;
            this.rbtnSize.Location = new System.Drawing.Point(89, 5);
            this.rbtnSize.Margin = new System.Windows.Forms.Padding(18, 3, 3, 3);
            this.rbtnSize.Name = "rbtnSize";
            this.rbtnSize.Size = new System.Drawing.Size(69, 19);
            this.rbtnSize.TabIndex = 1;
            this.rbtnSize.TabStop = true;
            this.rbtnSize.Text = "rbtnSize";
            this.rbtnSize.UseVisualStyleBackColor = true;
            this.rbtnSize.CheckedChanged += new System.EventHandler(this.rbtnSize_CheckedChanged);
            this.cmbsize.BackColor = System.Drawing.Color.White;
            this.cmbsize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsize.Enabled = false;
            this.cmbsize.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.cmbsize.ForeColor = System.Drawing.Color.Black;
            this.cmbsize.FormattingEnabled = true;
            this.cmbsize.Location = new System.Drawing.Point(164, 3);
            this.cmbsize.Name = "cmbsize";
            this.cmbsize.Size = new System.Drawing.Size(129, 23);
            this.cmbsize.TabIndex = 2;
            this.lblsize.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.lblsize.BackColor = System.Drawing.Color.Transparent;
            this.lblsize.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lblsize.ForeColor = System.Drawing.Color.Black;
            this.lblsize.Location = new System.Drawing.Point(10, 454);
            this.lblsize.Name = "lblsize";
            this.lblsize.Size = new System.Drawing.Size(170, 15);
            this.lblsize.TabIndex = 112;
            this.lblsize.Text = "lblsize";
            this.lblsize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.repftime.BackColor = System.Drawing.Color.Transparent;
            this.repftime.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.repftime.ForeColor = System.Drawing.Color.Black;
            this.repftime.Location = new System.Drawing.Point(200, 18);
            this.repftime.Name = "repftime";
            this.repftime.Size = new System.Drawing.Size(400, 85);
            this.repftime.TabIndex = 0;
            this.cmbdirection.BackColor = System.Drawing.Color.White;
            this.cmbdirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdirection.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.cmbdirection.ForeColor = System.Drawing.Color.Black;
            this.cmbdirection.FormattingEnabled = true;
            this.cmbdirection.Location = new System.Drawing.Point(200, 156);
            this.cmbdirection.Name = "cmbdirection";
            this.cmbdirection.Size = new System.Drawing.Size(150, 23);
            this.cmbdirection.TabIndex = 3;
            this.cmbgroup.BackColor = System.Drawing.Color.White;
            this.cmbgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbgroup.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.cmbgroup.ForeColor = System.Drawing.Color.Black;
            this.cmbgroup.FormattingEnabled = true;
            this.cmbgroup.Location = new System.Drawing.Point(200, 118);
            this.cmbgroup.Name = "cmbgroup";
            this.cmbgroup.Size = new System.Drawing.Size(150, 23);
            this.cmbgroup.TabIndex = 1;
            this.cmbgroup.SelectedIndexChanged += new System.EventHandler(this.cmbgroup_SelectedIndexChanged);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(609, 536);
            base.Controls.Add(this.flowLayoutPanel1);
            base.Controls.Add(this.repftime);
            base.Controls.Add(this.flptop);
            base.Controls.Add(this.cmbdirection);
            base.Controls.Add(this.lbldirection);
            base.Controls.Add(this.flowLayoutPanel2);
            base.Controls.Add(this.lblsize);
            base.Controls.Add(this.flpgroup4);
            base.Controls.Add(this.flpgroup3);
            base.Controls.Add(this.flpgroup2);
            base.Controls.Add(this.flpgroup1);
            base.Controls.Add(this.rbtngroup4);
            base.Controls.Add(this.rbtngroup3);
            base.Controls.Add(this.rbtngroup2);
            base.Controls.Add(this.lblflags);
            base.Controls.Add(this.rbtngroup1);
            base.Controls.Add(this.tbxgroup);
            base.Controls.Add(this.cmbgroup);
            base.Controls.Add(this.lblmailbox);
            base.Controls.Add(this.lbltime);
            this.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.ForeColor = System.Drawing.Color.Black;
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            base.Name = "CReporting_SMTPFilter";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CReporting_SMTPFilter";
            base.Load += new System.EventHandler(this.CReporting_HTTPFilter_Load);
            this.flpgroup1.ResumeLayout(false);
            this.flpgroup1.PerformLayout();
            this.flpgroup2.ResumeLayout(false);
            this.flpgroup2.PerformLayout();
            this.flpgroup3.ResumeLayout(false);
            this.flpgroup3.PerformLayout();
            this.flpgroup4.ResumeLayout(false);
            this.flpgroup4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudgroup)).EndInit();
            this.flptop.ResumeLayout(false);
            this.flptop.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

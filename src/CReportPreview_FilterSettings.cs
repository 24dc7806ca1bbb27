using System;
#if WINDOWS
    using System.Windows.Forms;
    using System.ComponentModel;
#endif

#if WINDOWS
    namespace SecurityProxyGUI
    {
        public class CReportPreview_FilterSettings : UserControl
        {
            #region Globals
            private System.ComponentModel.IContainer components;
            private Label lblTime;
            private Label lblGroup;
            private Label lblSize;
            private Label lblDirection;
            private Label lblFlags;
            private TableLayoutPanel tlpPreview;
            private Label lblTimeValue;
            private Label lblGroupValue;
            private Label lblSizeValue;
            private Label lblDirectionValue;
            private Label lblFlagsValue;
            #endregion

            #region Construction
            public CReportPreview_FilterSettings()
            {
                InitializeComponent();
            }
            #endregion

            #region Public support
            public void SetPreview(CConfigFile_Validated.CfgReport rep)
            {
                lblTime.Text = CLanguage.Get(proxyText.rep_f_time) + ":";
                lblSize.Text = CLanguage.Get(proxyText.rep_f_sum) + ":";

                lblTimeValue.Text = lblGroupValue.Text = lblSizeValue.Text = lblFlagsValue.Text = lblDirectionValue.Text = "";
                CConfigFile_Validated.CfgRep_Filter.Rep_Time filterTime;
                CConfigFile_Validated.CfgRep_Filter.Rep_Size filterSize;
				if (rep.type == CConfigFile_Validated.ConfigReportData.Types.http)
                {
                    lblGroup.Text = CLanguage.Get(proxyText.rep_f_http_report_type) + ":";
                    lblFlags.Text = CLanguage.Get(proxyText.rep_f_http_flag) + ":";
                    
                    tlpPreview.RowStyles[4].Height = tlpPreview.RowStyles[5].Height = 0;

                    CConfigFile_Validated.CfgRep_HTTP_Filter filter = rep.httpfilter;
                    filterTime = filter.time;
                    lblGroupValue.Text = CLanguage.Get(CConfigFile_Validated.ConfigReportData.EnumHttpGroups[filter.group.group]);
                    switch (filter.group.group)
                    {
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.all_permissionset_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.all_srcip_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.all_domain_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.all_tld_param:
                            lblGroupValue.Text = lblGroupValue.Text + " " + filter.group.param;
                            break;
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_permissionset:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_srcip:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_domain:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_tld:
                            lblGroupValue.Text = lblGroupValue.Text + " " + filter.group.top;
                            break;
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_domain_permissionset_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_domain_srcip_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_tld_permissionset_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_tld_srcip_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_tld_nwgroup_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_tld_subnet_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_domain_nwgroup_param:
                        case CConfigFile_Validated.ConfigReportData.HTTPGroups.top_domain_subnet_param:
                            lblGroupValue.Text = lblGroupValue.Text + " " + filter.group.top + " " + filter.group.param;
                            break;
                    }

                    switch (filter.flag.group)
                    {
                        case CConfigFile_Validated.ConfigReportData.HTTPFlagsGroups.G1:
                            foreach (int flag in filter.flag.flags)
                            {
                                switch (flag)
                                {
                                    case 0:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_urlcat);
                                        break;
                                    case 2:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_continent);
                                        break;
                                    case 1:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_country);
                                        break;
                                    case 3:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_infected);
                                        break;
                                    case 4:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_perm);
                                        break;
                                    case 5:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_contype);
                                        break;
                                    case 6:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_url);
                                        break;
                                    case 7:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_transferlimit);
                                        break;
                                    case 8:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_notinfected);
                                        break;
                                }
                            }
                            break;
                        case CConfigFile_Validated.ConfigReportData.HTTPFlagsGroups.G2:
                            foreach (int flag in filter.flag.flags)
                            {
                                switch (flag)
                                {
                                    case 0:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_blocked);
                                        break;
                                    case 1:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_http_flag_notblocked);
                                        break;
                                }
                            }
                            break;
                        case CConfigFile_Validated.ConfigReportData.HTTPFlagsGroups.G3:
                            foreach (int flag in filter.flag.flags)
                            {
                                switch (flag)
                                {
                                    case 0:
                                        lblFlagsValue.Text = ", " + CLanguage.Get(proxyText.rep_f_http_flag_all);
                                        break;
                                }
                            }
                            break;
                    }
                    if (lblFlagsValue.Text.Length > 2)
                        lblFlagsValue.Text = lblFlagsValue.Text.Substring(2);

                    filterSize = filter.size;
                }
				else if (rep.type == CConfigFile_Validated.ConfigReportData.Types.smtp)
                {
                    lblGroup.Text = CLanguage.Get(proxyText.rep_f_smtp_group) + ":";
                    lblFlags.Text = CLanguage.Get(proxyText.rep_f_smtp_flag) + ":";
                    lblDirection.Text = CLanguage.Get(proxyText.rep_f_smtp_direction) + ":";

                    tlpPreview.RowStyles[4].Height = tlpPreview.RowStyles[5].Height = tlpPreview.RowStyles[0].Height;

                    CConfigFile_Validated.CfgRep_SMTP_Filter filter = rep.smtpfilter;
                    filterTime = filter.time;

                    if (filter.group.group == CConfigFile_Validated.ConfigReportData.SMTPGroups.all_mailbox_param)
                    {
                        lblGroupValue.Text = CLanguage.Get(proxyText.rep_f_smtp_group_mailbox) + " " + filter.group.param;
                    }
                    else if (filter.group.group == CConfigFile_Validated.ConfigReportData.SMTPGroups.top_mailbox)
                    {
                        lblGroupValue.Text = CLanguage.Get(proxyText.rep_f_smtp_group_top) + " " + filter.group.top;
                    }
                    else
                    {
                        lblGroupValue.Text = CLanguage.Get(proxyText.rep_f_smtp_group_all);
                    }
                    if (filter.directions == CConfigFile_Validated.ConfigReportData.SMTPDirections.incoming)
                    {
                        lblDirectionValue.Text = CLanguage.Get(proxyText.rep_f_smtp_direction_in);
                    }
                    else if (filter.directions == CConfigFile_Validated.ConfigReportData.SMTPDirections.outgoing)
                    {
                        lblDirectionValue.Text = CLanguage.Get(proxyText.rep_f_smtp_direction_out);
                    }
                    else
                    {
                        lblDirectionValue.Text = CLanguage.Get(proxyText.rep_f_smtp_direction_all);
                    }
                    switch (filter.flag.group)
                    {
                        case CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G1:
                            foreach (int flag in filter.flag.flags)
                            {
                                switch (flag)
                                {
                                    case 0:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_spf);
                                        break;
                                    case 1:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_grey);
                                        break;
                                    case 2:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_spam);
                                        break;
                                    case 3:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_pspam);
                                        break;
                                    case 4:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_ham);
                                        break;
                                }
                            }
                            break;
                        case CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G2:
                            foreach (int flag in filter.flag.flags)
                            {
                                switch (flag)
                                {
                                    case 0:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_blocked);
                                        break;
                                    case 1:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_notblocked);
                                        break;
                                }
                            }
                            break;
                        case CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G3:
                            foreach (int flag in filter.flag.flags)
                            {
                                switch (flag)
                                {
                                    case 0:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_infected);
                                        break;
                                    case 1:
                                        lblFlagsValue.Text += ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_notinfected);
                                        break;
                                }
                            }
                            break;
                        case CConfigFile_Validated.ConfigReportData.SMTPFlagsGroups.G4:
                            foreach (int flag in filter.flag.flags)
                            {
                                switch (flag)
                                {
                                    case 0:
                                        lblFlagsValue.Text = ", " + CLanguage.Get(proxyText.rep_f_smtp_flag_all);
                                        break;
                                }
                            }
                            break;
                    }
                    if (lblFlagsValue.Text.Length > 2)
                        lblFlagsValue.Text = lblFlagsValue.Text.Substring(2);
                    filterSize = filter.size;
                }
                else
                    return;

                string timeText = CLanguage.Get(proxyText.rep_f_prev_time);
                timeText = timeText.Replace("%TIME", filterTime.timelast.ToString());
                string hourString = "";
                switch (filterTime.time)
                {
                    case CConfigFile_Validated.ConfigReportData.Times.hour:
                        hourString = CLanguage.Get(proxyText.rep_f_time_hour);
                        break;
                    case CConfigFile_Validated.ConfigReportData.Times.week:
                        hourString = CLanguage.Get(proxyText.rep_f_time_week);
                        break;
                    case CConfigFile_Validated.ConfigReportData.Times.month:
                        hourString = CLanguage.Get(proxyText.rep_f_time_month);
                        break;
                    case CConfigFile_Validated.ConfigReportData.Times.quarter:
                        hourString = CLanguage.Get(proxyText.rep_f_time_quarter);
                        break;
                    case CConfigFile_Validated.ConfigReportData.Times.year:
                        hourString = CLanguage.Get(proxyText.rep_f_time_year);
                        break;
                    default:
                        hourString = CLanguage.Get(proxyText.rep_f_time_day);
                        break;
                }
                timeText = timeText.Replace("%UNIT", hourString);
                timeText = timeText.Replace("%HOURLY", (filterTime.hourly ? CLanguage.Get(proxyText.rep_f_prev_time_hourly) + " " : ""));
                if (filterTime.active_enddate)
                {
                    string dTT = CLanguage.Get(proxyText.rep_f_prev_time_enddate).Replace("%ENDDATE", filterTime.enddate.ToShortDateString());
                    timeText = timeText.Replace("%ENDDATE", dTT);
                }
                else
                    timeText = timeText.Replace("%ENDDATE", "");
                lblTimeValue.Text = timeText;

                switch (filterSize.size)
                {
                    case CConfigFile_Validated.ConfigReportData.Sizes.K:
                        lblSizeValue.Text = CLanguage.Get(proxyText.rep_f_size_K);
                        break;
                    case CConfigFile_Validated.ConfigReportData.Sizes.M:
                        lblSizeValue.Text = CLanguage.Get(proxyText.rep_f_size_M);
                        break;
                    case CConfigFile_Validated.ConfigReportData.Sizes.G:
                        lblSizeValue.Text = CLanguage.Get(proxyText.rep_f_size_G);
                        break;
                    default:
                        lblSizeValue.Text = CLanguage.Get(proxyText.rep_f_count);
                        break;
                }
                Refresh();
            }
            #endregion

            #region Private support
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            private void InitializeComponent()
            {
                this.lblTime = new System.Windows.Forms.Label();
                this.lblGroup = new System.Windows.Forms.Label();
                this.lblSize = new System.Windows.Forms.Label();
                this.lblDirection = new System.Windows.Forms.Label();
                this.lblFlags = new System.Windows.Forms.Label();
                this.tlpPreview = new System.Windows.Forms.TableLayoutPanel();
                this.lblGroupValue = new System.Windows.Forms.Label();
                this.lblFlagsValue = new System.Windows.Forms.Label();
                this.lblDirectionValue = new System.Windows.Forms.Label();
                this.lblTimeValue = new System.Windows.Forms.Label();
                this.lblSizeValue = new System.Windows.Forms.Label();
                this.tlpPreview.SuspendLayout();
                this.SuspendLayout();
                // 
                // lblTime
                // 
                this.lblTime.AutoSize = true;
                this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblTime.Location = new System.Drawing.Point(3, 0);
                this.lblTime.Name = "lblTime";
                this.lblTime.Size = new System.Drawing.Size(294, 20);
                this.lblTime.TabIndex = 0;
                this.lblTime.Text = "lblTime";
                this.lblTime.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                // 
                // lblGroup
                // 
                this.lblGroup.AutoSize = true;
                this.lblGroup.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblGroup.Location = new System.Drawing.Point(3, 40);
                this.lblGroup.Name = "lblGroup";
                this.lblGroup.Size = new System.Drawing.Size(294, 20);
                this.lblGroup.TabIndex = 2;
                this.lblGroup.Text = "lblGroup";
                this.lblGroup.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                // 
                // lblSize
                // 
                this.lblSize.AutoSize = true;
                this.lblSize.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblSize.Location = new System.Drawing.Point(3, 160);
                this.lblSize.Name = "lblSize";
                this.lblSize.Size = new System.Drawing.Size(294, 20);
                this.lblSize.TabIndex = 4;
                this.lblSize.Text = "lblSize";
                this.lblSize.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                // 
                // lblDirection
                // 
                this.lblDirection.AutoSize = true;
                this.lblDirection.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblDirection.Location = new System.Drawing.Point(3, 80);
                this.lblDirection.Name = "lblDirection";
                this.lblDirection.Size = new System.Drawing.Size(294, 20);
                this.lblDirection.TabIndex = 6;
                this.lblDirection.Text = "lblDirection";
                this.lblDirection.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                // 
                // lblFlags
                // 
                this.lblFlags.AutoSize = true;
                this.lblFlags.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblFlags.Location = new System.Drawing.Point(3, 120);
                this.lblFlags.Name = "lblFlags";
                this.lblFlags.Size = new System.Drawing.Size(294, 20);
                this.lblFlags.TabIndex = 8;
                this.lblFlags.Text = "lblFlags";
                this.lblFlags.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                // 
                // tlpPreview
                // 
                this.tlpPreview.ColumnCount = 1;
                this.tlpPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.tlpPreview.Controls.Add(this.lblGroupValue, 0, 3);
                this.tlpPreview.Controls.Add(this.lblGroup, 0, 2);
                this.tlpPreview.Controls.Add(this.lblFlagsValue, 0, 7);
                this.tlpPreview.Controls.Add(this.lblDirectionValue, 0, 5);
                this.tlpPreview.Controls.Add(this.lblTimeValue, 0, 1);
                this.tlpPreview.Controls.Add(this.lblFlags, 0, 6);
                this.tlpPreview.Controls.Add(this.lblTime, 0, 0);
                this.tlpPreview.Controls.Add(this.lblDirection, 0, 4);
                this.tlpPreview.Controls.Add(this.lblSizeValue, 0, 9);
                this.tlpPreview.Controls.Add(this.lblSize, 0, 8);
                this.tlpPreview.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tlpPreview.Location = new System.Drawing.Point(0, 0);
                this.tlpPreview.Name = "tlpPreview";
                this.tlpPreview.RowCount = 10;
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
                this.tlpPreview.Size = new System.Drawing.Size(300, 200);
                this.tlpPreview.TabIndex = 1;
                // 
                // lblGroupValue
                // 
                this.lblGroupValue.AutoEllipsis = true;
                this.lblGroupValue.AutoSize = true;
                this.lblGroupValue.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblGroupValue.ForeColor = System.Drawing.Color.Black;
                this.lblGroupValue.Location = new System.Drawing.Point(3, 60);
                this.lblGroupValue.Name = "lblGroupValue";
                this.lblGroupValue.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
                this.lblGroupValue.Size = new System.Drawing.Size(294, 20);
                this.lblGroupValue.TabIndex = 3;
                this.lblGroupValue.Text = "lblGroupValue";
                // 
                // lblFlagsValue
                // 
                this.lblFlagsValue.AutoEllipsis = true;
                this.lblFlagsValue.AutoSize = true;
                this.lblFlagsValue.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblFlagsValue.ForeColor = System.Drawing.Color.Black;
                this.lblFlagsValue.Location = new System.Drawing.Point(3, 140);
                this.lblFlagsValue.Name = "lblFlagsValue";
                this.lblFlagsValue.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
                this.lblFlagsValue.Size = new System.Drawing.Size(294, 20);
                this.lblFlagsValue.TabIndex = 9;
                this.lblFlagsValue.Text = "lblFlagsValue";
                // 
                // lblDirectionValue
                // 
                this.lblDirectionValue.AutoEllipsis = true;
                this.lblDirectionValue.AutoSize = true;
                this.lblDirectionValue.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblDirectionValue.ForeColor = System.Drawing.Color.Black;
                this.lblDirectionValue.Location = new System.Drawing.Point(3, 100);
                this.lblDirectionValue.Name = "lblDirectionValue";
                this.lblDirectionValue.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
                this.lblDirectionValue.Size = new System.Drawing.Size(294, 20);
                this.lblDirectionValue.TabIndex = 7;
                this.lblDirectionValue.Text = "lblDirectionValue";
                // 
                // lblTimeValue
                // 
                this.lblTimeValue.AutoEllipsis = true;
                this.lblTimeValue.AutoSize = true;
                this.lblTimeValue.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblTimeValue.ForeColor = System.Drawing.Color.Black;
                this.lblTimeValue.Location = new System.Drawing.Point(3, 20);
                this.lblTimeValue.Name = "lblTimeValue";
                this.lblTimeValue.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
                this.lblTimeValue.Size = new System.Drawing.Size(294, 20);
                this.lblTimeValue.TabIndex = 1;
                this.lblTimeValue.Text = "lblTimeValue";
                // 
                // lblSizeValue
                // 
                this.lblSizeValue.AutoEllipsis = true;
                this.lblSizeValue.AutoSize = true;
                this.lblSizeValue.Dock = System.Windows.Forms.DockStyle.Fill;
                this.lblSizeValue.ForeColor = System.Drawing.Color.Black;
                this.lblSizeValue.Location = new System.Drawing.Point(3, 180);
                this.lblSizeValue.Name = "lblSizeValue";
                this.lblSizeValue.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
                this.lblSizeValue.Size = new System.Drawing.Size(294, 20);
                this.lblSizeValue.TabIndex = 5;
                this.lblSizeValue.Text = "lblSizeValue";
                // 
                // CReportPreview_FilterSettings
                // 
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.BackColor = System.Drawing.Color.White;
                this.Controls.Add(this.tlpPreview);
                this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                this.MinimumSize = new System.Drawing.Size(0, 140);
                this.Name = "CReportPreview_FilterSettings";
                this.Size = new System.Drawing.Size(300, 200);
                this.tlpPreview.ResumeLayout(false);
                this.tlpPreview.PerformLayout();
                this.ResumeLayout(false);

            }
            #endregion
        }
    }
#endif

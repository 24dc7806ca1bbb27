/*
 * Edits the list of alerts: a tree with a fixed root for predefined alerts and a second root for
 * user-defined ones, plus a form for the alert's name, message type (log file or e-mail),
 * triggering events and target argument. Selecting the custom root puts the form in "new" mode,
 * and the button creates an alert. Selecting a child loads it through getConfig, and the button
 * then deletes it. Edits go back to the configuration through setConfig when the selection moves
 * away or the control is validated. The shared `config` holds the alert being edited, and the
 * `loading` flag mutes the change handlers while the code itself fills controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Text.RegularExpressions;
using System.Drawing;

namespace SecurityProxyGUI
{
    public partial class CAlerting : MyUserControl
    {
        /// <summary>
        /// Indexes of the two root nodes in tvalerting. Elsewhere the code also uses the literals 0
        /// and 1 for the same roots.
        /// </summary>
        const int NODE_PERSISTANT = 0;
        const int NODE_CUSTOM = 1;

        /// <summary>
        /// The alert shown in the form. getConfig fills it from the selected node, setConfig writes
        /// the form back into it and hands it to the configuration, and delete and rename use it as
        /// their key.
        /// </summary>
        CConfigFile_Validated.CfgAlert config;

       
        /// <summary>
        /// While true, setConfig, SetConfigChanged and the tree selection handlers do nothing, so
        /// filling controls from code neither writes to the configuration nor reports a change.
        /// </summary>
        bool loading = true;

        public CAlerting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The control is hidden while loadScreen rebuilds its texts, colours and tree, then shown
        /// again.
        /// </summary>
        private void CAlerting_Load(object sender, EventArgs e)
        {
            this.Hide();
            loadScreen();
            this.Show();
        }

        /// <summary>
        /// The tree is filled with loading forced to true and cleared afterwards. FillTV(true)
        /// leaves the flag set, so this method is what re-enables the handlers.
        /// </summary>
        public override void loadScreen()
        {
            setText();
            setDesign();
            if (CProgram.mainform.getMonitor != null && CProgram.mainform.getMonitor.ActivityMonitorActive)
            {
                showActivityMonitor();
            }
            loading = true;
            FillTV(true);
            loading = false;
        }

        /// <summary>
        /// When validation leaves the control, pending edits of a selected existing alert are
        /// saved. This is skipped in "new" mode, where nothing is stored until the button is
        /// pressed.
        /// </summary>
        private void CAlerting_Validated(object sender, EventArgs e)
        {
            if ((tvalerting.SelectedNode != null) &&
                (tvalerting.SelectedNode != tvalerting.Nodes[NODE_CUSTOM]))
            {
                setConfig("");
            }
        }

        /// <summary>
        /// The message-type items are added in a fixed order, logfile then e-mail. Other methods
        /// rely on index 0 meaning log file and index 1 meaning e-mail.
        /// </summary>
        public void setText()
        {
            lblname.Text = CLanguage.Get(proxyText.a_name) + ":";
            lblmessagetype.Text = CLanguage.Get(proxyText.a_messagetype) + ":";
            lbleventtypes.Text = CLanguage.Get(proxyText.a_eventtypes) + ":";
            cbxvirusfound.Text = CLanguage.Get(proxyText.a_t_virus);
            cbxerror.Text = CLanguage.Get(proxyText.a_t_error);
            cbxlowdiskspace.Text = CLanguage.Get(proxyText.a_t_lowdiscspace);
            cbxupdate.Text = CLanguage.Get(proxyText.a_t_dbupdate);
            cbxLicexpire.Text = CLanguage.Get(proxyText.a_t_licexpire);
            btnAlerting.Text = CLanguage.Get(proxyText.a_new);
            // btnTest sits 20 px right of btnAlerting. With the designer values, 249 + 80 + 20
            // puts it at X 349.
            btnTest.Location = new Point(btnAlerting.Location.X + btnAlerting.Size.Width + 20, btnTest.Location.Y);
            cmbmessagetype.Items.Clear();
            cmbmessagetype.Items.Add(CLanguage.Get(proxyText.a_logfile));
            cmbmessagetype.Items.Add(CLanguage.Get(proxyText.a_email));
            cmbmessagetype.SelectedIndex = 0;
        }

        void setDesign()
        {
            BackColor                = CMyDesign.BackColorContext;
            btnAlerting.BackColor    = CMyDesign.BackColorButton;
            tvalerting.BackColor     = CMyDesign.BackColorStatus;
            splitContainer1.BackColor = CMyDesign.BackColorWindow;
            splitContainer1.Panel1.BackColor = CMyDesign.BackColorStatus;
            splitContainer1.Panel2.BackColor = CMyDesign.BackColorContext;
            activityMonitor.Panel2Collapsed = true;
            activityMonitor.BackColor = CMyDesign.BackColorWindow;
            activityMonitor.Panel1.BackColor = CMyDesign.BackColorStatus;
            activityMonitor.Panel2.BackColor = Color.Black;
        }

        #region controlevents

        /// <summary>
        /// The button text decides the action: with the delete caption it removes the selected
        /// alert, otherwise it creates a new alert from the form.
        /// </summary>
        private void balerting_Click(object sender, EventArgs e)
        {
            DropDownDisselect();

            if (btnAlerting.Text == CLanguage.Get(proxyText.a_del))
            {
                // The first "%s" in the localized question is replaced by the quoted node text.
                string question = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + tvalerting.SelectedNode.Text + "'");
                if (MessageBox.Show(question, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // The stored entry is removed first, then its node, and selection returns to the
                // custom root so the form is back in "new" mode.
                CProgram.newconfig.DELETE_Alert(config);
                SetConfigChanged(sender, e);
                tvalerting.SelectedNode.Remove();
                tvalerting.SelectedNode = tvalerting.Nodes[1];
            }
            else         // NEW ALERTING
            {
                // At least one event checkbox must be ticked, and both name and argument must be
                // non-blank, before anything is stored.
                if (!cbxvirusfound.Checked &&
                    !cbxerror.Checked &&
                    !cbxlowdiskspace.Checked &&
                    !cbxupdate.Checked &&
                    !cbxLicexpire.Checked)
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_notype), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if ((tbxname.Text.Trim() == "") ||
                    (tbxarguments.Text.Trim() == ""))
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only the e-mail type checks the argument's format here. Log-file paths are
                // checked in tbarguments_Validating.
                if ((cmbmessagetype.Text == CLanguage.Get(proxyText.a_email)) &&
                    !CValidation.Mail(tbxarguments.Text))
                {
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_nomail), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The next alert number comes from the last custom node's text. For "Alert 3:
                // backup", the part before ':' is "Alert 3", stripping non-digits gives "3", and
                // the new number is "4".
                List<CConfigFile_Validated.CfgAlertList> allalerting = CProgram.newconfig.GET_AlertList();
                string newalertnumber = "";
                if (tvalerting.Nodes[1].Nodes != null)
                {
                    try
                    {
                        newalertnumber = tvalerting.Nodes[1].LastNode.Text;
                        newalertnumber = newalertnumber.Substring(0, newalertnumber.IndexOf(':'));
                        newalertnumber = Regex.Replace(newalertnumber, @"\D", string.Empty);
                        newalertnumber = (Convert.ToInt32(newalertnumber) + 1).ToString();
                    }
                    catch
                    {
                        // If parsing fails, the number falls back to the child count plus one.
                        // With no custom children, LastNode is null, so reading its text throws
                        // and this yields "1".
                        newalertnumber = newalertnumber = (tvalerting.Nodes[1].Nodes.Count + 1).ToString();
                    }
                }
                else newalertnumber = "1";

                string alertname = "";
                // Names are compared without regard to case against the part of each stored tree
                // label after ": ". For "Alert 2: Mail", IndexOf(':') + 2 skips the colon and
                // space and yields "Mail".
                foreach (CConfigFile_Validated.CfgAlertList alert in allalerting)
                {
                    alertname = alert.TVname.Substring(alert.TVname.IndexOf(':') + 2);
                    if (alertname.ToLower() == tbxname.Text.ToLower())
                    {
                        MessageBox.Show(CLanguage.Get(proxyText.m_err_doublealert), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // setConfig builds the tag and tree label from this number while the custom root
                // is still selected. The node text then matches config.TVname, which getConfig
                // later splits at ':'.
                setConfig(newalertnumber);
                tvalerting.Nodes[NODE_CUSTOM].Nodes.Add(config.TVname);
                tvalerting.Nodes[NODE_CUSTOM].Expand();
                tvalerting.SelectedNode = tvalerting.Nodes[NODE_CUSTOM];
                clearall();
            }
        }

        /// <summary>
        /// Switching to log file proposes the path log\&lt;name&gt;.log. Switching to e-mail clears
        /// the argument and focuses it unless it already holds a valid address.
        /// </summary>
        private void cbmessagetype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change is reported only outside loading, and only when an existing alert is being
            // edited.
            if (!loading)
            {
                // avoid reseting changet config, when choosing entry to edit 
                if (tvalerting.SelectedNode != tvalerting.Nodes[1])
                    CProgram.mainform.setConfigChanged(false);
            }

            
            if (cmbmessagetype.SelectedIndex == 0)
            {
                lblarguments.Text = CLanguage.Get(proxyText.a_logfile) + ":";
                tbxarguments.Text = @"log\" + tbxname.Text + ".log";
            }
            else
            {
                lblarguments.Text = CLanguage.Get(proxyText.a_email) + ":";
                if (!CValidation.Mail(tbxarguments.Text))
                {
                    tbxarguments.Text = "";
                    tbxarguments.Focus();
                }
            }
        }

        /// <summary>
        /// Runs on focus loss, on Enter in the name box, and from setConfig. Empty input in "new"
        /// mode is accepted, and a disabled box (a predefined alert) is not checked.
        /// </summary>
        private void tbname_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation never sets e.Cancel. A rejected name is handled by refocusing the box,
            // showing a message and rewriting the text.
            if (((tvalerting.SelectedNode == tvalerting.Nodes[1]) && (tbxname.Text.Trim() == "")) ||
                !tbxname.Enabled)
                return;

            if ((tbxname.Text.Trim() != "") &&
                !CValidation.Name(tbxname.Text))
            {
                tbxname.Focus();
                MessageBox.Show(CLanguage.Get(proxyText.m_err_notext), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                // makes no sense to set back name, so just gfilter invalid chars
                // this avoid error message when name was exported...
                if (tvalerting.SelectedNode != tvalerting.Nodes[1])
                    tbxname.Text = config.name;
                else
                {
                    // For a new alert, disallowed characters are replaced by underscores instead
                    // of discarding the typed name.
                    Regex rgx = new Regex(@"[^\w-.]");
                    tbxname.Text = rgx.Replace(tbxname.Text, "_");
                }
                return;
            }

            // existing custom entry with unchanged name
            if ((tvalerting.SelectedNode.Parent == tvalerting.Nodes[1]) && (tbxname.Text == config.name))
                return;

            // This is a case-insensitive duplicate check against every stored name. For an
            // existing alert with an unchanged name, the earlier return skips it, so the alert
            // does not clash with itself.
            foreach (string alertingname in CProgram.newconfig.Get_AlertList_OnlyNames())
            {
                if (alertingname.ToLower() == tbxname.Text.ToLower())
                {
                    tbxname.Focus();
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_doublealert), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbxname.Text = tvalerting.SelectedNode == tvalerting.Nodes[1] ? "" : config.name;
                    return;
                }
            }

            // In "new" mode a valid name only seeds a default log path. For an existing alert it
            // is stored at once, and the node label is refreshed from the updated TVname.
            if (tvalerting.SelectedNode == tvalerting.Nodes[1])
            {
                if ((tbxarguments.Text == "") && (cmbmessagetype.SelectedIndex == 0) && (tbxname.Text != ""))
                    tbxarguments.Text = @"log\" + tbxname.Text + ".log";
            }
            else
            {
                config.name = tbxname.Text;
                CProgram.newconfig.SET_Alert_Name(ref config);
                tvalerting.SelectedNode.Text = config.TVname;
            }
        }

        /// <summary>
        /// Shows an error and refocuses without cancelling. An empty log path passes. An e-mail
        /// address is only checked for existing alerts, where an empty address also counts as
        /// invalid.
        /// </summary>
        private void tbarguments_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmbmessagetype.SelectedIndex == 0)
            {
                // Logfile
                if (tbxarguments.Text.Trim() != "" && (!CValidation.Path(tbxarguments.Text)))
                {
                    tbxarguments.Focus();
                    MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else // email
            {
                if (tvalerting.SelectedNode.Parent != null) // existing entry
                {
                    if (tbxarguments.Text.Trim() == "" || (tbxarguments.Text.Trim() != "" && (!CValidation.Mail(tbxarguments.Text))))
                    {
                        tbxarguments.Focus();
                        MessageBox.Show(CLanguage.Get(proxyText.m_err_nomail), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Runs with loading set, so the clearall and getConfig calls below change controls without
        /// saving or reporting changes.
        /// </summary>
        private void tvalerting_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (loading || tvalerting.SelectedNode == null)
                return;

            loading = true;

            // Cannot select first entry
            if (tvalerting.SelectedNode == tvalerting.Nodes[0])
            {
                // The predefined root cannot stay selected: selection moves to its first child, or
                // to the custom root if it has none.
                if (tvalerting.Nodes[0].Nodes.Count > 0)
                    tvalerting.SelectedNode = tvalerting.Nodes[0].Nodes[0];
                else
                    tvalerting.SelectedNode = tvalerting.Nodes[1];
            }

            tvalerting.SelectedNode.BackColor = CMyDesign.BackColorSelectedControl;
            tvalerting.SelectedNode.ForeColor = CMyDesign.ForeColorSelectedControl;
            clearall();

            // Custom root means "new" mode with empty fields. Any child is loaded into the form.
            // Predefined children lock the name and the button, so they can be edited but not
            // renamed or deleted.
            if (tvalerting.SelectedNode == tvalerting.Nodes[1])
            {
                btnAlerting.Text = CLanguage.Get(proxyText.a_new);
                btnAlerting.Enabled = true;
                cmbmessagetype.SelectedIndex = 0;
                tbxname.Focus();
            }
            else
            {
                getConfig();
                btnAlerting.Text = CLanguage.Get(proxyText.a_del);

                if (tvalerting.SelectedNode.Parent == tvalerting.Nodes[0])
                    tbxname.Enabled = btnAlerting.Enabled = false;
                else
                    tbxname.Enabled = btnAlerting.Enabled = true;
            }

            loading = false;
        }

        /// <summary>
        /// Fires before the selection moves, while SelectedNode is still the old node. The old
        /// node's highlight is reset and its edits are saved into its own config before AfterSelect
        /// loads the next one.
        /// </summary>
        private void tvalerting_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (loading || (tvalerting.SelectedNode == null))
                return;

            tvalerting.SelectedNode.BackColor = CMyDesign.BackColorStatus;
            tvalerting.SelectedNode.ForeColor = CMyDesign.ForeColorControl;

            if ((tvalerting.SelectedNode == tvalerting.Nodes[1]) ||
                (tvalerting.SelectedNode == tvalerting.Nodes[0]))
                return;

            setConfig("");
        }

        /// <summary>
        /// Enter in the name box runs the same validation as leaving the box.
        /// </summary>
        private void tbname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tbname_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Enter in the argument box acts like pressing the button, so it creates or deletes
        /// depending on the current mode.
        /// </summary>
        private void tbarguments_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                balerting_Click(this, new EventArgs());
        }

        /// <summary>
        /// The tree pane width is kept between 100 and 400 px. A drag to 60 snaps back to 100.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (splitContainer1.SplitterDistance < 100)
                splitContainer1.SplitterDistance = 100;
            else if (splitContainer1.SplitterDistance > 400)
                splitContainer1.SplitterDistance = 400;
        }

        #endregion

        #region member functions

        /// <summary>
        /// Rebuilds both roots from the configuration, filing each alert under the custom root if
        /// it is user-defined and under the predefined root otherwise. It ends with the custom root
        /// selected; because loading is still true then, AfterSelect skips its setup.
        /// </summary>
        void FillTV(bool onload)
        {
            loading = true;
            clearall();

            tvalerting.Nodes.Clear();
            tvalerting.Nodes.Add(CLanguage.Get(proxyText.a_tv_fix));
            tvalerting.Nodes.Add(CLanguage.Get(proxyText.a_tv_custom));
            List<CConfigFile_Validated.CfgAlertList> all = CProgram.newconfig.GET_AlertList();
            foreach (CConfigFile_Validated.CfgAlertList alert in all)
            {
                if (!alert.userdefined)
                    tvalerting.Nodes[NODE_PERSISTANT].Nodes.Add(alert.TVname);
                else
                    tvalerting.Nodes[NODE_CUSTOM].Nodes.Add(alert.TVname);
            }

            tvalerting.ExpandAll();
            tvalerting.SelectedNode = tvalerting.Nodes[NODE_CUSTOM];
            // loading stays as the caller asked, so loadScreen can clear it itself.
            loading = onload;
        }

        // Config handling

        void getConfig()
        {
            // The lookup key depends on the branch. A predefined alert uses its full node text,
            // while a custom alert uses the tag before ':', so "Alert 2: Mail" is looked up as
            // "Alert 2".
            string error = "";

            if (tvalerting.SelectedNode.Parent == tvalerting.Nodes[0])  // persistant
            {
                config = CProgram.newconfig.GET_Alert(ref error, tvalerting.SelectedNode.Text);
                // A predefined alert without a name shows its tag in the name box.
                if (config.name == "")
                    config.name = config.tag;
            }
            else
            {
                string selectedText = tvalerting.SelectedNode.Text;
                config = CProgram.newconfig.GET_Alert(ref error, selectedText.Substring(0, selectedText.IndexOf(":")));
            }

            tbxname.Text = config.name;
            // Any type other than "logfile" is shown as e-mail.
            cmbmessagetype.Text = (config.type == "logfile") ? CLanguage.Get(proxyText.a_logfile) : CLanguage.Get(proxyText.a_email);

            cbxupdate.Checked = config.event_update;
            cbxvirusfound.Checked = config.event_virusfound;
            cbxlowdiskspace.Checked = config.event_lowdiskspace;
            cbxLicexpire.Checked = config.event_licexpiration; 

            tbxarguments.Text = config.args;

            // Problems reported by the lookup are shown after the form is filled, and a change is
            // reported.
            if (error != "")
            {
                MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                CProgram.mainform.setConfigChanged(false);
            }
        }

        /// <summary>
        /// An empty alertnumber updates the loaded alert. A non-empty one builds a new alert, and
        /// the second argument of SET_Alert tells the configuration which case applies.
        /// </summary>
        void setConfig(string alertnumber)
        {
            if (loading)
                return;

            string typetext = (cmbmessagetype.Text == CLanguage.Get(proxyText.a_logfile)) ? "logfile" : "email";

            // no new entry
            if (alertnumber == "")
            {
                // Name validation runs first, so an invalid or duplicate name is reverted before
                // it is copied into config.
                tbname_Validating(this, new System.ComponentModel.CancelEventArgs());

                // Anything changed ???
                if (tbxname.Text != config.name ||
                    tbxarguments.Text != config.args ||
                    (config.type != typetext) ||
                    config.event_update != cbxupdate.Checked ||
                    config.event_virusfound != cbxvirusfound.Checked ||
                    config.event_lowdiskspace != cbxlowdiskspace.Checked ||
                    config.event_licexpiration != cbxLicexpire.Checked)
                {
                    // A change is reported only when a form value differs from the loaded alert.
                    // Saving an untouched alert on selection change reports nothing.
                    CProgram.mainform.setConfigChanged(false);
                }
            }
            else // we are creating a new entry
            {
                config = new CConfigFile_Validated.CfgAlert();
                CProgram.mainform.setConfigChanged(false);
            }

            config.name = tbxname.Text;
            // The tag is assigned only in "new" mode. Existing alerts keep their tag, so renaming
            // changes only the part of TVname after ": ".
            if (tvalerting.SelectedNode == tvalerting.Nodes[1])
                config.tag = "Alert " + alertnumber;

            config.TVname = config.tag + ": " + config.name;
            config.type = typetext;
            config.event_update = cbxupdate.Checked;
            config.event_virusfound = cbxvirusfound.Checked;
            config.event_lowdiskspace = cbxlowdiskspace.Checked;
            config.event_licexpiration = cbxLicexpire.Checked; 
            config.args = tbxarguments.Text;
            CProgram.newconfig.SET_Alert(config, alertnumber != "");
        }

        // other

        private void SetConfigChanged(object sender, EventArgs e)
        {
            // Shared handler for the form's checkboxes and text boxes. It reports changes only
            // while editing an existing alert, and not while the code is filling the form.
            if (!loading)
            {
                // avoid reseting changet config, when choosing entry to edit 
                if (tvalerting.SelectedNode != tvalerting.Nodes[1])
                    CProgram.mainform.setConfigChanged(false);
            }
        }

        /// <summary>
        /// The name is cleared before the message type is reset, so any default path written by a
        /// type change uses an empty name. The argument is cleared last, which overrides that path.
        /// </summary>
        void clearall()
        {
            tbxname.Text = "";
            cbxupdate.Checked = false;
            cbxerror.Checked = false;
            cbxlowdiskspace.Checked = false;
            cbxvirusfound.Checked = false;
            cbxLicexpire.Checked = false;
            cmbmessagetype.SelectedIndex = 0;
            tbxarguments.Text = "";
            tbxname.Enabled = true;
        }

        /// <summary>
        /// Called from clicks and focus changes across the panel, so open drop-down lists in the
        /// main form close.
        /// </summary>
        void DropDownDisselect()
        {
            // So DropDown List will hide automatically !!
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


        /// <summary>
        /// Moves the main form's shared monitor control into this control's lower panel. The
        /// splitter leaves exactly the monitor's height below it: a 66 px panel with a 40 px
        /// monitor gives a distance of 26.
        /// </summary>
        public override void showActivityMonitor()
        {
            CShowLiveMonitor monitor = CProgram.mainform.getMonitor;

            activityMonitor.Panel2Collapsed = false;
            activityMonitor.SplitterDistance = activityMonitor.Height - monitor.getActivityMonitorHeight;

            // point Monitor to another SplitterPanelContainer
            activityMonitor.Panel2.Controls.Add(monitor);
            monitor.Dock = DockStyle.Fill;
            monitor.positionate(CProgram.mainform.getdropdownMonitor());

        }

        /// <summary>
        /// Only hides the panel. The monitor control stays where showActivityMonitor placed it.
        /// </summary>
        public override void closeActivityMonitor()
        {
            activityMonitor.Panel2Collapsed = true;
        }

        /// <summary>
        /// Recomputes the splitter from the current height, as in showActivityMonitor, but only
        /// while the monitor is active.
        /// </summary>
        public override void positionateActivityMonitor()
        {
            CShowLiveMonitor monitor = CProgram.mainform.getMonitor;

            if (monitor.ActivityMonitorActive)
            {
                activityMonitor.SplitterDistance = activityMonitor.Size.Height - monitor.getActivityMonitorHeight;
            }
        }

        #endregion

        private void activityMonitor_SizeChanged(object sender, EventArgs e)
        {
        }

    }
}

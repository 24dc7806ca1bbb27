/*
 * Drives seven live activity graphs (http, ftp, smtp, tsmtp, pop, imap, nntp) from a
 * once-per-second timer. The constructor logs in over a second remote-manager connection,
 * localises captions, fills and binds each scale combo box to its graph and only then starts the
 * timer. Each tick gathers counters from the remote manager's Stats reply (or random values in
 * demo mode), refreshes which protocol panels are enabled, appends one sample per enabled graph
 * and clears disabled ones. Redraws happen only every nUpDown ticks, paced by the shared
 * ScalingCounter, which nUpDown_ValueChanged resets.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System;
using SecurityProxyGUI.RM_SecondConn;


namespace SecurityProxyGUI
{
    public partial class CActivityMonitor : Form
    {
        /// <summary>
        /// Filled by LoginProxy through its ref parameter; if login fails the timer is never
        /// started, so tDraw_Tick never reads it.
        /// </summary>
        private CRemoteManagerCommands remotemanager = null;
        /// <summary>
        /// Only read in demo mode, where it supplies the fake samples.
        /// </summary>
        private Random random;
        /// <summary>
        /// Hover popup for the smtp graph, coloured with that graph's two line colours.
        /// </summary>
        private CActivityMonitor_ToolTip smtptooltip;
        /// <summary>
        /// Ticks since the last redraw; it climbs to nUpDown.Value and is then set back to 0.
        /// </summary>
        private int ScalingCounter = 0;

        /// <summary>
        /// WinForms reads this when the window handle is created, so the extra style is present
        /// from the first handle on.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The composited style is set on the window for every handle this form creates.
                cp.ExStyle |= CProgram.WS_EX_COMPOSITED;
                return cp;
            }
        }

        public CActivityMonitor()
        {
            InitializeComponent();

            // On login failure the form closes itself and reports Cancel; returning here skips all
            // remaining setup, including tDraw.Start.
            if (!RM_SecondConnection.LoginProxy(ref remotemanager))
            {
                MessageBox.Show(CLanguage.Get(proxyText.am_noProxyConn), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnClose_Click(this, new EventArgs());
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // ToFileTime yields a 64-bit value; the int cast truncates it to form the seed.
            random = new Random((int)DateTime.Now.ToFileTime());

            Icon = CProgram.MainIcon;

            Text = CProgram.productName + " " + CLanguage.Get(proxyText.am_title);
            gbxweb.Text = CLanguage.Get(proxyText.am_web);
            gbxmail.Text = CLanguage.Get(proxyText.am_mail);

            lblhttp.Text = CLanguage.Get(proxyText.ws_tv_http);
            lblftp.Text = CLanguage.Get(proxyText.ws_tv_ftp);
            lblsmtp.Text = CLanguage.Get(proxyText.ms_tv_smtp);
            lbltsmtp.Text = CLanguage.Get(proxyText.ms_tv_tsmtp);
            lblpop.Text = CLanguage.Get(proxyText.ms_tv_pop3);
            lblimap.Text = CLanguage.Get(proxyText.ms_tv_imap4);
            lblnntp.Text = CLanguage.Get(proxyText.ms_tv_nntp);

            cbxAutoScale.Text = CLanguage.Get(proxyText.am_AutoScale);
            btnClose.Text = CLanguage.Get(proxyText.Close);

            // One shared array fills all seven combo boxes with the same manual scale choices.
            object[] tmp = { "10000", "1000", "100", "10" };
            cmbhttp.Items.AddRange(tmp);
            cmbftp.Items.AddRange(tmp);
            cmbsmtp.Items.AddRange(tmp);
            cmbtsmtp.Items.AddRange(tmp);
            cmbpop.Items.AddRange(tmp);
            cmbimap.Items.AddRange(tmp);
            cmbnntp.Items.AddRange(tmp);

            // Index 1 makes "1000" the initial manual scale on every graph.
            cmbhttp.SelectedIndex = 1;
            cmbftp.SelectedIndex = 1;
            cmbsmtp.SelectedIndex = 1;
            cmbtsmtp.SelectedIndex = 1;
            cmbpop.SelectedIndex = 1;
            cmbimap.SelectedIndex = 1;
            cmbnntp.SelectedIndex = 1;

            uchttp.GetLine().MyColor = Color.FromArgb(114, 150, 255);
            ucftp.GetLine().MyColor = Color.Red;
            ucsmtp.GetLine(0).MyColor = Color.FromArgb(0, 255, 234);
            ucsmtp.AddLine(Color.FromArgb(168, 53, 253));
            uctsmtp.GetLine().MyColor = Color.White;
            ucpop.GetLine().MyColor = Color.FromArgb(13, 132, 251);
            ucimap.GetLine().MyColor = Color.Yellow;
            ucnntp.GetLine().MyColor = Color.Orange;

            cmbhttp.MyLine = uchttp;
            cmbftp.MyLine = ucftp;
            cmbsmtp.MyLine = ucsmtp;
            cmbtsmtp.MyLine = uctsmtp;
            cmbpop.MyLine = ucpop;
            cmbimap.MyLine = ucimap;
            cmbnntp.MyLine = ucnntp;

            setEnabledProtocolls();

            // The designer leaves the box unchecked, so this assignment raises CheckedChanged,
            // which disables the combo boxes and turns AutoScale on for every graph; it comes
            // after the MyLine bindings above.
            cbxAutoScale.Checked = true;

            smtptooltip = new CActivityMonitor_ToolTip(ucsmtp.GetLine(1).MyColor, ucsmtp.GetLine(0).MyColor);
            smtptooltip.Visible = false;
            Controls.Add(smtptooltip);
            smtptooltip.BringToFront();

            // The designer sets a 1000 ms interval, so the first sample arrives about one second
            // after construction.
            tDraw.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads the service settings on every call, so panels follow services switched on or off
        /// while the monitor is open.
        /// </summary>
        private void setEnabledProtocolls()
        {
            CProgram.newconfig.GET_Services();

            pnl_http.Enabled = CProgram.ServicesPending.loadtimevalues.http;
            pnl_ftp.Enabled = CProgram.ServicesPending.loadtimevalues.ftp;
            pnl_smtp.Enabled = CProgram.ServicesPending.loadtimevalues.smtp;
            pnl_tsmtp.Enabled = CProgram.ServicesPending.loadtimevalues.tsmtp;
            pnl_pop.Enabled = CProgram.ServicesPending.loadtimevalues.pop;
            pnl_imap.Enabled = CProgram.ServicesPending.loadtimevalues.imap;
            pnl_nntp.Enabled = CProgram.ServicesPending.loadtimevalues.nntp;
        }

        private void tDraw_Tick(object sender, EventArgs e)
        {
            // All counters start at zero; if Stats returns neither RC_OK nor RC_MY_ANYERROR, these
            // zeros are plotted as this tick's samples.
            int nntppos = 0,
                http = 0,
                ftp = 0,
                smtp_recv = 0,
                smtp_send = 0,
                smtps = 0,
                pop3 = 0,
                imap = 0;

            if (!CProgram.GUIStatus.isDemo)
            {
                List<string> lstReturn = new List<string>();

                RMC_Return retVal = remotemanager.Stats(ref lstReturn);

                if (retVal.code == RMC_ReturnCodes.RC_OK)
                {
                    List<string> lst = new List<string>();

                    // Every reply line is split on spaces and its first token dropped; for example
                    // "stats http=5 ftp=2" contributes "http=5" and "ftp=2".
                    foreach (string str in lstReturn)
                    {
                        string[] tmp2 = str.Split(' ');

                        for (int k = 1; k < tmp2.Length; k++)
                            lst.Add(tmp2[k]);
                    }
                    for (int i = 0; i < lst.Count; i++)
                    {
                        // Each token must have the form key=integer or the index or
                        // Convert.ToInt32 throws; repeated keys are summed and unknown keys
                        // ignored.
                        string[] tmp = lst[i].Split('=');
                        int val = Convert.ToInt32(tmp[1]);
                        switch (tmp[0])
                        {
                            case "http":
                                http += val;
                                break;
                            case "ftp":
                                ftp += val;
                                break;
                            case "smtp_recv":
                                smtp_recv += val;
                                break;
                            case "smtp_send":
                                smtp_send += val;
                                break;
                            case "smtp_t":
                                smtps += val;
                                break;
                            case "nntp":
                                nntppos += val;
                                break;
                            case "pop3":
                                pop3 += val;
                                break;
                            case "imap":
                                imap += val;
                                break;
                        }
                    }
                }
                else if (retVal.code == RMC_ReturnCodes.RC_MY_ANYERROR)
                {
                    // Stopping first keeps further ticks from firing while the modal message box
                    // is open; the rest of this tick still runs and plots zeros.
                    this.tDraw.Stop();
                    MessageBox.Show(CLanguage.Get(proxyText.m_serverconbroken), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnClose_Click(this, new EventArgs());
                }
            }
            else
            {
                // Random.Next excludes its upper bound, so demo samples range from 0 to 999.
                http = random.Next(0, 1000);
                ftp = random.Next(0, 1000);
                smtp_recv = random.Next(0, 1000);
                smtp_send = random.Next(0, 1000);
                smtps = random.Next(0, 1000);
                pop3 = random.Next(0, 1000);
                imap = random.Next(0, 1000);
                nntppos = random.Next(0, 1000);
            }

            // Refreshing panel states before sampling means a service switched off since the last
            // tick gets its graph cleared on this one.
            setEnabledProtocolls();

            ScalingCounter++;

            // With nUpDown at 3, ticks 1 and 2 only add samples, and tick 3 draws every enabled
            // graph and resets the counter.
            bool redraw = ScalingCounter == (int)nUpDown.Value;

            if (pnl_http.Enabled)
            {
                uchttp.GetLine().Add(http);
                if (redraw)
                    uchttp.DoDraw();
            }
            else
            {
                // A disabled service's graph is emptied instead of receiving a zero sample.
                uchttp.Clear();
            }

            if (pnl_ftp.Enabled)
            {
                ucftp.GetLine().Add(ftp);
                if (redraw)
                    ucftp.DoDraw();
            }
            else
            {
                ucftp.Clear();
            }

            if (pnl_smtp.Enabled)
            {
                ucsmtp.GetLine(0).Add(smtp_recv);
                ucsmtp.GetLine(1).Add(smtp_send);
                if (redraw)
                    ucsmtp.DoDraw();
            }
            else
            {
                ucsmtp.Clear();
            }

            if (pnl_tsmtp.Enabled)
            {
                uctsmtp.GetLine().Add(smtps);
                if (redraw)
                    uctsmtp.DoDraw();
            }
            else
            {
                uctsmtp.Clear();
            }

            if (pnl_pop.Enabled)
            {
                ucpop.GetLine().Add(pop3);
                if (redraw)
                    ucpop.DoDraw();
            }
            else
            {
                ucpop.Clear();
            }

            if (pnl_imap.Enabled)
            {
                ucimap.GetLine().Add(imap);
                if (redraw)
                    ucimap.DoDraw();
            }
            else
            {
                ucimap.Clear();
            }

            if (pnl_nntp.Enabled)
            {
                ucnntp.GetLine().Add(nntppos);
                if (redraw)
                    ucnntp.DoDraw();
            }
            else
            {
                ucnntp.Clear();
            }

            // Reset only after all graphs have been handled, so every enabled graph draws on the
            // same tick.
            if (redraw)
                ScalingCounter = 0;
        }

        private void nUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Restarting the count stops ScalingCounter from already being past a smaller new
            // value, where the equality test in tDraw_Tick would never match again.
            ScalingCounter = 0;

            // Keeps every graph's AvgIntervalX equal to the number of ticks between redraws.
            uchttp.AvgIntervalX =
                ucftp.AvgIntervalX =
                ucsmtp.AvgIntervalX =
                uctsmtp.AvgIntervalX =
                ucpop.AvgIntervalX =
                ucimap.AvgIntervalX =
                ucnntp.AvgIntervalX = (int)nUpDown.Value;
        }

        private void CActivityMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lets the main form know this monitor is closing.
            CProgram.mainform.closeActivityMonitor();
        }

        private void cbxAutoScale_CheckedChanged(object sender, EventArgs e)
        {
            // The manual scale combo boxes are usable only while auto-scaling is off.
            cmbhttp.Enabled =
            cmbftp.Enabled =
            cmbsmtp.Enabled =
            cmbtsmtp.Enabled =
            cmbpop.Enabled =
            cmbimap.Enabled =
            cmbnntp.Enabled = !cbxAutoScale.Checked;

            uchttp.AutoScale =
                ucftp.AutoScale =
                ucsmtp.AutoScale =
                uctsmtp.AutoScale =
                ucpop.AutoScale =
                ucimap.AutoScale =
                ucnntp.AutoScale = cbxAutoScale.Checked;
        }

        private void uchttp_ScalingYChanged(object sender, EventArgs e)
        {
            // Mirrors the graph's current Y scale into its combo box, so an automatic rescale
            // shows up in the combo box text.
            cmbhttp.Text = uchttp.ScalingY.ToString();
        }

        private void ucftp_ScalingYChanged(object sender, EventArgs e)
        {
            cmbftp.Text = ucftp.ScalingY.ToString();
        }

        private void ucsmtp_ScalingYChanged(object sender, EventArgs e)
        {
            cmbsmtp.Text = ucsmtp.ScalingY.ToString();
        }

        private void uctsmtp_ScalingYChanged(object sender, EventArgs e)
        {
            cmbtsmtp.Text = uctsmtp.ScalingY.ToString();
        }

        private void ucpop_ScalingYChanged(object sender, EventArgs e)
        {
            cmbpop.Text = ucpop.ScalingY.ToString();
        }

        private void ucimap_ScalingYChanged(object sender, EventArgs e)
        {
            cmbimap.Text = ucimap.ScalingY.ToString();
        }

        private void ucnntp_ScalingYChanged(object sender, EventArgs e)
        {
            cmbnntp.Text = ucnntp.ScalingY.ToString();
        }

        private void ucsmtp_MouseLeave(object sender, EventArgs e)
        {
            // The popup is visible only while the pointer is over the smtp graph.
            smtptooltip.Visible = false;
        }

        private void ucsmtp_MouseMove(object sender, MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates; subtracting the form's Location gives an
            // offset from the form's outer top-left corner for the popup.
            Point p = Cursor.Position;
            Point l = Location;
            smtptooltip.Location = new Point(p.X - l.X, p.Y - l.Y);
            // Shown on each move, so the popup reappears after MouseLeave as soon as the pointer
            // re-enters the graph.
            smtptooltip.Visible = true;
        }
    }
}

/*
 * Tests the mail-route and report-recipient list dialogs, the conversion of a report template into
 * a stored report, and the reporting window working against a running server. Every test instance
 * first calls ProgramFolder.Enter, which disposes any main window left by an earlier test and,
 * only on its first call, sets the working folder and loads the texts and images. The window tests
 * each open a StandIn, which starts a StubServer on a free port and resets CProgram's shared
 * static state to user root. AddReport edits that server's config.conf before CReporting is
 * created, and the window tests then expect the added report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Xunit;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The mail and reporting dialogs, as the route and report pages open them.
    /// </summary>
    public class ReportingTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one; Enter disposes
        /// the previous main window every time but does the folder, text and image setup only once.
        /// </summary>
        public ReportingTests()
        {
            ProgramFolder.Enter();
        }

        [Fact]
        public void ListDialogsRefuseBadAddressesAndDomains()
        {
            // These dialogs are built without a StandIn, so the shared static state is set here
            // directly; it stays in place for later tests until something resets it.
            CProgram.GUIStatus.isDemo = true;
            CProgram.newconfig = new CConfigFile_Validated();
            // The second argument seeds the route list with one entry; the test expects the
            // duplicate check to ignore case, so the mixed-case spelling below is refused as a
            // double item.
            using (CSMTPRouts_List routes = new CSMTPRouts_List(null, "@known.example"))
            {
                // AddEntry returns an error text, or null when the entry is accepted: a bare
                // domain without the leading @ fails with the no-domain-mail text, a full address
                // passes.
                Assert.Equal(CLanguage.Get(proxyText.m_err_nodomainmail), routes.AddEntry("example.org"));
                Assert.Equal(CLanguage.Get(proxyText.m_err_doubleitem), routes.AddEntry("@Known.example"));
                Assert.Null(routes.AddEntry("postmaster@example.org"));
            }
            // The recipient list wants full addresses: a domain-only entry fails with the no-mail
            // text, while a complete address returns null.
            using (CAutoReporting_Email_List mails = new CAutoReporting_Email_List(null, ""))
            {
                Assert.Equal(CLanguage.Get(proxyText.m_err_nomail), mails.AddEntry("@example.org"));
                Assert.Null(mails.AddEntry("boss@example.org"));
            }
        }

        [Fact]
        public void ATemplateBecomesAReport()
        {
            // Templates are looked up by their display names; GetTemplate returns the lines that
            // make up a report's body, which AddReport also inserts into a file.
            CConfigFile_StdReports templates = new CConfigFile_StdReports();
            Assert.Contains("HTTP top users", templates.StdReports);
            Assert.Contains("SMTP overview", templates.StdReports);

            CConfigFile_Validated config = new CConfigFile_Validated();
            // The template is stored as report top and read back; wrong stays empty, and the
            // result is expected to be an HTTP report grouped by top source IP, with top 10 and
            // timelast 4.
            config.SET_ReportFromTemplate("top", templates.GetTemplate("HTTP top users"));
            string wrong = "";
            CConfigFile_Validated.CfgReport report = config.GET_Report(ref wrong, "top");
            Assert.Equal("", wrong);
            Assert.Equal(CConfigFile_Validated.ConfigReportData.Types.http, report.type);
            Assert.Equal(CConfigFile_Validated.ConfigReportData.HTTPGroups.top_srcip, report.httpfilter.group.group);
            Assert.Equal(10, report.httpfilter.group.top);
            Assert.Equal(4, report.httpfilter.time.timelast);
            Assert.Equal(new[] { "top" }, config.GET_ReportList().ToArray());

            // With the GROUP key removed, reading the report falls back to the all group instead
            // of failing.
            config.CfgDeleteVar("REPORTS/top/FILTER/GROUP");
            Assert.Equal(CConfigFile_Validated.ConfigReportData.HTTPGroups.all, config.GET_Report(ref wrong, "top").httpfilter.group.group);
        }

        /// <summary>
        /// The report smtp1 from the template "SMTP overview", in the stand-in's REPORTS section.
        /// </summary>
        private static void AddReport(StandIn standIn)
        {
            // Inserts a block made of "smtp1 {", the template lines and "}" right after the
            // "REPORTS {" line, then rewrites the file; if that line is missing, IndexOf gives -1
            // and the block goes to the top of the file.
            CConfigFile_StdReports templates = new CConfigFile_StdReports();
            string config = Path.Combine(standIn.Folder, "config.conf");
            List<string> lines = File.ReadAllLines(config).ToList();
            lines.InsertRange(lines.IndexOf("REPORTS {") + 1, new[] { "smtp1 {" }.Concat(templates.GetTemplate("SMTP overview")).Concat(new[] { "}" }));
            File.WriteAllLines(config, lines);
        }

        [Fact]
        public void TheReportingWindowShowsItsFirstReportFromTheStart()
        {
            using (StandIn standIn = new StandIn())
            {
                // The report is written into the server's file before CReporting is constructed,
                // so the window can show smtp1, its first report, as soon as it opens.
                AddReport(standIn);
                using (CReporting reporting = new CReporting())
                {
                    reporting.Show();
                    // DoEvents runs the messages that Show queued before the preview's explanation
                    // text is read.
                    System.Windows.Forms.Application.DoEvents();
                    Assert.Equal("%std_smtp_overview", UserActions.Find<CReportPreview>(reporting, "repPreview").GetExplanationText());
                }
            }
        }

        [Fact]
        public void TheReportingWindowShownBesideTheMainWindowClosesWithCloseAndEscape()
        {
            using (StandIn standIn = new StandIn())
            {
                // No using block here: each way of closing is expected to dispose the window
                // itself, which IsDisposed then checks.
                CReporting reporting = new CReporting();
                reporting.Show();
                UserActions.Find<System.Windows.Forms.Button>(reporting, "btnClose").PerformClick();
                Assert.True(reporting.IsDisposed);

                reporting = new CReporting();
                reporting.Show();
                // ProcessDialogKey is protected, so reflection calls it to deliver Escape the way
                // a key press would.
                typeof(System.Windows.Forms.Form).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(reporting, new object[] { System.Windows.Forms.Keys.Escape });
                Assert.True(reporting.IsDisposed);
            }
        }

        [Fact]
        public void AWrongPasswordWithOpenReportingShowsTheErrorAndThenTheLoginWindow()
        {
            using (StandIn standIn = new StandIn())
            using (CLogin login = new CLogin())
            {
                login.Show();
                // The login points at the server that StandIn started, with a password other than
                // its secret.
                UserActions.Find<System.Windows.Forms.ComboBox>(login, "cmbServer").Text = CProgram.server;
                UserActions.Find<System.Windows.Forms.MaskedTextBox>(login, "mtbxPass").Text = "wrong";
                UserActions.Find<System.Windows.Forms.ComboBox>(login, "cmbForm").SelectedIndex = 1;
                // Answer runs the OK handler and presses OK on the first modal dialog, the error
                // message; exactly one dialog must open, and afterwards the login window is still
                // visible.
                Assert.Equal(1, UserActions.Answer(() => UserActions.Click(login, "bok_Click"), UserActions.Press(System.Windows.Forms.DialogResult.OK)));
                Assert.True(login.Visible);
            }
        }

        [Fact]
        public void TheReportingWindowCreatesAReportOnTheServer()
        {
            using (StandIn standIn = new StandIn())
            {
                AddReport(standIn);

                // GetTempFileName creates an empty file, which CreateReport is expected to fill
                // with the server's answer.
                string result = Path.GetTempFileName();
                using (CReporting reporting = new CReporting())
                {
                    Assert.NotEqual(System.Windows.Forms.DialogResult.Cancel, reporting.DialogResult);
                    // CreateReport returns null on success and an error text otherwise; an unknown
                    // report name must give an error.
                    Assert.Null(reporting.CreateReport("smtp1", result));
                    Assert.NotNull(reporting.CreateReport("missing", result + ".missing"));
                }
                Assert.Equal(new[] { "report smtp1 (SMTP)", "2026-12-02 2" }, File.ReadAllLines(result));
                // File.Delete does nothing when the file does not exist, so the .missing path is
                // removed even if it was never written.
                File.Delete(result);
                File.Delete(result + ".missing");
            }
        }
    }
}

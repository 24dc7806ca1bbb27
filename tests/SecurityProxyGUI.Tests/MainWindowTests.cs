/*
 * Works the mail, WCCP, logging and user pages and the File menu as a user would, starting each
 * test from DemoMode.Enter. A page is built, and loadScreen fills it from CProgram.newconfig.
 * UserActions.Find gets controls by name and UserActions.Click runs handlers by name. The page's
 * Validated handler writes its state back, so the test can read it with GET_ methods.
 * UserActions.Answer runs a step with the given responses, and each expected count equals the
 * number of responses supplied.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls;
using Xunit;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The mail, WCCP, logging and user pages and the main window's File menu in demo mode, as
    /// the user works them.
    /// </summary>
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            // A new instance per test rebuilds the demo state, so changes to newconfig do not
            // carry over between tests.
            DemoMode.Enter();
        }

        [Fact]
        public void EachSpamRuleKeepsItsResult()
        {
            CMailsettings_ss_ass_s_rules rules = new CMailsettings_ss_ass_s_rules("default");
            rules.loadScreen();
            UserActions.Find<ComboBox>(rules, "cmbField").SelectedItem = "from";
            UserActions.Find<TextBox>(rules, "tbxValue").Text = "*@spammer.example";
            // Casting the result to an index relies on cmbResult listing its items in
            // SPAMRule_Result order.
            UserActions.Find<ComboBox>(rules, "cmbResult").SelectedIndex = (int)CConfigFile_Validated.SPAMRule_Result.PSPAM;
            UserActions.Click(rules, "bAdd_Click");
            UserActions.Click(rules, "CMailsettings_ss_ass_s_rules_Validated");

            string wrong = "";
            // Single also requires that the demo's default set held no rule before this one.
            Assert.Equal(CConfigFile_Validated.SPAMRule_Result.PSPAM, CProgram.newconfig.GET_SpamRules(ref wrong, "default").Single().result);
            CMailsettings_ss_ass_s_rules shown = new CMailsettings_ss_ass_s_rules("default");
            shown.loadScreen();
            // A fresh page reloaded from newconfig shows the stored result as its translated text
            // in the combo box of column 2.
            Assert.Equal(CLanguage.Get(proxyText.ms_s_spam_pspam), UserActions.Find<GlacialList>(shown, "glist").Items[0].SubItems[2].Control.Text);
        }

        [Fact]
        public void SpamRulesKeepTheirPlaceForTheDuplicateCheck()
        {
            // The form is shown so the list's controls have screen positions for pointAt to move
            // the real cursor to.
            using (Form form = new Form { Size = new System.Drawing.Size(800, 600) })
            {
                CMailsettings_ss_ass_s_rules rules = new CMailsettings_ss_ass_s_rules("default") { Dock = DockStyle.Fill };
                form.Controls.Add(rules);
                form.Show();
                Application.DoEvents();
                GlacialList glist = UserActions.Find<GlacialList>(rules, "glist");
                TextBox value = UserActions.Find<TextBox>(rules, "tbxValue");
                UserActions.Find<ComboBox>(rules, "cmbField").SelectedItem = "from";
                // Enter in the empty value box adds nothing while Add is disabled.
                typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(value, new object[] { new KeyPressEventArgs('\r') });
                Assert.Equal(0, glist.Items.Count);

                // Adds two rules with the same field and value that differ only in their result,
                // first SPAM and then PSPAM.
                foreach (CConfigFile_Validated.SPAMRule_Result result in new[] { CConfigFile_Validated.SPAMRule_Result.SPAM, CConfigFile_Validated.SPAMRule_Result.PSPAM })
                {
                    UserActions.Find<ComboBox>(rules, "cmbField").SelectedItem = "from";
                    value.Text = "a@spammer.example";
                    UserActions.Find<ComboBox>(rules, "cmbResult").SelectedIndex = (int)result;
                    UserActions.Click(rules, "bAdd_Click");
                }
                // The mouse on a row's priority buttons, where a click selects the row.
                Action<int> pointAt = row =>
                {
                    // Aims two pixels into the control of column 4, halfway down, because the
                    // clicks that follow carry no position of their own.
                    System.Drawing.Rectangle cell = glist.Items[row].SubItems[4].Control.RectangleToScreen(glist.Items[row].SubItems[4].Control.ClientRectangle);
                    Cursor.Position = new System.Drawing.Point(cell.X + 2, cell.Y + cell.Height / 2);
                };
                // The first row, changed to "no spam" and then to the other row's result, is refused.
                Func<int> changeFirstRowTwice = () =>
                {
                    pointAt(0);
                    UserActions.Click(rules, "item_Click");
                    ComboBox first = (ComboBox)glist.Items[0].SubItems[2].Control;
                    int other = ((ComboBox)glist.Items[1].SubItems[2].Control).SelectedIndex;
                    // other is read before the first change, so the second change targets the
                    // result the other row held at that moment.
                    return UserActions.Answer(() => { first.SelectedIndex = (int)CConfigFile_Validated.SPAMRule_Result.Regular; first.SelectedIndex = other; }, UserActions.Press(DialogResult.OK));
                };
                Assert.Equal(1, changeFirstRowTwice());

                // A move by the priority buttons is a change to save, and the check follows it.
                CProgram.GUIStatus.needsSave = false;
                // up_Click on the second row swaps the two rows, so the later check runs against
                // their new places and still expects one response.
                pointAt(1);
                UserActions.Click(rules, "up_Click");
                Assert.True(CProgram.GUIStatus.needsSave);
                Assert.Equal(1, changeFirstRowTwice());
            }
        }

        [Fact]
        public void AnAttachmentDeletedFromTheAllowedListCanBeMovedBackFromTheBlockedList()
        {
            CMailsettings_ss_ass_attachmentfilter filter = new CMailsettings_ss_ass_attachmentfilter("default");
            filter.loadScreen();
            TextBox item = UserActions.Find<TextBox>(filter, "tbxItem");
            GlacialList allowed = UserActions.Find<GlacialList>(filter, "glist_wl");
            GlacialList blocked = UserActions.Find<GlacialList>(filter, "glist_bl");
            // The item is first added with cmbItem's starting choice, which the lookup below shows
            // puts it in the allowed list, and then deleted after one Yes.
            item.Text = "report.pdf";
            UserActions.Click(filter, "badd_Click");
            allowed.Items.Cast<GLItem>().Single(row => row.Text == "report.pdf").Selected = true;
            Assert.Equal(1, UserActions.Answer(() => UserActions.Click(filter, "cmdelete_wl_Click"), UserActions.Press(DialogResult.Yes)));

            // Index 1 of cmbItem sends the next add to the blocked list, where the row is then
            // found.
            UserActions.Find<ComboBox>(filter, "cmbItem").SelectedIndex = 1;
            item.Text = "report.pdf";
            UserActions.Click(filter, "badd_Click");
            blocked.Items.Cast<GLItem>().Single(row => row.Text == "report.pdf").Selected = true;
            // Shifting left moves the selected blocked row into the allowed list, and the
            // Validated handler then stores both lists.
            UserActions.Click(filter, "btnshiftleft_Click");
            UserActions.Click(filter, "CMailsettings_ss_ass_attachmentfilter_Validated");

            string wrong = "";
            CConfigFile_Validated.CfgAttachmentfilter stored = CProgram.newconfig.GET_Attachmentfilter(ref wrong, "default");
            Assert.Contains("report.pdf", stored.whitelist);
            Assert.DoesNotContain("report.pdf", stored.blacklist);
        }

        [Fact]
        public void LogSettingsAreKeptWhenAnotherLogTypeIsChosen()
        {
            // The proxy log is stored with a file size above its folder size.
            CProgram.newconfig.ChangeValue("100M", "LOG/LOG_PROXY/MAXSIZE");
            CProgram.newconfig.ChangeValue("50M", "LOG/LOG_PROXY/MAXDIRSIZE");
            CLogging logging = new CLogging();
            logging.loadScreen();
            // 20 is typed while the first log type is shown. As the last assertion expects, it is
            // stored under LOG_GLOBAL once another type is chosen, without a Validated call.
            UserActions.Find<NumericUpDown>(logging, "numUDMaxsize").Value = 20;

            // A stored file size above the folder size is shown with a warning.
            Assert.Equal(1, UserActions.Answer(() => UserActions.Find<ComboBox>(logging, "cmbLogtype").SelectedIndex = 1, UserActions.Press(DialogResult.OK)));
            // The folder size shown for the newly chosen type is the stored 50.
            Assert.Equal(50, UserActions.Find<NumericUpDown>(logging, "numUDDirMaxsize").Value);

            string wrong = "";
            bool sizeWrong = false;
            Assert.Equal(20, CProgram.newconfig.GET_Logging(ref wrong, "LOG_GLOBAL", ref sizeWrong).maxsize);
        }

        [Fact]
        public void AUserIsNotRenamedToTheNameOfAnother()
        {
            foreach (string name in new[] { "anna", "bob" })
                CProgram.newconfig.SET_User(new CConfigFile_Validated.CfgUser { name = name, read = true, pwd = "", IPs = new List<string> { "0.0.0.0/0" } }, true, false, "");
            CUserManagement page = new CUserManagement();
            // CreateControl builds the page's handles without a form, so the tree can take a
            // selection.
            page.CreateControl();
            TreeView tree = UserActions.Find<TreeView>(page, "tvUsers");
            // The added users are expected under the third top-level node.
            tree.SelectedNode = tree.Nodes[2].Nodes.Cast<TreeNode>().Single(node => node.Text == "anna");
            // BOB differs from the existing bob only in case.
            UserActions.Find<ComboBox>(page, "cmbName").Text = "BOB";

            // Moving the selection away is answered with one OK, and afterwards the non-persistent
            // users are still exactly anna and bob, so the rename did not happen.
            Assert.Equal(1, UserActions.Answer(() => tree.SelectedNode = tree.Nodes[0], UserActions.Press(DialogResult.OK)));
            string wrong = "";
            Assert.Equal(new[] { "anna", "bob" }, CProgram.newconfig.GET_UserList(ref wrong).Where(user => !user.persistant).Select(user => user.name).OrderBy(name => name));
        }

        [Fact]
        public void ARouterIsCheckedBeforeItIsAdded()
        {
            CWCCP wccp = new CWCCP();
            wccp.loadScreen();
            IPAddressControl router = UserActions.Find<IPAddressControl>(wccp, "iacRouter");
            // An empty address and an incomplete one each take one OK and add nothing; the valid
            // address then adds with no response.
            foreach (string wrong in new[] { "", "10.9.." })
            {
                router.Text = wrong;
                Assert.Equal(1, UserActions.Answer(() => UserActions.Click(wccp, "btnAdd_Click"), UserActions.Press(DialogResult.OK)));
            }
            router.Text = "10.0.0.1";
            Assert.Equal(0, UserActions.Answer(() => UserActions.Click(wccp, "btnAdd_Click")));
            UserActions.Click(wccp, "CWCCP_Validated");

            string result = "";
            // Only the valid router is stored, and reloading the page lists it once.
            Assert.Equal(new List<string> { "10.0.0.1" }, CProgram.newconfig.GET_WCCP(ref result).routers);
            wccp.loadScreen();
            Assert.Single(UserActions.Find<ListBox>(wccp, "lbRouters").Items);
        }

        [Fact]
        public void RestoredDefaultsWaitToBeSaved()
        {
            // DemoMode leaves needsSave false, so the change to true comes from restoring the
            // defaults after the Yes.
            Assert.False(CProgram.GUIStatus.needsSave);
            Assert.Equal(1, UserActions.Answer(() => UserActions.Click(CProgram.mainform, "mdatei_restoreconfigfile_Click"), UserActions.Press(DialogResult.Yes)));
            Assert.True(CProgram.GUIStatus.needsSave);
        }

        [Fact]
        public void AFailedExportLetsTheUserChooseAnotherFile()
        {
            // A fresh name built from a GUID in N format, 32 hex digits, does not clash with an
            // existing file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".conf");
            // The responses are, in order: a first file for the save dialog, Yes to the question
            // that follows, a second file, then OK. The export must end in the second file, which
            // is read back.
            Assert.Equal(4, UserActions.Answer(() => UserActions.Click(CProgram.mainform, "mdatei_exportconfigfile_Click"),
                UserActions.SaveAs("/proc/x.conf"), UserActions.Press(DialogResult.Yes), UserActions.SaveAs(file), UserActions.Press(DialogResult.OK)));
            CConfigFile_Validated exported = new CConfigFile_Validated();
            Assert.True(exported.readConfig(file));
            // The export holds the same root rights as newconfig.
            Assert.Equal(CProgram.newconfig.GET_UserRights("root"), exported.GET_UserRights("root"));
            File.Delete(file);
        }
    }
}

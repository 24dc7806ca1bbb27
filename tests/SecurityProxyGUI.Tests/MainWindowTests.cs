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
    /// The mail and WCCP pages and the main window's File menu in demo mode, as the user works
    /// them.
    /// </summary>
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            DemoMode.Enter();
        }

        [Fact]
        public void EachSpamRuleKeepsItsResult()
        {
            CMailsettings_ss_ass_s_rules rules = new CMailsettings_ss_ass_s_rules("default");
            rules.loadScreen();
            UserActions.Find<ComboBox>(rules, "cmbField").SelectedItem = "from";
            UserActions.Find<TextBox>(rules, "tbxValue").Text = "*@spammer.example";
            UserActions.Find<ComboBox>(rules, "cmbResult").SelectedIndex = (int)CConfigFile_Validated.SPAMRule_Result.PSPAM;
            UserActions.Click(rules, "bAdd_Click");
            UserActions.Click(rules, "CMailsettings_ss_ass_s_rules_Validated");

            string wrong = "";
            Assert.Equal(CConfigFile_Validated.SPAMRule_Result.PSPAM, CProgram.newconfig.GET_SpamRules(ref wrong, "default").Single().result);
            CMailsettings_ss_ass_s_rules shown = new CMailsettings_ss_ass_s_rules("default");
            shown.loadScreen();
            Assert.Equal(CLanguage.Get(proxyText.ms_s_spam_pspam), UserActions.Find<GlacialList>(shown, "glist").Items[0].SubItems[2].Control.Text);
        }

        [Fact]
        public void ARouterIsCheckedBeforeItIsAdded()
        {
            CWCCP wccp = new CWCCP();
            wccp.loadScreen();
            IPAddressControl router = UserActions.Find<IPAddressControl>(wccp, "iacRouter");
            foreach (string wrong in new[] { "", "10.9.." })
            {
                router.Text = wrong;
                Assert.Equal(1, UserActions.Answer(() => UserActions.Click(wccp, "btnAdd_Click"), UserActions.Press(DialogResult.OK)));
            }
            router.Text = "10.0.0.1";
            Assert.Equal(0, UserActions.Answer(() => UserActions.Click(wccp, "btnAdd_Click")));
            UserActions.Click(wccp, "CWCCP_Validated");

            string result = "";
            Assert.Equal(new List<string> { "10.0.0.1" }, CProgram.newconfig.GET_WCCP(ref result).routers);
        }

        [Fact]
        public void RestoredDefaultsWaitToBeSaved()
        {
            Assert.False(CProgram.GUIStatus.needsSave);
            Assert.Equal(1, UserActions.Answer(() => UserActions.Click(CProgram.mainform, "mdatei_restoreconfigfile_Click"), UserActions.Press(DialogResult.Yes)));
            Assert.True(CProgram.GUIStatus.needsSave);
        }

        [Fact]
        public void AFailedExportLetsTheUserChooseAnotherFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".conf");
            Assert.Equal(4, UserActions.Answer(() => UserActions.Click(CProgram.mainform, "mdatei_exportconfigfile_Click"),
                UserActions.SaveAs("/proc/x.conf"), UserActions.Press(DialogResult.Yes), UserActions.SaveAs(file), UserActions.Press(DialogResult.OK)));
            CConfigFile_Validated exported = new CConfigFile_Validated();
            Assert.True(exported.readConfig(file));
            Assert.Equal(CProgram.newconfig.GET_UserRights("root"), exported.GET_UserRights("root"));
            File.Delete(file);
        }
    }
}

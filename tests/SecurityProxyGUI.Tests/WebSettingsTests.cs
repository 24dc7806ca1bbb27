/*
 * Tests the web-settings pages and dialogs by calling their public check-and-store methods and,
 * where a handler is private, by clicking through UserActions. The constructor runs before each
 * test: it calls DemoMode.Enter, then builds a CWebSettings, loads its screen and hands it to
 * every page as owner. Check methods return an error text or null. Pages write through
 * CProgram.newconfig, so the tests assert on values read back from that shared config, and some
 * tests change it directly with ChangeValue, ADD_List or CfgDeleteVar around the page calls.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The web-settings pages and dialogs in demo mode, opened from the main window as the
    /// program opens them.
    /// </summary>
    public class WebSettingsTests
    {
        /// <summary>
        /// Owner for every page and dialog under test; it is rebuilt for each test.
        /// </summary>
        private readonly CWebSettings websettings;

        public WebSettingsTests()
        {
            DemoMode.Enter();
            websettings = new CWebSettings("");
            websettings.loadScreen();
        }

        [Fact]
        public void GroupPriorityListsAreCheckedStoredAndKeptWhileInUse()
        {
            CWebsettings_Kerberos page = new CWebsettings_Kerberos(websettings);
            // An empty list name fails with the no-text error, and list names compare without
            // case, so STAFF clashes with the staff list just added.
            Assert.Equal(CLanguage.Get(proxyText.m_err_notext), page.AddList(""));
            Assert.Null(page.AddList("staff"));
            Assert.Equal(CLanguage.Get(proxyText.m_err_doubleitem), page.AddList("STAFF"));
            Assert.Null(page.SetGroup("admins", -1));
            Assert.Null(page.SetGroup("users", -1));
            // Group names within one list must be unique; a second admins is refused.
            Assert.Equal(CLanguage.Get(proxyText.m_err_doubleitem), page.SetGroup("admins", -1));
            // Before the move the order is admins, users; moving index 1 with true gives users,
            // admins, the stored order asserted below.
            page.MoveGroup(1, true);

            string wrong = "";
            CConfigFile_Validated.CfgKerberos stored = CProgram.newconfig.GET_Kerberos(ref wrong);
            Assert.Equal(new List<string> { "users", "admins" }, new List<string>(stored.GroupLists["staff"].Values));
            // Any change made through the page marks the configuration as needing a save.
            Assert.True(CProgram.GUIStatus.needsSave);

            // Index 0 is users after the move, so only admins remains.
            page.DeleteGroup(0);
            Assert.Equal(new List<string> { "admins" }, new List<string>(CProgram.newconfig.GET_Kerberos(ref wrong).GroupLists["staff"].Values));

            // A network rule naming staff as its group_priority list blocks deleting that list;
            // once the rule is removed, DeleteList succeeds and no list is left.
            CProgram.newconfig.ChangeValue("10.0.0.0/8 allow auth negotiate default group_priority staff", "ACCESS/NETWORKS/000");
            Assert.Equal(CLanguage.Get(proxyText.cannot_del_gplist), page.DeleteList("staff"));
            CProgram.newconfig.CfgDeleteVar("ACCESS/NETWORKS/000");
            Assert.Null(page.DeleteList("staff"));
            Assert.Empty(CProgram.newconfig.GET_Kerberos(ref wrong).GroupLists);
        }

        [Fact]
        public void LandingPageFormsCheckTheirKeysAndAreStored()
        {
            CWebsettings_LandingpageForms page = new CWebsettings_LandingpageForms(websettings);
            // A form needs a name; a field key with a space is refused while first_name is
            // accepted, keys must be unique within the form, and a field needs a non-empty label.
            Assert.Equal(CLanguage.Get(proxyText.dc_err_missingformname), page.AddForm(""));
            Assert.Null(page.AddForm("guests"));
            Assert.Equal(CLanguage.Get(proxyText.dc_err_invalidkey), page.AddField("first name", "Your name", true));
            Assert.Null(page.AddField("first_name", "Your name", true));
            Assert.Equal(CLanguage.Get(proxyText.dc_err_keyexist), page.AddField("first_name", "Again", false));
            Assert.Equal(CLanguage.Get(proxyText.dc_err_invalidlabel), page.AddField("company", "", false));
            Assert.Null(page.AddField("company", "Company", false));
            // With first_name deleted only company remains, which is why form.fields holds a
            // single entry.
            page.DeleteField("first_name");

            string wrong = "";
            Hashtable forms = CProgram.newconfig.GET_LandingpageForms(ref wrong);
            CConfigFile_Validated.CfgLandingpageForm form = (CConfigFile_Validated.CfgLandingpageForm)forms["guests"];
            CConfigFile_Validated.CfgDatacollectorField field = (CConfigFile_Validated.CfgDatacollectorField)form.fields["company"];
            Assert.Single(form.fields);
            Assert.Equal("Company", field.Value);
            // The stored field keeps the label Company and the false mandatory flag, gets priority
            // 0, and the form's mail subject defaults to the standard confirm-link text.
            Assert.Equal(0, field.Priority);
            Assert.False(field.IsMandatory);
            Assert.Equal(CLanguage.Get(proxyText.dc_std_confirmLink), form.mail_subject);
        }

        [Fact]
        public void ANewListNeedsAFreshName()
        {
            // A URL list named known exists before the dialog opens, so CheckName refuses Known as
            // a double item, ignoring case, and accepts known2.
            CProgram.newconfig.ADD_List("known", CConfigFile_Validated.CfgList_Types.URLLIST);
            CWebsettings_permissions permissions = new CWebsettings_permissions("default", websettings);
            using (CGetListName dialog = new CGetListName(permissions, CConfigFile_Validated.CfgList_Types.URLLIST))
            {
                Assert.Equal(CLanguage.Get(proxyText.m_err_notext), dialog.CheckName(""));
                Assert.Equal(CLanguage.Get(proxyText.m_err_doubleitem), dialog.CheckName("Known"));
                Assert.Null(dialog.CheckName("known"+"2"));
            }
        }

        [Fact]
        public void ConditionsAreSetWithoutABrowserList()
        {
            // The config holds no browser list, and the condition dialog must still accept a time
            // condition.
            Assert.Empty(CProgram.newconfig.GET_ListsOnly(CConfigFile_Validated.CfgList_Types.BROWSERLIST));
            CWebsettings_permissions permissions = new CWebsettings_permissions("default", websettings);
            CConfigFile_Validated.CfgPermissionTimeControl none = new CConfigFile_Validated.CfgPermissionTimeControl { days = new HashSet<int>() };
            using (CPermissionCondition dialog = new CPermissionCondition(permissions, "", none))
            {
                dialog.Show();
                // Checking time control, weekdays and Monday and then pressing OK writes the
                // condition into the page's tbxCondition box, where the Monday text is expected.
                foreach (string box in new[] { "cbxTimeControl", "cbxWeekdays", "cbxMonday" })
                    UserActions.Find<CheckBox>(dialog, box).Checked = true;
                UserActions.Find<Button>(dialog, "btnOK").PerformClick();
            }
            Assert.Contains(CLanguage.Get(proxyText.rep_a_week_monday), UserActions.Find<TextBox>(permissions, "tbxCondition").Text);
        }

        [Fact]
        public void ATransferLimitOfGigabytesIsStoredInBytes()
        {
            // The value 3g is read into the box as 3 × 1024 = 3072, and on validation the raw key
            // gets 3 × 1024³ = 3221225472 bytes, while GET_Permission still reports 3072.
            CProgram.newconfig.ChangeValue("3g", "ACCESS/PERMISSIONS/Staff/transferlimit");
            CWebsettings_permissions permissions = new CWebsettings_permissions("Staff", websettings);
            permissions.loadScreen();
            Assert.Equal("3072", UserActions.Find<TextBox>(permissions, "txtTransferlimit").Text);
            // The Validated handler is private, so UserActions.Click calls it by reflection with
            // the page as sender.
            UserActions.Click(permissions, "CWebsettings_permissions_Validated");

            string wrong = "";
            Assert.Equal("3221225472", CProgram.newconfig.ReadValue("ACCESS/PERMISSIONS/Staff/transferlimit"));
            Assert.Equal("3072", CProgram.newconfig.GET_Permission(ref wrong, "Staff").transferlimit);
        }

        [Fact]
        public void APermissionSetNameIsTakenOnce()
        {
            CWebsettings_Lists sets = new CWebsettings_Lists(2, "", websettings);
            sets.loadScreen();
            TextBox name = UserActions.Find<TextBox>(sets, "tbxItem");
            foreach (string set in new[] { "Staff", "Guests" })
            {
                name.Text = set;
                // A fresh name is added without any dialog, so Answer counts 0; a repeated Staff
                // opens one message, answered with OK, and the list still holds Staff only once.
                Assert.Equal(0, UserActions.Answer(() => UserActions.Click(sets, "bAdd_Click")));
            }
            name.Text = "Staff";
            Assert.Equal(1, UserActions.Answer(() => UserActions.Click(sets, "bAdd_Click"), UserActions.Press(DialogResult.OK)));
            Assert.Single(CProgram.newconfig.GET_PermissionListOnly(), set => set == "Staff");
        }
    }
}

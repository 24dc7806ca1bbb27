/*
 * Drives the password, licence, closing and URL-filter category dialogs after a real login to the
 * StubServer that StandIn starts. xUnit makes a new instance for each test, so each test gets its
 * own server, data folder and freshly loaded program state. The tests check what a dialog shows
 * and also what it leaves behind: the passwd file, a refused licence command, button results, and
 * the text handed back to the calling page.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The main window's dialogs against the stand-in, as CMainForm and the user pages open them.
    /// </summary>
    public class DialogTests : IDisposable
    {
        private readonly StandIn standIn = new StandIn();

        public DialogTests()
        {
            // Connect returns null on success, and only then does ReadServerData run; any non-null
            // text is the first failing step's error.
            using (CLoad load = new CLoad(0))
                Assert.Null(load.Connect(false) ?? load.ReadServerData());
        }

        public void Dispose()
        {
            standIn.Dispose();
        }

        [Fact]
        public void PasswordsThatDifferAreRefusedAndAnEqualPairIsSent()
        {
            using (CPassword dialog = new CPassword("root"))
            {
                // SetPassword returns the error text to show, or null once an equal, non-empty
                // pair has been sent.
                Assert.Equal(CLanguage.Get(proxyText.m_err_wrongpw), dialog.SetPassword("new one", "new 0ne"));
                Assert.Equal(CLanguage.Get(proxyText.m_err_notenougharguments), dialog.SetPassword("", ""));
                Assert.Null(dialog.SetPassword("new one", "new one"));
            }
            // The server records the change in the passwd file of its own data folder.
            Assert.Contains("root new one", File.ReadAllLines(Path.Combine(standIn.Folder, "passwd")));

            // A fresh connect with the new password shows that the server itself took the change.
            CProgram.password = "new one";
            using (CLoad load = new CLoad(0))
                Assert.Null(load.Connect(false));
        }

        [Fact]
        public void TheLicenceListIsFilledFromTheServerAndChangesAreRefused()
        {
            // This is written before the dialog is made, because CLicense fills its list while it
            // is constructed.
            File.WriteAllLines(Path.Combine(standIn.Folder, "licenses.conf"), new[] {
                "OLD {", "DESCRIPTION = expired test entry", "OWNER = test", "ENDDATE = 2020-01-01",
                "SERIAL = 0001", "VALID = no", "USERCOUNT = 5", "FEATURES = web,mail", "}" });
            using (CLicense dialog = new CLicense())
            {
                ListView list = dialog.Controls.OfType<ListView>().Single();
                Assert.Single(list.Items);
                // VALID = no shows as the expired text, and the comma-separated features get a
                // space after each comma.
                Assert.Equal(new[] { "expired test entry", "test", "2020-01-01", "0001", CLanguage.Get(proxyText.lic_LicExpired), "5", "web, mail" },
                    list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
            }
            // The server refuses to clear licences.
            Assert.Equal(RMC_ReturnCodes.RC_ERR, CProgram.remotemanager.LicenseClean().code);
        }

        [Fact]
        public void TheClosingDialogAnswersAsCMainFormReadsIt()
        {
            using (CClosingDialog dialog = new CClosingDialog())
            {
                dialog.Show();
                Button[] buttons = dialog.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().ToArray();
                Assert.Equal(DialogResult.OK, buttons.Single(b => b.Text == CLanguage.Get(proxyText.saverestart)).DialogResult);
                Assert.Equal(DialogResult.Yes, buttons.Single(b => b.Text == CLanguage.Get(proxyText.Save)).DialogResult);
                Assert.Equal(DialogResult.Cancel, buttons.Single(b => b.Text == CLanguage.Get(proxyText.Cancel)).DialogResult);
                Assert.Equal(DialogResult.No, buttons.Single(b => b.Text == CLanguage.Get(proxyText.Menu_F_DiscardChanges)).DialogResult);
            }
        }

        [Fact]
        public void TheCategoryPickerListsTheServersCategoriesAndHandsBackTheChosen()
        {
            CProgram.mainform = new CMainForm();
            CWebSettings websettings = new CWebSettings("");
            websettings.loadScreen();
            CWebsettings_permissions permissions = new CWebsettings_permissions("default", websettings);
            using (CURLFilterCategorie picker = new CURLFilterCategorie(permissions, CConfigFile_Validated.CfgPermission_Types.URLFILTERCAT))
            {
                picker.Show();
                ListView categories = UserActions.Find<ListView>(picker, "lvCats");
                // StandIn clears CProgram.UrlFilterCats, and the login in the constructor fills it
                // again; the picker lists its keys sorted.
                Assert.Equal(CProgram.UrlFilterCats.Keys.Cast<string>().OrderBy(c => c), categories.Items.Cast<ListViewItem>().Select(c => c.Text));
                categories.Items.Cast<ListViewItem>().Single(c => c.Text == "social").Checked = true;
                UserActions.Find<Button>(picker, "btnOK").PerformClick();
            }
            // OK writes the ticked category into the permission page's item box.
            Assert.Equal("social", UserActions.Find<TextBox>(permissions, "tbxItem").Text);
        }
    }
}

/*
 * Logs in to the StubServer that StandIn starts and checks CLoad and CRemoteManagerCommands on
 * right and wrong passwords, dead connections, saved configuration, template pages, info-store
 * updates and user deletion. xUnit makes a new instance per test, so each test has its own server
 * and data folder, and Dispose stops the server and deletes the folder. LogIn joins the connect
 * and load steps as the login does, so most tests start from a fully loaded CProgram.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using GlacialComponents.Controls;
using Xunit;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The connection, login and loading steps of CLoad and the commands of
    /// CRemoteManagerCommands against the stand-in, as the program joins them.
    /// </summary>
    public class ServerTests : IDisposable
    {
        private readonly StandIn standIn = new StandIn();

        public void Dispose()
        {
            standIn.Dispose();
        }

        /// <summary>
        /// Returns null when both steps succeed, otherwise the first error text; the ?? skips
        /// ReadServerData after a failed connect.
        /// </summary>
        private static string LogIn()
        {
            using (CLoad load = new CLoad(0))
                return load.Connect(false) ?? load.ReadServerData();
        }

        [Fact]
        public void LoginIsRefusedWithAWrongPasswordAndLoadsWithTheRightOne()
        {
            CProgram.password = "wrong";
            // A refused password gives the user-or-password text, not the connect error.
            Assert.Equal(CLanguage.Get(proxyText.m_load_wronguserorpass), LogIn());

            CProgram.password = "secret";
            Assert.Null(LogIn());
            // After a full load the login is writable, the HTTP ports come from the server's
            // configuration, the info store is filled and no licence is active.
            Assert.False(CProgram.readonlyLogin);
            string wrong = "";
            Assert.Equal(new List<int> { 8080 }, CProgram.newconfig.GET_HTTP(ref wrong).ports);
            Assert.NotEqual("", CProgram.infoStore.ReadValue("global/laststartdate"));
            Assert.Null(CProgram.licensemanager.ActiveLicense);
        }

        [Fact]
        public void AConnectionToANonListeningPortFails()
        {
            // No listener on port 1 of the loopback, so the connect itself fails.
            CProgram.server = "127.0.0.1:1";
            Assert.Equal(CLanguage.Get(proxyText.m_load_connecterror), LogIn());

            // A server that closes before its greeting.
            TcpListener closing = new TcpListener(IPAddress.Loopback, 0);
            closing.Start();
            // The listener accepts and closes at once, so the client gets no greeting, and this
            // gives the same connect error as a refused connection.
            closing.BeginAcceptTcpClient(accepted => closing.EndAcceptTcpClient(accepted).Close(), null);
            CProgram.server = "127.0.0.1:" + ((IPEndPoint)closing.LocalEndpoint).Port;
            Assert.Equal(CLanguage.Get(proxyText.m_load_connecterror), LogIn());
            closing.Stop();
        }

        [Fact]
        public void SavedConfigurationIsReadBackAndAServiceChangeAsksForARestart()
        {
            Assert.Null(LogIn());
            string wrong = "";
            CConfigFile_Validated.CfgHTTP http = CProgram.newconfig.GET_HTTP(ref wrong);
            http.ports = new List<int> { 3128 };
            CProgram.newconfig.SET_HTTP(http);
            Assert.True(CProgram.newconfig.writeConfigFile());
            // A port change alone, once written, asks for no restart.
            Assert.False(CProgram.GUIStatus.needsRestart);

            CProgram.newconfig.SET_Service("http", true);
            Assert.True(CProgram.newconfig.writeConfigFile());
            // Switching a service on and writing the configuration does ask for a restart.
            Assert.True(CProgram.GUIStatus.needsRestart);

            // A new object reads the configuration from the server, so both changes are shown to
            // have been stored there.
            CConfigFile_Validated reread = new CConfigFile_Validated();
            Assert.True(reread.readConfigFile());
            Assert.Equal(new List<int> { 3128 }, reread.GET_HTTP(ref wrong).ports);
            Assert.True(reread.GET_Service("http"));
        }

        [Fact]
        public void DotStuffedLinesSurviveATemplateRoundTrip()
        {
            Assert.Null(LogIn());
            // Lines that start with one or two dots must come back unchanged after the transfer.
            string page = "<html>\n.starts with a dot\n..two dots\n</html>";
            Assert.Equal(RMC_ReturnCodes.RC_OK, CProgram.remotemanager.WriteTemplateFile("blocked.html", page).code);

            Assert.True(CProgram.loadResponsePages());
            // The page is read back exactly, with a final newline added.
            Assert.Equal(page + "\n", CProgram.ResponsePages_custom["blocked.html"]);
            Assert.True(CProgram.ResponsePages_default.ContainsKey("virus.html"));
        }

        [Fact]
        public void AnErrorReplyInPlaceOfTheStartCodeIsTheStatus()
        {
            using (CLoad load = new CLoad(0))
            {
                CProgram.password = "wrong";
                // The refused login leaves no loaded configuration; the READ CONFIG that follows
                // must take the server's error reply as its status.
                load.Connect(false);
            }
            List<string> lines = new List<string>();
            RMC_Return ret = CProgram.remotemanager.ReadAnyConfig(ref lines, "READ CONFIG");
            Assert.Equal(RMC_ReturnCodes.RC_ERR, ret.code);
            // No lines are kept from the error reply.
            Assert.Empty(lines);
            Assert.False(CProgram.newconfig.readConfigFile());
        }

        [Fact]
        public void ANewInfoStoreCountMakesTheKeepAliveReadTheInfoStore()
        {
            Assert.Null(LogIn());
            string before = CProgram.InfoStoreCount;
            // The value as the server's data holds it before the update.
            Assert.Equal("2026-01-01 00:00:00", CProgram.infoStore.ReadValue("update/lastupdate"));

            Assert.Equal(RMC_ReturnCodes.RC_OK, CProgram.remotemanager.StartAutoUpdate().code);
            // The second call reports a changed info-store count with its own return code.
            Assert.Equal(RMC_ReturnCodes.RC_OK_INFOSTORE, CProgram.remotemanager.StartAutoUpdate().code);
            Assert.Equal(RMC_ReturnCodes.RC_OK, CProgram.remotemanager.ServerKeepAlive().code);

            // The keep-alive saw the new count and read the info store again, so both the count
            // and the stored value have changed.
            Assert.NotEqual(before, CProgram.InfoStoreCount);
            Assert.NotEqual("2026-01-01 00:00:00", CProgram.infoStore.ReadValue("update/lastupdate"));

            // The keep-alive goes on after the configuration is read again.
            using (CProgram.mainform = new CMainForm())
            {
                // Reading the configuration again must not stop timerNop; the using block disposes
                // the main window so that its timer ticks in no later test.
                CProgram.mainform.timerNop.Start();
                Assert.True(CProgram.newconfig.readConfigFile());
                Assert.True(CProgram.mainform.timerNop.Enabled);
                CProgram.mainform.timerNop.Stop();
            }
        }

        [Fact]
        public void TheRootAccountStaysWhenItsRowIsDeletedWithTheDeleteKey()
        {
            Assert.Null(LogIn());
            CProgram.mainform = new CMainForm();
            CGlobalUsers users = new CGlobalUsers();
            users.loadScreen();
            GlacialList list = UserActions.Find<GlacialList>(users, "glist");
            // Only the root row is selected, so Delete_Click acts on root alone.
            list.Items.Cast<GLItem>().Single(row => row.Text == "root").Selected = true;

            // The Delete key calls Delete_Click, as the row's delete button would.
            Assert.Equal(0, UserActions.Answer(() => UserActions.Click(users, "Delete_Click"), UserActions.Press(DialogResult.Yes), UserActions.Press(DialogResult.Yes)));

            List<string> names = new List<string>();
            CProgram.remotemanager.Passwd_List(ref names);
            // Root is still on the server and still in the list on the page.
            Assert.Contains("root", names);
            Assert.Contains(list.Items.Cast<GLItem>(), row => row.Text == "root");
        }
    }
}

using System;
using System.IO;
using ProxyServerStub;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The server stand-in on a free port with data of its own, and the program's state as the
    /// login window leaves it before loading: user root, password secret.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "stub-" + Guid.NewGuid().ToString("N"));
        private readonly StubServer server;

        public StandIn()
        {
            ProgramFolder.Enter();
            server = new StubServer(0, Folder);
            server.Start();
            CProgram.GUIStatus.isDemo = false;
            CProgram.mainform = null;
            CProgram.server = "127.0.0.1:" + server.Port;
            CProgram.remotemanager = new CRemoteManagerCommands();
            CProgram.licensemanager = new LicenseManager();
            CProgram.newconfig = new CConfigFile_Validated();
            CProgram.infoStore = new CConfigFile();
            CProgram.InfoStoreCount = "";
            CProgram.UrlFilterCats = null;
            CProgram.user = "root";
            CProgram.password = "secret";
        }

        public void Dispose()
        {
            server.Stop();
            Directory.Delete(Folder, true);
        }
    }
}

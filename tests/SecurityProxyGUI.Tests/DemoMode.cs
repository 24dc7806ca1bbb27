using Xunit;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The program as a demo login leaves it: the default configuration loaded, user root, the
    /// main window made.
    /// </summary>
    public static class DemoMode
    {
        public static void Enter()
        {
            ProgramFolder.Enter();
            CProgram.GUIStatus.isDemo = true;
            CProgram.GUIStatus.needsSave = false;
            CProgram.remotemanager = new CRemoteManagerCommands();
            CProgram.licensemanager = new LicenseManager();
            CProgram.newconfig = new CConfigFile_Validated();
            CProgram.infoStore = new CConfigFile();
            CProgram.user = "root";
            using (CLoad load = new CLoad(1))
                Assert.Null(load.LoadDemo());
            CProgram.mainform = new CMainForm();
        }
    }
}

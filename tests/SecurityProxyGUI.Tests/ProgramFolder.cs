using System;
using System.IO;
using SecurityProxyGUI;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// Runs the tests from the program's own folder, as the start does, so that "..\image" and
    /// "..\conf" resolve, and loads the texts as CProgram.Main does.
    /// </summary>
    public static class ProgramFolder
    {
        private static bool done;

        public static void Enter()
        {
            // The main window of an earlier test goes, so that its timers tick in no later test.
            if (CProgram.mainform != null)
                CProgram.mainform.Dispose();
            if (done)
                return;
            string dir = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir, "SecurityProxyGUI.csproj")))
                dir = Path.GetDirectoryName(dir);
            Directory.SetCurrentDirectory(Path.Combine(dir, "bin"));
            CLanguage.LoadGuiLanguage(out CProgram.language);
            // The images as CProgram.Main loads them.
            CProgram.ProxyImages = (System.Collections.Hashtable)typeof(CProgram).GetMethod("getImageList",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { CProgram.MY_APPTYPE });
            done = true;
        }
    }
}

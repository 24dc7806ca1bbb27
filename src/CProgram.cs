/*
 * Starts the configuration program and holds its process-wide state as static fields that other
 * forms read and write directly. Main reads the -demo switch, creates the remote and license
 * managers, builds a registry key for this version, and quits if another instance holds the named
 * mutex. It then loads the version text, language strings and images, and runs the login form. The
 * load methods fill lookup tables from the proxy through remotemanager, so they need a working
 * connection first. UserSaveRights needs newconfig and user to be set, because it looks the user's
 * rights up in the loaded configuration.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Threading;
using System.Drawing;

namespace SecurityProxyGUI 
{
    /// <summary>
    /// Static holder for global state and startup; nothing creates an instance, so every member is
    /// reached as CProgram.X.
    /// </summary>
    internal static class CProgram
    {
        /// <summary>
        /// Nested structs with only static fields work as named groups of globals; an instance of
        /// the struct would carry no data.
        /// </summary>
        public struct GUIStatus {
            public static bool isDemo = false;
            public static bool isLogout = false;

            // fuer Savebutton-Aktivierung benutzt...

            public static bool needsSave;
            /// <summary>
            /// Flags read by the forms; setSave below only ever sets needsSave, so the other flags
            /// are set and cleared directly by whichever code uses them.
            /// </summary>
            public static bool needsRestart;

            public static bool needsResponseMessagesSave;

            public static bool needsReportSave;
        }

        /// <summary>
        /// One flag per protocol service, each starting false.
        /// </summary>
        public struct ServicesPending {
            public static bool http = false;
            public static bool ftp = false;
            public static bool smtp = false;
            public static bool tsmtp = false;
            public static bool pop = false;
            public static bool imap = false;
            public static bool nntp = false;
            public static CConfigFile_Validated.CfgServices loadtimevalues;
        }

        // vom Proxy uebergeben
        public struct ProxyInfo {
            public static string OS;
            public static string Hostname;
            public static string Version;
            public static string UDPString;
        }

        /// <summary>
        /// Same value as APPTYPE_PROXY (0x1001 is 4097) and passed to getImageList at startup.
        /// </summary>
        public static int MY_APPTYPE = 4097; // APPTYPE_PROXY
        public const int APPTYPE_PROXY = 0x1001;
      
        public static string productName = "RALTANO gateway.security Configuration Center ";
        public const string ProductNameSecurityProxy = "RALTANO gateway.security Configuration Center ";
        public static string productRegKey = "Software\\Raltano\\security.proxy";

        // Verbindung zum Proxy, setzen mit remotemanager.ConnectToProxy()
        public static CRemoteManagerCommands remotemanager = null;

        /// <summary>
        /// Created unconditionally in Main, next to remotemanager.
        /// </summary>
        public static LicenseManager licensemanager = null;


        public static string InfoStoreCount = "";

        public static CConfigFile infoStore = null;

        // GUI: change the proxy live at runtime
       
        public static CConfigFile_Validated newconfig = null;

        /// <summary>
        /// Both response tables are replaced with new empty tables on every loadResponsePages call,
        /// so earlier contents are dropped even when the read then fails.
        /// </summary>
        public static System.Collections.Hashtable ResponsePages_default = null;

        public static System.Collections.Hashtable ResponsePages_custom = null;

        // url_cat wie  UrlFilterCats.get("fun")
        public static System.Collections.Hashtable UrlFilterCats = null;

        // Ländercode
        public static System.Collections.Hashtable CountrieCodes = null;

        // Kontinentcodes
        public static System.Collections.Hashtable ContinentCodes = null;

        /// <summary>
        /// user is the key that UserSaveRights passes to newconfig.GET_UserRights.
        /// </summary>
        public static string user;
        public static string password;
        // Bilder:
        public static System.Collections.Hashtable ProxyImages = null;

        // bei config-schreiben
        public static CMainForm mainform = null;

        /// <summary>
        /// Taken from the "proxy" entry of ProxyImages in Main, so it depends on getImageList
        /// having run first.
        /// </summary>
        public static Image ProductLogo = null;
        public static string language = "";
        /// <summary>
        /// Set as a side effect of getImageList, not in Main itself.
        /// </summary>
        public static Icon MainIcon = null;

        public static string productVersion;

        public static string server = "";

        /// <summary>
        /// When true, UserSaveRights refuses saving whatever the configured rights say.
        /// </summary>
        public static bool readonlyLogin = false;
        /// <summary>
        /// Cleared after the read-only warning has been shown once, so later refusals stay silent
        /// until something sets it back to true.
        /// </summary>
        public static bool showReadonlyWarning = true;

        /// <summary>
        /// Built in Main from productRegKey plus the middle of the assembly version, with no
        /// separator between them.
        /// </summary>
        public static string productRegKeyLang = "";

        /// <summary>
        /// Parent folder of the exe folder, ending in a separator; see Main.
        /// </summary>
        public static string MainPath = "";

        public static string DemoSavePath = "";

        public static bool LogGui = false;
        /// <summary>
        /// Both paths are relative and resolve against the working directory, which Main sets to
        /// the exe folder before it reads them; that is how they reach the conf folder next to it.
        /// </summary>
        public static string LogGuiFile = "..\\conf\\proxygui.log";
        public static string VersionGuiFile = "..\\conf\\proxyguiversion.txt";

        public static bool enabledWifi = false;



        // begin of main - decide what to do . . .
        [STAThread]
        static void Main()
        {
            // The first element is the program path itself; the match is case-insensitive through
            // ToLower, and unknown arguments are ignored.
            String[] argv = Environment.GetCommandLineArgs();
            foreach (String arg in argv) {
                switch (arg.ToLower()) {
                    case "-demo":
                        GUIStatus.isDemo = true;
                        break;
                }
            }

            // on main form show: getHostname_OS_Version(), reset to "" when disconnect
            CProgram.ProxyInfo.UDPString = "";

            // Both managers are created before the single-instance check, so they exist even when
            // a second instance exits straight away.
            CProgram.remotemanager = new CRemoteManagerCommands(); // this one allways exists - the connection could fail
            CProgram.licensemanager = new LicenseManager();

            // make an entry unique for each version in registry, reading this entry at start!
            string regVersion = string.Format("{0}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            regVersion = regVersion.Substring(regVersion.IndexOf(".") + 1);
            regVersion = regVersion.Substring(0, regVersion.LastIndexOf("."));
            productRegKeyLang = productRegKey + regVersion;


            // create the mutex which prevents a second instance of the gui
            Mutex mut = new Mutex(false, "NOME_MUTEX");
            // Waits at most 1 ms; a named mutex is seen by other processes, so if a running
            // instance owns it this one returns before any window is created.
            if (!mut.WaitOne(1, false)) {
                return;
                
            }

            // set working directory to exe-file path
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
            // Kept after SetCurrentDirectory so MainPath and the relative file paths are based on
            // the same folder.
            MainPath = Application.StartupPath;
            // Keeps everything up to and including the last separator, so "C:\app\bin" gives
            // "C:\app\", the parent folder with a trailing separator.
            MainPath = MainPath.Substring(0, MainPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);

            // read product version
            if (File.Exists(VersionGuiFile)) {
                // Only the first line is used as the version; an empty file leaves productVersion
                // null.
                TextReader x = new StreamReader(VersionGuiFile);
                productVersion = x.ReadLine();
            } else {
                productVersion = Application.ProductVersion.ToString().Substring(2);
            }


            // read the guilanguage-file from exe-file-path
            if (CLanguage.LoadGuiLanguage(out language) == false) {
                // The text is hard-coded English because the language strings just failed to load;
                // Application.Exit has no message loop to stop yet, so the return is what ends
                // Main.
                MessageBox.Show("Could not load language strings! Please contact your software vendor!", productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return;
            }

            // Must run before the ProductLogo lookup on the next line, which casts the Hashtable's
            // object value to Image.
            ProxyImages = CProgram.getImageList(MY_APPTYPE);
            ProductLogo = (Image)CProgram.ProxyImages["proxy"];

            // initialize visual design settings
            Application.EnableVisualStyles();
            // This call and SetUnhandledExceptionMode must both come before any window is created,
            // so they stay ahead of the CLogin construction.
            Application.SetCompatibleTextRenderingDefault(false);


            // set log variable for script
            if(File.Exists(LogGuiFile)) LogGui = true;

            // Exceptions not handled on the UI thread are rethrown rather than sent to a
            // ThreadException handler.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);

            // start login window
            Application.Run(new CLogin());
        }



        // Set Save status for main menu entry
        public static void setSave() {
            // Only marks the need to save; clearing needsSave is left to the code that performs
            // the save.
            GUIStatus.needsSave = true;
        }

        // load the response pages from the proxy
        public static bool loadResponsePages() {
            // load response handling messages
            CProgram.ResponsePages_default = new System.Collections.Hashtable();
            CProgram.ResponsePages_custom = new System.Collections.Hashtable();
            // RC_MY_DEMOVERSION counts as success as well as RC_OK, so demo mode goes on without
            // templates.
            RMC_Return ret = CProgram.remotemanager.ReadTemplates();
            if (ret.code != RMC_ReturnCodes.RC_MY_DEMOVERSION && ret.code != RMC_ReturnCodes.RC_OK) {
                MessageBox.Show(CLanguage.Get(proxyText.m_load_responsepageload), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the tables are left empty rather than null, unlike loadURLFilterData.
                return false;
            }

            return true;
        }

        // load url filter categories, country and continent codes from the proxy
        public static bool loadURLFilterData() {

            // load urlfilter information
            RMC_Return ret;
            // Each table is fetched only while it is null, so a second call after success makes no
            // proxy round trips.
            if (CProgram.UrlFilterCats == null) {
                CProgram.UrlFilterCats = new System.Collections.Hashtable();
                ret = CProgram.remotemanager.ReadCategories(ref CProgram.UrlFilterCats);
                if (ret.code != RMC_ReturnCodes.RC_MY_DEMOVERSION && ret.code != RMC_ReturnCodes.RC_OK) {
                    MessageBox.Show(CLanguage.Get(proxyText.m_load_categoryload), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Reset to null so the next call tries again; tables that loaded earlier are
                    // kept, and the ones after this step are not attempted in this call.
                    CProgram.UrlFilterCats = null;
                    return false;
                }
            }
            // Example: if categories load and countries fail, UrlFilterCats stays filled,
            // CountrieCodes is null and ContinentCodes is untouched, so the next call starts at
            // countries.
            if (CProgram.CountrieCodes == null) {
                CProgram.CountrieCodes = new System.Collections.Hashtable();
                ret = CProgram.remotemanager.ReadCountries(ref CProgram.CountrieCodes);
                if (ret.code != RMC_ReturnCodes.RC_MY_DEMOVERSION && ret.code != RMC_ReturnCodes.RC_OK) {
                    MessageBox.Show(CLanguage.Get(proxyText.m_load_countrycodeload), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CProgram.CountrieCodes = null;
                    return false;
                }
            }
            if (CProgram.ContinentCodes == null) {
                CProgram.ContinentCodes = new System.Collections.Hashtable();
                ret = CProgram.remotemanager.ReadContinents(ref CProgram.ContinentCodes);
                if (ret.code != RMC_ReturnCodes.RC_MY_DEMOVERSION && ret.code != RMC_ReturnCodes.RC_OK) {
                    MessageBox.Show(CLanguage.Get(proxyText.m_load_continentload), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CProgram.ContinentCodes = null;
                    return false;
                }
            }
            return true;
        }

        // common code for readonly users to decide weather to save or not
        public static bool UserSaveRights(bool allowdemomode) {

            // user is read only ?
            string perm = newconfig.GET_UserRights(CProgram.user);
            // Plain substring checks: "read" alone refuses saving, while any string containing
            // both "read" and "write" allows it; readonlyLogin refuses it regardless.
            if ((perm.Contains("read") && !perm.Contains("write")) || readonlyLogin) {
                // The read-only check runs before the demo check, so a read-only user in demo mode
                // sees only the read-only message.
                if (showReadonlyWarning == true) { // zeigen wenn reset() aufgerufen wird
                    MessageBox.Show(CLanguage.Get(proxyText.ReadonlyUser), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    showReadonlyWarning = false;
                }
                return false;
            }

            // Passing allowdemomode as true lets a demo session save; otherwise demo mode refuses
            // with its own message every time.
            if (allowdemomode == false && CProgram.GUIStatus.isDemo == true) {
                MessageBox.Show(CLanguage.Get(proxyText.isdemoversion), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }


        // overview of all images, stored in CProgram::ProxyImages
        private static Hashtable getImageList(int product) {
            // A new table is built on each call; keys are short names, and a key that is not
            // present reads back as null from the Hashtable indexer.
            Hashtable list;

            // MainIcon is set here rather than in Main, so callers get it only by calling this
            // method.
            MainIcon = SecurityProxyGUI.Properties.Resources.proxy;

            // The collection initializer calls Add, which throws on a repeated key; some keys
            // deliberately share one resource, such as "allow" and "enabled".
            list = new Hashtable(){
                //1
                {"strich",     SecurityProxyGUI.Properties.Resources.strich_verbindung},
                {"t",          SecurityProxyGUI.Properties.Resources.t_verbindung},
                {"activ",   SecurityProxyGUI.Properties.Resources.status_gruen_16x16},
                {"pending",   SecurityProxyGUI.Properties.Resources.status_orange_16x16},
                {"inactiv", SecurityProxyGUI.Properties.Resources.status_rot_16x16},
                {"up",            SecurityProxyGUI.Properties.Resources.prio_rauf},
                {"down",             SecurityProxyGUI.Properties.Resources.prio_runter},
                {"submenue_b",  SecurityProxyGUI.Properties.Resources.dreick_schwarz},
                {"submenue_w",   SecurityProxyGUI.Properties.Resources.dreick_weiss},

                //2 (3)
                {"proxy",           SecurityProxyGUI.Properties.Resources.logo_securityproxy}, // used in mainform as left picture, only !
                {"logo_login",           SecurityProxyGUI.Properties.Resources.logo_login},
                {"proxy_wifi",           SecurityProxyGUI.Properties.Resources.logo_wifisecurity},
                {"proxy_web",           SecurityProxyGUI.Properties.Resources.logo_websecurity},
                {"proxy_mail",           SecurityProxyGUI.Properties.Resources.logo_mailsecurity},
                {"proxy_no_wifi",           SecurityProxyGUI.Properties.Resources.logo_no_wifisecurity},
                {"proxy_no_web",           SecurityProxyGUI.Properties.Resources.logo_no_websecurity},
                {"proxy_no_mail",           SecurityProxyGUI.Properties.Resources.logo_no_mailsecurity},

                //3
                {"browserlist",           SecurityProxyGUI.Properties.Resources.list_icon_violett},
                {"urllist",               SecurityProxyGUI.Properties.Resources.list_icon_blau},
                {"filelist",              SecurityProxyGUI.Properties.Resources.list_icon_orange},
                {"contenttypelist",       SecurityProxyGUI.Properties.Resources.list_icon_grau},
                {"allow",       SecurityProxyGUI.Properties.Resources.hakerl},
                {"deny",     SecurityProxyGUI.Properties.Resources.einbahn},
                {"enabled",               SecurityProxyGUI.Properties.Resources.hakerl},
                {"disabled",              SecurityProxyGUI.Properties.Resources.einbahn},
                {"pending_abled",              SecurityProxyGUI.Properties.Resources.rufzeichen},
                {"header",       SecurityProxyGUI.Properties.Resources.header},
                {"footer",     SecurityProxyGUI.Properties.Resources.footer},
                {"protocol_endis",     SecurityProxyGUI.Properties.Resources.status_button},

                {"navi",  SecurityProxyGUI.Properties.Resources.dropdown_pfeil},
                {"navi_mo",  SecurityProxyGUI.Properties.Resources.dropdown_pfeil_rollover},
                {"save",  SecurityProxyGUI.Properties.Resources.save},
                {"save_mo",  SecurityProxyGUI.Properties.Resources.save_rollover},
                {"save_d",  SecurityProxyGUI.Properties.Resources.save_disabled},
                {"file",  SecurityProxyGUI.Properties.Resources.file},
                {"file_mo",  SecurityProxyGUI.Properties.Resources.file_rollover},
                {"help",  SecurityProxyGUI.Properties.Resources.help},
                {"help_mo",  SecurityProxyGUI.Properties.Resources.help_rollover},
                {"openam",  SecurityProxyGUI.Properties.Resources.monitor_show_it},
                {"openam_mo",  SecurityProxyGUI.Properties.Resources.monitor_show_it_rollover},
                {"closeam",  SecurityProxyGUI.Properties.Resources.monitor_hide_it},
                {"closeam_mo",  SecurityProxyGUI.Properties.Resources.monitor_hide_it_rollover},
                {"openrep",  SecurityProxyGUI.Properties.Resources.reporting_show_it},
                {"openrep_mo",  SecurityProxyGUI.Properties.Resources.reporting_show_it_rollover},
                {"rep_d",  SecurityProxyGUI.Properties.Resources.reporting_disabled},
                {"logo",  SecurityProxyGUI.Properties.Resources.footer_logo_ende},
                {"delete",  SecurityProxyGUI.Properties.Resources.delete},
                {"edit",  SecurityProxyGUI.Properties.Resources.edit},
                {"reset",  SecurityProxyGUI.Properties.Resources.reset},
                {"allup",  SecurityProxyGUI.Properties.Resources.prio_rauf_top},
                {"alldown",  SecurityProxyGUI.Properties.Resources.prio_runter_bottom},

                //ub slider
                {"regular",  SecurityProxyGUI.Properties.Resources.slider_green},
                {"pspam",  SecurityProxyGUI.Properties.Resources.slider_yellow},
                {"spam",  SecurityProxyGUI.Properties.Resources.slider_red},
                {"regular_pspam",  SecurityProxyGUI.Properties.Resources.slider_green_yellow},
                {"pspam_spam",  SecurityProxyGUI.Properties.Resources.slider_yellow_red},

                {"arrowyellow",  SecurityProxyGUI.Properties.Resources.arrow_yellow},
                {"arrowred",  SecurityProxyGUI.Properties.Resources.arrow_red},


                // log.form-buttons
                {"searchnext",       SecurityProxyGUI.Properties.Resources.searchNext},
                {"searchprev",       SecurityProxyGUI.Properties.Resources.searchPrev},
                {"shiftleft",       SecurityProxyGUI.Properties.Resources.shift_left},
                {"shiftright",       SecurityProxyGUI.Properties.Resources.shift_right},
                {"shiftleft_d",       SecurityProxyGUI.Properties.Resources.shift_left_d},
                {"shiftright_d",       SecurityProxyGUI.Properties.Resources.shift_right_d},

                // reporting graph buttons
                {"report_line",       SecurityProxyGUI.Properties.Resources.report_line},
                {"report_table",       SecurityProxyGUI.Properties.Resources.report_table},
                {"report_pie_empty",       SecurityProxyGUI.Properties.Resources.report_pie_empty},
                {"report_pie_slice",       SecurityProxyGUI.Properties.Resources.report_pie_slice},
                {"report_pie_fill",       SecurityProxyGUI.Properties.Resources.report_pie_fill},
                {"report_bar_hor",       SecurityProxyGUI.Properties.Resources.report_bar_hor},
                {"report_bar_horstack",       SecurityProxyGUI.Properties.Resources.report_bar_horstack},
                {"report_bar_vert",       SecurityProxyGUI.Properties.Resources.report_bar_vert},
                {"report_bar_vertstack",       SecurityProxyGUI.Properties.Resources.report_bar_vertstack}
            };

            // Values are stored as object, so callers must cast each entry, as Main does for
            // "proxy".
            return list;
        }


        // **********************************************************
        // *    Importing external libraries or methods
        // **********************************************************

        [DllImport("shell32.dll")]
        public static extern IntPtr ShellExecuteA(
        IntPtr hWnd,               // handle of parent process
        string lpOperation,       // can be NULL - use normal action
        string lpFile,           // filename to execute/etc.
        string lpParameters,    // command-line arguments - only for exe
        string lpDirectory,    // initial directory
        int nShowCmd          // how the window is shown
    );


       /// <summary>
       /// Resolved from the native DLL when first called; if it cannot be found, that call throws
       /// DllNotFoundException. The bool return is marshalled as a 4-byte Win32 BOOL.
       /// </summary>
       [DllImport("SecurityProxyGUI.dll")]
        public static extern bool isMail(string value);
       [DllImport("SecurityProxyGUI.dll")]
        public static extern bool isDomain(string value);
       
    
        /// <summary>
        /// Win32 extended window style bits; being separate bits, they can be combined with OR.
        /// </summary>
        public static readonly int WS_EX_LAYERED = 0x00080000;
        public static readonly int WS_EX_COMPOSITED = 0x02000000;

        /// <summary>
        /// Show commands for ShellExecuteA's nShowCmd.
        /// </summary>
        public enum ShowCommands { SW_SHOWNORMAL = 1 }
    }
}

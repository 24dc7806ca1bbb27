using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Commands of the GARDAREL Remote Manager are implemented here.
    /// </summary>
    public class CRemoteManagerCommands
    {
        /// <summary>
        /// Logtyps of GARDAREL Proxy.
        /// </summary>
        public enum LogTypes { Config, GLOBAL, PROXY, MAIL, UPDATE, ALERTS };

        /// <summary>
        /// Reference to the used TCPConnection object for this RMC-Commandset.
        /// </summary>
        public CTcpConnection myconnection;


        #region "RM COMMANDS"

        /// <summary>
        /// Starts TLS encryption.
        /// </summary>
        /// <returns></returns>
        public RMC_Return StartTLS()
        {
            // only in real version
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            // ret stays "" when the send fails, and SplitReturn turns "" into RC_MY_ANYERROR, so a
            // failed send and a garbled reply are reported with the same code.
            string ret = "";

            // send command
            success = myconnection.sendLine("STARTTLS");
            if (success == true)
                // if the command could be send, get the ret answer string
                ret = myconnection.receiveLine();

            // split mesage and code and return them
            RMC_Return retvalue = SplitReturn(ret);
            return retvalue;
        }

        /// <summary>
        /// Sends the G-UI version to the server.
        /// </summary>
        /// <param name="version">Version string of the GUI.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return GuiVersion(ref string version)
        {
            // only in real version
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            // The incoming value of version is ignored. CProgram.productVersion is what goes to
            // the server, and version is only written back from the reply.
            string ret = "";

            // send command
            success = myconnection.sendLine("GUIVERSION " + CProgram.productVersion);
            if (success == true)
                // if the command could be send, get the ret answer string
                ret = myconnection.receiveLine();

            // split mesage and code
            RMC_Return retvalue = SplitReturn(ret);

            // seperate version from message string
            version = getGUIVersionFromString(retvalue.message);

            // SplitReturn never leaves message null, so version is always assigned. A failed
            // exchange gives an empty message, and getGUIVersionFromString then returns "".
            return retvalue;
        }

        /// <summary>
        /// Newer versions of the SP/MS no longer supPor this function.
        /// Downloads the setup file of the GUI from the server.
        /// </summary>
        /// <param name="setuppath">Path to store the setup file.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return OLD_GetGuiSetup(ref string setuppath)
        {
            if (CProgram.GUIStatus.isDemo)
                return new RMC_Return() { code = RMC_ReturnCodes.RC_MY_DEMOVERSION };

            // declare local variables
            RMC_Return retvalue;
            bool success = false;

            success = CProgram.remotemanager.myconnection.sendLine("GETGUISETUP");
            if (success == false)
                return SplitReturn("");

            string ret = CProgram.remotemanager.myconnection.receiveLine();
            retvalue = SplitReturn(ret);

            if (retvalue.code == RMC_ReturnCodes.RC_OLD_OK)
            {
                try
                {
                    // The message is read as "<filename> <length> ...": the name is the text
                    // before the first space and the length is the second space-separated token.
                    // E.g. "setup.exe 1048576" gives setup.exe and 1048576 bytes. A missing token
                    // or a non-numeric length throws into the catch below.
                    string[] tempsplit = retvalue.message.Split(new char[] { ' ' });
                    int filelen = Convert.ToInt32(tempsplit[1]);
                    string filename = retvalue.message.Substring(0, retvalue.message.IndexOf(" "));

                    // path where the setup file is stored
                    string filepath = Environment.GetEnvironmentVariable("Temp");

                    // BuildFilePathInFolder keeps only the file-name part of the server's name and
                    // throws on "", "." or "..". The catch turns that into RC_MY_ANYERROR.
                    setuppath = BuildFilePathInFolder(filepath, filename);
                    success = ReceiveBinaryDataToFile(setuppath, filelen);
                }
                catch
                {
                    success = false;
                    retvalue.code = RMC_ReturnCodes.RC_MY_ANYERROR;
                }
            }
            return retvalue;
        }

        /// <summary>
        /// Download the setup file of the GUI from the server.
        /// </summary>
        /// <param name="setuppath">Path to store the setup file.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return ReadGuiSetup(ref string setuppath)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            // The NOOP timer is stopped for the whole exchange, so its keep-alive cannot slip a
            // NOOP line in between this command's request, data and replies on the shared
            // connection.
            StopNoopTimer();

            success = myconnection.sendLine("READ GUISETUP");
            RMC_Return retvalue;

            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // get the server's answer
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);

                if (retvalue.code == RMC_ReturnCodes.RC_TRANSMITTING_BDATA)
                {
                    // Here the header is "<length> <filename> <rest>", the reverse of
                    // OLD_GetGuiSetup. The filename must be followed by another space, otherwise
                    // IndexOf returns -1, Substring throws and the result becomes RC_MY_ANYERROR.
                    // E.g. "1048576 setup.exe DATA" gives 1048576 and setup.exe.
                    try
                    {
                        // retvalue.message contains now the file length and the file name
                        int filelen = Convert.ToInt32(retvalue.message.Substring(0, retvalue.message.IndexOf(" ")));
                        string left_part = retvalue.message.Substring(retvalue.message.IndexOf(" ") + 1);
                        string filename = left_part.Substring(0, left_part.IndexOf(" "));

                        // path where the setup file is stored
                        string filepath = Environment.GetEnvironmentVariable("Temp");

                        setuppath = BuildFilePathInFolder(filepath, filename);
                        success = ReceiveBinaryDataToFile(setuppath, filelen);
                        // After the raw bytes the server sends one more status line, and its code
                        // replaces RC_TRANSMITTING_BDATA as the result.
                        if (success == true)
                            // if the command could be send, get the ret answer string
                            ret = myconnection.receiveLine();
                        else
                            ret = "";
                    }
                    catch
                    {
                        ret = "";
                    }

                    // split mesage and code and return them
                    retvalue = SplitReturn(ret);
                }
            }
            return retvalue;
        }

        /// <summary>
        /// Client sends his login information to server and gets his privileges back.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return Login(string user, string password)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;

            success = myconnection.sendLine("LOGIN " + user + " " + password);

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // get the server's answer
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
            }
            return retvalue;
        }

        /// <summary>
        /// Makes a NOOP command in order to keep the connection between GUI and Proxy/Mailfilter alive.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return ServerKeepAlive()
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            string ret = "";
            // Only RC_OK_INFOSTORE carries an InfoStore count. Any other code, plain RC_OK
            // included, is returned unchanged.
            RMC_Return retvalue = CProgram.remotemanager.Noop(ref ret);
            if (retvalue.code == RMC_ReturnCodes.RC_OK_INFOSTORE)
            {
                // The InfoStore is re-read only when the server's count differs from the cached
                // CProgram.InfoStoreCount. An equal count means the cached copy is kept.
                bool hasSuccessfullyReadInfoStore = true;
                // new version of the SP/MS where given
                if (ret != CProgram.InfoStoreCount)
                {
                    // get a new InfoStore 
                    hasSuccessfullyReadInfoStore = CProgram.remotemanager.ReadInfostore(ret);
                    if (hasSuccessfullyReadInfoStore == true)
                    {
                        // There are three cases. With no UDP string cached yet, the new one is
                        // simply adopted and categories are not reloaded. A changed string forces
                        // the category list to be reloaded. An unchanged string calls
                        // loadURLFilterData only while any of the three lookup tables is still
                        // null.
                        string newUDPstring = CProgram.infoStore.ReadValue("modules/udb");
                        // only relele SP/MS where loaded without an UDPString
                        if (CProgram.ProxyInfo.UDPString == "")
                            CProgram.ProxyInfo.UDPString = newUDPstring;
                        // UDPstring is different. Catlist, Countries and Continents have to be loaded again
                        else if (newUDPstring != CProgram.ProxyInfo.UDPString)
                        {
                            // ReadCategories replaces CProgram.UrlFilterCats only on success,
                            // while the new UDP string is stored in either case.
                            CProgram.remotemanager.ReadCategories(ref CProgram.UrlFilterCats);
                            CProgram.ProxyInfo.UDPString = newUDPstring;
                        }
                        // load missing url-filter data in older versions of the SP/MS
                        else if (CProgram.UrlFilterCats == null || CProgram.CountrieCodes == null || CProgram.ContinentCodes == null)
                            CProgram.loadURLFilterData();
                    }
                }
                // Callers get RC_OK, so the InfoStore-specific code never leaves this method.
                if (retvalue.code == RMC_ReturnCodes.RC_OK_INFOSTORE)
                    retvalue.code = RMC_ReturnCodes.RC_OK;
            }
            return retvalue;
        }

        /// <summary>
        /// Makes a NOOP command in order to keep the connection between GUI and Proxy/Mailfilter alive.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return Noop(ref string infostorecount)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine("NOOP");

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // get the server's answer
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);

                // new version of the SP/MS where given
                // the InfoStore-Count value is submitted as a parameter
                if (retvalue.code == RMC_ReturnCodes.RC_OK_INFOSTORE)
                {
                    try
                    {
                        // The count is the message text before the first space, e.g. "42 ..."
                        // gives "42". With no space, IndexOf returns -1 and Substring throws, and
                        // infostorecount keeps the value passed in.
                        infostorecount = retvalue.message.Substring(0, retvalue.message.IndexOf(" "));
                    }
                    catch
                    {
                    }
                }
            }
            // The timer is restarted on every path, whether the send failed or a reply was read.
            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Makes a NOOP command in order to keep the connection between GUI and Proxy/Mailfilter alive.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return Noop()
        {
            // The InfoStore count from the reply is discarded here.
            string dummy = "";
            return Noop(ref dummy);
        }

        /// <summary>
        /// Reads the InfoStore file from the ProxyServer.
        /// </summary>
        /// <param name="infostorecount">InfoStore count to remember.</param>
        /// <returns>Was the process succesful.</returns>
        public bool ReadInfostore(string infostorecount)
        {
            // In demo mode nothing is read, and the cached InfoStore and count stay as they are.
            if (CProgram.GUIStatus.isDemo)
                return true;

            StopNoopTimer();

            // read info store from server
            CConfigFile infostore = new CConfigFile();
            bool ret = infostore.readInfostore();

            StartNoopTimer();

            // The store and count are replaced whether or not readInfostore succeeded. The caller
            // learns of a failure only from the return value.
            CProgram.infoStore = infostore;
            CProgram.InfoStoreCount = infostorecount;

            return ret;
        }

        /// <summary>
        /// Reads ths ENV part of the InfoStore file on the ProxyServer.
        /// </summary>
        public void ReadEnv()
        {
            // These fields are cleared before the demo check, so demo mode and a failed read both
            // leave them empty instead of keeping earlier values.
            CProgram.ProxyInfo.OS = "";
            CProgram.ProxyInfo.Hostname = "";
            CProgram.ProxyInfo.Version = "";

            // only in real version
            if (CProgram.GUIStatus.isDemo)
                return;

            // declare local variables
            bool succes = false;

            StopNoopTimer();

            succes = myconnection.sendLine("READ ENV");

            if (succes == true)
            {
                // wait for server answer
                List<string> resultlines = new List<string>();
                string ret = myconnection.receiveAllLines(ref resultlines, RMC_ReturnCodes.RC_TRANSMITT_PAIRLIST);

                if (SplitReturn(ret).code == RMC_ReturnCodes.RC_OK)
                {
                    string[] splitline;
                    foreach (string curLine in resultlines)
                    {
                        // Each line is "KEY value", and only the second space-separated token is
                        // stored, so a value containing spaces is cut, e.g. "OS Linux x86" gives
                        // "Linux". Keys other than OS, VERSION and HOSTNAME are ignored.
                        splitline = curLine.Split(new char[] { ' ' });
                        if (splitline[0] == "OS")
                        {
                            CProgram.ProxyInfo.OS = splitline[1];
                            continue;
                        }

                        if (splitline[0] == "VERSION")
                        {
                            CProgram.ProxyInfo.Version = splitline[1];
                            continue;
                        }

                        if (splitline[0] == "HOSTNAME")
                        {
                            CProgram.ProxyInfo.Hostname = splitline[1];
                            continue;
                        }

                    }
                }
            }
            StartNoopTimer();
        }

        /// <summary>
        /// Gets all URL categorie names of the ProxyServer.
        /// </summary>
        /// <param name="URLFilterCats">Result store of the URL filter categories.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return ReadCategories(ref System.Collections.Hashtable URLFilterCats)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine("READ CATEGORIES " + CProgram.language.ToUpper());

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                List<string> categorylines = new List<string>();
                string ret = myconnection.receiveAllLines(ref categorylines, RMC_ReturnCodes.RC_TRANSMITT_PAIRLIST);

                // convert received string to RMC_Return
                retvalue = SplitReturn(ret);
                // An OK reply with no lines is treated as a failure and reported as
                // RC_MY_ANYERROR.
                if (retvalue.code != RMC_ReturnCodes.RC_OK || categorylines.Count <= 0)
                {
                    retvalue = SplitReturn("");
                }
                else
                {
                    // A new table is created only on this path, so on any failure the caller's
                    // reference still points at its previous table.
                    URLFilterCats = new System.Collections.Hashtable();
                    // convert every URL filter category line to KEY VALUE
                    int separator;
                    string key, value;
                    foreach (string curLine in categorylines)
                    {
                        // Key and value are split at the first space, and the value may hold
                        // further spaces, e.g. "12 News and Media" gives "12" and "News and
                        // Media". A line without a space makes Substring throw, and a repeated key
                        // makes Hashtable.Add throw.
                        separator = curLine.IndexOf(" ");
                        key = curLine.Substring(0, separator);
                        value = curLine.Substring(separator + 1);
                        URLFilterCats.Add(key, value);
                    }
                }
            }
            StartNoopTimer();

            return retvalue;
        }

        /// <summary>
        /// Reads a specified logfile form ProxyServer.
        /// </summary>
        /// <param name="type">Logfile's name.</param>
        /// <param name="lines">Result store.</param>
        /// <returns></returns>
        public RMC_Return ReadLogfile(LogTypes type, ref List<string> lines)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            // type.ToString() sends the enum member's name, e.g. "READ LOG PROXY", so renaming a
            // LogTypes member changes the command the server sees.
            success = myconnection.sendLine("READ LOG " + type.ToString());

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                string ret = myconnection.receiveAllLines(ref lines, RMC_ReturnCodes.RC_RECEIVE_TEXT);

                // convert received string to RMC_Return
                retvalue = SplitReturn(ret);
            }
            StartNoopTimer();

            return retvalue;
        }

        /// <summary>
        /// Fetches all country name of the ProxyServer.
        /// </summary>
        /// <param name="Countries">Result store of country codes.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return ReadCountries(ref System.Collections.Hashtable Countries)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine("READ COUNTRIES " + CProgram.language.ToUpper());

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                List<string> countrylines = new List<string>();
                string ret = myconnection.receiveAllLines(ref countrylines, RMC_ReturnCodes.RC_TRANSMITT_PAIRLIST);

                // convert received string to RMC_Return
                retvalue = SplitReturn(ret);
                if (retvalue.code != RMC_ReturnCodes.RC_OK || countrylines.Count <= 0)
                {
                    retvalue = SplitReturn("");
                }
                else
                {
                    // convert every country line to KEY VALUE line
                    int separator;
                    string key, value;
                    // Unlike ReadCategories, entries go into the table the caller passes in. It
                    // must be non-null and must not already hold any received key, or
                    // Hashtable.Add throws. An OK reply with no lines still becomes
                    // RC_MY_ANYERROR.
                    foreach (string curLine in countrylines)
                    {
                        separator = curLine.IndexOf(" ");
                        key = curLine.Substring(0, separator);
                        value = curLine.Substring(separator + 1);
                        Countries.Add(key, value);
                    }
                }
            }
            StartNoopTimer();

            return retvalue;
        }

        /// <summary>
        /// Fetches all continent names of the ProxyServer.
        /// </summary>
        /// <param name="Continents">Result store of the continent codes.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return ReadContinents(ref System.Collections.Hashtable Continents)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine("READ CONTINENTS " + CProgram.language.ToUpper());

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                List<string> continentslines = new List<string>();
                string ret = myconnection.receiveAllLines(ref continentslines, RMC_ReturnCodes.RC_TRANSMITT_PAIRLIST);

                // convert received string to RMC_Return
                retvalue = SplitReturn(ret);
                if (retvalue.code != RMC_ReturnCodes.RC_OK || continentslines.Count <= 0)
                {
                    retvalue = SplitReturn("");
                }
                else
                {
                    // convert every continent line to KEY VALUE line
                    int separator;
                    string key, value;
                    // The rules of ReadCountries apply: the caller's table is filled in place,
                    // lines are split at the first space, and duplicate keys throw.
                    foreach (string curLine in continentslines)
                    {
                        separator = curLine.IndexOf(" ");
                        key = curLine.Substring(0, separator);
                        value = curLine.Substring(separator + 1);
                        Continents.Add(key, value);
                    }
                }
            }
            StartNoopTimer();

            return retvalue;
        }

        /// <summary>
        /// Reads all the config information of the GARDAREL Proxy or GARDAREL Mail (switched by proxy),
        /// RM modules cannot be read by this command.
        /// </summary>
        /// <param name="cfglines">Result store of the configuration file.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return ReadAnyConfig(ref List<string> cfglines, string command)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine(command);

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                string ret = myconnection.receiveAllLines(ref cfglines, RMC_ReturnCodes.RC_TRANSMITT_TREE);

                // convert received string to RMC_Return
                retvalue = SplitReturn(ret);
            }
            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Writes all configuration line to the ProxyServer and write it in the config file.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return WriteConfig(ref List<string> lines)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // The rights check runs before any traffic, so a denied user never starts a write on
            // the server.
            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine("WRITE CONFIG");

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
                // Config lines are sent only after the server answers RC_TRANSMITT_TREE. Any other
                // reply is returned as it is, and no lines are sent.
                if (retvalue.code == RMC_ReturnCodes.RC_TRANSMITT_TREE)
                {
                    // send all lines of the config filse to the server
                    for (int i = 0; i < lines.Count; i++)
                    {
                        // Lines go out without the dot-quoting SendFile applies, so a line
                        // consisting of a lone "." would end the transfer at that point.
                        myconnection.sendLine(lines[i]);
                    }

                    // send end of file
                    success = CProgram.remotemanager.myconnection.sendLine(".");
                    if (success == false)
                        retvalue = SplitReturn("");
                    else
                    {
                        // wait for max. 60 seconds for reply
                        ret = CProgram.remotemanager.myconnection.receiveLineHigherTimeout();

                        // RC_OK_RESTART_REQUIRED is received when the parsed configuration value
                        // is valid, but it cannot be taken over without a restart of the service
                        retvalue = SplitReturn(ret);
                        // needsRestart is overwritten on every completed write, so a later plain
                        // RC_OK or an error clears a flag set by an earlier write.
                        CProgram.GUIStatus.needsRestart = (retvalue.code == RMC_ReturnCodes.RC_OK_RESTART_REQUIRED);
                    }
                }
            }
            StartNoopTimer();

            return retvalue;
        }

        /// <summary>
        /// Read all mail templates.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return ReadTemplates()
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;

            success = myconnection.sendLine("READ TEMPLATES");
            if (success == false)
                return SplitReturn("");

            string ret = myconnection.receiveAllFilesAllLines();
            return SplitReturn(ret);
        }

        /// <summary>
        /// Writes a template files to mailfilter.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return WriteTemplateFile(string filename, string messagefile)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            StopNoopTimer();

            // declare local variables
            bool success = false;

            success = myconnection.sendLine("WRITE TEMPLATE " + filename);
            if (success == false)
                return SplitReturn("");

            string ret = myconnection.receiveLine();
            RMC_Return retvalue = SplitReturn(ret);
            // The template body is sent only after the server answers RC_RECEIVE_TEXT. The status
            // line that follows the body becomes the result.
            if (retvalue.code == RMC_ReturnCodes.RC_RECEIVE_TEXT)
            {
                // send file to the server
                if (SendFile(messagefile) == false)
                    return SplitReturn("");

                ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
            }
            StartNoopTimer();

            return retvalue;
        }

        /// <summary>
        /// Disconnects the GUI from the GARDAREL Proxy or GARDAREL Mail.
        /// </summary>
        public void Quit()
        {
            if (CProgram.GUIStatus.isDemo)
                return;

            // No reply is read after QUIT.
            myconnection.sendLine("QUIT");
        }

        /// <summary>
        /// Restarts the GARDAREL Proxy or GARDAREL Mail.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return RestartServer()
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine("SERVICE RESTART");

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
                // An empty reply is reported as RC_ERR instead of the RC_MY_ANYERROR that
                // SplitReturn gives for "".
                if (ret == "")
                    retvalue.code = RMC_ReturnCodes.RC_ERR;
            }
            return retvalue;
        }

        /// <summary>
        /// Starts the ProxyServer's autoupdate process once.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return StartAutoUpdate()
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine("SERVICE MANUALUPDATE");

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
            }
            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Creates a support ZIP-archive of problems with the ProxyServer.
        /// </summary>
        /// <param name="path">File path to save the archive.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return SupportZIP(string path, string optparams)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            // optparams is appended after a space even when it is empty.
            success = myconnection.sendLine("SUPPORTZIP " + optparams);

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
                // ret is cleared so that every path that does not reach the final status line ends
                // in SplitReturn("") and RC_MY_ANYERROR.
                ret = "";

                if (retvalue.code == RMC_ReturnCodes.RC_TRANSMITTING_BDATA)
                {
                    // get file's length from the server and store as given name
                    try
                    {
                        // The length is the text before the first space, e.g. "524288 DATA" gives
                        // 524288 bytes. The archive is written to path exactly as given, without
                        // BuildFilePathInFolder.
                        int filelen = Convert.ToInt32(retvalue.message.Substring(0, retvalue.message.IndexOf(" ")));
                        success = ReceiveBinaryDataToFile(path, filelen);

                        if (success == true)
                            // if the command could be send, get the ret answer string
                            ret = myconnection.receiveLine();
                    }
                    catch
                    {
                    }
                }
                retvalue = SplitReturn(ret);
            }
            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Gets statistic information from server.
        /// </summary>
        /// <param name="stats">Result store of the statistic lines.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return Stats(ref List<string> stats)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;

            success = myconnection.sendLine("STATS");
            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                string ret = myconnection.receiveAllLines(ref stats, RMC_ReturnCodes.RC_RECEIVE_TEXT);
                retvalue = SplitReturn(ret);
            }
            return retvalue;
        }

        /// <summary>
        /// Get a list of all licences out of the database.
        /// </summary>
        /// <param name="licenses">Licenses store.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return LicenseList(ref CConfigFile licenses)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            string retstring = "";

            StopNoopTimer();

            success = myconnection.sendLine("LICENSE LIST");

            if (success == true)
            {
                // wait for server answer
                List<string> resultlines = new List<string>();
                retstring = myconnection.receiveAllLines(ref resultlines, RMC_ReturnCodes.RC_TRANSMITT_TREE);
                // Blank lines are skipped. licenses must already exist, because lines are appended
                // to it.
                foreach (string curLine in resultlines)
                {
                    if (curLine.Trim() != "")
                        licenses.AddLineMyStringList(curLine);
                }
            }
            StartNoopTimer();
            return SplitReturn(retstring);
        }

        /// <summary>
        /// Get a list of all active licences out of the database.
        /// </summary>
        /// <param name="License">Licenses store.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return LicenseListActive(ref CConfigFile License)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            string retstring = "";

            StopNoopTimer();

            // connect to the server
            myconnection.connect(CProgram.server);

            success = myconnection.sendLine("LICENSE LIST ACTIVE");

            if (success == true)
            {
                // wait for server answer
                List<string> resultlines = new List<string>();
                retstring = myconnection.receiveAllLines(ref resultlines, RMC_ReturnCodes.RC_TRANSMITT_TREE);

                // With no lines, License is set to null for the caller and the loop does not run.
                // Otherwise License must be non-null on entry.
                if (resultlines.Count == 0)
                    License = null;

                foreach (string curLine in resultlines)
                {
                    if (curLine.Trim() != "")
                        License.AddLineMyStringList(curLine);
                }
            }
            StartNoopTimer();
            return SplitReturn(retstring);
        }

        /// <summary>
        /// Add a license file to the GARDAREL Proxy servers database.
        /// </summary>
        /// <param name="path">Path of the license file to add.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return LicenseAdd(string path)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            // declare local variables
            bool success = false;
            StopNoopTimer();

            success = myconnection.sendLine("LICENSE ADD");

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
                if (retvalue.code == RMC_ReturnCodes.RC_RECEIVE_TEXT)
                {
                    // read a line from the file and send it to the server
                    using (StreamReader file = new StreamReader(path, System.Text.Encoding.Default))
                    {
                        // The license file is read with Encoding.Default and sent line by line
                        // without dot-quoting. The "." that follows marks the end of the file.
                        while (file.EndOfStream == false)
                        {
                            myconnection.sendLine(file.ReadLine());
                        }
                    }
                    // send ".", because whole file is transmitted
                    success = myconnection.sendLine(".");
                    if (success == false)
                        return SplitReturn("");

                    ret = myconnection.receiveLine();
                    retvalue = SplitReturn(ret);
                }
            }
            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Delete licensekey from the GARDAREL Proxy servers database.
        /// </summary>
        /// <param name="serial">Licensekey to delete as serial number.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return LicenseDel(string serial)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            // declare local variables
            bool success = false;
            string retstring = "";

            StopNoopTimer();

            success = myconnection.sendLine("LICENSE DELETE " + serial);

            if (success == true)
                retstring = myconnection.receiveLine();

            StartNoopTimer();
            RMC_Return retvalue = SplitReturn(retstring);
            return retvalue;
        }

        /// <summary>
        /// Delete licensekeys from the GARDAREL Proxy servers database.
        /// </summary>
        /// <param name="serials">Licensekeys to delete as serial numbers.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return LicenseDel(List<string> serials)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            StopNoopTimer();

            // declare local variables
            RMC_Return retvalue = SplitReturn("");

            // Deletion stops at the first non-OK reply, which is returned, and the serials after
            // it are not sent. An empty list returns RC_MY_ANYERROR from SplitReturn("").
            foreach (string curLine in serials)
            {
                retvalue = LicenseDel(curLine);
                if (retvalue.code != RMC_ReturnCodes.RC_OK)
                    break;
            }

            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Remove all old/expired licenses from the GARDAREL Proxy servers database.
        /// </summary>
        /// <returns>Return value of the process.</returns>
        public RMC_Return LicenseClean()
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            // declare local variables
            bool success = false;
            string retstring = "";

            StopNoopTimer();

            success = myconnection.sendLine("LICENSE CLEAN");

            if (success == true)
                retstring = myconnection.receiveLine();

            StartNoopTimer();
            RMC_Return retvalue = SplitReturn(retstring);
            return retvalue;
        }

        /// <summary>
        /// Sets the login information to the server (username and password)
        /// This information can be used with the GUI for Proxy-management.
        /// </summary>
        /// <param name="user">Login username.</param>
        /// <param name="password">Login password.</param>
        /// <returns></returns>
        public RMC_Return Passwd_Set(string user, string password)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            if (!CProgram.UserSaveRights(false))
                return CreateUserDeniedReturn();

            // declare local variables
            bool success = false;
            string retstring = "";

            StopNoopTimer();

            success = myconnection.sendLine("PASSWD SET " + user + " " + password, false);

            if (success == true)
                retstring = myconnection.receiveLine();

            StartNoopTimer();
            return SplitReturn(retstring);

        }

        /// <summary>
        /// Gets a list of all names, who are able to manage the Proxy or Mailfilter over the GUI.
        /// The passwords are not fetchable.
        /// </summary>
        /// <param name="users">Usernames store.</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return Passwd_List(ref List<string> users)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;
            string retstring = "";

            StopNoopTimer();

            success = myconnection.sendLine("PASSWD LIST");

            if (success == true)
                retstring = myconnection.receiveAllLines(ref users, RMC_ReturnCodes.RC_TRANSMITT_TREE);

            StartNoopTimer();
            RMC_Return retvalue = SplitReturn(retstring);
            return retvalue;
        }

        /// <summary>
        /// Checks given mailbox within LDAP server. Please refer to documentation for
        /// information concerning LDAP url syntax.
        /// </summary>
        /// <param name="ldapurl">Host ldap url to LDAP server.</param>
        /// <param name="mailbox">Mailbox that should be checked.</param>
        /// <returns></returns>
        public RMC_Return LDAP_Checkmailbox(string ldapurl, string mailbox)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;

            StopNoopTimer();

            success = myconnection.sendLine("LDAP CHECKMAILBOX " + ldapurl + " " + mailbox, true);

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
            }

            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Creates tar archive of mail reports. This archive can be downloaded via FTP/SCP/etc
        /// from server, depending on your server/client installation.
        /// </summary>
        /// <param name="name">Name of archive.</param>
        /// <param name="filename">name of file that should be saved at</param>
        /// <returns>Return value of the process.</returns>
        public RMC_Return Report_Create(string name, string filename)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;

            // Create(Export)
            success = myconnection.sendLine("REPORT CREATE " + name);

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                string ret = myconnection.receiveAllLinesToFile(filename, RMC_ReturnCodes.RC_RECEIVE_TEXT);

                // convert received string to RMC_Return
                retvalue = SplitReturn(ret);
            }
            return retvalue;
        }

        /// <summary>
        /// Imports database from archive into server. Please refer to documentation for
        /// information on archive syntax.
        /// </summary>
        /// <param name="filename">FIlename of file containing database information.</param>
        /// <returns></returns>
        public RMC_Return Report_Import(string filename)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;

            StopNoopTimer();

            success = myconnection.sendLine("REPORT IMPORT");

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                string ret = myconnection.receiveLine();
                retvalue = SplitReturn(ret);
                // Anything but RC_RECEIVE_TEXT ends the command before the file is opened, and the
                // timer is restarted on that path too.
                if (retvalue.code != RMC_ReturnCodes.RC_RECEIVE_TEXT)
                {
                    StartNoopTimer();
                    return retvalue;
                }

                // start reading the file from harddisk and send it
                // line by line to the server
                FileStream strm = new FileStream(filename, FileMode.Open);
                StreamReader file = new StreamReader(strm);
                try
                {
                    string toSend = "";
                    while (file.EndOfStream != true)
                    {
                        toSend = file.ReadLine();
                        // A failed send throws into the catch, so the rest of the file is not sent
                        // and the result becomes RC_MY_ANYERROR.
                        if (myconnection.sendLine(toSend) == false)
                            throw new Exception();
                    }

                    // end of file
                    myconnection.sendLine(".");

                    // wait for answer
                    ret = myconnection.receiveLine();
                    retvalue = SplitReturn(ret);
                }
                catch
                {
                    retvalue = SplitReturn("");
                }
                file.Close();
                strm.Dispose();
                strm.Close();
            }
            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Exports a complete export of the mail filter's report
        /// DB in flat-file format.
        ///
        /// There are several types of transfractions logged which
        /// may be specified using the report=... argument in the
        /// 'export' command.
        /// 
        /// SINGLEMAIL      only mails with a single recipient
        /// MULTIMAIL       mails with multiple recipients (except
        ///                 virus, mimeerror, spam, suspicious and banned)
        /// VIRUS           viruses
        /// MIMEERROR       file extension and mime type errors
        /// SPAM            mails classified as spam
        /// SUSPICIOUS      suspicious attachment types, like MS executables
        /// BANNED          attachments with banned extensions
        /// INFORMATIONS    informational mail attachment quarantining
        ///                 (archive password, encrypted attachment, etc..)
        /// STATISTIC       see export_stat command
        /// ARCHIVEINFO     see export_archiveinfo command
        /// 
        /// The exported file will be sent in chunked encoding, preceeded with
        /// a total byte count, eg. "102312 DATA". The special characters CR,
        /// LF and '.' (dot) are quoted with a dot following the character, eg.
        /// "." will transmitted as ".." so that a dot on a line by itself
        /// can be used as end-of-data marker.
        /// </summary>
        /// <param name="file">Filename of file to save database info at..</param>
        /// <param name="type">Type of transfraction reports to export (see description).</param>
        /// <param name="from">Lower date boundary in the format 'YYYY-MM-DD HH:MM:SS'.</param>
        /// <param name="to">Higher date boundary in the format 'YYYY-MM-DD HH:MM:SS'.</param>
        /// <returns>Status information of the returned data.</returns>
        public RMC_Return Report_Export(string file, CConfigFile_Validated.ConfigReportData.Types type, string from, string to)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;

            StopNoopTimer();

            // Create(Export)
            RMC_Return retvalue;
            // A null from or to leaves that bound out of the command entirely. The keyword for
            // type comes from ConfigReportData.GetType.
            string totalCommand = CConfigFile_Validated.ConfigReportData.GetType(type) +
                                  (from == null ? "" : " start=" + from) +
                                  (to == null ? "" : " end=" + to);

            success = myconnection.sendLine("REPORT EXPORT " + totalCommand, true);
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                string ret = myconnection.receiveAllLinesToFile(file, RMC_ReturnCodes.RC_RECEIVE_TEXT);

                // convert received string to RMC_Return
                retvalue = SplitReturn(ret);
            }
            StartNoopTimer();
            return retvalue;
        }

        /// <summary>
        /// Export data collector values form given time interval to given file, if ALERT
        /// less messages are stored.
        /// (formName) ALERT start="YYYY-MM-DD HH:MM:SS" end="YYYY-MM-DD HH:MM:SS"
        /// (formName) APP/RMC start="YYYY-MM-DD HH:MM:SS" end="YYYY-MM-DD HH:MM:SS" clients<="0|1" wan<="0|1"
        /// (formName) MAIL/RMC start="YYYY-MM-DD HH:MM:SS" end="YYYY-MM-DD HH:MM:SS"
        /// (formName) PROXY/RM start="YYYY-MM-DD HH:MM:SS" end="YYYY-MM-DD HH:MM:SS" number="0|1"
        /// </summary>
        /// <param name="file"></param>
        /// <param name="formName"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public RMC_Return Datacollector_Export(string file, string formName, string from, string to)
        {
            if (CProgram.GUIStatus.isDemo)
                return CreateDemoReturn();

            // declare local variables
            bool success = false;

            StopNoopTimer();

            // Unlike Report_Export, start= and end= are always present, and a null from or to
            // leaves that value empty.
            string totalCommand = "DATACOLLECTOR EXPORT " + formName + " start=" + from + " end=" + to;

            success = myconnection.sendLine(totalCommand);

            RMC_Return retvalue;
            if (success == false)
                retvalue = SplitReturn("");
            else
            {
                // wait for server answer
                string ret = myconnection.receiveAllLinesToFile(file, RMC_ReturnCodes.RC_RECEIVE_TEXT);

                // convert received string to RMC_Return
                retvalue = SplitReturn(ret);
            }
            StartNoopTimer();
            return retvalue;
        }

        #endregion


        #region "HELPER METHODS"

        /// <summary>
        /// Split a return line of the GARDAREL Remote Manager in message and return code.
        /// </summary>
        /// <param name="returnstring">Return line of the Remote Manager.</param>
        /// <returns>RMC_Return object containing seperated message and code.</returns>
        private static RMC_Return SplitReturn(string returnstring)
        {
            // A line has the form "<3-digit code> <message>", e.g. "250 done" gives code 250 and
            // message "done". Any int is cast to RMC_ReturnCodes, even one with no named member.
            RMC_Return ret = new RMC_Return();

            // return code is given as int to enum value RMC_ReturnCodes.
            try
            {
                // Empty or null input, a non-numeric code and a line shorter than four characters
                // all end in the catch. Callers therefore pass "" after a failed send and get
                // RC_MY_ANYERROR with an empty, never null, message.
                if (returnstring == "")
                    throw new Exception();

                int tempnum = Convert.ToInt32(returnstring.Substring(0, 3));
                ret.code = (RMC_ReturnCodes)(tempnum);
                // The fourth character is skipped without being checked and is taken as the
                // separator.
                ret.message = returnstring.Substring(4);
            }
            // in case of an error in the received string, return an unknown return code
            catch
            {
                ret.code = RMC_ReturnCodes.RC_MY_ANYERROR;
                ret.message = "";
            }
            return ret;
        }

        /// <summary>
        /// Receives the given amout of binary data from the Remotemanager
        /// and stores it in the given file.
        /// </summary>
        /// <param name="file">Path to the file to store the data.</param>
        /// <param name="length">Lenght in Byte of the data to receive.</param>
        /// <returns>Return value of the process.</returns>
        private bool ReceiveBinaryDataToFile(string file, int length)
        {
            // length is the byte count from the server's header line.
            return (myconnection.ReceiveBinary(length, file));
        }

        /// <summary>
        /// Builds the path of a file with the given name directly inside the given folder.
        /// </summary>
        /// <param name="folder">Folder to store the file in.</param>
        /// <param name="filename">Name of the file.</param>
        /// <returns>Path of the file inside the folder.</returns>
        private static string BuildFilePathInFolder(string folder, string filename)
        {
            // Path.GetFileName drops any directory part, so "sub\setup.exe" or "..\setup.exe"
            // becomes "setup.exe" and the result lies directly in folder. "", "." and ".." are
            // rejected outright.
            string name = Path.GetFileName(filename);
            if (String.IsNullOrEmpty(name) || name == "." || name == "..")
                throw new ArgumentException("filename");
            return folder + "\\" + name;
        }

        /// <summary>
        /// Gets the version string from a version information string.
        /// </summary>
        /// <param name="txt">String containing version information text.</param>
        /// <returns>Version string from given information string.</returns>
        private static string getGUIVersionFromString(string txt)
        {
            System.Text.RegularExpressions.Regex regexp;
            regexp = new System.Text.RegularExpressions.Regex(@"\d+\.\d+\.\d+");

            System.Text.RegularExpressions.Regex spliter;
            // The single-space alternative matches first, so a double space acts as two separators
            // with an empty token between them, and the version test skips that token.
            spliter = new System.Text.RegularExpressions.Regex(@" |  ");

            foreach (string curStr in spliter.Split(txt))
            {
                // IsMatch is unanchored, so the whole token containing x.y.z is returned. E.g.
                // "GUI 2.1.0 ready" gives "2.1.0", while "v2.1.0-beta" stays "v2.1.0-beta".
                if (regexp.IsMatch(curStr))
                    return (curStr);
            }

            // invalid return value as no version number could be found within the given text
            return txt;
        }

        /// <summary>
        /// Helper to build the RemoteManager Command.
        /// </summary>
        /// <returns></returns>
        private static RMC_Return CreateDemoReturn()
        {
            // Every command returns this in demo mode without touching the connection.
            return new RMC_Return() { code = RMC_ReturnCodes.RC_MY_DEMOVERSION, message = "" };
        }

        /// <summary>
        /// Helper to build the RemoteManager Command.
        /// </summary>
        /// <returns></returns>
        private static RMC_Return CreateUserDeniedReturn()
        {
            // Returned by write-type commands when UserSaveRights(false) fails, before anything is
            // sent.
            return new RMC_Return() { code = RMC_ReturnCodes.RC_MY_USERDENIED, message = "" };
        }

        /// <summary>
        /// Sends a file to the ProxyServer.
        /// </summary>
        /// <param name="file">Content of the file.</param>
        /// <returns>Was succesful or not.</returns>
        private bool SendFile(string file)
        {
            // Splitting on '\n' alone leaves a '\r' at the end of each line of CRLF text, and text
            // ending in '\n' sends one final empty line.
            string[] fileLines = file.Split('\n');
            foreach (string curLine in fileLines)
            {
                // A leading dot is doubled (".x" becomes "..x", "." becomes ".."), so no content
                // line can match the lone "." sent after the loop.
                string sendit = curLine;
                // quote a leading dot
                if (sendit.Length > 0 && sendit[0] == '.')
                    sendit = '.' + sendit;
                if (myconnection.sendLine(sendit, false) == false)
                    return false;
            }
            if (myconnection.sendLine(".") == false)
                return false;

            return true;
        }

        /// <summary>
        /// Helper method to stop and start the timer.
        /// </summary>
        private void StopNoopTimer()
        {
            // Without a main form there is no timer to reach, and both helpers do nothing.
            if (CProgram.mainform != null)
                CProgram.mainform.timerNop.Stop();
        }

        private void StartNoopTimer()
        {
            if (CProgram.mainform != null)
                CProgram.mainform.timerNop.Start();
        }

        #endregion
    }
    
}

/*
 * Reads and writes a proxy's configuration tree through the base class accessors (ReadValue,
 * ChangeValue, GetSectionList, GetVarList and the Cfg section helpers), turning each area into a
 * typed struct: services, globals, alerts, logging, remote users, lists, permissions, access
 * rules, mail scanning, routes, clusters and reports. Most GET_ methods read raw strings, check
 * them with CValidation, substitute a blank or a default for bad values, and append one localized
 * line per problem to the caller's wronginput, so a form can show every problem at once. The
 * matching SET_ methods write the struct back in the layout the GET_ side parses. Several values
 * pass through localized display text: a GET_ method turns a config keyword into CLanguage text
 * and its SET_ counterpart compares against that same text, so both must run under the same
 * language. The nested ConfigReportData maps report enums to stored keywords by list position.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace SecurityProxyGUI {
    public class CConfigFile_Validated : CConfigFile {
        
        /// <summary>
        /// Localized fallback for a landing-page form's label_email when the config holds none. It
        /// is resolved once, when the instance is built, so a language switch after construction
        /// does not reach it.
        /// </summary>
        private string LABEL_EMAIL = CLanguage.Get(proxyText.dc_std_emailadress);
        /// <summary>
        /// Localized fallback for a landing-page form's mail_subject. Like LABEL_EMAIL, it is fixed
        /// when the instance is constructed.
        /// </summary>
        private string MAIL_SUBJECT = CLanguage.Get(proxyText.dc_std_confirmLink);
        /// <summary>
        /// Maps each spam-rule area name to true when the area takes a match value and to false
        /// when it is a condition without one. It is null until GET_SpamRules calls FillMailArea,
        /// which rebuilds the table on every call.
        /// </summary>
        public Hashtable AreaTypes;
        /// <summary>
        /// Keyword stored in ALERTS/&lt;tag&gt;/TYPE for alerts that go to a log file. GET_Alert
        /// reports any TYPE other than this one or ALERTING_EMAIL and falls back to this value,
        /// which then decides how ARGS is checked.
        /// </summary>
        public const string ALERTING_LOGFILE = "logfile";
        public const string ALERTING_EMAIL = "email";

        // ALLOW A CONFIGFILE WITHOUT REMOTEMANAGER
        // NO LOGIN
        public CConfigFile_Validated() { }

        // EXTENSION FOR REMOTEMANAGER
        public CConfigFile_Validated(CRemoteManagerCommands rm) { remotemanager = rm;}

        /// <summary>
        /// One flag per proxy service. Two of the stored key names differ from the field names:
        /// smtp_t is read into tsmtp, and pop3 is read into pop.
        /// </summary>
        public struct CfgServices
        {
            public bool http;
            public bool ftp;
            public bool smtp;
            public bool tsmtp;
            public bool pop;
            public bool imap;
            public bool nntp;
        }

        /// <summary>
        /// A missing key reads as false for every service. Adding a service therefore needs both a
        /// new field and a new key name here, since the key and field names do not always match.
        /// </summary>
        public CfgServices GET_Services()
        {
            CfgServices s = new CfgServices();
            s.ftp = ReadValueBool("SERVICES/ftp", false);
            s.http = ReadValueBool("SERVICES/http", false);
            s.smtp = ReadValueBool("SERVICES/smtp", false);
            s.tsmtp = ReadValueBool("SERVICES/smtp_t", false);
            s.pop = ReadValueBool("SERVICES/pop3", false);
            s.imap = ReadValueBool("SERVICES/imap", false);
            s.nntp = ReadValueBool("SERVICES/nntp", false);
            return s;
        }

        /// <summary>
        /// The service name is appended to SERVICES/ exactly as passed, so "http" reads
        /// SERVICES/http. A missing key reads as false.
        /// </summary>
        public bool GET_Service(string service)
        {
            return ReadValueBool("SERVICES/" + service, false);
        }

        public void SET_Service(string service, bool value)
        {
            ChangeValueBool(value, "SERVICES/" + service);
        }

        // ---------------------------------------
        // --- GLOBALS
        // ---------------------------------------

        #region Globals
        public struct CfgGlobal
        {
            public string tmppath;
            public string storepath;
            public string qpath;
            public string smtpserver;
            public string systemadmin;
            public string RemoteManager_IP;
            public int RemoteManager_Port;
            public string AuthMode;
            public string authldapurl;
            public string authldapbinddn;
            public string authldapbindpassword;
        }
        public CfgGlobal GET_Global(ref string wronginput)
        {
            wronginput = "";
            CfgGlobal ret = new CfgGlobal();
            string val = ReadValue("TMPPATH");

            // An empty value is allowed and means unset; only non-empty text goes through
            // CValidation.Path. The same empty-or-valid rule applies to each path, host, address
            // and port read below.
            if (val != "" && !CValidation.Path(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.g_tmppath) + ": " + val;
                ret.tmppath = "";
            }
            else
                ret.tmppath = val;

            val = ReadValue("STOREPATH");

            if (val != "" && !CValidation.Path(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.g_storepath) + ": " + val;
                ret.storepath = "";
            }
            else
                ret.storepath = val;

            val = ReadValue("QUARANTINEPATH");

            if (val != "" && !CValidation.Path(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.g_qpath) + ": " + val;
                ret.qpath = "";
            }
            else
                ret.qpath = val;

            val = ReadValue("MESSENGER/SMTPSERVER");

            if (val != "" && !CValidation.Host(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.g_mailserver) + ": " + val;
                ret.smtpserver = "";
            }
            else
                ret.smtpserver = val;

            ret.systemadmin = ReadValue("MESSENGER/SYSTEMADMIN");

            val = ReadValue("REMOTEMANAGER/IP");
			// The listen address uses the same CValidation.IP call with true as the listeners of
			// the other services. A valid or empty value is normalised through CIP.getfullIP
			// before it is stored.
			if (val != "" && !CValidation.IP(val, true)) {
				 wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_address) + ": " + val;
                ret.RemoteManager_IP = DEFAULT_PROT_IP;
            }
			else
				ret.RemoteManager_IP = CIP.getfullIP(val);

			val = ReadValue("REMOTEMANAGER/PORT");
            // A missing port and an invalid port both end as 15639; only the invalid one is
            // reported.
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_port) + ": " + val;
                ret.RemoteManager_Port = 15639;
            }
            else
                ret.RemoteManager_Port = val != "" ? Convert.ToInt32(val) : 15639;

            val = ReadValue("REMOTEMANAGER/AUTH_MODE");

            // Only ldap_group and internal_user are known keywords. An unknown value is reported,
            // and the next line then shows it, like an empty value, as internal authentication.
            if (val != "" && val != "ldap_group" && val != "internal_user")
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.g_authmode) + ": " + val;
			}

            // AuthMode holds localized display text, not the stored keyword. SET_Global maps it
            // back by comparing against the same two CLanguage texts.
            ret.AuthMode = val == "ldap_group" ? CLanguage.Get(proxyText.g_auth_ldap) : CLanguage.Get(proxyText.g_auth_internal);
            
            val = ReadValue("ACCESS/NETWORKS/LDAP/AUTHLDAPURL");

            if (val != "" && !CValidation.LDAPPath(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.g_ldappath) + ": " + val;
                ret.authldapurl = "";
            }
            else
                ret.authldapurl = val;

            // Bind DN and bind password are read as stored, with no validation.
            ret.authldapbinddn = ReadValue("ACCESS/NETWORKS/LDAP/AUTHLDAPBINDDN");
            ret.authldapbindpassword = ReadValue("ACCESS/NETWORKS/LDAP/AUTHLDAPBINDPASSWORD");

            return ret;
        }

        /// <summary>
        /// Writes every field back exactly as given, with no validation here, so callers must pass
        /// values that are already checked. The listen address goes through CIP.getfullIP again,
        /// and the port is written as a decimal string.
        /// </summary>
        public void SET_Global(CfgGlobal g)
        {
            ChangeValue(g.tmppath, "TMPPATH");
            ChangeValue(g.storepath, "STOREPATH");
            ChangeValue(g.qpath, "QUARANTINEPATH");
            ChangeValue(g.smtpserver, "MESSENGER/SMTPSERVER");
            ChangeValue(g.systemadmin, "MESSENGER/SYSTEMADMIN");
            ChangeValue(CIP.getfullIP(g.RemoteManager_IP), "REMOTEMANAGER/IP");
            ChangeValue(g.RemoteManager_Port.ToString(), "REMOTEMANAGER/PORT");

            string s = "";
            
            // Maps the localized AuthMode text back to its keyword. Text that matches neither
            // option writes an empty AUTH_MODE, which GET_Global then reads as internal
            // authentication.
            if (g.AuthMode == CLanguage.Get(proxyText.g_auth_internal))
                s = "internal_user";
            else if (g.AuthMode == CLanguage.Get(proxyText.g_auth_ldap))
                s = "ldap_group";

            ChangeValue(s, "REMOTEMANAGER/AUTH_MODE");

            ChangeValue(g.authldapurl, "ACCESS/NETWORKS/LDAP/AUTHLDAPURL");
            ChangeValue(g.authldapbinddn, "ACCESS/NETWORKS/LDAP/AUTHLDAPBINDDN");
            ChangeValue(g.authldapbindpassword, "ACCESS/NETWORKS/LDAP/AUTHLDAPBINDPASSWORD");
        }
        #endregion

        // ---------------------------------------
        // --- ALERTS
        // ---------------------------------------

        #region Alerts
        public struct CfgAlertList
        {
            /// <summary>
            /// Display label: the ALERT LOG section keeps its name as it is, while every other
            /// alert is shown as "tag: name".
            /// </summary>
            public string TVname;
            /// <summary>
            /// False only for the ALERT LOG section; every other alert section counts as user
            /// defined.
            /// </summary>
            public bool userdefined;
        }
        /// <summary>
        /// Lists the sections under ALERTS in the default string order of List.Sort and reads each
        /// one's NAME for its label. The ALERT LOG section keeps its bare section name and is
        /// flagged as not user defined.
        /// </summary>
        public List<CfgAlertList> GET_AlertList()
        {
            List<CfgAlertList> list = new List<CfgAlertList>();

            List<string> templist = GetSectionList("ALERTS/*");
            templist.Sort();

            CfgAlertList tlist;

            foreach (string s in templist)
            {
                tlist = new CfgAlertList();

                if (s == "ALERT LOG")
                {
                    tlist.TVname = s;
                    tlist.userdefined = false;
                }
                else
                {
                    tlist.TVname = s + ": " + ReadValue("ALERTS/" + s + "/NAME");
                    tlist.userdefined = true;
                }
                list.Add(tlist);
            }
            return list;
        }

        /// <summary>
        /// Returns the same sorted section names as GET_AlertList without reading any NAME values.
        /// </summary>
        public List<string> Get_AlertList_OnlyNames()
        {
            List<string> templist = GetSectionList("ALERTS/*");
            templist.Sort();

            return templist;
        }

        /// <summary>
        /// args holds a log-file path when type is logfile and a mail address when type is email.
        /// The four event flags are stored together in EVENT as a comma list.
        /// </summary>
        public struct CfgAlert
        {
            public string tag;
            public string name;
            public string type;
            public string args;
            public bool event_update;
            public bool event_virusfound;
            public bool event_lowdiskspace;
            public bool event_licexpiration;
            public string TVname;
        }
        /// <summary>
        /// Appends to wronginput without clearing it first, so the caller sets its starting value.
        /// Problems are reported, but the alert is still returned: type falls back to logfile, and
        /// args stays unset when its value fails.
        /// </summary>
        public CfgAlert GET_Alert(ref string wronginput, string tag)
        {
            string sec = "ALERTS/" + tag;
            CfgAlert alert = new CfgAlert();
            

            alert.tag = tag;
            alert.name = ReadValue(sec + "/NAME");
            // This label rule differs from GET_AlertList: here the NAME value, not the tag, is
            // compared with ALERT LOG.
            alert.TVname = alert.name == "ALERT LOG" ? alert.name : alert.tag + ": " + alert.name;
            
            string input = "";

            // MESSAGE TYPE
            input = ReadValue(sec + "/TYPE");
			 // Any TYPE other than the two known keywords, an empty one included, is reported and
			 // treated as logfile. That effective type then decides how ARGS is validated below.
			 if (input != ALERTING_LOGFILE && input != ALERTING_EMAIL) {
                 wronginput += "\r\n" + CLanguage.Get(proxyText.a_messagetype) + ": " + input;
                alert.type = ALERTING_LOGFILE;
            }
			else
				alert.type = input;
            
            // EVENT TYPE
            input = ReadValue(sec + "/EVENT");
			// Event names are found by substring, so order and separators in EVENT do not matter:
			// "license,update" sets event_update and event_licexpiration. An EVENT containing none
			// of the four names is reported and leaves all flags false.
			alert.event_update = input.Contains("update");
            alert.event_virusfound = input.Contains("virusfound");
            alert.event_lowdiskspace = input.Contains("lowdiskspace");
            alert.event_licexpiration = input.Contains("license");
			if (!alert.event_update && !alert.event_virusfound && !alert.event_lowdiskspace && !alert.event_licexpiration) {
				wronginput += "\r\n" + CLanguage.Get(proxyText.a_eventtypes) + ": " + input;

            }

			// Aggument
			input = ReadValue(sec + "/ARGS");

			// ARGS is checked against the effective type: a path for logfile, a mail address for
			// email. An empty or invalid value is reported and args stays unset; a valid one is
			// copied.
			if (alert.type == ALERTING_LOGFILE) {
				if (input == "") {
					wronginput += "\r\n" + CLanguage.Get(proxyText.a_logfile) + ": " + input;
				} else if (!CValidation.Path(input)) {
					wronginput += "\r\n" + CLanguage.Get(proxyText.a_logfile) + ": " + input + " - " + CLanguage.Get(proxyText.m_err_novalidinput);
				} else {
					alert.args = input;
				}
			} else {
				if (input == "") {
                    wronginput += "\r\n" + CLanguage.Get(proxyText.a_email) + ": " + input;
				} else if (!CValidation.Mail(input)) {
					wronginput += "\r\n" + CLanguage.Get(proxyText.a_email) + ": " + input + " - " + CLanguage.Get(proxyText.m_err_novalidinput);
				} else {
					alert.args = input;
				}
			}
			return alert;
        }

        /// <summary>
        /// Creates the section first when IsNew is set, then writes NAME, EVENT, TYPE and ARGS.
        /// EVENT is built by prefixing each set flag with a comma and dropping the first character:
        /// update and license together give ",update,license", then "update,license". No flags give
        /// an empty EVENT.
        /// </summary>
        public void SET_Alert(CfgAlert alert, bool IsNew)
        {
            string sec = "ALERTS/" + alert.tag;

            if (IsNew)
                CfgCreateSection(sec);

            string ev = "";

            if (alert.event_update)
                ev += ",update";

            if (alert.event_virusfound)
                ev += ",virusfound";

            if (alert.event_lowdiskspace)
                ev += ",lowdiskspace";

            if (alert.event_licexpiration)
                ev += ",license";

            if (ev != "")
                ev = ev.Substring(1);

            ChangeValue(alert.name, sec + "/NAME");
            ChangeValue(ev, sec + "/EVENT");
            ChangeValue(alert.type, sec + "/TYPE");
            ChangeValue(alert.args, sec + "/ARGS");
        }

        /// <summary>
        /// Writes only NAME and refreshes the caller's label through ref. The "tag: name" form is
        /// used here even for ALERT LOG.
        /// </summary>
        public void SET_Alert_Name(ref CfgAlert alert)
        {
            string sec = "ALERTS/" + alert.tag;
            ChangeValue(alert.name, sec + "/NAME");
            alert.TVname = alert.tag + ": " + alert.name;
        }

        /// <summary>
        /// Removes the whole ALERTS/&lt;tag&gt; section; only the tag of the passed alert is used.
        /// </summary>
        public void DELETE_Alert(CfgAlert alert)
        {
            string sec = "ALERTS/" + alert.tag;
            CfgDeleteSection(sec);
        }

        #endregion

        // ---------------------------------------
        // --- AUTOUPDATE
        // ---------------------------------------

        #region Autoupdate

        public bool GET_Autoupdate()
        {
            // A missing key reads as disabled.
            return ReadValueBool("AUTOUPDATE/ENABLEAUTOUPDATE", false);
        }

        public void SET_Autoupdate(bool value)
        {
            ChangeValueBool(value, "AUTOUPDATE/ENABLEAUTOUPDATE");
        }
        #endregion

        // ---------------------------------------
        // --- LOGGING
        // ---------------------------------------

        #region Logging
        // LOGSIZE 
        public const string LOG_GLOBAL = "LOG_GLOBAL";
        /// <summary>
        /// Section names under LOG; GET_Logging uses LOG_GLOBAL when it is given an empty log type.
        /// </summary>
        public const string LOG_PROXY = "LOG_PROXY";
        public const string LOG_MAIL = "LOG_MAIL";
        public const string LOG_DEBUG = "LOG_DEBUG";

        /// <summary>
        /// Default size in the megabyte units that ConvertLogSize returns and SET_Logging writes
        /// with an M suffix.
        /// </summary>
        private const int LOGSIZE_DEFAULT = 10;             // 10 MB
        /// <summary>
        /// Default maximum file size for the LOG_DEBUG section only; GET_Logging picks it in place
        /// of LOGSIZE_DEFAULT for that log type.
        /// </summary>
        private const int LOGSIZE_DEBUG_DEFAULT = 512;      // 512 KB
        private const int LOGDIRSIZE_DEFAULT = 2048;		// 2 GB

        /// <summary>
        /// Both sizes are in the units ConvertLogSize returns. splitday mirrors a TIMESPAN value of
        /// day, and enable is only read and written for LOG_DEBUG.
        /// </summary>
        public struct CfgLogging
        {
            public string logtype;
            public string path;
            public int maxdirsize;
            public int maxsize;
            public bool enable;
            public bool splitday;
        }
        /// <summary>
        /// Reads LOG/&lt;logtype&gt;, using LOG_GLOBAL when logtype is empty. Invalid values are
        /// reported and replaced by defaults. A missing MAXDIRSIZE or MAXSIZE is not reported but
        /// sets logsizewrong; the method never resets that flag, so the caller starts it at false
        /// and can then tell that sizes were defaulted.
        /// </summary>
        public CfgLogging GET_Logging(ref string wronginput, string logtype, ref bool logsizewrong)
        {
            if (logtype == "")
                logtype = LOG_GLOBAL;

            wronginput = "";
            string sec = "LOG/" + logtype;
            CfgLogging log = new CfgLogging();
            

            log.logtype = logtype;
            string val = ReadValue(sec + "/PATH");
			// An invalid path is reported, and log.path is left unset rather than set to an empty
			// string.
			if (val != "" && !CValidation.Path(val)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.l_path) + ": " + val;
            }
			else
				log.path = val;

            val = ReadValue(sec + "/MAXDIRSIZE");
            // CValidation.Byte decides whether the size text is acceptable. ConvertLogSize then
            // turns accepted text into megabytes, e.g. "5G" becomes 5120.
            if (val != "" && !CValidation.Byte(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.l_maxdirsize) + ": " + val;
                log.maxdirsize = LOGDIRSIZE_DEFAULT;
            }
           else if (val == "")
            {
                
                log.maxdirsize = LOGDIRSIZE_DEFAULT;
                logsizewrong = true;
            }
            else
                log.maxdirsize = ConvertLogSize(val);

            val = ReadValue(sec + "/MAXSIZE");
            if (val != "" && !CValidation.Byte(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.l_maxsize) + ": " + val;
                // The debug log gets its own default size; every other log type shares
                // LOGSIZE_DEFAULT.
                log.maxsize = logtype == LOG_DEBUG ? LOGSIZE_DEBUG_DEFAULT : LOGSIZE_DEFAULT;
            }
            else if (val == "")
            {
                log.maxsize = logtype == LOG_DEBUG ? LOGSIZE_DEBUG_DEFAULT : LOGSIZE_DEFAULT;
                logsizewrong = true;
            }
            else
                log.maxsize= ConvertLogSize(val);
            
            string sp = ReadValue(sec + "/TIMESPAN");

            // Only the exact value day turns daily splitting on; anything else, an empty value
            // included, means no split.
            switch (sp)
            {
                case "day":
                    log.splitday = true;
                        break;
                default:
                        log.splitday = false;
                    break;
            }

            // Only the debug log can be switched off. Every other log type is always returned as
            // enabled.
            if (logtype == LOG_DEBUG)
                log.enable = ReadValueBool(sec + "/ENABLE", false);
            else
                log.enable = true;
            return log;
        }

        /// <summary>
        /// Writes both sizes back as megabytes with an M suffix, e.g. maxsize 10 is stored as
        /// "10M", which ConvertLogSize reads back as 10. TIMESPAN is written empty when splitday is
        /// off, and ENABLE is written only for the debug log.
        /// </summary>
        public void SET_Logging(CfgLogging l)
        {
            string sec = "LOG/" + l.logtype;

            ChangeValue(l.path, sec + "/PATH");
            ChangeValue(l.maxdirsize.ToString() + "M", sec + "/MAXDIRSIZE");
            ChangeValue(l.maxsize.ToString() + "M", sec + "/MAXSIZE");
            ChangeValue(l.splitday ? "day" : "", sec + "/TIMESPAN");

            if (l.logtype == LOG_DEBUG)
                ChangeValueBool(l.enable, sec + "/ENABLE");
        }

        /// <summary>
        /// Converts a size text to whole megabytes and rounds kilobytes up. Text that
        /// CValidation.Number accepts counts as kilobytes; otherwise the last character is the unit
        /// K, M, G or T, matched case-sensitively. "1200K" gives 1200/1024 = 1.17, rounded to 1 and
        /// then raised to 2; "2048K" gives exactly 2; "5G" gives 5120; "1T" gives 1048576. A
        /// lower-case or unknown unit, or a number that does not parse, returns -1.
        /// </summary>
        private int ConvertLogSize(string text)
        {
            string entry, number;
            int value;
            double sizeWithRest;	//Wert mit Nachkommastellen

            //Wert und Einheit aufteilen
            try
            {
                number = "";
                value = 0;

                if (CValidation.Number(text))
                {
                    entry = "K";
                    number = text;
                }
                else
                {
                    entry = text.Substring(text.Length - 1);
                    number = text.Substring(0, text.Length - 1);
                }

                switch (entry)
                {
                    case "K":
                        sizeWithRest = Convert.ToInt32(number) / 1024.0;
                        value = Convert.ToInt32(sizeWithRest);
                        if (value != sizeWithRest)
                            value += 1; //im Ggs zu MB gibts im KB- Fall keine Nachkommastelle
                        break;

                    case "M":
                        value = Convert.ToInt32(number);
                        break;
                    case "G":
                        value = Convert.ToInt32(number) * 1024;
                        break;
                    case "T":
                        value = Convert.ToInt32(number) * 1024 * 1024;
                        break;
                    default:
                        // Lands in the catch below, so an unknown unit yields -1 like any other
                        // parse failure.
                        throw new Exception();
                }
                return value;
            }
            catch
            {
                return -1;
            }
        }
        #endregion

        // ---------------------------------------
        // --- USER MANAGEMENT
        // ---------------------------------------

        #region User Management
        public struct CfgUser_List
        {
            /// <summary>
            /// The name comes from a section called REMOTEMANAGER/USER_&lt;name&gt;; persistant is
            /// set only for the ROOT user.
            /// </summary>
            public string name;
            public bool persistant;
        }

        /// <summary>
        /// Resets wronginput, sorts the USER_ sections and keeps the text after the first
        /// underscore: USER_admin becomes admin. A name equal to ROOT in any letter case is marked
        /// persistent and skips validation. Any other name failing CValidation.Name is reported and
        /// left out of the result.
        /// </summary>
        public List<CfgUser_List> GET_UserList(ref string wronginput)
        {
            wronginput = "";
            List<CfgUser_List> lret = new List<CfgUser_List>();

            List<string> tlist = GetSectionList("REMOTEMANAGER/USER_*");
            tlist.Sort();
            string tempname;
            CfgUser_List cl;

            foreach (string s in tlist)
            {
                tempname = s.Substring(s.IndexOf("_") + 1); ;

                cl = new CfgUser_List();
                cl.name = tempname;

                if (tempname.ToUpper() == "ROOT")
                    cl.persistant = true;
                else
                {
                    cl.persistant = false;

                    if (!CValidation.Name(tempname))
                    {
                        wronginput += "\r\n" + CLanguage.Get(proxyText.u_name) + ": " + tempname;
                        continue;
                    }
                }
                lret.Add(cl);
            }
            return lret;
        }

        /// <summary>
        /// Reads the global REMOTEMANAGER/ALLOWIP comma list. Entries failing CValidation.IP are
        /// reported and dropped. The others are normalised to carry a slash part: no slash appends
        /// /32, and a dotted mask after the slash is replaced by the result of
        /// CIP.getSubnetMaskIntZ. The result is sorted as strings.
        /// </summary>
        public List<string> GET_UserManagement(ref string wronginput)
        {
            wronginput = "";
            List<string> lret = new List<string>();

            string val = ReadValue("REMOTEMANAGER/ALLOWIP");

            if (val != "")
            {
                string[] ips = val.Split(new char[] { ',' });
                string ip;

                foreach (string i in ips)
                {
                    ip = i;
                    
                    if (!CValidation.IP(i, true))
                    {
                        wronginput += "\r\n" + i;
                        continue;
                    }

                    // A single address without a prefix becomes a /32 host entry.
                    if (!ip.Contains("/"))
                        ip += "/32";

                    else
                    {
                        // Only a suffix containing a dot counts as a dotted mask; a numeric prefix
                        // such as /24 is kept as written.
                        if (ip.Substring(ip.IndexOf("/")).Contains("."))
                            ip = ip.Substring(0, ip.IndexOf("/")) + "/" + CIP.getSubnetMaskIntZ(ip.Substring(ip.IndexOf("/") + 1), true);
                    }

                    lret.Add(ip);
                }
                lret.Sort();
            }
            return lret;
        }

        /// <summary>
        /// Joins the entries with commas as given, without the normalisation GET_UserManagement
        /// applies on reading. An empty list writes an empty ALLOWIP.
        /// </summary>
        public void SET_UserManagement(List<string> ips)
        {
            string ipline = "";
            foreach (string i in ips)
                ipline += "," + i;
            if (ipline != "")
                ipline = ipline.Substring(1);
            ChangeValue(ipline, "REMOTEMANAGER/ALLOWIP");
        }

        /// <summary>
        /// pwd carries the PASSWD value exactly as stored. read and write mirror the keywords found
        /// in RIGHTS.
        /// </summary>
        public struct CfgUser
        {
            public string name;
            public List<string> IPs;
            public string pwd;
            public bool read;
            public bool write;
        }
        /// <summary>
        /// Resets wronginput and reads REMOTEMANAGER/USER_&lt;name&gt;. RIGHTS is tested by
        /// substring, so "write,read" sets both flags. The per-user ALLOWIP list gets the same
        /// checks and the same /32 or mask normalisation as GET_UserManagement, and is then sorted.
        /// </summary>
        public CfgUser GET_User(ref string wronginput, string name)
        {
            wronginput = "";
            string sec = "REMOTEMANAGER/USER_" + name;
            CfgUser cl = new CfgUser();
            
            cl.name = name;
            cl.pwd = ReadValue(sec + "/PASSWD");

            string valRights = ReadValue(sec + "/RIGHTS");
            cl.write = valRights.Contains("write");
            cl.read = valRights.Contains("read");

            string val = ReadValue(sec + "/ALLOWIP");
            cl.IPs = new List<string>();

            if (val != "")
            {
                string[] ips = val.Split(new char[] { ',' });
                string ip;

                foreach (string i in ips)
                {
                    ip = i;

                    if (!CValidation.IP(i, true))
                    {
                        wronginput += "\r\n" + i;
                        continue;
                    }
                    if (!ip.Contains("/"))
                        ip += "/32";

                    else
                    {
                        if (ip.Substring(ip.IndexOf("/")).Contains("."))
                            ip = ip.Substring(0, ip.IndexOf("/")) + "/" + CIP.getSubnetMaskIntZ(ip.Substring(ip.IndexOf("/") + 1), true);
                    }
                    cl.IPs.Add(ip);
                }
                cl.IPs.Sort();
            }            
            
            return cl;
        }

        /// <summary>
        /// When oldname is not empty the section is renamed first, so the writes below land in the
        /// section under its new name. RIGHTS is written with write before read, and ALLOWIP joins
        /// u.IPs with commas.
        /// </summary>
        public void SET_User(CfgUser u, bool IsNew, bool rename, string oldname)
        {
            string sec = "REMOTEMANAGER/USER_" + u.name;

            // The rename target is passed only as the new section name, without the REMOTEMANAGER
            // prefix, as in the other CfgRenameSection calls in this class.
            if (oldname != "")
                CfgRenameSection("REMOTEMANAGER/" + "USER_" + oldname, "USER_" + u.name);

            ChangeValue(u.pwd, sec + "/PASSWD");

            string line = "";

            if (u.write)
                line += ",write";

            if (u.read)
                line += ",read";

            if (line != "")
                line = line.Substring(1);

            ChangeValue(line, sec + "/RIGHTS");

            line = "";
            foreach (string z in u.IPs)
                line += "," + z;

            if (line != "")
                line = line.Substring(1);
            ChangeValue(line, sec + "/ALLOWIP");
        }

        public void DELETE_User(string username)
        {
            string sec = "REMOTEMANAGER/USER_" + username;
            CfgDeleteSection(sec);
        }

        /// <summary>
        /// Returns the raw RIGHTS text, such as "write,read", for callers that test the keywords
        /// themselves.
        /// </summary>
        public string GET_UserRights(string name)
        {
            return ReadValue("REMOTEMANAGER/USER_" + name + "/RIGHTS");
        }
        #endregion

        // ---------------------------------------
        // --- HTTP
        // ---------------------------------------

        #region HTTP
        public class CfgHTTP
        {
            public bool enabled;
            public string ip;
            /// <summary>
            /// Although part of the HTTP settings, this value and useoutgoingpassive are stored
            /// under FTP_PROXY.
            /// </summary>
            public string anonymouspwd;
            public bool useoutgoingpassive;
            /// <summary>
            /// Initialised here so GET_HTTP can add ports straight away. CfgHTTP is a class, so
            /// whoever holds the object shares this list by reference.
            /// </summary>
            public List<int> ports = new List<int>();
        }

        /// <summary>
        /// Resets wronginput; enabled comes from SERVICES/http. HTTP_PORT may hold several ports
        /// separated by semicolons, commas or spaces. Each token that fails CValidation.Number is
        /// reported and skipped; if no port remains, the default 8080 is used. "8080;3128" gives
        /// two ports, and an all-invalid list gives [8080].
        /// </summary>
        public CfgHTTP GET_HTTP(ref string wronginput)
        {
            wronginput = "";
            CfgHTTP http = new CfgHTTP();

            http.enabled = GET_Service("http");

            string input = ReadValue("HTTP_PROXY/HTTP_ADDR");
            if (input != "" && !CValidation.IP (input, true)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_address) + ": " + input;
                http.ip = DEFAULT_PROT_IP;
            } else
				http.ip = CIP.getfullIP(input);

            input = ReadValue("HTTP_PROXY/HTTP_PORT");
            // Splitting on three separators keeps empty tokens, e.g. "8080, 3128" yields an empty
            // entry between the comma and the space. That entry goes through the same number check
            // as the others.
            string[] ports = input.Split(new char[] { ';', ',', ' ' });

            foreach (string p in ports)
            {
                if (!CValidation.Number(p))
                    wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_port) + ": " + p;
                else
                    http.ports.Add(Convert.ToInt32(p));
            }
            
            if (http.ports.Count < 1)
                http.ports.Add(HTTP_PORT);

            http.anonymouspwd = ReadValue("FTP_PROXY/ANONYMOUS_PASSWORD");

            http.useoutgoingpassive = ReadValueBool("FTP_PROXY/USE_OUTGOING_PASSIVE", false);

            return http;
        }

        public void SET_HTTP(CfgHTTP http)
        {
            ChangeValue(CIP.getfullIP(http.ip), "HTTP_PROXY/HTTP_ADDR");
            // Ports are always written back comma-separated, whatever separators the stored text
            // used.
            ChangeValue(string.Join(",", http.ports), "HTTP_PROXY/HTTP_PORT");
            ChangeValue(http.anonymouspwd, "FTP_PROXY/ANONYMOUS_PASSWORD");
            ChangeValueBool(http.useoutgoingpassive, "FTP_PROXY/USE_OUTGOING_PASSIVE");
        }
        #endregion

        // ---------------------------------------
        // --- FTP
        // ---------------------------------------
        
        #region FTP
        public struct CfgFTP
        {
            public bool enabled;
            public string ip;
            public int port;
        }
        /// <summary>
        /// Same pattern as the other listeners. An empty or valid address goes through
        /// CIP.getfullIP and an invalid one falls back to 0.0.0.0. A missing port is 21, and an
        /// invalid port is also 21 after being reported.
        /// </summary>
        public CfgFTP GET_FTP(ref string wronginput)
        {
            wronginput = "";
            CfgFTP ftp = new CfgFTP();
               
            ftp.enabled = GET_Service("ftp");

            string val = ReadValue("FTP_PROXY/FTP_ADDR");
            if (val != "" && !CValidation.IP(val, true)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_address) + ": " + val;
                ftp.ip = DEFAULT_PROT_IP;
            }  else
                ftp.ip = CIP.getfullIP(val);

			val = ReadValue("FTP_PROXY/FTP_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                 wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_port) + ": " + val;
                ftp.port = FTP_PORT;
            }
            else
                ftp.port = val != "" ? Convert.ToInt32(val) : FTP_PORT;

            return ftp;
        }

        public void SET_FTP(CfgFTP ftp)
        {
            ChangeValue(CIP.getfullIP(ftp.ip), "FTP_PROXY/FTP_ADDR");
            ChangeValue(ftp.port.ToString(), "FTP_PROXY/FTP_PORT");
        }
        #endregion


        // ---------------------------------------
        // --- NEXT PROXY
        // ---------------------------------------

        #region Next Proxy 
        public struct CfgNextProxy
        {
            /// <summary>
            /// Hosts and ports stay strings, so an unset value remains empty instead of turning
            /// into 0.
            /// </summary>
            public string httphost;
            public string httpport;
            public string ftphost;
            public string ftpport;
            public string httpshost;
            public string httpsport;
            public string authUser;
            public string authPwd;
            public List<string> excludedomains;
        }

        /// <summary>
        /// Resets wronginput and reads the upstream proxy for each protocol; invalid hosts or ports
        /// are reported and blanked. Hosts are checked with CValidation.IP and false, unlike listen
        /// addresses, which pass true. Exclusion domains are sorted. Invalid ones are gathered into
        /// one message at the end, and case-insensitive duplicates are dropped with a message each.
        /// </summary>
        public CfgNextProxy GET_NextProxy(ref string wronginput)
        {
            wronginput = "";
            CfgNextProxy np = new CfgNextProxy();

            string val = ReadValue("INTERNET/PROXY/HTTP_HOST");
            if (val != "" && !CValidation.IP(val, false))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ws_np_address) + " - " + CLanguage.Get(proxyText.ws_np_HTTP) + ": " + val;
                np.httphost = "";
            }
			else
				np.httphost = val;

            val = ReadValue("INTERNET/PROXY/HTTP_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ws_np_port) + " - " + CLanguage.Get(proxyText.ws_np_HTTP) + ": " + val;
                np.httpport = "";
            }
            else
                np.httpport = val;


            val = ReadValue("INTERNET/PROXY/FTP_HOST");
            if (val != "" && !CValidation.IP(val, false))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ws_np_address) + " - " + CLanguage.Get(proxyText.ws_np_FTP) + ": " + val;
                np.ftphost = "";
            }
			else
				np.ftphost = val;

            val = ReadValue("INTERNET/PROXY/FTP_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ws_np_port) + " - " + CLanguage.Get(proxyText.ws_np_FTP) + ": " + val;
                np.ftpport = "";
            }
			else
				np.ftpport = val;

            val = ReadValue("INTERNET/PROXY/HTTPS_HOST");
            if (val != "" && !CValidation.IP(val, false))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ws_np_address) + " - " + CLanguage.Get(proxyText.ws_np_HTTPS) + ": " + val;
                np.httpshost = "";
            }
			else
				np.httpshost = val;

            val = ReadValue("INTERNET/PROXY/HTTPS_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ws_np_port) + " - " + CLanguage.Get(proxyText.ws_np_HTTPS) + ": " + val;
                np.httpsport = "";
            }
			else
				np.httpsport = val;

            np.authUser = ReadValue("INTERNET/PROXY/AUTH_USER");
            np.authPwd = ReadValue("INTERNET/PROXY/AUTH_PASS");

            np.excludedomains = new List<string>();
            // The excluded domains are the variable names below EXCLUDEDOMAINS, not their values.
            List<string> l = GetVarList("INTERNET/PROXY/EXCLUDEDOMAINS/*");
            l.Sort();
            string w = "";
            foreach (string domain in l)
            {
                if (!CValidation.Host(domain))
                {
                    w += "\r\n" + domain;
                    continue;
                }
                // Case-insensitive duplicate test: "Abc" after "abc" is reported and not added;
                // only the first spelling is kept.
                bool b = true;
                foreach (string dom in np.excludedomains)
                    if (domain.ToLower() == dom.ToLower())
                        b = false;
                if (!b)
                    wronginput += "\r\n" + domain + " - " + CLanguage.Get(proxyText.m_err_doubleitem);
                else
                    np.excludedomains.Add(domain);
            }

            // All invalid domains share one message: the exception label, the newline-separated
            // domains, then the no-domain error text.
            if (w != "")
                wronginput += "\r\n" + CLanguage.Get(proxyText.ws_np_exception) + ": " + w + " - " + CLanguage.Get(proxyText.m_err_nodomain); 
            return np;
        }

        /// <summary>
        /// Writes hosts, ports and credentials as strings and hands the domain list to
        /// CfgWriteParamVarList, which this class also uses for its other plain lists.
        /// </summary>
        public void SET_NextProxy(CfgNextProxy np)
        {
            ChangeValue(np.httphost, "INTERNET/PROXY/HTTP_HOST");
            ChangeValue(np.httpport, "INTERNET/PROXY/HTTP_PORT");
            ChangeValue(np.ftphost, "INTERNET/PROXY/FTP_HOST");
            ChangeValue(np.ftpport, "INTERNET/PROXY/FTP_PORT");
            ChangeValue(np.httpshost, "INTERNET/PROXY/HTTPS_HOST");
            ChangeValue(np.httpsport, "INTERNET/PROXY/HTTPS_PORT");

            ChangeValue(np.authUser, "INTERNET/PROXY/AUTH_USER");
            ChangeValue(np.authPwd, "INTERNET/PROXY/AUTH_PASS");

            CfgWriteParamVarList(np.excludedomains, true, "INTERNET/PROXY/EXCLUDEDOMAINS");
        }
        #endregion

        // ---------------------------------------
        // --- LISTS
        // ---------------------------------------

        #region Lists
        // CONSTS
        public const string LISTS_BROWSER = "BROWSER_LISTS";
        /// <summary>
        /// Section names of the four list kinds under ACCESS, used through the types array.
        /// </summary>
        public const string LISTS_URL = "URL_LISTS";
        public const string LISTS_FILE = "FILE_LISTS";
        public const string LISTS_CONTENTTYPE = "CONTENTTYPE_LISTS";

        /// <summary>
        /// Display value for a permission set that extends nothing. SET_Permission stores it as an
        /// empty EXTENDS value.
        /// </summary>
        public const string PERMISSION_NONE = "<NONE>";

        /// <summary>
        /// Indexed by the numeric value of CfgList_Types, so the enum order BROWSERLIST=0 to
        /// CONTENTTYPELIST=3 must match this array. CfgList_Types.NONE (-1) has no entry here.
        /// </summary>
        private string[] types = new string[] { LISTS_BROWSER, LISTS_URL, LISTS_FILE, LISTS_CONTENTTYPE };

        public enum CfgList_Types
        {
            NONE = -1,
            BROWSERLIST = 0,
            URLLIST = 1,
            FILELIST = 2,
            CONTENTTYPELIST = 3
        }
        /// <summary>
        /// listitems is filled only by GET_List; the headers returned by GET_Lists carry an empty
        /// list.
        /// </summary>
        public struct CfgList
        {
            public string name;
            public CfgList_Types type;
            public List<string> listitems;
        }

        /// <summary>
        /// Collects the list headers of all four types in enum order. Each type's messages go into
        /// a scratch string that is then appended, so wronginput ends up with the issues of every
        /// type. The loop bound 4 matches the number of entries in types.
        /// </summary>
        public List<CfgList> GET_Lists(ref string wronginput)
        {
            wronginput = "";
            List<CfgList> list = new List<CfgList>();
            string e = "";
            for (int i = 0; i < 4; ++i)
            {
                e = "";      // wronginput
                list.AddRange(GET_Lists((CfgList_Types)i, ref e));
                wronginput += e;
            }
            return list;
        }

        /// <summary>
        /// Resets wronginput and sorts the section names under the type's section. Blank names are
        /// skipped silently; invalid names and duplicates are reported and left out.
        /// </summary>
        private List<CfgList> GET_Lists(CfgList_Types type, ref string wronginput)
        {
            wronginput = "";
            List<CfgList> list = new List<CfgList>();
            List<string> listnames = new List<string>();

            List<string> templist = GetSectionList("ACCESS/" + types[(int)type] + "/*");
            templist.Sort();


            foreach (string listname in templist)
            {
                if (listname.Trim() == "")
                    continue;

                if (!CValidation.Name(listname))
                    wronginput += "\r\n" + listname + " - " + CLanguage.Get(proxyText.m_err_notext);

                else if (listnames.Contains(listname))
                    wronginput += "\r\n" + listname + " - " + CLanguage.Get(proxyText.m_err_doubleitem);

                else
                {
                    CfgList l = new CfgList();
                    l.name = listname;
                    l.type = type;
                    l.listitems = new List<string>();
                    list.Add(l);
                    listnames.Add(listname);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns only the valid, unique list names of one type; the validation messages are
        /// discarded. GET_Permission uses it to check browser list references.
        /// </summary>
        public List<string> GET_ListsOnly(CfgList_Types type)
        {
            string Wronginput = "";
            List<string> names = new List<string>();

            List<CfgList> l = GET_Lists(type,ref Wronginput);

            foreach (CfgList c in l)
                names.Add(c.name);
            
            return names;
        }
        
        /// <summary>
        /// Creates the section and returns a header without items; listitems stays null until
        /// GET_List or the caller sets it.
        /// </summary>
        public CfgList ADD_List(string name, CfgList_Types type)
        {
            CfgList l = new CfgList();

            CfgCreateSection("ACCESS/" + types[(int)type] + "/" + name);
            l.name = name;
            l.type = type;

            return l;
        }
        public void DELETE_List(string name, CfgList_Types type)
        {
            CfgDeleteSection("ACCESS/" + types[(int)type] + "/" + name);
        }

        /// <summary>
        /// Renames ACCESS/&lt;type&gt;/&lt;oldname&gt; to l.name; the list items are not touched.
        /// </summary>
        public void CHANGE_List(CfgList l, string oldname)
        {
            string s = types[(int)l.type];
            CfgRenameSection("ACCESS/" + s + "/" + oldname, l.name);
        }

        /// <summary>
        /// Reads one list's entries as sorted variable names and skips blanks and duplicates.
        /// Browser lists keep each pattern in the variable's value, falling back to the key when
        /// the value is empty. Content-type and URL entries are validated and rejects are reported.
        /// File list entries are taken as they are.
        /// </summary>
        public CfgList GET_List(string name, CfgList_Types type, ref string wronginput)
        {
            wronginput = "";

            CfgList l = new CfgList();
            l.name = name;
            l.type = type;
            l.listitems = new List<string>();

            string s = types[(int)type];
            List<string> templist = GetVarList("ACCESS/" + s + "/" + name + "/*");
            templist.Sort();

            string tl;
            foreach (string entry in templist)
            {
                if (entry.Trim() == "")
                    continue;

                if (l.type == CfgList_Types.BROWSERLIST)
                {
                    // Browser list keys are the numbers SET_List writes (000, 001 and so on), so
                    // the text that matters is the value.
                    tl = ReadValue("ACCESS/" + s + "/" + name + "/" + entry);
                    if (tl == "")
                        tl = entry;
                    if (!l.listitems.Contains(tl))
                        l.listitems.Add(tl);
                }
                else
                {
                    if (l.listitems.Contains(entry))
                        continue;

                    if (l.type == CfgList_Types.CONTENTTYPELIST && !CValidation.ContentType(entry, true))
                        wronginput += "\r\n" + entry + " - " + CLanguage.Get(proxyText.m_err_nocontenttypepattern);

                    else if (l.type == CfgList_Types.URLLIST && !CValidation.Url(entry))
                        wronginput += "\r\n" + entry + " - " + CLanguage.Get(proxyText.m_err_nourl);

                    else
                        l.listitems.Add(entry);
                }
            }
            return l;
        }

        /// <summary>
        /// Browser lists are rewritten from scratch as numbered keys 000, 001 and onward, with the
        /// patterns as values. The other types go through CfgWriteParamVarList. File list entries
        /// get "=any" appended unless they already end with it, so "exe" becomes "exe=any".
        /// </summary>
        public void SET_List(CfgList l)
        {
            if (l.type == CfgList_Types.BROWSERLIST)
            {
                string s = "ACCESS/BROWSER_LISTS/" + l.name;
                clearSection(s);
                int i = 0;
                foreach (string entry in l.listitems)
                    CfgWriteParam(entry, s + "/" + i++.ToString("000"));

                ClearEmptyKeysFromParamList(s);
                return;
            }
            string t = "ACCESS/" + types[(int)l.type] + "/" + l.name;
            List<string> l1 = new List<string>();

            // Only file lists get the suffix; URL and content-type lists are written as they are.
            if (l.type == CfgList_Types.FILELIST)
            {
                foreach (string entry in l.listitems)
                    l1.Add(entry + (entry.EndsWith("=any") ? "" : "=any"));
            }
            else
                l1 = l.listitems;

            CfgWriteParamVarList(l1, true, t);
        }
        #endregion

        // ---------------------------------------
        // --- PERMISSIONS
        // ---------------------------------------

        #region Permissions
        public struct CfgPermissionList
        {
            /// <summary>
            /// Section name of the permission set under ACCESS/PERMISSIONS.
            /// </summary>
            public string name;
            /// <summary>
            /// The name from the extends value, or PERMISSION_NONE when it does not name an
            /// accepted set.
            /// </summary>
            public string basedon;
        }

        /// <summary>
        /// Gibt eine Liste alle vorhandenen Permissionsets zurück
        /// </summary>
        /// <returns>StringList</returns>
        public List<string> GET_PermissionListOnly()
        {
            // Invalid names and duplicates are dropped silently here; GET_PermissionList reports
            // them.
            List<string> templist = GetSectionList("ACCESS/PERMISSIONS/*");
            templist.Sort();
            List<string> list = new List<string>();

            foreach (string listname in templist)
                if (CValidation.Name(listname) && !list.Contains(listname))
                    list.Add(listname);

            return list;
        }

        /// <summary>
        /// Gibt eine Liste aller vorhandenen Permissionsets zurück und baseonset-Eintrag
        /// </summary>
        /// <param name="wronginput"></param>
        /// <returns></returns>
        public List<CfgPermissionList> GET_PermissionList(ref string wronginput)
        {
            wronginput = "";
            List<CfgPermissionList> list = new List<CfgPermissionList>();

            // Two passes: first keep the sorted names that are valid and unique, reporting the
            // rest, then read each kept set's extends value.
            List<string> templist = GetSectionList("ACCESS/PERMISSIONS/*");
            templist.Sort();

            List<string> listnames = new List<string>();
            CfgPermissionList l;

            // Without doubles
            foreach (string listname in templist)
            {
                if (!CValidation.Name(listname))
                    wronginput += "\r\n" + listname + " - " + CLanguage.Get(proxyText.m_err_notext);

                else if (listnames.Contains(listname))
                    wronginput += "\r\n" + listname + " - " + CLanguage.Get(proxyText.m_err_doubleitem);

                else
                    listnames.Add(listname);
            }

            foreach (string listname in listnames)
            {
                l = new CfgPermissionList();
                l.name = listname;
                l.basedon = ReadValue("ACCESS/PERMISSIONS/" + l.name + "/extends");

                // A parent that is not among the accepted names, an empty extends included,
                // becomes PERMISSION_NONE.
                if (!listnames.Contains(l.basedon))
                    l.basedon = PERMISSION_NONE;
                list.Add(l);
            }
            return list;
        }

        /// <summary>
        /// Erstellt eine Permissionlist mit dem eingegebenen Namen
        /// </summary>
        /// <param name="plname">Name der Permission</param>
        public void ADD_PermissionList(string plname)
        {
            CfgCreateSection("ACCESS/PERMISSIONS/" + plname);
        }


        /// <summary>
        /// Löscht das eingegebene Permission
        /// </summary>
        /// <param name="plname">Name des Permissionset</param>
        public void DELETE_PermissionList(string plname)
        {
            CfgDeleteSection("ACCESS/PERMISSIONS/" + plname);
        }

        /// <summary>
        /// Ändert den Namen der eingegebenen CfgPermissionList
        /// </summary>
        /// <param name="pl">CfgPermissionList</param>
        /// <param name="oldname">alter Name</param>
        public void CHANGE_PermissionList(CfgPermissionList pl, string oldname)
        {
            // Only the section name changes. Sets whose extends value names the old name keep
            // pointing at it.
            CfgRenameSection("ACCESS/PERMISSIONS/" + oldname, pl.name);
        }

        #endregion

        // ---------------------------------------
        // --- KERBEROS
        // ---------------------------------------

        #region KERBEROS

        public class CfGPriorityGroupList : SortedDictionary<string, string>
        {
            /// <summary>
            /// Add to the tail of the group list .
            /// </summary>
            /// <param name="group"></param>
            /// <returns></returns>
            public string AddTail(string group)
            {
                // Keys are three-digit numbers, and the new key is one above the highest: with 000
                // and 001 present, the group is stored under 002. Max over an empty string
                // sequence gives null, which leaves no at 0, so an empty list starts at 000.
                String key = null;
                try
                {
                    // Keys are compared as strings, which orders them by number only while every
                    // key has the same padded width.
                    var maxKey = Keys.ToList().Max<string>();
                    int no = 0;

                    if (maxKey != null)
                        no = Convert.ToInt16(maxKey) + 1;

                    key = string.Format("{0:000}", no);
                    Add(key, group);

                }
                catch (System.FormatException)
                {
                }
                catch (System.OverflowException)
                {
                }

                // key stays null when the highest key was not a number or overflowed Int16, so
                // callers can tell that nothing was added.
                return key;

            }

            /// <summary>
            /// Move up.
            /// </summary>
            /// <param name="key">key to previouse key</param>
            /// <returns>previouse key</returns>
            public string MoveUp(string key)
            {
                // Swaps this entry's value with the previous key's value, so groups move while the
                // numbered keys stay in place. On the first key PreviousKey gives null, Swap does
                // nothing, and null is returned.
                var pkey = PreviousKey(key);

                Swap(key, pkey);
                return pkey;

            }

            /// <summary>
            /// Move down.
            /// </summary>
            /// <param name="key">key to next key</param>
            /// <returns>next key</returns>
            public string MoveDown(string key)
            {
                // Mirror of MoveUp: swaps with the next key's value. On the last key NextKey gives
                // null, nothing changes, and null is returned.
                var nkey = NextKey(key);
                Swap(key, nkey);
                return nkey;
            }

            /// <summary>
            /// get previouse key 
            /// </summary>
            /// <param name="key"></param>
            /// <returns></returns>
            string PreviousKey(string key)
            {
                // Walks the entries in key order and keeps those before key; the last of them is
                // the predecessor. When key is the first entry, nothing is kept and the default
                // pair's null key is returned.
                return this.TakeWhile(kvp => kvp.Key != key).LastOrDefault().Key;
            }

            /// <summary>
            /// get next key 
            /// </summary>
            /// <param name="key"></param>
            /// <returns>nextkey</returns>
            string NextKey(string key)
            {
                // Walks in reverse key order, so the last entry taken before reaching key is its
                // successor. For the last key nothing is taken and the result is null.
                return this.Reverse().TakeWhile(kvp => kvp.Key != key).LastOrDefault().Key;
            }

            /// <summary>
            /// Swap key1 with key2;
            /// </summary>
            /// <param name="key1"></param>
            /// <param name="key2"></param>
            void Swap(string key1, string key2)
            {
                // A null key from PreviousKey or NextKey marks the edge of the list, which leaves
                // the order as it is.
                if (key1 == null || key2 == null)
                    return;
                // Only the values are exchanged; both keys keep their positions.
                var o = this.First(i => i.Key.Equals(key1)).Value;

                this[key1] = this[key2];
                this[key2] = o;
            }


            /// <summary>
            /// Hides rather than overrides object.ToString, so only calls made through a
            /// CfGPriorityGroupList reference get "" for an empty list. A non-empty list returns
            /// the inherited type-name text.
            /// </summary>
            public new
            string ToString()
            {
                if (this.Count >= 1)
                    return base.ToString();
                else
                    return "";
            }
        }
        /// <summary>
        /// Maps a GROUP_PRIORITY section name to its ordered list of groups.
        /// </summary>
        public class CfgGroupLists : Dictionary<string, CfGPriorityGroupList>
        {

        }

        public class CfgKerberos
        {
            public CfgGroupLists GroupLists;

            /// <summary>
            /// Leaves an empty map after construction, so GET_Kerberos can add lists to it
            /// directly.
            /// </summary>
            public CfgKerberos()
            {
                if (GroupLists == null)
                    GroupLists = new CfgGroupLists();
            }
        }

        /// <summary>
        /// Resets wronginput and builds one priority list per section under
        /// ACCESS/NETWORKS/GROUP_PRIORITY. Each section's variable names become keys and their
        /// values become group names. Nothing is validated and no message is added.
        /// </summary>
        public CfgKerberos GET_Kerberos(ref string wronginput)
        {
            wronginput = "";
            List<string> templist = GetSectionList("ACCESS/NETWORKS/GROUP_PRIORITY/*");
            var kres = new CfgKerberos();

            foreach (var groupNamesPath in templist)
            {
                var lines = new CfGPriorityGroupList();
                foreach (string groupName in GetVarList("ACCESS/NETWORKS/GROUP_PRIORITY/" + groupNamesPath + "/*"))
                {
                    lines.Add(groupName, ReadValue("ACCESS/NETWORKS/GROUP_PRIORITY/" + groupNamesPath + "/" + groupName));
                }

                List<string> tl = lines.Keys.ToList();
                tl.Sort();
                var sortedLines = new CfGPriorityGroupList();
                foreach (var l in tl)
                {
                    sortedLines.Add(l, lines[l]);
                }

                kres.GroupLists.Add(groupNamesPath, sortedLines);
            }

            return kres;
        }

        /// <summary>
        /// Deletes the whole GROUP_PRIORITY section and recreates it, so lists missing from
        /// kerberos.GroupLists disappear from the config. Each remaining list is then written with
        /// its numbered keys and group names.
        /// </summary>
        public void SET_Kerberos(CfgKerberos kerberos)
        {
            CfgDeleteSection("ACCESS/NETWORKS/GROUP_PRIORITY"); 
            CfgCreateSection("ACCESS/NETWORKS/GROUP_PRIORITY");

            foreach (KeyValuePair<string, CfGPriorityGroupList> item in kerberos.GroupLists)
            {
                string groupName = item.Key;
                string pathToGroupList = "ACCESS/NETWORKS/GROUP_PRIORITY/" + groupName;
                clearSection(pathToGroupList);
                CfgCreateSection(pathToGroupList);
                // A list with an empty name still gets its section created, but none of its
                // entries are written.
                if (groupName.Any())
                {
                    foreach (var subItem in item.Value)
                    {
                        CfgWriteParam(subItem.Value, pathToGroupList + "/" + subItem.Key);
                    }
                }
            }
        }
        #endregion

        // ---------------------------------------
        // --- PERMISSION
        // ---------------------------------------

        #region Permission
        public struct CfgPermissionTimeControl
        {
            /// <summary>
            /// Weekday numbers 1 to 7; an empty set means no day restriction.
            /// </summary>
            public HashSet<int> days;
            /// <summary>
            /// When false, starttime and endtime are ignored by Equals, by ToString and by
            /// SET_Permission.
            /// </summary>
            public bool usetime;
            /// <summary>
            /// Only hours and minutes matter; the value is parsed from and written as HH:mm.
            /// </summary>
            public DateTime starttime;
            public DateTime endtime;

            /// <summary>
            /// Value comparison of two time controls: the day sets must hold the same numbers, and
            /// times count only when both sides use them. Both days sets must be non-null, since
            /// SetEquals is called on one and given the other.
            /// </summary>
            public bool Equals(CfgPermissionTimeControl tc)
            {
                if (object.ReferenceEquals(this, tc))
                    return true;

                if (days.SetEquals(tc.days))
                {
                    if (!usetime)
                        return !tc.usetime;

                    return tc.usetime && starttime == tc.starttime && endtime == tc.endtime;
                }
                return false;
            }

            /// <summary>
            /// Builds the summary text for a rule: localized day names joined by commas, or the
            /// daily text when only a time is set, then HH:mm-HH:mm. Days {1,3} from 08:00 to 12:00
            /// give the first and third day names, a space and "08:00-12:00". Day numbers map to
            /// consecutive proxyText ids, day 1 to rep_a_week_monday and 7 to the sixth id after
            /// it.
            /// </summary>
            public override string ToString()
            {
                string ret = "";

                if (days != null && days.Count > 0)
                {
                    // Days appear in the HashSet's enumeration order, which need not be sorted.
                    foreach (int d in days)
                        ret += CLanguage.Get((proxyText)(proxyText.rep_a_week_monday + d - 1)) + ",";

                    ret = ret.TrimEnd(new[] { ',' });
                }
                else if (usetime)
                    ret += CLanguage.Get(proxyText.ws_ptc_daily);

                if (usetime)
                {
                    if (ret.Length > 0)
                        ret += " ";

                    ret += starttime.ToString("HH:mm");
                    ret += "-";
                    ret += endtime.ToString("HH:mm");
                }

                return ret;
            }
        }

        /// <summary>
        /// Rule types of a URLS line. SET_Permission writes them as keywords, where URLFILTERCAT
        /// becomes urlfiltercat, COUNTRYCODE becomes destinationcountry and CONTINENTCODE becomes
        /// destinationcontinent.
        /// </summary>
        public enum CfgPermission_Types
        {
            ALL = 0,
            URLLIST = 1,
            URL = 2,
            CONTENTTYPELIST = 3,
            FILELIST = 4,
            FILE = 5,
            URLFILTERCAT = 6,
            COUNTRYCODE = 7,
            CONTINENTCODE = 8
        }
        public struct CfgUrls
        {
            /// <summary>
            /// allow or deny; GET_Permission rejects any other first token.
            /// </summary>
            public string access;
            public CfgPermission_Types type;
            /// <summary>
            /// The rule's argument: a URL, a file pattern, a list name, or comma-separated category
            /// or code names. It is empty for type ALL.
            /// </summary>
            public string item;
            /// <summary>
            /// Name of a browser list that limits the rule; empty when there is none.
            /// </summary>
            public string browserlist;
            public CfgPermissionTimeControl timecontrol;
        }
        public struct CfgPermission
        {
            public string name;
            public string basedon;
            public string execvir;
            public string encrvir;
            /// <summary>
            /// Empty when unset; SET_Permission stores the value in bytes.
            /// </summary>
            public string transferlimit;    //MB
            /// <summary>
            /// The URLS lines in their read order; SET_Permission rewrites them as numbered keys in
            /// list order.
            /// </summary>
            public List<CfgUrls> urls1;
        }
        /// <summary>
        /// Resets wronginput and parses each non-empty line under
        /// ACCESS/PERMISSIONS/&lt;name&gt;/URLS as: allow|deny TYPE [ITEM] [browser LIST] [days
        /// N,...] [time HH:mm-HH:mm], with the optional clauses only in that order. A line breaking
        /// this grammar is reported with the generic invalid-input text and skipped. Unknown
        /// browser lists are reported but the rule is kept. Then extends, the two file checks and
        /// transferlimit are read.
        /// </summary>
        public CfgPermission GET_Permission(ref string wronginput, string name)
        {
            wronginput = "";
            CfgPermission cp = new CfgPermission();

            cp.urls1 = new List<CfgUrls>();

            cp.name = name;
            // Reference tables from CProgram. When a table is null, the codes of that type are
            // accepted unchecked.
            Hashtable urlfiltercats = CProgram.UrlFilterCats;
            Hashtable countrycodes = CProgram.CountrieCodes;
            Hashtable continentcodes = CProgram.ContinentCodes;

            string pnamek = "ACCESS/PERMISSIONS/" + name;

            List<string> urltemp = GetVarList(pnamek + "/URLS/*");

            foreach (string uname in urltemp)
            {
                string value = ReadValue(pnamek + "/URLS/" + uname);
                if (value == "")
                    continue;

                CfgUrls u = new CfgUrls();
             
                // Token positions in the split line. Type all has no ITEM, so BROWSER and
                // BROWSERLIST move one to the left. Each optional clause moves both two to the
                // right, and the line is accepted only when BROWSER ends exactly at the token
                // count.
                int ACCESS = 0;
                int TYPE = 1;
                int ITEM = 2;
                int BROWSER = 3;
                int BROWSERLIST = 4;
 
                try
                {
                    char[] trenn = new char[] { ' ', '\t' };
                    // allow urllist urllist_incoming browser bla
                    string[] s1 = value.Split(trenn, StringSplitOptions.RemoveEmptyEntries);
                    // Index errors from lines that are too short and the explicit throws all land
                    // in the catch at the end of the loop, which reports the line and skips it.
                    if (s1[ACCESS] != "allow" && s1[ACCESS] != "deny")
                        throw new Exception();
                    
                    u.access = s1[ACCESS];

                    if (s1[TYPE] == "all")
                    {
                        u.type = CfgPermission_Types.ALL;
                        BROWSER--;
                        BROWSERLIST--;
                        u.item = "";
                    }
                    else if (s1[TYPE] == "urlfiltercat")
                    {
                        u.type = CfgPermission_Types.URLFILTERCAT;

                        if (urlfiltercats != null)
                        {
                            // testing if Categories exist
                            string wc = "";
                            // Each comma-separated name is checked case-insensitively. Known names
                            // are joined into u.item, unknown ones into wc for the %WC
                            // placeholder: with only news known, "news,xyz" keeps "news" and
                            // reports "xyz".
                            string[] items = s1[ITEM].Split(new char[] { ',' });

                            foreach (string i in items)
                            {
                                if (CheckContainsHashtable(i, ref urlfiltercats))
                                {
                                    // u.item starts out null, and += on null gives text that
                                    // begins with the comma, which the later Substring(1) removes.
                                    u.item += "," + i;
                                }
                                else
                                    wc += "," + i;
                            }

                            if (wc != "")
                                wc = wc.Substring(1);

                            if (u.item == "")
                                wronginput += "\r\n" + value + " - " + CLanguage.Get(proxyText.m_err_nomatchingUrlFilterCategory).Replace("%WC", wc);
                            else
                                u.item = u.item.Substring(1);

                        }
                        else
                            u.item = s1[ITEM];
                    }
                    else if (s1[TYPE] == "destinationcountry")
                    {
                        u.type = CfgPermission_Types.COUNTRYCODE;

                        if (countrycodes != null)
                        {
                            // testing if CountryCodes exist
                            string wc = "";
                            string[] items = s1[ITEM].Split(new char[] { ',' });

                            foreach (string i in items)
                            {
                                if (CheckContainsHashtable(i, ref countrycodes))
                                {
                                    u.item += "," + i;
                                }
                                else
                                    wc += "," + i;
                            }

                            if (wc != "")
                                wc = wc.Substring(1);

                            if (u.item == "")
                                wronginput += "\r\n" + value + " - " + CLanguage.Get(proxyText.m_err_nomatchingCountrieCode).Replace("%WC", wc);
                            else
                                u.item = u.item.Substring(1);
                        }
                        else
                            u.item = s1[ITEM];
                    }
                    else if (s1[TYPE] == "destinationcontinent")
                    {
                        u.type = CfgPermission_Types.CONTINENTCODE;

                        if (continentcodes != null)
                        {
                            // testing if ContinentCodes exist
                            string wc = "";
                            string[] items = s1[ITEM].Split(new char[] { ',' });

                            foreach (string i in items)
                            {
                                if (CheckContainsHashtable(i, ref continentcodes))
                                {
                                    u.item += "," + i;
                                }
                                else
                                    wc += "," + i;
                            }

                            if (wc != "")
                                wc = wc.Substring(1);

                            if (u.item == "")
                                wronginput += "\r\n" + value + " - " + CLanguage.Get(proxyText.m_err_nomatchingContinentCode).Replace("%WC", wc);
                            else
                                u.item = u.item.Substring(1);
                        }
                        else
                            u.item = s1[ITEM];
                    }
                    else
                    {

                        if (s1[TYPE] == "urllist")
                            u.type = CfgPermission_Types.URLLIST;

                        else if (s1[TYPE] == "filelist")
                            u.type = CfgPermission_Types.FILELIST;

                        else if (s1[TYPE] == "contenttypelist")
                            u.type = CfgPermission_Types.CONTENTTYPELIST;

                        else if (s1[TYPE] == "url")
                        {
                            // url rules need a URL that CValidation.Url accepts; an invalid one
                            // counts as a malformed line.
                            if (!CValidation.Url(s1[ITEM]))
                                throw new Exception();
                            u.type = CfgPermission_Types.URL;
                        }

                        else if (s1[TYPE] == "file")
                        {
                            u.type = CfgPermission_Types.FILE;

                            // remove mime postfixes 
							if(s1[ITEM].EndsWith("=any"))
							{
								// Strips a trailing "=any" of four characters, so "exe=any" is
								// kept as "exe".
								s1[ITEM] = s1[ITEM].Substring(0, s1[ITEM].Length - 4);
							}
                        }

                        else
                            throw new Exception();
                        u.item = s1[ITEM];
                    }

                    // Reset for each rule before the optional clauses, so SET_Permission can read
                    // browserlist and days.Count without null checks.
                    u.browserlist = "";
                    u.timecontrol.days = new HashSet<int>();
                    u.timecontrol.usetime = false;

                    // Optional browser clause. The token after it names a browser list, checked
                    // against GET_ListsOnly; an unknown name is reported but kept.
                    if (BROWSER < s1.Length && s1[BROWSER] == "browser")
                    {
                        if (u.browserlist != "")
                            throw new Exception();

                        u.browserlist = s1[BROWSERLIST];

                        List<string> browserlistnames = GET_ListsOnly(CfgList_Types.BROWSERLIST);

                        if (!browserlistnames.Contains(u.browserlist))
                            wronginput += "\r\n" + value + " - " + CLanguage.Get(proxyText.m_err_nomatchingbrowserlist) + " " + s1[BROWSERLIST];

                        BROWSER += 2;
                        BROWSERLIST += 2;
                    }

                    // Optional days clause: a comma list of numbers 1 to 7. Any other number, a
                    // non-number (Int32.Parse throws) or an empty list rejects the line.
                    if (BROWSER < s1.Length && s1[BROWSER] == "days")
                    {
                        if (u.timecontrol.days.Count > 0)
                            throw new Exception();

                        string[] days = s1[BROWSERLIST].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                        foreach (string sday in days)
                        {
                            int d = Int32.Parse(sday);

                            if (d >= 1 && d <= 7)
                                u.timecontrol.days.Add(d);
                            else
                                throw new Exception();
                        }

                        if (u.timecontrol.days.Count == 0)
                            throw new Exception();

                        BROWSER += 2;
                        BROWSERLIST += 2;
                    }

                    // Optional time clause in the fixed form HH:mm-HH:mm, checked at character
                    // positions 2, 5 and 8 and then parsed as two HH:mm values: "08:00-17:30"
                    // gives start 08:00 and end 17:30. A string shorter than eleven characters
                    // throws and rejects the line.
                    if (BROWSER < s1.Length && s1[BROWSER] == "time")
                    {
                        if (u.timecontrol.usetime)
                            throw new Exception();

                        string stimeinterval = s1[BROWSERLIST];

                        if (stimeinterval[2] != ':' || stimeinterval[5] != '-' || stimeinterval[8] != ':')
                            throw new Exception();

                        string start = stimeinterval.Substring(0, 5);
                        string end = stimeinterval.Substring(6, 5);

                        u.timecontrol.starttime = DateTime.ParseExact(start, "HH:mm", CultureInfo.InvariantCulture);
                        u.timecontrol.endtime = DateTime.ParseExact(end, "HH:mm", CultureInfo.InvariantCulture);
                        u.timecontrol.usetime = true;

                        BROWSER += 2;
                        BROWSERLIST += 2;
                    }

                    // Leftover tokens reject the line. "allow url x time 08:00-09:00 days 1" has 7
                    // tokens; after the time clause BROWSER is 5, the days clause is no longer
                    // checked, and 5 differs from 7.
                    if (BROWSER != s1.Length)
                        throw new Exception();

                    cp.urls1.Add(u);
                }
                catch
                {
                    wronginput += "\r\n" + value + " - " + CLanguage.Get(proxyText.m_err_novalidinput);
                    continue;
                }
            }

            // An empty extends value means the set has no parent.
            cp.basedon = ReadValue(pnamek + "/extends");
            if (cp.basedon == "")
                cp.basedon = PERMISSION_NONE;

            // Three-way setting. A true boolean is enable; the literal inherit is inherit only
            // when a parent exists and disable otherwise; anything else is disable.
            if (ReadValueBool(pnamek + "/encryptedfilebad", false))
                cp.encrvir = CLanguage.Get(proxyText.ws_p_enable);
            else if (ReadValue(pnamek + "/encryptedfilebad") == "inherit")
                cp.encrvir = cp.basedon != PERMISSION_NONE ? CLanguage.Get(proxyText.ws_p_inherit) : CLanguage.Get(proxyText.ws_p_disable);
            else
                cp.encrvir = CLanguage.Get(proxyText.ws_p_disable);

            if (ReadValueBool(pnamek + "/mz_filebad", false))
                cp.execvir = CLanguage.Get(proxyText.ws_p_enable);
            else if (ReadValue(pnamek + "/mz_filebad") == "inherit")
                cp.execvir = cp.basedon != PERMISSION_NONE ? CLanguage.Get(proxyText.ws_p_inherit) : CLanguage.Get(proxyText.ws_p_disable);
            else
                cp.execvir = CLanguage.Get(proxyText.ws_p_disable);

            // transferlimit is stored in bytes, optionally with a k, m or g suffix in any case,
            // and is shown in whole megabytes by integer division. 10485760 gives 10, "2048k"
            // gives 2, "3g" gives 3072, and "5m" stays 5. Any other suffix or number leaves
            // transferlimit unset and returns at once.
            string lstr = ReadValue(pnamek + "/transferlimit");

            if (string.IsNullOrEmpty(lstr))
            {
                cp.transferlimit = "";
                return cp;
            }
            long lnum;

            if (!long.TryParse(lstr, out lnum))
            {
                string miulti = lstr.Substring(lstr.Length - 1).ToLower();
                lstr = lstr.Remove(lstr.Length - 1);

                if (!"kmg".Contains(miulti) || !long.TryParse(lstr, out lnum))
                    return cp;

                switch (miulti)
                {
                    case "k":
                        lnum = lnum / 1024;
                        break;
                    case "g":
                        lnum = lnum * 1024;
                        break;
                }
            }
            else
                lnum = lnum / 1024 / 1024;
            cp.transferlimit = lnum.ToString();
            return cp;
        }

		/// <summary>
		/// Case-insensitive key lookup: "de" matches the key "DE". Every key must be a string,
		/// since Cast&lt;string&gt; throws on any other type.
		/// </summary>
		private bool CheckContainsHashtable (string item, ref Hashtable ht) {
			return ht.Keys.Cast<string>().Any(s => s.ToUpper() == item.ToUpper());
		}

        /// <summary>
        /// Writes the set back in the layout GET_Permission reads. EXTENDS is empty for
        /// PERMISSION_NONE. Each file check becomes true, false or inherit by comparison with the
        /// localized texts. transferlimit is converted from megabytes to bytes, or written empty.
        /// The URLS subsection is cleared and rewritten as keys 000, 001 and onward in list order.
        /// </summary>
        public void SET_Permission(CfgPermission p)
        {
            string sec = "ACCESS/PERMISSIONS/" + p.name;

            CfgWriteParam(p.basedon == PERMISSION_NONE ? "" : p.basedon, sec + "/EXTENDS");

            if (p.execvir == CLanguage.Get(proxyText.ws_p_enable))
                ChangeValueBool(true, sec + "/mz_filebad");
            else if (p.execvir == CLanguage.Get(proxyText.ws_p_disable))
                ChangeValueBool(false, sec + "/mz_filebad");
            else
                ChangeValue("inherit", sec + "/mz_filebad");

            if (p.encrvir == CLanguage.Get(proxyText.ws_p_enable))
                ChangeValueBool(true, sec + "/encryptedfilebad");
            else if (p.encrvir == CLanguage.Get(proxyText.ws_p_disable))
                ChangeValueBool(false, sec + "/encryptedfilebad");
            else
                ChangeValue("inherit", sec + "/encryptedfilebad");

            if (!string.IsNullOrEmpty(p.transferlimit))
            {
                long i = Convert.ToInt64(p.transferlimit);
                // Converts megabytes to bytes: 10 becomes 10485760.
                i *= 1024 * 1024;
                ChangeValue(i.ToString(), sec + "/transferlimit");
            }
            else
                ChangeValue("", sec + "/transferlimit");

            ClearEmptyKeysFromParamList(sec);

            clearSection(sec + "/URLS");

            for (int i = 0; i < p.urls1.Count; i++)
            {
                CfgUrls u = p.urls1[i];

                // Rebuilds one line in the parse grammar: access, type keyword and item, followed
                // by the optional browser, days and time clauses in the order GET_Permission
                // expects.
                string urls = u.access + " ";

                switch (u.type)
                {
                    case CfgPermission_Types.ALL:
                        urls += "all";
                        break;
                    case CfgPermission_Types.URL:
                        urls += "url " + u.item;
                        break;
                    case CfgPermission_Types.FILE:
                        urls += "file " + u.item;
                        break;
                    case CfgPermission_Types.URLLIST:
                        urls += "urllist " + u.item;
                        break;
                    case CfgPermission_Types.FILELIST:
                        urls += "filelist " + u.item;
                        break;
                    case CfgPermission_Types.CONTENTTYPELIST:
                        urls += "contenttypelist " + u.item;
                        break;
                    case CfgPermission_Types.URLFILTERCAT:
                        urls += "urlfiltercat " + u.item;
                        break;
                    case CfgPermission_Types.COUNTRYCODE:
                        urls += "destinationcountry " + u.item;
                        break;
                    case CfgPermission_Types.CONTINENTCODE:
                        urls += "destinationcontinent " + u.item;
                        break;

                }
                if (u.browserlist != "")
                    urls += " browser " + u.browserlist;

                // Days are written comma-joined after " days ": {1,5} gives " days 1,5", because
                // the Substring cuts off the trailing comma.
                if (u.timecontrol.days.Count > 0)
                {
                    string s = " days ";

                    foreach (int d in u.timecontrol.days)
                        s += d.ToString() + ",";

                    urls += s.Substring(0, s.Length - 1);
                }

                if (u.timecontrol.usetime)
                {
                    string s = " time ";

                    s += u.timecontrol.starttime.ToString("HH:mm");
                    s += '-';
                    s += u.timecontrol.endtime.ToString("HH:mm");

                    urls += s;
                }

                // The index i gives keys 000, 001 and onward, so the rules are stored in list
                // order.
                CfgWriteParam(urls, sec + "/URLS/" + i.ToString("000"));

                ClearEmptyKeysFromParamList(sec + "/URLS");
            }
        }
        #endregion

        // ---------------------------------------
        // --- ACCESSLIST
        // ---------------------------------------

        #region Access List
        public struct CfgAccessList
        {
            /// <summary>
            /// Localized text telling whether net is a named network group or an IP or subnet.
            /// SET_AccessList compares it with ws_nw_if_ipgroup to decide whether to write the !
            /// prefix.
            /// </summary>
            public string isGroup;
            public string net;
            /// <summary>
            /// Optional router that follows a | in the network token.
            /// </summary>
            public string router;
            public string access;
            /// <summary>
            /// Holds the set keyword, an auth mode (proxy, isa, ldap, negotiate, lockpage or
            /// datacollector), or an empty string.
            /// </summary>
            public string authentication;
            /// <summary>
            /// For set, lockpage and datacollector this is a permission set name; for proxy and isa
            /// it is a mask checked by CValidation.LDAPMask or ISAMask.
            /// </summary>
            public string permissionset;
            public string branding;

            /// <summary>
            /// Allowed only with negotiate or ldap; names a GROUP_PRIORITY section.
            /// </summary>
            public string group_priority;
            public bool useSID;

            // landingpage settings
            public string form;
            /// <summary>
            /// Used only with datacollector, like form above.
            /// </summary>
            public string redirecturl;
        }
        /// <summary>
        /// Resets wronginput and parses each ACCESS/NETWORKS variable value as one rule. Any
        /// exception from the parser, including index errors on truncated lines, adds its message
        /// to wronginput and drops that rule.
        /// </summary>
        public List<CfgAccessList> GET_AccessList(ref string wronginput)
        {
            wronginput = "";
            List<CfgAccessList> list = new List<CfgAccessList>();

            foreach (string name in GetVarList("ACCESS/NETWORKS/*"))
            {
                string s = ReadValue("ACCESS/NETWORKS/" + name);
                try
                {
                    var nwsettings = getAccessListFromCfgLine(s);
                    list.Add(nwsettings);
                }
                catch (Exception e)
                {
                    wronginput += "\r\n" + e.Message;

                }
            }
            return list;
        }

        /// <summary>
        /// Parses net[|router] [allow|deny] [set PERMSET | auth MODE ARG [group_priority NAME]]
        /// followed by any of brand NAME, use_sid and, for datacollector, a form name and
        /// redirecturl URL. Tokens are split on spaces and tabs, and cur walks them, returning once
        /// the last token is used. Defaults: access deny, the rest empty. "!office allow auth ldap
        /// staff group_priority prio brand b1 use_sid" gives a group net with ldap, set staff,
        /// priority prio, brand b1 and useSID.
        /// </summary>
        CfgAccessList getAccessListFromCfgLine(string networkitem)
        {
            CfgAccessList a = new CfgAccessList();

            char[] trenn = new char[] { ' ', '\t' };
            string[] s1 = networkitem.Split(trenn, StringSplitOptions.RemoveEmptyEntries);

            // max is the index of the last token. An empty line leaves s1 empty, so reading s1[0]
            // throws and GET_AccessList reports the exception's message.
            int max = s1.Length - 1;
            int cur = 0;

            string item = s1[cur];
            a.access = "deny";
            a.authentication = "";
            a.permissionset = "";
            a.branding = "";
            a.group_priority = "";
            a.useSID = false;

            // A | separates network and router. Only the router is IP-checked here; the network is
            // checked below.
            if (item.IndexOf("|") > -1)
            {
                var netEntrys = item.Split(new char[] { '|' });
                a.net = netEntrys[0];
                a.router = netEntrys[1];

                if (!CValidation.IP(a.router, true))
                    throw new Exception(CLanguage.Get(proxyText.m_err_noip) + ":" + networkitem);
            }
            else
                a.net = item;
            // A leading ! names a network group, which must exist under ACCESS/NETWORKS/GROUPS.
            // The ! is removed from net and recorded in isGroup instead.
            if (a.net.StartsWith("!"))
            {
                a.isGroup = CLanguage.Get(proxyText.ws_nw_if_ipgroup);

                List<string> lstgroup = GetSectionList("ACCESS/NETWORKS/GROUPS/*");
                a.net = a.net.Substring(1);

                if (!lstgroup.Contains(a.net))
                    throw new Exception(CLanguage.Get(proxyText.m_err_nomatchingnetworkgroup) + ":" + networkitem);
            }
            else
            {
                a.isGroup = CLanguage.Get(proxyText.ws_nw_ipsubnet);

                if (!CValidation.IP(a.net, true))
                    throw new Exception(CLanguage.Get(proxyText.m_err_noip) + ":" + networkitem);
            }

            if (cur >= max)
                return a;

            item = s1[++cur];

            // The second token must be allow or deny; with a single token, access stays deny.
            a.access = item;
            if (!a.access.Equals("deny") && !a.access.Equals("allow"))
                throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);

            if (cur >= max)
                return a;


            item = s1[++cur];

            // set takes exactly one argument, a permission set that must exist.
            if (item.Equals("set"))
            {
                a.authentication = item;

                a.permissionset = s1[++cur];

                List<string> templist = GetSectionList("ACCESS/PERMISSIONS/*");

                if (!templist.Contains(a.permissionset))
                    throw new Exception(CLanguage.Get(proxyText.m_err_nomatchingpermissionset) + ":" + networkitem);

                if (cur >= max)
                    return a;


                item = s1[++cur];
            }
            else if (item.Equals("auth"))
            {
                // auth takes a mode and an argument, and the argument's check depends on the mode.
                // negotiate and ldap accept the argument unchecked; any other unknown mode throws.
                a.authentication = s1[++cur];

                a.permissionset = s1[++cur];


                if (a.authentication.Equals("proxy"))
                {
                    if (!CValidation.LDAPMask(a.permissionset))
                        throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);
                }
                else if (a.authentication.Equals("isa"))
                {
                    if (!CValidation.ISAMask(a.permissionset))
                        throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);
                }
                else if (a.authentication.Equals("lockpage"))
                {
                    // filter only names, no <none>
                    List<string> templist = GetSectionList("ACCESS/PERMISSIONS/*");

                    if (!templist.Contains(a.permissionset))
                        throw new Exception(CLanguage.Get(proxyText.m_err_nomatchingpermissionset) + ":" + networkitem);
                }
                else if (a.authentication.Equals("datacollector"))
                {
                    // filter only names, no <none>
                    List<string> templist = GetSectionList("ACCESS/PERMISSIONS/*");

                    if (!templist.Contains(a.permissionset))
                        throw new Exception(CLanguage.Get(proxyText.m_err_nomatchingpermissionset) + ":" + networkitem);
                }
                else if (!a.authentication.Equals("negotiate") && !a.authentication.Equals("ldap"))
                {
                    throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);
                }

                if (cur >= max)
                    return a;

                item = s1[++cur];

                // group_priority may follow auth only for negotiate or ldap, and it must name an
                // existing GROUP_PRIORITY section. A missing section is reported with the
                // no-matching-permission-set text.
                if (item.Equals("group_priority"))
                {
                    if (!a.authentication.Equals("negotiate") && !a.authentication.Equals("ldap"))
                        throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);

                    a.group_priority = s1[++cur];
                    if (a.group_priority.Equals(""))
                        throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);

                    List<string> templist = GetSectionList("ACCESS/NETWORKS/GROUP_PRIORITY/*");
                    if (!templist.Contains(a.group_priority))
                        throw new Exception(CLanguage.Get(proxyText.m_err_nomatchingpermissionset) + ":" + networkitem);

                    if (cur >= max)
                        return a;

                    item = s1[++cur];
                }
            }

            // The remaining tokens may come in any order: brand NAME and use_sid, and for
            // datacollector also redirecturl URL plus one bare token taken as the form name. A
            // second bare token, or any other keyword, throws.
            while (cur <= max)
            {
                if (item.Equals("brand"))
                {
                    a.branding = s1[++cur];
                    if (a.branding.Equals(""))
                        throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);
                }
                else if (item.Equals("use_sid"))
                {
                    a.useSID = true;
                }
                else if (a.authentication == "datacollector")
                {
                    if (item.Equals("redirecturl"))
                        a.redirecturl = s1[++cur];
                    else if (a.form == null)
                    {
                        a.form = s1[cur];
                    }
                    else
                        throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);
                }
                else
                    throw new Exception(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + networkitem);

                if (cur >= max)
                    break;

                item = s1[++cur];
            }
            return a;
        }

        /// <summary>
        /// Returns the raw non-empty rule lines, unparsed, in GetVarList order.
        /// </summary>
        public List<string> GET_AccessList() {

            List<string> list = new List<string>();

            foreach (string name in GetVarList("ACCESS/NETWORKS/*"))
            {
                string s = ReadValue("ACCESS/NETWORKS/" + name);
                if (s != "")
                    list.Add(s);
            }
            return list;
        }

        /// <summary>
        /// Clears ACCESS/NETWORKS and writes each rule under key 000, 001 and onward in list order,
        /// rebuilding the line in the grammar getAccessListFromCfgLine parses. set rules become "
        /// set PERMSET" and auth modes become " auth MODE ARG". group_priority is added only for
        /// negotiate and ldap, and form and redirecturl only for datacollector.
        /// </summary>
        public void SET_AccessList(List<CfgAccessList> allist)
        {
            string s = "ACCESS/NETWORKS";
            clearSection(s);

            for (int i = 0; i < allist.Count; i++)
            {

				// make a ip group "!"
                string item = allist[i].isGroup == CLanguage.Get(proxyText.ws_nw_if_ipgroup) ? "!" : "";

                item += allist[i].net;
                if (!string.IsNullOrEmpty(allist[i].router))
                {
                    item += "|" + allist[i].router;
                }
                item += " " + allist[i].access;

                string auth;

                auth = allist[i].authentication;

                if (auth.Equals("proxy") || auth.Equals("isa") || auth.Equals("ldap") || auth.Equals("lockpage") || auth.Equals("negotiate") || auth.Equals("datacollector"))
                    item += " auth " + auth;
                else if (auth.Equals("set"))
                    item += " set";


                // Any non-empty authentication, set included, is followed by its permission set or
                // mask argument.
                if (auth != "")
                    item += " " + allist[i].permissionset;

                if (auth.Equals("negotiate") || auth.Equals("ldap"))
                {
                   
                    if (!string.IsNullOrEmpty(allist[i].group_priority))
                        item += " group_priority " + allist[i].group_priority;
                }
                else if (auth.Equals("datacollector"))
                {
                    item += " " + allist[i].form;
                    item += " redirecturl " + allist[i].redirecturl;
                }

                if (!string.IsNullOrEmpty(allist[i].branding))
                    item += " brand " + allist[i].branding;

                if (allist[i].useSID)
                    item += " use_sid";

                CfgWriteParam(item, s + "/" + i.ToString("000"));

                ClearEmptyKeysFromParamList(s);
            }
        }
        #endregion

        // ---------------------------------------
        // --- LANDINGPAGE
        // ---------------------------------------

        #region LANDINGPAGE
        public struct CfgLandingpageForm
        {
            public string form_name;
            public string label_email;
            public string mail_subject;
            /// <summary>
            /// Maps each field key to its CfgDatacollectorField.
            /// </summary>
            public System.Collections.Hashtable fields;
        }

        public struct CfgLandingpageGlobals
        {
            /// <summary>
            /// Numbers kept as text. GET_LandingpageGlobals fills in 3600, 300 and 3 when a value
            /// is unset or not a number.
            /// </summary>
            public string session_timeout;
            public string confirm_tries;
            public string confirm_timeout;
        }

        public class CfgDatacollectorField
        {
            public string Key { get; set; }
            public string Value { get; set; }
            public bool IsMandatory { get; set; }
            /// <summary>
            /// Position of the field within the form, starting at 0; SET_LandingpageForms writes
            /// the fields in this order.
            /// </summary>
            public int Priority { get; set; }

            public CfgDatacollectorField(string key, string value, bool isMandatory, int priority)
            {
                Key = key;
                Value = value;
                IsMandatory = isMandatory;
                Priority = priority;
            }
        }

        /// <summary>
        /// Builds one CfgLandingpageForm per section under the DATACOLLECTOR forms path, keyed by
        /// form name. label_email and mail_subject fall back to the localized defaults. Each field
        /// line is "key value [mandatory]", where the value may be double-quoted to contain spaces.
        /// Fields get priorities 0, 1 and onward in GetVarList order. Lines with fewer than two
        /// tokens are reported and skipped. Appends to wronginput without clearing it.
        /// </summary>
        public Hashtable GET_LandingpageForms(ref string wronginput)
        {
            Hashtable htForms = new Hashtable();
            string path = "ACCESS/LOCKPAGE/DATACOLLECTOR/FORMS/";
            string csv = "";
            string[] csvSplitted;
            string key;
            string value;
            bool isMandatory = false;
            int priority;
            CfgLandingpageForm oForm;
            foreach (string formName in GetSectionList(path + "*"))
            {
                oForm = new CfgLandingpageForm();
                oForm.form_name = formName;
                oForm.label_email = ReadValue(path + formName + "/label_email");
                if (oForm.label_email == "")
                    oForm.label_email = LABEL_EMAIL;
                oForm.mail_subject = ReadValue(path + formName + "/mail_subject");
                if (oForm.mail_subject == "")
                    oForm.mail_subject = MAIL_SUBJECT;

                oForm.fields = new Hashtable();
                priority = 0;
                foreach (string fieldName in GetVarList(path + formName + "/fields/*"))
                {
                    csv = ReadValue(path + formName + "/fields/" + fieldName);
                    csvSplitted = csv.Split(new Char[] { ' ' });
                    if (csvSplitted.Count() < 2)
                    {
                        wronginput += "\r\n" + CLanguage.Get(proxyText.m_err_wrongconfiginput) + ": " + csv;
                    }
                    else
                    {
                        key = csvSplitted[0];
                        value = csvSplitted[1];
                        // A value that opens a quote without closing it is rebuilt by appending
                        // later tokens until one ends with a quote; the token after that one may
                        // be mandatory. The line email "Your mail" mandatory splits into email,
                        // "Your, mail" and mandatory, which gives the value "Your mail" with
                        // isMandatory true.
                        if (value.StartsWith("\"") && !value.EndsWith("\""))
                        {
                            for (int i = 2; i < csvSplitted.Count(); i++)
                            {
                                value += " " + csvSplitted[i];
                                if (csvSplitted[i].EndsWith("\""))
                                {
                                    if (i < csvSplitted.Count() - 1 && csvSplitted[i+1].ToLower() == "mandatory")
                                    {
                                        isMandatory = true;
                                    }
                                    else
                                    {
                                        isMandatory = false;
                                    }
                                    break;
                                }
                            }
                        }
                        else if (csvSplitted.Count() == 3 && csvSplitted[2].ToLower() == "mandatory")
                        {
                            // For an unquoted or single-word value, mandatory counts only as the
                            // third and last token.
                            isMandatory = true;
                        }
                        else
                        {
                            // its ok if value does not end with " but isMandatory needs to be false
                            isMandatory = false;
                        }

                        // Quotes are trimmed from both ends only after the mandatory check, so the
                        // stored field value is plain text.
                        value = value.Trim(new Char[] { '\"' });
                        CfgDatacollectorField field = new CfgDatacollectorField(key, value, isMandatory, priority);
                        oForm.fields.Add(key, field);
                        priority++;
                    }
                }
                htForms.Add(formName, oForm);
            }

            return htForms;
        }

        /// <summary>
        /// Writes each form's label, subject and fields, the fields as numbered keys 000, 001 and
        /// onward under FIELDS. For each p from 0 to the field count minus one, the field whose
        /// Priority equals p is written, so a priority outside that range is never written. Each
        /// line holds the key, the value in double quotes and mandatory when set. Form sections
        /// missing from htForms are deleted at the end.
        /// </summary>
        public void SET_LandingpageForms(Hashtable htForms)
        {
            string path = "ACCESS/LOCKPAGE/DATACOLLECTOR/FORMS/";
            CfgLandingpageForm oForm;
            CfgDatacollectorField oField;
            string line;
            int counter;
            string priorityformat = "000";
            foreach (string formName in htForms.Keys)
            {
                clearSection(path);
                oForm = (CfgLandingpageForm)htForms[formName];
                ChangeValue(oForm.label_email, path + formName + "/label_email");
                ChangeValue(oForm.mail_subject, path + formName + "/mail_subject");
                clearSection(path + formName + "/FIELDS/");
                if (oForm.fields.Keys.Count > 0)
                {
                    counter = 0;
                    for (int p = 0; p < oForm.fields.Keys.Count; p++)
                    {
                        foreach (string fieldName in oForm.fields.Keys)
                        {
                            line = "";
                            oField = (CfgDatacollectorField)oForm.fields[fieldName];
                            // Searches the fields anew for each priority and breaks after the
                            // first match, so with n fields the loop makes up to n×n lookups.
                            if (oField.Priority == p)
                            {
                                line += " " + oField.Key;
                                line += " \"" + oField.Value + "\"";
                                if (oField.IsMandatory == true)
                                {
                                    line += " mandatory";
                                }
                                ChangeValue(line, path + formName + "/" + "FIELDS" + "/" + counter.ToString(priorityformat));
                                counter++;
                                break;
                            }
                        }
                    }
                }
            }
            // Clean up previous forms
            foreach (string formName in GetSectionList(path + "*"))
            {
                // Deletes form sections whose names are no longer keys in htForms.
                if (!htForms.ContainsKey(formName))
                {
                    CfgDeleteSection(path+formName);
                }
            }
        }

        /// <summary>
        /// Each value must parse as Int32. A non-number is reported and, like an empty value,
        /// replaced by its default: session_timeout 3600, confirm_timeout 300, confirm_tries 3.
        /// Appends to wronginput without clearing it.
        /// </summary>
        public CfgLandingpageGlobals GET_LandingpageGlobals(ref string wronginput)
        {
            CfgLandingpageGlobals lGlobals = new CfgLandingpageGlobals();
            string path = "ACCESS/LOCKPAGE/";
            int tempnumber;
            string val = ReadValue(path + "session_timeout");
            if (val != "" && !Int32.TryParse(val, out tempnumber))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.m_err_nonum) + ": " + val;
                lGlobals.session_timeout = "";
            }
            else
            {
                lGlobals.session_timeout = val;
            }
            if (lGlobals.session_timeout == "")
                lGlobals.session_timeout = SESSION_TIMEOUT.ToString();

            val = ReadValue(path + "DATACOLLECTOR/confirm_timeout");
            if (val != "" && !Int32.TryParse(val, out tempnumber))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.m_err_nonum) + ": " + val;
                lGlobals.confirm_timeout = "";
            }
            else
            {
                lGlobals.confirm_timeout = val;
            }
            if (lGlobals.confirm_timeout == "")
                lGlobals.confirm_timeout = CONFIRM_TIMEOUT.ToString();

            val = ReadValue(path + "DATACOLLECTOR/confirm_tries");
            if (val != "" && !Int32.TryParse(val, out tempnumber))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.m_err_nonum) + ": " + val;
                lGlobals.confirm_tries = "";
            }
            else
            {
                lGlobals.confirm_tries = val;
            }
            if (lGlobals.confirm_tries == "")
                lGlobals.confirm_tries= CONFIRM_TRIES.ToString();
            
            return lGlobals;
        }

        /// <summary>
        /// Writes the three values back as text, without checks.
        /// </summary>
        public void SET_LandingpageGlobals(CfgLandingpageGlobals lpGlobals)
        {
            string path = "ACCESS/LOCKPAGE/";
            ChangeValue(lpGlobals.confirm_timeout, path + "DATACOLLECTOR/confirm_timeout");
            ChangeValue(lpGlobals.confirm_tries, path + "DATACOLLECTOR/confirm_tries");
            ChangeValue(lpGlobals.session_timeout, path + "session_timeout");
        }
        #endregion

        #region Scansettings

        public struct CfgScansetting
        {
            public bool virusfilter;
            public bool attachmentfilter;
            public bool spamfilter;
            /// <summary>
            /// Display text naming the protocols that use this scan setting, or - when none does.
            /// </summary>
            public string protocols;
            public string description;
        }

        /// <summary>
        /// Resets wronginput and returns the sorted scan setting names. Empty names, duplicates and
        /// names failing CValidation.Name are reported and left out.
        /// </summary>
        public List<string> GET_ScansettingList(ref string wronginput)
        {
            List<string> retlist = new List<string>();
            wronginput = "";
            List<string> tmplist = GetSectionList("SMTP/SCANSETTINGS/*");
            tmplist.Sort();

            foreach (string ss in tmplist)
            {
                if (ss == "")
                {
                    wronginput += "\r\n" + ss;
                }
                else if (retlist.Contains(ss))
                    wronginput += "\r\n" + ss + " - " + CLanguage.Get(proxyText.m_err_doublescansetting);
                else if (!CValidation.Name(ss))
                    wronginput += "\r\n" + ss + " - " + CLanguage.Get(proxyText.m_err_notext);
                else
                    retlist.Add(ss);
            }
            return retlist;
        }

        public void ADD_ScansettingList(string ss)
        {
            CfgCreateSection("SMTP/SCANSETTINGS/" + ss);
        }

        public void DELETE_ScansettingList(string ss)
        {
            CfgDeleteSection("SMTP/SCANSETTINGS/" + ss);
        }

        public void CHANGE_ScansettingList(string ss, string oldname)
        {
            CfgRenameSection("SMTP/SCANSETTINGS/" + oldname, ss);
        }

        /// <summary>
        /// Reads the three filter switches; the virus filter defaults to on, the others to off.
        /// Then derives protocols: SMTP when any route line contains the name with a space on each
        /// side, plus each proxy whose SCANNER_RULE equals the name. The parts are joined with ", "
        /// and the leading separator is cut off, so SMTP and POP3 give two names and no match gives
        /// "-".
        /// </summary>
        public CfgScansetting GET_Scansetting(string scansetting)
        {
            CfgScansetting ss = new CfgScansetting();
            ss.virusfilter = ReadValueBool("SMTP/SCANSETTINGS/" + scansetting + "/VIRUSFILTER/enable", true);
            ss.attachmentfilter = ReadValueBool("SMTP/SCANSETTINGS/" + scansetting + "/ATTACHMENTFILTER/enable", false);
            ss.spamfilter = ReadValueBool("SMTP/SCANSETTINGS/" + scansetting + "/SPAMFILTER/enable", false);

            string protname = "";
            List<string> templist = GetVarList("SMTP/ROUTES/*");

            // The name sits between the item and the direction in a route line, so it is matched
            // with a space on each side to avoid hitting longer names that contain it.
            foreach (string s in templist)
                if (ReadValue("SMTP/ROUTES/" + s).Contains(" " + scansetting + " "))
                {
                    protname += ", " + CLanguage.Get(proxyText.ms_tv_smtp);
                    break;
                }

            if (scansetting == ReadValue("SMTP_PROXY/SCANNER_RULE"))
                protname += ", " + CLanguage.Get(proxyText.ms_tv_tsmtp);

            if (scansetting == ReadValue("POP3_PROXY/SCANNER_RULE"))
                protname += ", " + CLanguage.Get(proxyText.ms_tv_pop3);

            if (scansetting == ReadValue("IMAP_PROXY/SCANNER_RULE"))
                protname += ", " + CLanguage.Get(proxyText.ms_tv_imap4);

            if (scansetting == ReadValue("NNTP_PROXY/SCANNER_RULE"))
                protname += ", " + CLanguage.Get(proxyText.ms_tv_nntp);

            ss.protocols = (protname != "" ? protname.Substring(2) : "-");
            // The config stores line breaks as ***, so a stored "a***b" is shown on two lines;
            // SET_Scansetting converts them back.
            ss.description = ReadValue("SMTP/SCANSETTINGS/" + scansetting + "/description").Replace("***", "\r\n");

            return ss;
        }

        /// <summary>
        /// Writes only the description; the filter switches are written by the filter-specific SET_
        /// methods.
        /// </summary>
        public void SET_Scansetting(CfgScansetting ss, string scansetting)
        {
            ChangeValue(ss.description.Replace("\r\n", "***"), "SMTP/SCANSETTINGS/" + scansetting + "/description");
        }


        public struct CfgVirusfilter
        {
            public bool enable;
            public string emailaction;
            public bool savetoquarantine;
            public bool mzfilebad;
            public bool recabortfilebad;
            public bool encryptedfilebad;
            public bool sendwarningtosender;
            public string sendwarningtosendertext;
            public bool insertwarning;
            public string insertwarningtext;
        }
        /// <summary>
        /// Reads VIRUSFILTER with defaults: enable and insertwarning true, every other flag false.
        /// emailaction is shown as localized text.
        /// </summary>
        public CfgVirusfilter GET_Virusfilter(string scansetting)
        {
            string sec = "SMTP/SCANSETTINGS/" + scansetting + "/VIRUSFILTER/";
            CfgVirusfilter virusfilter = new CfgVirusfilter();
            
            virusfilter.enable = ReadValueBool(sec + "ENABLE", true);

            string valueString = ReadValue(sec + "emailaction");
            if (valueString == "")
                valueString = "deleteitem";

            // An empty value or deleteitem gives the delete text and dropemail gives the drop
            // text; any other value leaves emailaction null.
            if (valueString == "deleteitem")
                virusfilter.emailaction = CLanguage.Get(proxyText.ms_s_g_delete);
            else if (valueString == "dropemail")
                virusfilter.emailaction = CLanguage.Get(proxyText.ms_s_g_drop_m);

            virusfilter.savetoquarantine = ReadValueBool(sec + "SAVETOQUARANTINE", false);
            virusfilter.mzfilebad = ReadValueBool(sec + "MZ_FILEBAD", false);
            virusfilter.recabortfilebad = ReadValueBool(sec + "RECABORTFILEBAD", false);
            virusfilter.encryptedfilebad = ReadValueBool(sec + "ENCRYPTEDFILEBAD", false);
            virusfilter.sendwarningtosender = ReadValueBool(sec + "SENDWARNINGTOSENDER", false);
            virusfilter.sendwarningtosendertext = ReadValue(sec + "SENDWARNINGTOSENDERTEXT");
            virusfilter.insertwarning = ReadValueBool(sec + "INSERTWARNING", true);
            virusfilter.insertwarningtext = ReadValue(sec + "WARNINGTEXT");

            // With warnings switched on and no text configured, a fixed built-in warning text is
            // used.
            if (virusfilter.insertwarning && virusfilter.insertwarningtext == "")
                virusfilter.insertwarningtext = "RALTANO gateway.security found a virus in your email";

            return virusfilter;
        }

        /// <summary>
        /// Maps the localized emailaction back to deleteitem or dropemail; text matching neither
        /// leaves EMAILACTION as it was. All flags and texts are written as given.
        /// </summary>
        public void SET_Virusfilter(CfgVirusfilter vf, string scansetting)
        {
            string sec = "SMTP/SCANSETTINGS/" + scansetting + "/VIRUSFILTER/";

            ChangeValueBool(vf.enable, sec + "ENABLE");

            string valueString = vf.emailaction;
            if (valueString == CLanguage.Get(proxyText.ms_s_g_delete))
                ChangeValue("deleteitem", sec + "EMAILACTION");
            else if (valueString == CLanguage.Get(proxyText.ms_s_g_drop_m))
                ChangeValue("dropemail", sec + "EMAILACTION");

            ChangeValueBool(vf.savetoquarantine, sec + "SAVETOQUARANTINE");
            ChangeValueBool(vf.mzfilebad, sec + "MZ_FILEBAD");
            ChangeValueBool(vf.recabortfilebad, sec + "RECABORTFILEBAD");
            ChangeValueBool(vf.encryptedfilebad, sec + "ENCRYPTEDFILEBAD");
            ChangeValueBool(vf.sendwarningtosender, sec + "SENDWARNINGTOSENDER");
            ChangeValue (vf.sendwarningtosendertext, sec + "SENDWARNINGTOSENDERTEXT");
            ChangeValueBool(vf.insertwarning, sec + "INSERTWARNING");
            ChangeValue(vf.insertwarningtext, sec + "WARNINGTEXT");
        }



        public struct CfgAttachmentfilter
        {
            public bool enabled;
            public bool enablewarning;
            public string insertmailtext;
            public bool savetowuarantine;
            /// <summary>
            /// Holds ATTACHMENTFILTER_BLACKLIST or ATTACHMENTFILTER_WHITELIST; any other stored
            /// value reads as white.
            /// </summary>
            public string listpriority;
            public List<string> whitelist;
            public List<string> blacklist;
        }

        public const string ATTACHMENTFILTER_WHITELIST = "white";
        public const string ATTACHMENTFILTER_BLACKLIST = "black";

        /// <summary>
        /// Resets wronginput, then reads the switches and the two lists. Each list is a
        /// comma-separated string whose entries may be double-quoted. The raw text is cut to
        /// MAXLENGTH_ITEMS characters and the parsed list to MAXCOUNT_ITEMS entries; each cut adds
        /// the limit message. Each list is then sorted.
        /// </summary>
        public CfgAttachmentfilter GET_Attachmentfilter(ref string wronginput, string scansetting)
        {
            wronginput = "";
            string sec = "SMTP/SCANSETTINGS/" + scansetting + "/ATTACHMENTFILTER/";
            CfgAttachmentfilter attachmentfilter = new CfgAttachmentfilter();
            
            attachmentfilter.enabled = ReadValueBool(sec + "ENABLE", false);
            attachmentfilter.enablewarning = ReadValueBool(sec + "ENABLEWARNING", true);
            attachmentfilter.insertmailtext = ReadValue(sec + "insertmailtext");

            if (attachmentfilter.enablewarning && attachmentfilter.insertmailtext == "")
                attachmentfilter.insertmailtext = "Attachment blocked by RALTANO gateway.security";

            attachmentfilter.savetowuarantine = ReadValueBool(sec + "savetoquarantine", false);
            attachmentfilter.listpriority = ReadValue(sec + "LISTPRIORITY") == ATTACHMENTFILTER_BLACKLIST ? ATTACHMENTFILTER_BLACKLIST : ATTACHMENTFILTER_WHITELIST;

            // Pass 0 reads LISTBLACK and pass 1 LISTWHITE; both get the same parsing and limits.
            for (int i = 0; i < 2; i++)
            {
                string val = i == 0 ? ReadValue(sec + "LISTBLACK") : ReadValue(sec + "LISTWHITE");

                if ( val.Length > MAXLENGTH_ITEMS) {
                    wronginput = MaxItemsMessage();
                    val = val.Substring(0, MAXLENGTH_ITEMS);
                }
                    

                string t = "";
                List<string> l = new List<string>();
                if (val != "")
                {
                    string[] sl = val.Split(new[] { ',' });

                    foreach (string s in sl)
                    {
                        // Strips one quote at each end, so "\"exe\"" becomes exe; entries that end
                        // up empty are skipped.
                        t = s.StartsWith("\"") ? s.Substring(1) : s;
                        t = t.EndsWith("\"") ? t.Substring(0, t.Length - 1) : t;
                        if (t != "")
                            l.Add(t);
                    }
                }

                // A list reaching 250 entries adds the limit message, and any entries past the
                // 250th are removed.
                if (l.Count >= MAXCOUNT_ITEMS) {
                    wronginput += MaxItemsMessage();
                    l.RemoveRange(MAXCOUNT_ITEMS, l.Count - MAXCOUNT_ITEMS);
                }
                    
                l.Sort();

                if (i == 0)
                    attachmentfilter.blacklist = l;
                else
                    attachmentfilter.whitelist = l;
            }
            return attachmentfilter;
        }

        /// <summary>
        /// Writes everything back; both lists go through CreateListStringFromList, which quotes
        /// each entry.
        /// </summary>
        public void SET_Attachmentfilter(CfgAttachmentfilter af, string scansetting)
        {
            string sec = "SMTP/SCANSETTINGS/" + scansetting + "/ATTACHMENTFILTER/";

            ChangeValueBool(af.enabled, sec + "ENABLE");
            ChangeValueBool(af.enablewarning, sec + "ENABLEWARNING");
            ChangeValue(af.insertmailtext, sec + "INSERTMAILTEXT");
            ChangeValueBool(af.savetowuarantine, sec + "SAVETOQUARANTINE");
            ChangeValue(af.listpriority, sec + "LISTPRIORITY");
            ChangeValue(CreateListStringFromList(af.whitelist), sec + "LISTWHITE");
            ChangeValue(CreateListStringFromList(af.blacklist), sec + "LISTBLACK");
        }

        /// <summary>
        /// Joins the entries as quoted, comma-separated text: [exe, bat] gives "exe","bat". An
        /// empty list gives a single space.
        /// </summary>
        private string CreateListStringFromList(List<string> list)
        {
            string s = "";

            if (list.Count > 0)
            {
                foreach (string listentry in list)
                    s += '\"' + listentry + "\",";

                if (s.Length != 0)
                    s = s.Substring(0, s.Length - 1);
            }
            else
                s = " ";

            return s;
        }

        /// <summary>
        /// Limits for the attachment lists: the number of entries, and the characters of the raw
        /// stored text. MaxItemsMessage puts both numbers into the error text.
        /// </summary>
        private const int MAXCOUNT_ITEMS = 250;
        private const int MAXLENGTH_ITEMS = 2000;

         /// <summary>
         /// Fills %MI with the count limit 250 and %MC with the length limit 2000.
         /// </summary>
         private string MaxItemsMessage() {
            string message = CLanguage.Get(proxyText.m_err_ffmaxitems);
            message = message.Replace("%MI", MAXCOUNT_ITEMS.ToString());
            message = message.Replace("%MC", MAXLENGTH_ITEMS.ToString());
            return message;
        }


        public struct CfgSPAMFilter
        {
            public bool enable;
            /// <summary>
            /// Possible-spam level, kept between 1 and 10 by GET_SPAMFilter; 3 when unset.
            /// </summary>
            public float pspamlevel;
            public string psubjecttag;
            public SpamFilterAction pspamaction;
            public string predirectaddr;
            /// <summary>
            /// Spam level, kept between 1 and 10 and not below pspamlevel; 7 when unset.
            /// </summary>
            public float spamlevel;
            public string subjecttag;
            public SpamFilterAction spamaction;
            public string redirectaddr;
            public bool savequarantine;
            public bool alwayscreateheader;
        }

        /// <summary>
        /// Stored as markonly, redirect and block; the possible-spam action has no block option.
        /// </summary>
        public enum SpamFilterAction
        {
            onlymarkmail = 0,
            redirectmail = 1,
            blockmail = 2
        }

        /// <summary>
        /// Resets wronginput and reads SPAMFILTER: the spam and possible-spam actions with their
        /// redirect addresses, the subject tags with fixed defaults, the header switch and the two
        /// levels. Invalid actions and redirect addresses are reported. An unknown action leaves
        /// the enum at its default, onlymarkmail.
        /// </summary>
        public CfgSPAMFilter GET_SPAMFilter(ref string wronginput, string scansetting)
        {
            string sec = "SMTP/SCANSETTINGS/" + scansetting + "/SPAMFILTER/";
            CfgSPAMFilter filter = new CfgSPAMFilter();
            wronginput = "";

            string val = "";
            filter.enable = ReadValueBool(sec + "ENABLE", false);

            val = ReadValue(sec + "SPAMACTION");
            string temp = val;
            switch (val)
            {
                case "markonly":
                    filter.spamaction = SpamFilterAction.onlymarkmail;
                    break;
                case "redirect":
                    filter.spamaction = SpamFilterAction.redirectmail;
                    // The redirect address is read only for the redirect action. An invalid
                    // address is reported and blanked; an empty one is accepted.
                    filter.redirectaddr = ReadValue(sec + "REDIRECTADDR");
                    if (filter.redirectaddr != "" && !CValidation.Mail(filter.redirectaddr))
                    {
                        wronginput += "\r\n" + CLanguage.Get(proxyText.ms_s_spam_spam_address) + ": " + filter.redirectaddr;
                        filter.redirectaddr = "";
                    }
                    break;
                case "block":
                    filter.spamaction = SpamFilterAction.blockmail;
                    // SAVETOQUARANTINE applies only to the block action and is read only in this
                    // case.
                    filter.savequarantine = ReadValueBool(sec + "SAVETOQUARANTINE", false);
                    break;
                default:
                    if (temp != "")
                        wronginput += "\r\n" + CLanguage.Get(proxyText.ms_s_spam_spam) + ": " + temp;
                    break;
            }

            // SUBJECT
            filter.subjecttag = ReadValue(sec + "SUBJECT_TAG");
            if (filter.subjecttag == "")
                filter.subjecttag = "*****SPAM*****";

            // POSSIBLE
            val = ReadValue(sec + "P_SPAMACTION");
            temp = val;

            switch (val)
            {
                case "markonly":
                    filter.pspamaction = SpamFilterAction.onlymarkmail;
                    break;
                case "redirect":
                    filter.pspamaction = SpamFilterAction.redirectmail;
                    filter.predirectaddr = ReadValue(sec + "P_REDIRECTADDR");
                    if (filter.predirectaddr != "" && !CValidation.Mail(filter.predirectaddr))
                    {
                        wronginput += "\r\n" + CLanguage.Get(proxyText.ms_s_spam_pspam_address) + ": " + filter.predirectaddr;
                        filter.predirectaddr = "";
                    }
                    break;
                default:
                    if (temp != "")
                        wronginput += "\r\n" + CLanguage.Get(proxyText.ms_s_spam_pspam) + ": " + temp;
                    break;
            }

            filter.psubjecttag = ReadValue(sec + "P_SUBJECT_TAG");
            if (filter.psubjecttag == "")
                filter.psubjecttag = "*****POSSIBLE SPAM*****";

            // Header
            filter.alwayscreateheader = ReadValueBool(sec + "ALWAYSCREATEHEADER", false);

            // LEVELS
            string tempstr = ReadValue(sec + "P_SPAMLEVEL");
            string tempstr2 = ReadValue(sec + "SPAMLEVEL");

            // A fixed . decimal separator makes "5.5" parse the same whatever the machine's
            // culture.
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";

            // if the value is not a number -> no convert
            try
            {
                // An empty value means the default 3. A value outside 1 to 10 throws into the
                // catch, which reports it and clamps it: "12" becomes 10. A non-number leaves
                // pspamlevel at 0 from the struct default, so it also ends as 1.
                if (tempstr == "")
                    filter.pspamlevel = 3;
                else
                    filter.pspamlevel = (float)(Convert.ToDouble(tempstr,provider));

                if (filter.pspamlevel > 10 || filter.pspamlevel < 1)
                    throw new Exception();
            }
            catch
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_s_spam_pspam) + ": " + tempstr;
                if (filter.pspamlevel > 10)
                {
                    wronginput += " - " + CLanguage.Get(proxyText.m_err_valuepossible);
                    filter.pspamlevel = 10;
                }
                else if (filter.pspamlevel < 1)
                {
                    wronginput += " - " + CLanguage.Get(proxyText.m_err_valuepossible);
                    filter.pspamlevel = 1;
                }
            }

            // if the value is not a number -> no convert
            try
            {
                // An empty value means the default 7. The value is checked against 1 to 10 and
                // against pspamlevel. The catch clamps it into range and then raises it to
                // pspamlevel, so "5" with a possible level of 6 ends as 6 with the not-higher
                // message.
                if (tempstr2 == "")
                    filter.spamlevel = 7;
                else
                    filter.spamlevel = (float)(Convert.ToDouble(tempstr2,provider));

                if (filter.spamlevel > 10 || filter.spamlevel < 1 || filter.spamlevel < filter.pspamlevel)
                    throw new Exception();
            }
            catch
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_s_spam_spam) + ": " + tempstr2;
                if (filter.spamlevel > 10)
                {
                    wronginput += " - " + CLanguage.Get(proxyText.m_err_valuepossible);
                    filter.spamlevel = 10;
                }
                else if (filter.spamlevel < 1)
                {
                    wronginput += " - " + CLanguage.Get(proxyText.m_err_valuepossible);
                    filter.spamlevel = 1;
                }
                if (filter.spamlevel < filter.pspamlevel)
                {
                    wronginput += " - " + CLanguage.Get(proxyText.m_err_valuenothigher);
                    filter.spamlevel = filter.pspamlevel;
                }
            }

            return filter;
        }

        /// <summary>
        /// Writes the levels with a . separator and at least one decimal place. Redirect addresses
        /// and the quarantine flag are written only for the action that uses them, so the stored
        /// values of the other actions stay as they were.
        /// </summary>
        public void SET_SPAMFILTER(CfgSPAMFilter filter, string scansetting)
        {
            string sec = "SMTP/SCANSETTINGS/" + scansetting + "/SPAMFILTER/";


            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            string s = "";

            ChangeValueBool(filter.enable, sec + "ENABLE");
            
            // float.ToString with this provider keeps . as the separator; the suffix turns a whole
            // number into decimal form, so 7 is written as "7.0" and 6.5 stays "6.5".
            s = filter.spamlevel.ToString(provider);
            s += s.Contains(".") ? "" : ".0";
            ChangeValue(s, sec + "SPAMLEVEL");

            switch (filter.spamaction)
            {
                case SpamFilterAction.onlymarkmail:
                    s = "markonly";
                    break;
                case SpamFilterAction.redirectmail:
                    s = "redirect";
                    ChangeValue(filter.redirectaddr, sec + "REDIRECTADDR");
                    break;
                case SpamFilterAction.blockmail:
                    s = "block";
                    ChangeValueBool(filter.savequarantine, sec + "SAVETOQUARANTINE");
                    break;
                default:
                    s = "";
                    break;
            }

            ChangeValue(s, sec + "SPAMACTION");

            ChangeValue(filter.subjecttag, sec + "SUBJECT_TAG");

            s = filter.pspamlevel.ToString(provider);
            s += s.Contains(".") ? "" : ".0";
            ChangeValue(s, sec + "P_SPAMLEVEL");

            switch (filter.pspamaction)
            {
                case SpamFilterAction.onlymarkmail:
                    s = "markonly";
                    break;
                case SpamFilterAction.redirectmail:
                    s = "redirect";
                    ChangeValue(filter.predirectaddr, sec + "P_REDIRECTADDR");
                    break;
                default:
                    s = "";
                    break;
            }

            ChangeValue(s, sec + "P_SPAMACTION");

            ChangeValue(filter.psubjecttag, sec + "P_SUBJECT_TAG");

            // Header
            ChangeValueBool(filter.alwayscreateheader, sec + "ALWAYSCREATEHEADER");
        }


        /// <summary>
        /// Stored as always, possible and never.
        /// </summary>
        public enum SPAMRule_Result
        {
            SPAM = 0,
            PSPAM = 1,
            Regular = 2
        }

        public struct CfgSpamRule
        {
            /// <summary>
            /// One of the keys of AreaTypes.
            /// </summary>
            public string field;
            /// <summary>
            /// Empty for areas whose AreaTypes entry is false.
            /// </summary>
            public string value;
            public SPAMRule_Result result;
        }

        /// <summary>
        /// Rebuilds AreaTypes on each call. The first six areas carry a value to match; the rest
        /// are conditions without one. Keys are lower case because GET_SpamRules lowers the field
        /// before the lookup.
        /// </summary>
        private void FillMailArea()
        {
            AreaTypes = new Hashtable();
            AreaTypes.Add("from", true);
            AreaTypes.Add("to", true);
            AreaTypes.Add("subject", true);
            AreaTypes.Add("mail:text", true);
            AreaTypes.Add("envelop:from", true);
            AreaTypes.Add("envelop:to", true);
            AreaTypes.Add("novalidaddrfrom", false);
            AreaTypes.Add("novalidaddrto", false);
            AreaTypes.Add("toandfromequal", false);
            AreaTypes.Add("nosubjectline", false);
            AreaTypes.Add("emptysubject", false);
            AreaTypes.Add("notoline", false);
            AreaTypes.Add("emptyto", false);
            AreaTypes.Add("nofromline", false);
            AreaTypes.Add("emptyfrom", false);
            AreaTypes.Add("onlyhtmltext", false);
        }

        /// <summary>
        /// Turns "ruleN", in any case, into N padded to three digits so rules sort by number: rule7
        /// becomes 007 and rule12 becomes 012. Other names, and a non-number after rule, stay
        /// unchanged; numbers above 999 keep all their digits.
        /// </summary>
        private static void ConvertRuleIndex(ref string rule)
        {
            try
            {
                if (rule.ToLower().StartsWith("rule"))
                {
                    int Val = Convert.ToInt32(rule.Substring(4));
                    rule = Val.ToString("000");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Comparison for List.Sort. Both names are converted as local copies, so the list keeps
        /// its original names; rule9 (009) sorts before rule10 (010).
        /// </summary>
        private static int CompareRulesByIndex(string x, string y)
        {
            ConvertRuleIndex(ref x);
            ConvertRuleIndex(ref y);
            return x.CompareTo(y);
        }

        /// <summary>
        /// Resets wronginput, refreshes AreaTypes and reads each rule section in rule-number order.
        /// Fields are lowered, a leading : is dropped and body aliases become mail:text; an unknown
        /// area or result rejects the rule and adds its raw text. Rules with all three values empty
        /// are skipped silently. If any rule was rejected, a localized header with %AREA and %TYP
        /// filled in is put in front of the messages.
        /// </summary>
        public List<CfgSpamRule> GET_SpamRules(ref string wronginput, string scansetting)
        {
            string sec = "SMTP/SCANSETTINGS/" + scansetting + "/spamfilter/spamrules/";
            wronginput = "";
            List<CfgSpamRule> retlist = new List<CfgSpamRule>();
            FillMailArea();

            List<string> section = GetSectionList(sec + "*");

            section.Sort(CompareRulesByIndex);

            foreach (string s in section)
            {
                List<string> line = new List<string>();
                line.Add(ReadValue(sec + s + "/" + "field").ToLower());
                line.Add(ReadValue(sec + s + "/" + "value"));
                line.Add(ReadValue(sec + s + "/" + "result").ToLower());
                if (line[0] == "" && line[1] == "" && line[2] == "")
                    continue;

                string linetext = s + ": " + line[0] + " - " + line[1] + " - " + line[2];
                try
                {
                    CfgSpamRule rule = new CfgSpamRule();

                    if (line[0].StartsWith(":"))
                        line[0] = line[0].Substring(1);

                    // email:body, mail:body and mail:text are one area, stored and shown as
                    // mail:text.
                    if (line[0] == "email:body" || line[0] == "mail:body" || line[0] == "mail:text")
                        line[0] = "mail:text";

                    if (AreaTypes.ContainsKey(line[0]))
                        rule.field = line[0];
                    else
                        throw new Exception();

                    // Areas flagged false carry no value, so a stored value for them is dropped.
                    if ((Boolean)AreaTypes[line[0]])
                        rule.value = line[1];
                    else
                        rule.value = "";

                    switch (line[2])
                    {
                        case "always":
                            rule.result = SPAMRule_Result.SPAM;
                            break;
                        case "possible":
                            rule.result = SPAMRule_Result.PSPAM;
                            break;
                        case "never":
                            rule.result = SPAMRule_Result.Regular;
                            break;
                        default:
                            throw new Exception();
                    }
                    retlist.Add(rule);
                }
                catch
                {
                    wronginput += "\r\n" + linetext;
                }
            }
            if (wronginput != "")
            {
                string s = CLanguage.Get(proxyText.m_err_nosupportedspamrule);
                s = s.Replace("%AREA", CLanguage.Get(proxyText.ms_s_sr_area));
                s = s.Replace("%TYP", CLanguage.Get(proxyText.ms_s_sr_types));
                wronginput = s + wronginput;
            }

            return retlist;
        }

        /// <summary>
        /// Deletes every existing rule section, then writes the list as sections 000, 001 and
        /// onward, each with field, value and result. result maps to always, possible or never; any
        /// other enum value writes an empty result.
        /// </summary>
        public void SET_SpamRules(List<CfgSpamRule> list, string scansetting)
        {
            string sec = "SMTP/SCANSETTINGS/" + scansetting + "/SPAMFILTER/SPAMRULES/";

            List<string> l = GetSectionList(sec + "*");

           
            for (int i = 0; i < l.Count; i++)
                CfgDeleteSection(sec + l[i]);

           
            for (int i = 0; i < list.Count; i++)
            {
                string s = sec + i.ToString("000");
                CfgCreateSection(s);

                CfgSpamRule r = list[i];
                CfgWriteParam(r.field, s + "/field");
                CfgWriteParam(r.value, s + "/value");

                string res = "";
                switch (r.result)
                {
                    case SPAMRule_Result.SPAM:
                        res = "always";
                        break;
                    case SPAMRule_Result.PSPAM:
                        res = "possible";
                        break;
                    case SPAMRule_Result.Regular:
                        res = "never";
                        break;
                }
                CfgWriteParam(res, s + "/result");
            }
        }
        #endregion

        // ---------------------------------------
        // --- SMTP
        // ---------------------------------------
        #region SMTP

        public struct CfgSMTP
        {
            public bool enabled;
            public string ip;
            public int port;
            public int rec_max_connections;
            public int send_max_connections;
            public int banner_delay;
            /// <summary>
            /// Validated with CValidation.Enum and kept as text.
            /// </summary>
            public string retrytimes;
            public string path;
        }
        
        public CfgSMTP GET_SMTP(ref string wronginput)
        {
            wronginput = "";
            CfgSMTP smtp = new CfgSMTP();
            
            smtp.enabled = ReadValueBool("SERVICES/SMTP", false);

            string val = ReadValue("SMTP/PATH");
			if (val != "" && !CValidation.Path(val)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_smtp_queu) + ": " + val;
                smtp.path = "";
            }
            else
                smtp.path = val;

            val = ReadValue("SMTP/RECEIVE/IP");
            if (val != "" && !CValidation.IP(val, true)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_address) + ": " + val;
                smtp.ip = DEFAULT_PROT_IP;
            } else
                smtp.ip = CIP.getfullIP(val);

            val = ReadValue("SMTP/RECEIVE/PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_port) + ": " + val;
                smtp.port = SMTP_PORT;
            }
            else
                smtp.port = val != "" ? Convert.ToInt32(val) : SMTP_PORT;

            val = ReadValue("SMTP/RECEIVE/MAX_CONNECTIONS");
            if (val != "" && !CValidation.Number(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_smtp_maxaccconn) + ": " + val;
                smtp.rec_max_connections = MAX_CONN_DEFAULT;
            }
            else
                smtp.rec_max_connections = val != "" ? Convert.ToInt32(val) : MAX_CONN_DEFAULT;

            val = ReadValue("SMTP/RECEIVE/BANNER_DELAY");
            if (val != "" && !CValidation.Number(val))
            {
                 wronginput += "\r\n" + CLanguage.Get(proxyText.ms_smtp_bannerdelay) + ": " + val;
                smtp.banner_delay = 0;
            }
            else
                smtp.banner_delay = val != "" ? Convert.ToInt32(val) : 0;
            

            val = ReadValue("SMTP/SEND/MAX_CONNECTIONS");
            if (val != "" && !CValidation.Number(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_smtp_retry) + ": " + val;
                smtp.send_max_connections = MAX_CONN_DEFAULT;
            }
            else
                smtp.send_max_connections = val != "" ? Convert.ToInt32(val) : MAX_CONN_DEFAULT;

            val = ReadValue("SMTP/SEND/RETRYTIMES");
            if (val != "" && !CValidation.Enum(val))
            {
                 wronginput += "\r\n" + CLanguage.Get(proxyText.ms_smtp_quar) + ": " + val;
                smtp.retrytimes = "";
            }
            else
                smtp.retrytimes = val;
            
            return smtp;
        }

        /// <summary>
        /// Writes every field except enabled, which is stored under SERVICES and written by
        /// SET_Service.
        /// </summary>
        public void SET_SMTP(CfgSMTP smtp)
        {
            ChangeValue(smtp.path, "SMTP/PATH");
            ChangeValue(CIP.getfullIP(smtp.ip), "SMTP/RECEIVE/IP");
            ChangeValue(smtp.port.ToString(), "SMTP/RECEIVE/PORT");
            ChangeValue(smtp.rec_max_connections.ToString(), "SMTP/RECEIVE/MAX_CONNECTIONS");
            ChangeValue(smtp.banner_delay.ToString(), "SMTP/RECEIVE/BANNER_DELAY");
            ChangeValue(smtp.send_max_connections.ToString(), "SMTP/SEND/MAX_CONNECTIONS");
            ChangeValue(smtp.retrytimes, "SMTP/SEND/RETRYTIMES");
        }
        #endregion

        // ---------------------------------------
        // --- SMTP ROUTES
        // ---------------------------------------
        #region Smtp-Routes
        public const string INBOUND = "inbound";
        /// <summary>
        /// Direction keywords in a route line. GET_SMTPRouts matches them case-insensitively at the
        /// start of the remaining text, and only inbound routes read the greylist and spf1 flags.
        /// </summary>
        public const string OUTBOUND = "outbound";
        
        public struct CfgSMTPRout
        {
            /// <summary>
            /// Localized kind of route: LDAP, file, domain or mail, or IP match.
            /// </summary>
            public string type;
            public string item;
            public string rule;
            public string directiontype;
            /// <summary>
            /// Localized text: the MX text, or the static-host text followed by ": " and the host,
            /// which SET_SMTPRouts splits apart again.
            /// </summary>
            public string action;

            public bool graylisting;
            public bool spf;
        }

        /// <summary>
        /// Resets wronginput and parses each SMTP/ROUTES line as ITEM RULE [inbound|outbound]
        /// MX|STATIC HOST [greylist] [spf1]. A space is appended first, so every token, the last
        /// included, is followed by one and IndexOf(" ") always finds its end. Malformed routes are
        /// left out. Most failures add a message before throwing; others, such as a missing token,
        /// drop the route without one.
        /// </summary>
        public List<CfgSMTPRout> GET_SMTPRouts(ref string wronginput)
        {
            wronginput = "";
            List<CfgSMTPRout> list = new List<CfgSMTPRout>();

            foreach (string Varname in GetVarList("SMTP/ROUTES/*"))
            {
                CfgSMTPRout o = new CfgSMTPRout();

                string s = ReadValue("SMTP/ROUTES/" + Varname);
                string temps = s;

                if (s == "")
                    continue;

                s += " ";

                try
                {
                    string t;
                    bool graylist_spf = false;

                    if (s.Contains("ldap://") || s.Contains("file://"))
                    {
                        if (s.Contains("ldap://"))
                            o.type = CLanguage.Get(proxyText.ms_smtpr_ldap);
                        else
                            o.type = CLanguage.Get(proxyText.ms_smtpr_file);

                        if (s.StartsWith("\""))
                        {
                            o.item = s.Substring(1, s.IndexOf("\"", 1) - 1);
                            s = s.Substring(s.IndexOf("\" ") + 2);
                        }
                        else
                        {
                            o.item = s.Substring(0, s.IndexOf(" "));
                            s = s.Substring(s.IndexOf(" ") + 1);
                        }
                    }
                    else
                    {
                        // Without a locator, an @ anywhere in the line means domain or mail
                        // patterns; otherwise the first token must be an IP match.
                        if (s.Contains("@"))
                        {
                            o.type = CLanguage.Get(proxyText.ms_smtpr_domainmail);
							t = s.Substring(0, s.IndexOf(" "));
                            // In a comma list, each item that is a domain or mail address is kept
                            // and the others are reported. The route is dropped only when no item
                            // remains.
                            if (t.Contains(",")) {
                                string wrongitem = "";
                                foreach (string item in t.Split(',')) {
                                    if (CValidation.Domain(item, true) || CValidation.Mail(item))
                                        o.item += "," + item;
                                    else
                                        wrongitem += "," + item;
                                }
                                if (o.item != "") {
                                    o.item = o.item.Substring(1);
                                    if (wrongitem != "") {
                                        wrongitem = wrongitem.Substring(1);
                                        wronginput += "\r\n" + temps + " - " + wrongitem + " - " + CLanguage.Get(proxyText.m_err_nodomainmail);
                                    }
                                }
                                else {
                                    wronginput += "\r\n" + temps + " - " + CLanguage.Get(proxyText.m_err_nodomainmail);
                                    throw new Exception();
                                }
                            }
                            else {
                                if (!CValidation.Domain(t, true) && !CValidation.Mail(t)) {
                                    wronginput += "\r\n" + temps + " - " + CLanguage.Get(proxyText.m_err_nodomainmail);
                                    throw new Exception();
                                }
								o.item = s.Substring(0, s.IndexOf(" "));
							}
                        }
                        else
                        {
                            o.type = CLanguage.Get(proxyText.ms_smtpr_cipmatchmask);
                            o.item = s.Substring(0, s.IndexOf(" "));
							if (!CValidation.IP(o.item, true)) {
								wronginput += "\r\n" + temps + " - " + CLanguage.Get(proxyText.m_err_novalidinput);
								throw new Exception();
							}
                        }
                        s = s.Substring(s.IndexOf(" ") + 1);
                    }

                    o.rule = s.Substring(0, s.IndexOf(" "));

                    // The rule must name an existing scan setting.
                    if (!GetSectionList("SMTP/SCANSETTINGS/*").Contains(o.rule))
                    {
                        wronginput += "\r\n" + temps + " - " + CLanguage.Get(proxyText.m_err_nomatchingscansetting);
                        throw new Exception();
                    }

                    s = s.Substring(s.IndexOf(" ") + 1);
                    t = s.ToUpper();
                    // The direction is optional; when it is absent, the token is left for the
                    // action check below.
                    if (t.StartsWith(INBOUND.ToUpper()))
                    {
                        o.directiontype = INBOUND;
                        s = s.Substring(s.IndexOf(" ") + 1);
                        graylist_spf = true;
                    }
                    else if (t.StartsWith(OUTBOUND.ToUpper()))
                    {
                        o.directiontype = OUTBOUND;
                        s = s.Substring(s.IndexOf(" ") + 1);
                    }
                    else
                        o.directiontype = "";

                    t = s.Substring(0, s.IndexOf(" "));

                    // The action is MX or STATIC. STATIC must be followed by a valid host, which
                    // is stored after the localized text and ": ".
                    if (t.ToUpper() == "MX")
                    {
                        o.action = CLanguage.Get(proxyText.ms_smtpr_usingmx);
                    }
                    else if (t.ToUpper() == "STATIC")
                    {
                        s = s.Substring(s.IndexOf(" ") + 1);

                        string statichost = s.Substring(0, s.IndexOf(" "));
                        if (CValidation.Host(statichost))
                        {
                            o.action = CLanguage.Get(proxyText.ms_smtpr_tostatichost) + ": " + statichost;
                        }
                        else
                        {
                            wronginput += "\r\n" + temps + " - " + CLanguage.Get(proxyText.m_err_nohost);
                            throw new Exception();
                        }
                    }
                    else
                    {
                        wronginput += "\r\n" + temps;
                        throw new Exception();
                    }

                    s = s.Substring(s.IndexOf(" ") + 1);
                    // Flags are read only for inbound routes, by substring over the rest of the
                    // line, so greylist and spf1 may come in either order.
                    if (graylist_spf && s != "")
                    {
                        o.graylisting = s.ToUpper().Contains("GREYLIST");
                        o.spf = s.ToUpper().Contains("SPF1");
                    }
                    else
                        o.graylisting = o.spf = false;

                    list.Add(o);
                }
                catch
                {
                    continue;
                }
            }
            return list;
        }

        /// <summary>
        /// Clears SMTP/ROUTES and writes each route under key 000, 001 and onward. Locator items
        /// are quoted, the direction is added when set, and the action becomes MX, or STATIC plus
        /// the host. greylist and spf1 are appended when set.
        /// </summary>
        public void SET_SMTPRouts(List<CfgSMTPRout> routslist)
        {
            clearSection("SMTP/ROUTES");

            for (int i = 0; i < routslist.Count; i++)
            {
                CfgSMTPRout t = routslist[i];
                string s = "";
                
                if (t.type == CLanguage.Get(proxyText.ms_smtpr_ldap) || t.type == CLanguage.Get(proxyText.ms_smtpr_file))
                    s = "\"" + t.item + "\"";
                else
                    s = t.item;

                s += " " + t.rule;
                
                if (t.directiontype != "")
                    s += " " + t.directiontype;
                
                // For a static route the host starts two characters after the first colon of the
                // action text, i.e. right after ": ".
                s += t.action == CLanguage.Get(proxyText.ms_smtpr_usingmx) ? " MX" : " STATIC " + t.action.Substring(t.action.IndexOf(":") + 2);

                if (t.graylisting)
                    s += " greylist";
                if (t.spf)
                    s += " spf1";
                CfgWriteParam(s, SMTPROUTE_CFG + "/" + i.ToString("000"));

                ClearEmptyKeysFromParamList(SMTPROUTE_CFG);
            }
        }


        public struct CfgSMTPGreylisting
        {
            public int minlastseen;
            public int timeout;
            
            public int ttlwhitelist;
            public List<string> ignorelist;
        }
        /// <summary>
        /// Resets wronginput. Ignore entries must be a domain, a mail address or an IP; anything
        /// else is reported and left out. The three numbers fall back to their defaults without a
        /// message when outside the allowed range: a TIMEOUT of 100 is below 3600 and becomes
        /// 21600.
        /// </summary>
        public CfgSMTPGreylisting GET_SMTPGreylist(ref string wronginput)
        {
            string sec = "SMTP/RECEIVE/GREYLIST";
            wronginput = "";
            CfgSMTPGreylisting g = new CfgSMTPGreylisting();
            g.ignorelist = new List<string>();

            foreach (string s in GetVarList(sec + "/IGNORE/*"))
            {
                if (s == "")
                    continue;

                if (!CValidation.Domain(s, true) && !CValidation.Mail(s) && !CValidation.IP(s, true))
                    wronginput += "\r\n" + s + " - " + CLanguage.Get(proxyText.m_err_novalidinput);
                else
                    g.ignorelist.Add(s);
            }

            g.minlastseen = ReadValueInt(sec + "/MINLASTSEEN", DEFAULT_MINLASTSEEN);

            if (g.minlastseen < GREYLIST_MINLASTSEEN_MIN || g.minlastseen > GREYLIST_MINLASTSEEN_MAX)
                g.minlastseen = DEFAULT_MINLASTSEEN;

            g.timeout = ReadValueInt(sec + "/TIMEOUT", DEFAULT_TIMEOUT);
            
            if (g.timeout < GREYLIST_TIMEOUT_MIN || g.timeout > GREYLIST_TIMEOUT_MAX)
                g.timeout = DEFAULT_TIMEOUT;

            g.ttlwhitelist = ReadValueInt(sec + "/TTLWHITELIST", DEFAULT_TTLWHITELIST);

            if (g.ttlwhitelist < GREYLIST_TTLWHITELIST_MIN || g.ttlwhitelist > GREYLIST_TTLWHITELIST_MAX)
                g.ttlwhitelist = DEFAULT_TTLWHITELIST;

            return g;
        }
        /// <summary>
        /// Writes all four values as given; the range checks happen only on reading.
        /// </summary>
        public void SET_SMTPGreylist(CfgSMTPGreylisting grey)
        {
            string sec = "SMTP/RECEIVE/GREYLIST";

            CfgWriteParamVarList(grey.ignorelist, true, sec + "/IGNORE");
            ChangeValue(grey.minlastseen.ToString(), sec + "/MINLASTSEEN");
            ChangeValue(grey.timeout.ToString(), sec + "/TIMEOUT");
            ChangeValue(grey.ttlwhitelist.ToString(), sec + "/TTLWHITELIST");
        }
        #endregion

        // ---------------------------------------
        // --- SMTP PROTECTION
        // ---------------------------------------
        #region SMTP Protection
        public struct CfgProtocoll
        {
            public bool enabled;
            public string ip;
            public int port;
            /// <summary>
            /// Host of the server the protocol proxy forwards to; target_port is kept as text.
            /// </summary>
            public string target_ip;
            public string target_port;
            /// <summary>
            /// Name of an existing scan setting; empty when none is set or the stored name is
            /// unknown.
            /// </summary>
            public string rule;
        }
        public CfgProtocoll GET_TSMTP(ref string wronginput)
        {
            wronginput = "";
            string path = "SMTP_PROXY/";
            CfgProtocoll prot = new CfgProtocoll();

            prot.enabled = ReadValueBool("SERVICES/SMTP_T", false);
            string val = ReadValue(path + "SMTP_ADDR");

            if (val != "" && !CValidation.IP(val, true)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_address) + ": " + val;
                prot.ip = DEFAULT_PROT_IP;
            } else
                prot.ip = CIP.getfullIP(val);

            val = ReadValue(path + "SMTP_PORT");

            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_port) + ": " + val;
                prot.port = SMTP_PORT;
            }
            else
                prot.port = val != "" ? Convert.ToInt32(val) : SMTP_PORT;

            val = ReadValue(path + "SMTP_SERVER");
            if (val != "" && !CValidation.Host(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_ps_serveraddress) + ": " + val;
                prot.target_ip = "";
            }
            else
                prot.target_ip = val;

            val = ReadValue(path + "SMTP_SERVER_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_ps_serverport) + ": " + val;
                prot.target_port = (25).ToString();
            }
            else
                prot.target_port = val != "" ? val : (25).ToString();

            val = ReadValue(path + "SCANNER_RULE");
            // The rule must match an existing section name exactly.
            prot.rule = GetSectionList("SMTP/SCANSETTINGS/*").Contains(val) ? val : "";
            
            if (val != "" && prot.rule == "")
                wronginput += "\r\n" + val + " - " + CLanguage.Get(proxyText.m_err_nomatchingscansetting);
            return prot;
        }

        /// <summary>
        /// Writes the fields back; target_port is already a string, so ToString leaves it
        /// unchanged.
        /// </summary>
        public void SET_TSMTP(CfgProtocoll prot)
        {
            string path = "SMTP_PROXY/";

            ChangeValue(CIP.getfullIP(prot.ip), path + "SMTP_ADDR");
            ChangeValue(prot.port.ToString(), path + "SMTP_PORT");
            ChangeValue(prot.target_ip, path + "SMTP_SERVER");
            ChangeValue(prot.target_port.ToString(), path + "SMTP_SERVER_PORT");
            ChangeValue(prot.rule, path + "SCANNER_RULE");
        }

        /// <summary>
        /// Reads POP3_PROXY the same way GET_TSMTP reads SMTP_PROXY, with port 110. An invalid
        /// target port is reported and blanked, while a missing one defaults to "110".
        /// </summary>
        public CfgProtocoll GET_POP3(ref string wronginput)
        {
            wronginput = "";
            string path = "POP3_PROXY/";

            CfgProtocoll prot = new CfgProtocoll();
            prot.enabled = ReadValueBool("SERVICES/POP3", false);
            string val = ReadValue(path + "POP3_ADDR");

            if (val != "" && !CValidation.IP(val, true)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_address) + ": " + val;
                prot.ip = DEFAULT_PROT_IP;
            } else
				prot.ip = CIP.getfullIP(val);

            val = ReadValue(path + "POP3_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_port) + ": " + val;
                prot.port = POP3_PORT;
            }
            else
                prot.port = val != "" ? Convert.ToInt32(val) : POP3_PORT;

            val = ReadValue(path + "POP3_SERVER");
            if (val != "" && !CValidation.Host(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_ps_serveraddress) + ": " + val;
                prot.target_ip = "";
            }
            else
                prot.target_ip = val;


            val = ReadValue(path + "POP3_SERVER_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_ps_serverport) + ": " + val;
                prot.target_port = "";
            }
            else
                prot.target_port = val != "" ? val : POP3_PORT.ToString();

            val = ReadValue(path + "SCANNER_RULE");
            prot.rule = GetSectionList("SMTP/SCANSETTINGS/*").Contains(val) ? val : "";
            if (val != "" && prot.rule == "")
                wronginput += "\r\n" + val + " - " + CLanguage.Get(proxyText.m_err_nomatchingscansetting);

            return prot;
        }

        public void SET_POP3(CfgProtocoll prot)
        {
            string path = "POP3_PROXY/";

            ChangeValue(CIP.getfullIP(prot.ip), path + "POP3_ADDR");
            ChangeValue(prot.port.ToString(), path + "POP3_PORT");
            ChangeValue(prot.target_ip, path + "POP3_SERVER");
            ChangeValue(prot.target_port.ToString(), path + "POP3_SERVER_PORT");
            ChangeValue(prot.rule, path + "SCANNER_RULE");
        }

        /// <summary>
        /// Same reading as GET_POP3 for IMAP_PROXY, with port 143 as the default for both the
        /// listener and the target.
        /// </summary>
        public CfgProtocoll GET_IMAP(ref string wronginput)
        {
            wronginput = "";
            string path = "IMAP_PROXY/";

            CfgProtocoll prot = new CfgProtocoll();
            prot.enabled = ReadValueBool("SERVICES/IMAP", false);
            string val = ReadValue(path + "IMAP_ADDR");

            if (val != "" && !CValidation.IP(val, true)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_address) + ": " + val;
                prot.ip = DEFAULT_PROT_IP;
            } else
                prot.ip = CIP.getfullIP(val);

            val = ReadValue(path + "IMAP_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_port) + ": " + val;
                prot.port = IMAP_PORT;
            }
            else
                prot.port = val != "" ? Convert.ToInt32(val) : IMAP_PORT;

            val = ReadValue(path + "IMAP_SERVER");
            if (val != "" && !CValidation.Host(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_ps_serveraddress) + ": " + val;
                prot.target_ip = "";
            }
            else
                prot.target_ip = val;


            val = ReadValue(path + "IMAP_SERVER_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_ps_serverport) + ": " + val;
                prot.target_port = "";
            }
            else
                prot.target_port = val != "" ? val : IMAP_PORT.ToString();

            val = ReadValue(path + "SCANNER_RULE");
            prot.rule = GetSectionList("SMTP/SCANSETTINGS/*").Contains(val) ? val : "";
            if (val != "" && prot.rule == "")
                wronginput += "\r\n" + val + " - " + CLanguage.Get(proxyText.m_err_nomatchingscansetting);

            return prot;
        }

        public void SET_IMAP(CfgProtocoll prot)
        {
            string path = "IMAP_PROXY/";

            ChangeValue(CIP.getfullIP(prot.ip), path + "IMAP_ADDR");
            ChangeValue(prot.port.ToString(), path + "IMAP_PORT");
            ChangeValue(prot.target_ip, path + "IMAP_SERVER");
            ChangeValue(prot.target_port.ToString(), path + "IMAP_SERVER_PORT");
            ChangeValue(prot.rule, path + "SCANNER_RULE");
        }

        /// <summary>
        /// Same reading as GET_POP3 for NNTP_PROXY, with port 119 as the default for both the
        /// listener and the target.
        /// </summary>
        public CfgProtocoll GET_NNTP(ref string wronginput)
        {
            wronginput = "";
            string path = "NNTP_PROXY/";

            CfgProtocoll prot = new CfgProtocoll();
            prot.enabled = ReadValueBool("SERVICES/NNTP", false);
            string val = ReadValue(path + "NNTP_ADDR");

            if (val != "" && !CValidation.IP(val, true)) {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_address) + ": " + val;
                prot.ip = DEFAULT_PROT_IP;
            } else
				prot.ip = CIP.getfullIP(val);

            val = ReadValue(path + "NNTP_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.listen_on_port) + ": " + val;
                prot.port = NNTP_PORT;
            }
            else
                prot.port = val != "" ? Convert.ToInt32(val) : NNTP_PORT;

            val = ReadValue(path + "NNTP_SERVER");
            if (val != "" && !CValidation.Host(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_ps_serveraddress) + ": " + val;
                prot.target_ip = "";
            }
            else
                prot.target_ip = val;

            val = ReadValue(path + "NNTP_SERVER_PORT");
            if (val != "" && !CValidation.Port(val))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.ms_ps_serverport) + ": " + val;
                prot.target_port = "";
            }
            else
                prot.target_port = val != "" ? val : NNTP_PORT.ToString();

            val = ReadValue(path + "SCANNER_RULE");
            prot.rule = GetSectionList("SMTP/SCANSETTINGS/*").Contains(val) ? val : "";
            if (val != "" && prot.rule == "")
                wronginput += "\r\n" + val + " - " + CLanguage.Get(proxyText.m_err_nomatchingscansetting);

            return prot;
        }

        public void SET_NNTP(CfgProtocoll prot)
        {
            string path = "NNTP_PROXY/";

            ChangeValue(CIP.getfullIP(prot.ip), path + "NNTP_ADDR");
            ChangeValue(prot.port.ToString(), path + "NNTP_PORT");
            ChangeValue(prot.target_ip, path + "NNTP_SERVER");
            ChangeValue(prot.target_port.ToString(), path + "NNTP_SERVER_PORT");
            ChangeValue(prot.rule, path + "SCANNER_RULE");
        }
        #endregion
        
        // ---------------------------------------
        // --- NETWORKS
        // ---------------------------------------
        #region Networks
        public List<string> GET_NetworkList()
        {
            // Sorted names of the network groups that access rules reference with a leading !.
            List<string> list = GetSectionList("ACCESS/NETWORKS/GROUPS/*");
            list.Sort();
            return list;
        }

        public struct CfgNetwork
        {
            public string name;
            public List<string> ips;
        }
        /// <summary>
        /// Resets wronginput. The group's variable names are its IPs or subnets, checked with
        /// CValidation.IP; rejects are reported and left out.
        /// </summary>
        public CfgNetwork GET_Network(ref string wronginput, string name)
        {
            wronginput = "";
            CfgNetwork n = new CfgNetwork();
            n.ips = new List<string>();

            n.name = name;
            List<string> templist = GetVarList("ACCESS/NETWORKS/GROUPS/" + name + "/*");

            foreach (string val in templist) {
                if (val != "" && !CValidation.IP(val, true)) {
                    wronginput += "\r\n" + val;
                } else
                    n.ips.Add(val);
            }

            return n;
        }

        /// <summary>
        /// A non-empty oldname renames the section first; otherwise IsNew creates it. The IP list
        /// is then written through CfgWriteParamVarList into the section under its current name.
        /// </summary>
        public void SET_Network(CfgNetwork network, bool IsNew, string oldname)
        {
            string sec = "ACCESS/NETWORKS/GROUPS/";
 
            if (oldname != "")
                CfgRenameSection(sec + oldname, network.name);
            else if (IsNew)
                CfgCreateSection(sec + network.name);

            CfgWriteParamVarList(network.ips, true, sec + network.name);
        }

        public void DELETE_Network(CfgNetwork network)
        {
            string sec = "ACCESS/NETWORKS/GROUPS/" + network.name;
            CfgDeleteSection(sec);
        }
        #endregion
        
        // ---------------------------------------
        // --- CLUSTER
        // ---------------------------------------

        #region Cluster
        public struct CfgCluster
        {
            public bool enabled;
            public int hostdownlimit;
            public List<string> members;
        }
        /// <summary>
        /// Resets wronginput. HOSTS_DOWN_LIMIT defaults to 1. MEMBERS is a space-separated list
        /// whose entries are checked with CValidation.IP and false; rejects are reported and
        /// skipped.
        /// </summary>
        public CfgCluster GET_Cluster(ref string wronginput)
        {
            wronginput = "";
            string prot = "CLUSTER/";
            CfgCluster cl = new CfgCluster();
            cl.members = new List<string>();
            
            cl.enabled = ReadValueBool(prot + "ENABLE", false);
            cl.hostdownlimit = ReadValueInt(prot + "HOSTS_DOWN_LIMIT", 1);

            // list with spaces
            string val = ReadValue(prot + "MEMBERS");

            foreach (string i in val.Split(new[] { ' ' }))
            {
                if (i != "" && !CValidation.IP(i, false))
                {
                    wronginput += "\r\n" + i;
                    continue;
                }
                cl.members.Add(i);
            }
            return cl;
        }

        /// <summary>
        /// Creates the CLUSTER section, then writes the flag, the limit and the members, each
        /// member followed by a space.
        /// </summary>
        public void SET_Cluster(CfgCluster cluster)
        {
            string prot = "CLUSTER";
            CfgCreateSection(prot);

            ChangeValueBool(cluster.enabled, prot + "/ENABLE");
            CfgWriteParam(cluster.hostdownlimit.ToString(), prot + "/HOSTS_DOWN_LIMIT");

            // list with spaces
            string line = "";

            foreach (string i in cluster.members)
                line += i + " ";

            CfgWriteParam(line, prot + "/MEMBERS"); 
        }
        #endregion


        // ---------------------------------------
        // --- WCCP
        // ---------------------------------------

        #region WCCP
        public struct CfgWCCP
        {
            public bool enabled;
            public bool designated;
            public string ip_address;
            public string redirection_type;
            public List<String> routers;
        }

        /// <summary>
        /// Reads the WCCP settings without validation; routers are the variable names under
        /// ROUTERS.
        /// </summary>
        public CfgWCCP GET_WCCP(ref string wronginput)
        {
            CfgWCCP cfg_wccp = new CfgWCCP();
            wronginput = "";
            string cfg_path = "WCCP/";
            cfg_wccp.enabled = ReadValueBool(cfg_path + "ENABLE", false);
            cfg_wccp.designated = ReadValueBool(cfg_path + "DESIGNATED", false);
            cfg_wccp.ip_address = ReadValue(cfg_path + "IP_ADDRESS");
            cfg_wccp.redirection_type = ReadValue(cfg_path + "REDIRECTION_TYPE");
            cfg_wccp.routers = new List<String>(GetVarList(cfg_path + "ROUTERS/*"));
            return cfg_wccp;
        }
        
        /// <summary>
        /// An empty redirection type is written as gre. ROUTERS is deleted and rebuilt with one
        /// empty-valued variable per router, so the router is the key, as GET_WCCP expects. wccp is
        /// a copy, so the gre default never reaches the caller.
        /// </summary>
        public void SET_WCCP(CfgWCCP wccp)
        {
            string cfg_path = "WCCP";
            CfgCreateSection(cfg_path);
            if (wccp.redirection_type == "")
                wccp.redirection_type = "gre";
            ChangeValueBool(wccp.enabled,      cfg_path + "/ENABLE");
            ChangeValueBool(wccp.designated,   cfg_path + "/DESIGNATED");
            ChangeValue(    wccp.ip_address,   cfg_path + "/IP_ADDRESS");
            ChangeValue(    wccp.redirection_type, cfg_path + "/REDIRECTION_TYPE");
            CfgDeleteSection( cfg_path + "/ROUTERS" );
            wccp.routers.ForEach(delegate (String router) {
                CfgWriteParam("", cfg_path + "/ROUTERS/" + router);
            });
        }

         #endregion

        // ---------------------------------------
        // --- REPORTS
        // ---------------------------------------

        #region Reports
        public const string SMTPROUTE_CFG = "SMTP/ROUTES";
        
        private const int HTTP_PORT = 8080;
        private const int FTP_PORT = 21;
        private const int SMTP_PORT = 25;
        private const int TSMTP_PORT = 25;
        private const int POP3_PORT = 110;
        private const int NNTP_PORT = 119;
        private const int IMAP_PORT = 143;

        /// <summary>
        /// Listen address used when a configured one fails validation.
        /// </summary>
        private const string DEFAULT_PROT_IP = "0.0.0.0";

        /// <summary>
        /// Landing-page defaults used by GET_LandingpageGlobals: session timeout, confirmation
        /// timeout and confirmation tries.
        /// </summary>
        private const int SESSION_TIMEOUT = 3600;
        private const int CONFIRM_TIMEOUT = 300;
        private const int CONFIRM_TRIES = 3;
        
        /// <summary>
        /// Greylist defaults, each used when the stored value lies outside its MIN and MAX bounds
        /// below.
        /// </summary>
        private const int DEFAULT_MINLASTSEEN = 20;
        private const int DEFAULT_TIMEOUT = 21600;
        private const int DEFAULT_TTLWHITELIST = 604800; // 7 Tage

        /// <summary>
        /// Default for both SMTP connection limits.
        /// </summary>
        private const int MAX_CONN_DEFAULT = 50;
        public const int PORT_MIN = 0;
        public const int PORT_MAX = 65535;
        
        public const int LOGGING_MIN = 1;
        public const int LOGGING_MAX = 999999999;

        //CLUSTER
        public const int CLUSTER_MIN = 1; 

        // GREYLIST
        public const int GREYLIST_MINLASTSEEN_MIN = 6; 
        public const int GREYLIST_MINLASTSEEN_MAX = 600; 

        public const int GREYLIST_TIMEOUT_MIN = 3600; 
        public const int GREYLIST_TIMEOUT_MAX = 43200; 

        public const int GREYLIST_TTLWHITELIST_MIN = 0; 
        public const int GREYLIST_TTLWHITELIST_MAX = 15724800; // max 6 Monate

        // SMTP
        public const int SMTP_MAXCONNS_MIN = 1;
        public const int SMTP_MAXCONNS_MAX = 10000; 

        /// <summary>
        /// Maps report enums to the keywords stored in the config and back by position in these
        /// lists, so list order must match the enum values. The parsers return a fallback value
        /// instead of failing.
        /// </summary>
        public static class ConfigReportData
        {
            /// <summary>
            /// Index 0 is empty for Types.NONE. GetType(string) uppercases its input, so "http"
            /// matches HTTP and gives Types.http.
            /// </summary>
            private static List<string> types = new List<string> { "", "SMTP", "HTTP" };
            private static List<string> charts = new List<string> { "", "pie", "bar", "line", "table" };
            /// <summary>
            /// The pie keywords map to Shapes 0 to 2 and the bar keywords on the next line to 10 to
            /// 13; see GetShape.
            /// </summary>
            private static List<string> charttypes_pie = new List<string> { "fill", "slice", "empty" };
            private static List<string> charttypes_bar = new List<string> { "hor", "horstack", "vert", "vertstack" };
            /// <summary>
            /// Marker for an inactive end date, used when ENDDATE is missing or cannot be parsed.
            /// </summary>
            public static DateTime defaultenddate = new DateTime(2000, 1, 1);
            private static List<string> sizes = new List<string> { "", "k", "m", "g" };
            /// <summary>
            /// Indexes match SMTPDirections, so incoming is stored as in and outgoing as out.
            /// </summary>
            private static List<string> smtpdirections = new List<string> { "all", "in", "out" };
            private static List<string> smtpgroups = new List<string> { "all", "all_mailbox_param", "top_mailbox" };
            /// <summary>
            /// Flag groups: a filter holds flags from one group only, stored as a comma list of
            /// these names.
            /// </summary>
            private static List<string> smtpflags1 = new List<string> { "spf", "grey", "spam", "pspam", "ham" };
            private static List<string> smtpflags2 = new List<string> { "blocked", "notblocked" };
            private static List<string> smtpflags3 = new List<string> { "infected", "notinfected" };
            private static List<string> smtpflags4 = new List<string> { "all" };
            /// <summary>
            /// Localized names for the enum values, filled in by the static constructor.
            /// </summary>
            public static NamedEnum<HTTPGroups> EnumHttpGroups = new NamedEnum<HTTPGroups>();
            public static NamedEnum<Sizes> EnumSizes = new NamedEnum<Sizes>();
            public static NamedEnum<Times> EnumTimes = new NamedEnum<Times>();
            private static List<string> httpflags1 = new List<string> { "urlcat", "country", "continent", "infected", "permissionset", "contenttype", "url", "transferlimit", "notinfected" };
            private static List<string> httpflags2 = new List<string> { "blocked", "notblocked" };
            private static List<string> httpflags3 = new List<string> { "all" };

            /// <summary>
            /// Pairs each localized text id with its enum value once per process, before any member
            /// of ConfigReportData is used.
            /// </summary>
            static ConfigReportData()
            {
                EnumHttpGroups[proxyText.rep_f_http_group_all] = HTTPGroups.all;
                EnumHttpGroups[proxyText.rep_f_http_group_all_permset_param] = HTTPGroups.all_permissionset_param;
                EnumHttpGroups[proxyText.rep_f_http_group_all_srcip_param] = HTTPGroups.all_srcip_param;
                EnumHttpGroups[proxyText.rep_f_http_group_all_domain_param] = HTTPGroups.all_domain_param;
                EnumHttpGroups[proxyText.rep_f_http_group_all_tld_param] = HTTPGroups.all_tld_param;
                EnumHttpGroups[proxyText.rep_f_http_group_all_nwgroup_param] = HTTPGroups.all_nwgroup_param;
                EnumHttpGroups[proxyText.rep_f_http_group_all_subnet_param] = HTTPGroups.all_subnet_param;
                EnumHttpGroups[proxyText.rep_f_http_group_all_customers_nwgroup_param] = HTTPGroups.all_customers_nwgroup_param;
                EnumHttpGroups[proxyText.rep_f_http_group_all_customers_subnet_param] = HTTPGroups.all_customers_subnet_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_permset] = HTTPGroups.top_permissionset;
                EnumHttpGroups[proxyText.rep_f_http_group_top_srcip] = HTTPGroups.top_srcip;
                EnumHttpGroups[proxyText.rep_f_http_group_top_domain] = HTTPGroups.top_domain;
                EnumHttpGroups[proxyText.rep_f_http_group_top_tld] = HTTPGroups.top_tld;
                EnumHttpGroups[proxyText.rep_f_http_group_top_domain_permset_param] = HTTPGroups.top_domain_permissionset_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_domain_srcip_param] = HTTPGroups.top_domain_srcip_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_subnet] = HTTPGroups.top_subnet;
                EnumHttpGroups[proxyText.rep_f_http_group_top_nwgroup] = HTTPGroups.top_nwgroup;
                EnumHttpGroups[proxyText.rep_f_http_group_top_subnet_nwgroup_param] = HTTPGroups.top_subnet_nwgroup_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_tld_permset_param] = HTTPGroups.top_tld_permissionset_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_tld_srcip_param] = HTTPGroups.top_tld_srcip_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_tld_nwgroup_param] = HTTPGroups.top_tld_nwgroup_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_tld_subnet_param] = HTTPGroups.top_tld_subnet_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_domain_nwgroup_param] = HTTPGroups.top_domain_nwgroup_param;
                EnumHttpGroups[proxyText.rep_f_http_group_top_domain_subnet_param] = HTTPGroups.top_domain_subnet_param;

                EnumSizes[proxyText.rep_f_size_K] = Sizes.K;
                EnumSizes[proxyText.rep_f_size_G] = Sizes.G;
                EnumSizes[proxyText.rep_f_size_M] = Sizes.M;

                EnumTimes[proxyText.rep_f_time_hour] = Times.hour;
                EnumTimes[proxyText.rep_f_time_day] = Times.day;
                EnumTimes[proxyText.rep_f_time_week] = Times.week;
                EnumTimes[proxyText.rep_f_time_month] = Times.month;
                EnumTimes[proxyText.rep_f_time_quarter] = Times.quarter;
                EnumTimes[proxyText.rep_f_time_year] = Times.year;
            }

            /// <summary>
            /// Turns a type into its keyword by index: Types.smtp gives SMTP.
            /// </summary>
            public static string GetType(Types t)
            {
                return types[(int)t];
            }

            public static Types GetType(string t)
            {
                t = t.ToUpper();
                if (types.Contains(t))
                    return (Types)types.IndexOf(t);
                return Types.NONE;
            }

            public static string GetChart(Charts c)
            {
                return charts[(int)c];
            }

            /// <summary>
            /// Lowercases first; an unknown name gives Charts.NONE, which GET_Report treats as an
            /// incorrect report.
            /// </summary>
            public static Charts GetChart(string c)
            {
                c = c.ToLower();
                if (charts.Contains(c))
                    return (Charts)charts.IndexOf(c);
                return Charts.NONE;
            }

            /// <summary>
            /// Values below 10 index the pie list; the others index the bar list after taking the
            /// value modulo 10: bar_vert (12) gives vert.
            /// </summary>
            public static string GetShape(Shapes t)
            {
                if (t == Shapes.NONE)
                    return "";

                int index = (int)t;
                if (index < 10)
                    return charttypes_pie[index];
                return charttypes_bar[index % 10];
            }

            /// <summary>
            /// Bar keywords are offset by 10: horstack is bar index 1 and becomes 11, bar_horstack.
            /// An unknown name gives NONE, for which GET_Report then picks a default per chart.
            /// </summary>
            public static Shapes GetShape(string t)
            {
                t = t.ToLower();
                if (charttypes_pie.Contains(t))
                    return (Shapes)charttypes_pie.IndexOf(t);
                if (charttypes_bar.Contains(t))
                    return (Shapes)(charttypes_bar.IndexOf(t) + 10);
                return Shapes.NONE;
            }

            /// <summary>
            /// Uses the enum member name itself, e.g. week.
            /// </summary>
            public static string GetTime(Times t)
            {
                return t.ToString();
            }

            /// <summary>
            /// Case-insensitive parse of the member name; numeric text is accepted too, as
            /// Enum.TryParse does. A failure gives week and calls
            /// CProgram.mainform.setConfigChanged(false).
            /// </summary>
            public static Times GetTime(string t)
            {
                Times time;
                if (!Enum.TryParse<Times>(t, true, out time))
                {
                    time = Times.week;
                    CProgram.mainform.setConfigChanged(false);
                }
                return time;
            }

            public static string GetSize(Sizes s)
            {
                return sizes[(int)s];
            }

            /// <summary>
            /// Unknown text gives NONE. GET_Report turns the size filter on whenever SIZE is
            /// non-empty, even if the text maps to NONE.
            /// </summary>
            public static Sizes GetSize(string s)
            {
                s = s.ToLower();
                if (sizes.Contains(s))
                    return (Sizes)sizes.IndexOf(s);
                return Sizes.NONE;
            }

            public static string GetSMTPDirection(SMTPDirections d)
            {
                return smtpdirections[(int)d];
            }

            /// <summary>
            /// Unknown text falls back to all.
            /// </summary>
            public static SMTPDirections GetSMTPDirection(string d)
            {
                d = d.ToLower();
                if (smtpdirections.Contains(d))
                    return (SMTPDirections)smtpdirections.IndexOf(d);
                return SMTPDirections.all;
            }

            public static string GetSMTPGroup(SMTPGroups g)
            {
                return smtpgroups[(int)g];
            }

            public static SMTPGroups GetSMTPGroup(string g)
            {
                g = g.ToLower();
                if (smtpgroups.Contains(g))
                    return (SMTPGroups)smtpgroups.IndexOf(g);
                return SMTPGroups.all;
            }

            /// <summary>
            /// Joins the names of the flags in the filter's group: G1 with [2,3] gives spam,pspam.
            /// A group of NONE gives an empty string.
            /// </summary>
            public static string GetSMTPFlag(SMTPFlag f)
            {
                string s = "";

                switch (f.group)
                {
                    case SMTPFlagsGroups.G1:
                        foreach (int i in f.flags)
                            s += "," + smtpflags1[i];
                        break;
                    case SMTPFlagsGroups.G2:
                        foreach (int i in f.flags)
                            s += "," + smtpflags2[i];
                        break;
                    case SMTPFlagsGroups.G3:
                        foreach (int i in f.flags)
                            s += "," + smtpflags3[i];
                        break;
                    case SMTPFlagsGroups.G4:
                        foreach (int i in f.flags)
                            s += "," + smtpflags4[i];
                        break;
                }

                if (s != "" && s.StartsWith(","))
                    s = s.Substring(1);
                return s;
            }

            /// <summary>
            /// Parses a comma list; the first recognised name fixes the group, and names from any
            /// other group are then ignored: "spam,pspam,blocked" gives G1 with [2,3]. Entries are
            /// not trimmed, so " pspam" is not recognised. An empty or unrecognised list gives G4
            /// with flag 0, all.
            /// </summary>
            public static SMTPFlag GetSMTPFlag(string f)
            {
                SMTPFlag flag = new SMTPFlag();
                f = f.ToLower();

                if (f.Trim() != "")
                {
                    flag.flags = new List<int>();

                    foreach (string item in f.Split(new char[] { ',' }))
                    {
                        if (smtpflags1.Contains(item))
                        {
                            if (flag.group == SMTPFlagsGroups.G1 || flag.group == SMTPFlagsGroups.NONE)
                            {
                                flag.flags.Add(smtpflags1.IndexOf(item));
                                flag.group = SMTPFlagsGroups.G1;
                            }
                        }
                        else if (smtpflags2.Contains(item))
                        {
                            if (flag.group == SMTPFlagsGroups.G2 || flag.group == SMTPFlagsGroups.NONE)
                            {
                                flag.flags.Add(smtpflags2.IndexOf(item));
                                flag.group = SMTPFlagsGroups.G2;
                            }
                        }
                        else if (smtpflags3.Contains(item))
                        {
                            if (flag.group == SMTPFlagsGroups.G3 || flag.group == SMTPFlagsGroups.NONE)
                            {
                                flag.flags.Add(smtpflags3.IndexOf(item));
                                flag.group = SMTPFlagsGroups.G3;
                            }
                        }
                        else if (smtpflags4.Contains(item))
                        {
                            if (flag.group == SMTPFlagsGroups.G4 || flag.group == SMTPFlagsGroups.NONE)
                            {
                                flag.flags.Add(smtpflags4.IndexOf(item));
                                flag.group = SMTPFlagsGroups.G4;
                            }
                        }
                    }
                }

                if (flag.flags == null || flag.flags.Count == 0)
                {
                    flag.group = SMTPFlagsGroups.G4;
                    flag.flags = new List<int>();
                    flag.flags.Add(0);
                }
                return flag;
            }

            public static string GetHTTPGroup(HTTPGroups g)
            {
                return g.ToString();
            }

            public static HTTPGroups GetHTTPGroup(string g)
            {
                // Names are matched in lower case, so they must match the enum member names
                // exactly; an empty or unknown name reads as all, as GetSMTPGroup does.
                HTTPGroups group;
                return Enum.TryParse(g.ToLower(), out group) ? group : HTTPGroups.all;
            }

            /// <summary>
            /// Joins the names of the flags in the filter's group, as GetSMTPFlag does: G2 with [0]
            /// gives blocked.
            /// </summary>
            public static string GetHTTPFlag(HTTPFlag f)
            {
                string s = "";

                switch (f.group)
                {
                    case HTTPFlagsGroups.G1:
                        foreach (int i in f.flags)
                            s += "," + httpflags1[i];
                        break;
                    case HTTPFlagsGroups.G2:
                        foreach (int i in f.flags)
                            s += "," + httpflags2[i];
                        break;
                    case HTTPFlagsGroups.G3:
                        foreach (int i in f.flags)
                            s += "," + httpflags3[i];
                        break;
                }

                if (s != "" && s.StartsWith(","))
                    s = s.Substring(1);
                return s;
            }

            /// <summary>
            /// Works like the SMTP version but trims each entry and knows three groups. An empty or
            /// unrecognised list gives G3 with flag 0, all.
            /// </summary>
            public static HTTPFlag GetHTTPFlag(string f)
            {
                HTTPFlag flag = new HTTPFlag();
                flag.group = HTTPFlagsGroups.NONE;
                f = f.ToLower();

                if (f.Trim() != "")
                {
                    flag.flags = new List<int>();

                    foreach (string entry in f.Split(new char[] { ',' }))
                    {
                        string item = entry.Trim();

                        if (httpflags1.Contains(item))
                        {
                            if (flag.group == HTTPFlagsGroups.G1 || flag.group == HTTPFlagsGroups.NONE)
                            {
                                flag.flags.Add(httpflags1.IndexOf(item));
                                flag.group = HTTPFlagsGroups.G1;
                            }
                        }
                        else if (httpflags2.Contains(item))
                        {
                            if (flag.group == HTTPFlagsGroups.G2 || flag.group == HTTPFlagsGroups.NONE)
                            {
                                flag.flags.Add(httpflags2.IndexOf(item));
                                flag.group = HTTPFlagsGroups.G2;
                            }
                        }
                        else if (httpflags3.Contains(item))
                        {
                            if (flag.group == HTTPFlagsGroups.G3 || flag.group == HTTPFlagsGroups.NONE)
                            {
                                flag.flags.Add(httpflags3.IndexOf(item));
                                flag.group = HTTPFlagsGroups.G3;
                            }
                        }
                    }
                }

                if (flag.flags == null || flag.flags.Count == 0)
                {
                    flag.group = HTTPFlagsGroups.G3;
                    flag.flags = new List<int>();
                    flag.flags.Add(0);
                }
                return flag;
            }

            public enum Charts
            {
                NONE = 0,
                pie = 1,
                bar = 2,
                line = 3,
                table = 4
            }

            public struct HTTPFlag
            {
                public HTTPFlagsGroups group;
                public List<int> flags;
            }

            /// <summary>
            /// Positions in httpflags1; the member named permission is stored as permissionset.
            /// </summary>
            public enum HTTPFlagsG1
            {
                urlcat = 0,
                country = 1,
                continent = 2,
                infected = 3,
                permission = 4,
                contenttype = 5,
                url = 6,
                transferlimit = 7,
                notinfected = 8
            }

            public enum HTTPFlagsG2
            {
                blocked = 0,
                notblocked = 1
            }

            public enum HTTPFlagsG3
            {
                all = 0
            }

            public enum HTTPFlagsGroups
            {
                NONE = 0,
                G1 = 1,
                G2 = 2,
                G3 = 3
            }

            public enum HTTPGroups
            {
                all = 0,
                all_permissionset_param = 1,
                all_srcip_param = 2,
                all_domain_param = 3,
                all_tld_param = 4,
                top_permissionset = 5,
                top_srcip = 6,
                top_domain = 7,
                top_tld = 8,
                top_domain_permissionset_param = 9,
                top_domain_srcip_param = 10,
                top_tld_permissionset_param = 11,
                top_tld_srcip_param = 12,
                all_nwgroup_param = 13,
                all_subnet_param = 14,
                top_subnet = 15,
                top_nwgroup = 16,
                top_subnet_nwgroup_param = 17,
                top_tld_nwgroup_param = 18,
                top_tld_subnet_param = 19,
                top_domain_nwgroup_param = 20,
                top_domain_subnet_param = 21,
                all_customers_nwgroup_param = 22,
                all_customers_subnet_param = 23
            }

            /// <summary>
            /// Stored as all, in and out, by index.
            /// </summary>
            public enum SMTPDirections
            {
                all = 0,
                incoming = 1,
                outgoing = 2
            }

            public struct SMTPFlag
            {
                public SMTPFlagsGroups group;
                public List<int> flags;
            }

            public enum SMTPFlagsG1
            {
                spf = 0,
                grey = 1,
                spam = 2,
                pspam = 3,
                ham = 4
            }

            public enum SMTPFlagsG2
            {
                blocked = 0,
                notblocked = 1
            }

            public enum SMTPFlagsG3
            {
                infected = 0,
                notinfected = 1
            }

            public enum SMTPFlagsG4
            {
                all = 0
            }

            public enum SMTPFlagsGroups
            {
                NONE = 0,
                G1 = 1,
                G2 = 2,
                G3 = 3,
                G4 = 4
            }

            public enum SMTPGroups
            {
                all = 0,
                all_mailbox_param = 1,
                top_mailbox = 2
            }

            /// <summary>
            /// The gap between 2 and 10 separates pie shapes from bar shapes; GetShape relies on
            /// it.
            /// </summary>
            public enum Shapes
            {
                NONE = -1,
                pie_fill = 0,
                pie_slice = 1,
                pie_empty = 2,
                bar_hor = 10,
                bar_horstack = 11,
                bar_vert = 12,
                bar_vertstack = 13
            }

            public enum Sizes
            {
                NONE = 0,
                K = 1,
                M = 2,
                G = 3
            }

            /// <summary>
            /// Converted by member name, not by index, so renaming a member changes the stored
            /// keyword.
            /// </summary>
            public enum Times
            {
                month = 0,
                week = 1,
                day = 2,
                hour = 3,
                quarter = 4,
                year = 5
            }

            public enum Types
            {
                NONE = 0,
                smtp = 1,
                http = 2
            }
        }

        /// <summary>
        /// Time and size filters shared by both report types.
        /// </summary>
        public class CfgRep_Filter
        {
            public Rep_Time time;
            public Rep_Size size;

            public struct Rep_Size
            {
                public bool enable;
                public ConfigReportData.Sizes size;
            }

            public struct Rep_Time
            {
                /// <summary>
                /// Only meaningful while active_enddate is set.
                /// </summary>
                public DateTime enddate;
                public bool active_enddate;
                public ConfigReportData.Times time;
                /// <summary>
                /// Number of time units covered: day with timelast 10 is stored as "day 10".
                /// </summary>
                public int timelast;
                public bool hourly;
            }
        }

        public class CfgRep_SMTP_Filter : CfgRep_Filter
        {
            public ConfigReportData.SMTPDirections directions;
            public Rep_Group group;
            public ConfigReportData.SMTPFlag flag;

            /// <summary>
            /// Defaults for a new SMTP report: all flags, all groups, all directions, the last 10
            /// days, no end date and no size filter.
            /// </summary>
            public CfgRep_SMTP_Filter()
            {
                flag = new ConfigReportData.SMTPFlag();
                flag.flags = new List<int>();
                flag.group = ConfigReportData.SMTPFlagsGroups.G4;
                flag.flags.Add(0);

                group = new Rep_Group();
                group.group = ConfigReportData.SMTPGroups.all;

                directions = ConfigReportData.SMTPDirections.all;

                time = new Rep_Time();
                time.time = ConfigReportData.Times.day;
                time.timelast = 10;
                time.active_enddate = false;
                time.hourly = false;

                size = new Rep_Size();
                size.enable = false;
            }

            public struct Rep_Group
            {
                public ConfigReportData.SMTPGroups group;
                public string param;
                public int top;
            }
        }

        public class CfgRep_HTTP_Filter : CfgRep_Filter
        {
            public Rep_Group group;
            public ConfigReportData.HTTPFlag flag;

            /// <summary>
            /// Defaults for a new HTTP report: all flags, all groups, the last 10 days, no end date
            /// and no size filter.
            /// </summary>
            public CfgRep_HTTP_Filter()
            {
                flag = new ConfigReportData.HTTPFlag();
                flag.flags = new List<int>();
                flag.group = ConfigReportData.HTTPFlagsGroups.G3;
                flag.flags.Add(0);

                group = new Rep_Group();
                group.group = ConfigReportData.HTTPGroups.all;

                time = new Rep_Time();
                time.time = ConfigReportData.Times.day;
                time.timelast = 10;
                time.active_enddate = false;
                time.hourly = false;

                size = new Rep_Size();
                size.enable = false;
            }

            public struct Rep_Group
            {
                public ConfigReportData.HTTPGroups group;
                public string param;
                public int top;
            }
        }

        /// <summary>
        /// Sorted report section names.
        /// </summary>
        public List<String> GET_ReportList()
        {
            string sec = "REPORTS/";

            List<String> list = GetSectionList(sec + "*");
            list.Sort();
            return list;
        }

        public struct CfgReport
        {
            public string name;
            public ConfigReportData.Types type;       //smtp, http
            public ConfigReportData.Charts chart;    //pie, bar, line, table
            public ConfigReportData.Shapes shape;
            public string title;
            public string uppertext;
            public string undertext;
            public int width;
            public int height;
            public CfgRep_HTTP_Filter httpfilter;
            public CfgRep_SMTP_Filter smtpfilter;
        }

        /// <summary>
        /// Reads one report. A type or chart that maps to NONE reports the name as incorrect and
        /// returns with only the header fields set. Otherwise it fills defaults (title from the
        /// name, pie_fill or bar_vert shape) and reads the time, end-date, hourly and size filters
        /// once. These go into an HTTP or SMTP filter object with its own flag, group and
        /// direction. Width and height default to 500 and 350. Appends to wronginput without
        /// clearing it.
        /// </summary>
        public CfgReport GET_Report(ref string wronginput, string repname)
        {
            string sec = "REPORTS/" + repname + "/";
            CfgReport rep = new CfgReport();
            
            rep.name = repname;
            rep.type = ConfigReportData.GetType(ReadValue(sec + "TYPE"));
            rep.chart = ConfigReportData.GetChart(ReadValue(sec + "CHART"));
            rep.shape = ConfigReportData.GetShape(ReadValue(sec + "SHAPE"));
            rep.title = ReadValue(sec + "TITLE").Replace("\"", "");
            rep.uppertext = ReadValue(sec + "TEXT_TOP");
            rep.undertext = ReadValue(sec + "TEXT_BOTTOM");
            rep.width = ReadValueInt(sec + "WIDTH", 500);
            rep.height = ReadValueInt(sec + "HEIGHT", 350);

            // incorrect report
            if (rep.type == ConfigReportData.Types.NONE || rep.chart == ConfigReportData.Charts.NONE)
            {
                wronginput += "\r\n" + rep.name + " - incorrect report";
                return rep;
            }

            // no title
            if (rep.title == "")
                rep.title = repname;

            // correct shape
            if (rep.shape == ConfigReportData.Shapes.NONE)
            {
                if (rep.chart == ConfigReportData.Charts.pie)
                    rep.shape = ConfigReportData.Shapes.pie_fill;
                else if (rep.chart == ConfigReportData.Charts.bar)
                    rep.shape = ConfigReportData.Shapes.bar_vert;
            }

            // TIME
            CfgRep_Filter.Rep_Time time = new CfgRep_Filter.Rep_Time();
            string val = ReadValue(sec + "FILTER/TIME");
            // TIME is "UNIT COUNT": "week 3" gives week and 3, a lone unit gives count 5, a
            // non-numeric count gives LOGSIZE_DEFAULT (10), and an empty value gives day and 10.
            if (val.Trim() != "")
            {
                string[] rt = val.Trim().Split(new[] { ' ' });

                try
                {
                        time.timelast = rt.Length == 2 ? Convert.ToInt32(rt[1]) : 5;
                }
                catch
                {
                    time.timelast = LOGSIZE_DEFAULT;
                }

                time.time = ConfigReportData.GetTime(rt[0]);
            }
            else
            {
                time.time = ConfigReportData.Times.day;
                time.timelast = LOGSIZE_DEFAULT;
            }

            // END-DATE
            val = ReadValue(sec + "FILTER/ENDDATE");
            // ENDDATE is read by fixed positions: year from characters 0 to 3, month from 5 to 6,
            // day from 8 to 9. Any failure, an impossible date included, leaves the end date
            // inactive.
            if (val != "")
            {
                try
                {
                    int y = Convert.ToInt32(val.Substring(0, 4));
                    int m = Convert.ToInt32(val.Substring(5, 2));
                    int d = Convert.ToInt32(val.Substring(8, 2));
                    
                    DateTime dt = new DateTime(y, m, d);
                    time.active_enddate = true;
                    time.enddate = dt;
                }
                catch
                {
                    time.active_enddate = false;
                    time.enddate = ConfigReportData.defaultenddate;
                }
            }
            else
            {
                time.active_enddate = false;
                time.enddate = ConfigReportData.defaultenddate;
            }

            // HOURLY
            time.hourly = ReadValueBool(sec + "FILTER/HOURLY", false);


            // SIZE
            val = ReadValue(sec + "FILTER/SIZE");
            CfgRep_Filter.Rep_Size size = new CfgRep_Filter.Rep_Size();
            // Any non-empty SIZE turns the size filter on, and GetSize maps the text; unknown text
            // gives Sizes.NONE.
            size.enable = val != "";
            size.size = ConfigReportData.GetSize(val);

            if (rep.type == ConfigReportData.Types.http)
            {

                rep.httpfilter = new CfgRep_HTTP_Filter();
                rep.httpfilter.time = time;

                rep.httpfilter.flag = ConfigReportData.GetHTTPFlag(ReadValue(sec + "FILTER/FLAG"));
                rep.httpfilter.size = size;

                rep.httpfilter.group = new CfgRep_HTTP_Filter.Rep_Group();
                rep.httpfilter.group.group = ConfigReportData.GetHTTPGroup(ReadValue(sec + "FILTER/GROUP"));
                rep.httpfilter.group.param = ReadValue(sec + "FILTER/GROUP_PARAM");
                rep.httpfilter.group.top = ReadValueInt(sec + "FILTER/GROUP_TOP", 0);
            }
            else if (rep.type == ConfigReportData.Types.smtp)
            {
                rep.smtpfilter = new CfgRep_SMTP_Filter();
                rep.smtpfilter.time = time;

                rep.smtpfilter.directions = ConfigReportData.GetSMTPDirection(ReadValue(sec + "FILTER/DIRECTION"));

                rep.smtpfilter.flag = ConfigReportData.GetSMTPFlag(ReadValue(sec + "FILTER/FLAG"));
                rep.smtpfilter.size = size;

                rep.smtpfilter.group = new CfgRep_SMTP_Filter.Rep_Group();
                rep.smtpfilter.group.group = ConfigReportData.GetSMTPGroup(ReadValue(sec + "FILTER/GROUP"));
                rep.smtpfilter.group.param = ReadValue(sec + "FILTER/GROUP_PARAM");
                rep.smtpfilter.group.top = ReadValueInt(sec + "FILTER/GROUP_TOP", 0);
            }

            return rep;
        }

        /// <summary>
        /// With oldname set, it only renames the section and returns, writing nothing else.
        /// Otherwise it creates the section when IsNew is set and writes the header and filter
        /// values. ENDDATE and SIZE are deleted when inactive, and TIME is written as "unit count",
        /// e.g. "day 10".
        /// </summary>
        public void SET_Report(CfgReport rep, bool IsNew = false, string oldname = "")
        {
            string sec = "REPORTS/" + rep.name + "/";

            if (oldname != "")
            {
                CfgRenameSection("REPORTS/" + oldname, rep.name);
                return;
            }
            else if (IsNew)
                CfgCreateSection(sec);

            ChangeValue(ConfigReportData.GetType(rep.type), sec + "TYPE");
            ChangeValue(ConfigReportData.GetChart(rep.chart), sec + "CHART");
            ChangeValue(ConfigReportData.GetShape(rep.shape), sec + "SHAPE");
            ChangeValue(rep.title, sec + "TITLE");
            ChangeValue(rep.uppertext, sec + "TEXT_TOP");
            ChangeValue(rep.undertext, sec + "TEXT_BOTTOM");
            ChangeValue(rep.width.ToString(), sec + "WIDTH");
            ChangeValue(rep.height.ToString(), sec + "HEIGHT");


            if (rep.type == ConfigReportData.Types.http)
            {
                // TIME
                ChangeValue(ConfigReportData.GetTime(rep.httpfilter.time.time) + " " + rep.httpfilter.time.timelast, sec + "FILTER/TIME");
                ChangeValueBool(rep.httpfilter.time.hourly, sec + "FILTER/HOURLY");
                if (rep.httpfilter.time.active_enddate)
                {
                    DateTime t = rep.httpfilter.time.enddate;
                    // Zero-padded year-month-day, the layout GET_Report reads by position.
                    ChangeValue(t.Year.ToString("0000") + "-" + t.Month.ToString("00") + "-" + t.Day.ToString("00"), sec + "FILTER/ENDDATE");
                }
                else
                    CfgDeleteVar(sec + "FILTER/ENDDATE");

                // GROUP
                ChangeValue(ConfigReportData.GetHTTPGroup(rep.httpfilter.group.group), sec + "FILTER/GROUP");
                ChangeValue(rep.httpfilter.group.param, sec + "FILTER/GROUP_PARAM");
                ChangeValue(rep.httpfilter.group.top.ToString(), sec + "FILTER/GROUP_TOP");

                // FLAG
                ChangeValue(ConfigReportData.GetHTTPFlag(rep.httpfilter.flag), sec + "FILTER/FLAG");

                // SIZE
                if (rep.httpfilter.size.enable)
                    ChangeValue(ConfigReportData.GetSize(rep.httpfilter.size.size), sec + "FILTER/SIZE");
                else
                    CfgDeleteVar(sec + "FILTER/SIZE");
            }
            else if (rep.type == ConfigReportData.Types.smtp)
            {
                // TIME
                ChangeValue(ConfigReportData.GetTime(rep.smtpfilter.time.time) + " " + rep.smtpfilter.time.timelast, sec + "FILTER/TIME");
                ChangeValueBool(rep.smtpfilter.time.hourly, sec + "FILTER/HOURLY");
                if (rep.smtpfilter.time.active_enddate)
                {
                    DateTime t = rep.smtpfilter.time.enddate;
                    ChangeValue(t.Year.ToString("0000") + "-" + t.Month.ToString("00") + "-" + t.Day.ToString("00"), sec + "FILTER/ENDDATE");
                }
                else
                    CfgDeleteVar(sec + "FILTER/ENDDATE");


                // Direction
                ChangeValue(ConfigReportData.GetSMTPDirection(rep.smtpfilter.directions), sec + "FILTER/DIRECTION");

                // GROUP
                ChangeValue(ConfigReportData.GetSMTPGroup(rep.smtpfilter.group.group), sec + "FILTER/GROUP");
                ChangeValue(rep.smtpfilter.group.param, sec + "FILTER/GROUP_PARAM");
                ChangeValue(rep.smtpfilter.group.top.ToString(), sec + "FILTER/GROUP_TOP");

                // FLAG
                ChangeValue(ConfigReportData.GetSMTPFlag(rep.smtpfilter.flag), sec + "FILTER/FLAG");

                // SIZE
                if (rep.smtpfilter.size.enable)
                    ChangeValue(ConfigReportData.GetSize(rep.smtpfilter.size.size), sec + "FILTER/SIZE");
                else
                    CfgDeleteVar(sec + "FILTER/SIZE");
            }
        }

        /// <summary>
        /// Imports the given lines into REPORTS/&lt;name&gt; through ImportSection.
        /// </summary>
        public void SET_ReportFromTemplate(string name, List<string> baserep)
        {
            string sec = "REPORTS/" + name;
            ImportSection(sec, baserep);
        }

        public void DELETE_Report(string name)
        {
            string sec = "REPORTS/" + name;
            CfgDeleteSection(sec);
        }

        public struct CfgReportGlobals
        {
            public bool enable;
            public string path;
            public int maxsize;
        }
        /// <summary>
        /// An invalid path is reported and, like an empty one, replaced by store/. MAXSIZE goes
        /// through CConvert.ConvertSize; a result of -1 or below 128 is replaced by the converted
        /// value of 128M. Appends to wronginput without clearing it.
        /// </summary>
        public CfgReportGlobals GET_ReportGlobals (ref string wronginput)
        {
            string sec = "REPORTS/";
            CfgReportGlobals rep = new CfgReportGlobals();

            rep.enable = ReadValueBool(sec + "ENABLE", false);

            rep.path = ReadValue(sec + "PATH");
            if (rep.path != "" && !CValidation.Path(rep.path))
            {
                wronginput += "\r\n" + CLanguage.Get(proxyText.rep_g_path) + ": " + rep.path;
                rep.path = "";
            }
            if (rep.path == "")
                rep.path = "store/";
            rep.maxsize = CConvert.ConvertSize(ReadValue(sec + "MAXSIZE"));
            if (rep.maxsize == -1 || rep.maxsize < 128)
                rep.maxsize = CConvert.ConvertSize("128M");
            return rep;
        }

        /// <summary>
        /// MAXSIZE is written with an M suffix.
        /// </summary>
        public void SET_ReportGlobals (CfgReportGlobals global)
        {
            string sec = "REPORTS/";

            ChangeValueBool(global.enable, sec + "ENABLE");
            ChangeValue(global.path, sec + "PATH");
            ChangeValue(global.maxsize.ToString() + "M", sec + "MAXSIZE");
        }
        #endregion
        
        #region Automatic Reporting
        /// <summary>
        /// Stored in PERIOD as WEEK or MONTH.
        /// </summary>
        public enum CfGAutoReporting_Period { PERIOD_WEEK = 0, PERIOD_MONTH = 1 }
        public struct CfgAutoReporting
        {
            public string name;
            /// <summary>
            /// Report names as one stored string, passed through unchanged.
            /// </summary>
            public string reports;
            public string email;
            public CfGAutoReporting_Period period;
            /// <summary>
            /// Weekday numbers 1 to 7 for a weekly period, days of the month 1 to 31 for a monthly
            /// one.
            /// </summary>
            public HashSet<int> days;
            public DateTime time;
        }

        /// <summary>
        /// Reads every auto-reporting section through GET_AutoReporting, sorted by name.
        /// </summary>
        public List<CfgAutoReporting> GET_AutoReportingList()
        {
            string sec = "AUTOREPORTING/";
            
            List<string> list = GetSectionList(sec + "*");
            list.Sort();

            List<CfgAutoReporting> l = new List<CfgAutoReporting>();
            CfgAutoReporting alist;

            foreach (string reportname in list) {
                alist = GET_AutoReporting(reportname);
                l.Add(alist);
            }
            return l;
        }

        /// <summary>
        /// Reads one schedule; PERIOD MONTH means monthly, and anything else means weekly. DAYS is
        /// a comma list in which numbers below 1, numbers above the period's maximum and
        /// non-numbers are skipped silently: "1,8,x" with a weekly period gives {1}. TIME is HH:mm
        /// and falls back to 00:00.
        /// </summary>
        public CfgAutoReporting GET_AutoReporting(string autorepname)
        {
            string sec = "AUTOREPORTING/" + autorepname + "/";
            CfgAutoReporting autorep = new CfgAutoReporting();
            
            autorep.name = autorepname;
            autorep.email = ReadValue(sec + "EMAIL");
            autorep.reports = ReadValue(sec + "REPORTS");

            if (ReadValue(sec + "PERIOD") == "MONTH")
            {
                autorep.period = CfGAutoReporting_Period.PERIOD_MONTH;
            }
            else
            {
                autorep.period = CfGAutoReporting_Period.PERIOD_WEEK;
            }

            string days = ReadValue(sec + "DAYS");
            autorep.days = new HashSet<int>();

            foreach (string sday in days.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    int day = int.Parse(sday);
                    if (day < 1)
                        continue;
                    if (day > (autorep.period == CfGAutoReporting_Period.PERIOD_MONTH ? 31 : 7))
                        continue;
                    autorep.days.Add(day);
                }
                catch
                {
                }
            }

            try
            {
                autorep.time = DateTime.ParseExact(ReadValue(sec + "TIME"), "HH:mm", CultureInfo.InvariantCulture);
            }
            catch
            {
                autorep.time = DateTime.ParseExact("00:00", "HH:mm", CultureInfo.InvariantCulture);
            }
            return autorep;
        }

        public void SET_AutoReportingList(List<CfgAutoReporting> autoreplist)
        {            
            CfgDeleteSection("AUTOREPORTING/*");
            
            foreach (CfgAutoReporting entry in autoreplist)
            {
                SET_AutoReporting(entry);
            }            
        }

        /// <summary>
        /// Creates the section and writes all values. Days are joined with commas in set order and
        /// TIME is written as HH:mm: {1,3} at 06:30 gives DAYS 1,3 and TIME 06:30.
        /// </summary>
        public void SET_AutoReporting(CfgAutoReporting autorep)
        {
            string sec = "AUTOREPORTING/" + autorep.name + "/";
            CfgCreateSection(sec);
            ChangeValue(autorep.reports, sec + "REPORTS");
            ChangeValue(autorep.email, sec + "EMAIL");
            if (autorep.period == CfGAutoReporting_Period.PERIOD_WEEK)
            {
                ChangeValue("WEEK", sec + "PERIOD");
            }
            else if (autorep.period == CfGAutoReporting_Period.PERIOD_MONTH)
            {
                ChangeValue("MONTH", sec + "PERIOD");
            }
            else
                ChangeValue("", sec + "PERIOD");

            if (autorep.days.Count > 0)
            {
                string s = "";
                foreach (int day in autorep.days)
                    s += day.ToString() + ",";
                s = s.Remove(s.Length - 1, 1);
                ChangeValue(s, sec + "DAYS");
            }
            else
                ChangeValue("", sec + "DAYS");

            ChangeValue(autorep.time.ToString("HH:mm"), sec + "TIME");
        }
        #endregion
    }
}

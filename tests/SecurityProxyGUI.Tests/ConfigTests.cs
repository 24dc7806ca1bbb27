/*
 * Exercises the configuration classes the way the pages use them. Parse feeds strings into a
 * CConfigFile_Validated as its line list. The typed GET_ and SET_ methods, or the path-based
 * ReadValue and ChangeValue, read and change that list. Lines copies it back out so that Parse can
 * read it again for a round trip.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The configuration library through CConfigFile_Validated, as the pages call it.
    /// </summary>
    public class ConfigTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so ProgramFolder.Enter runs before each one.
        /// </summary>
        public ConfigTests()
        {
            ProgramFolder.Enter();
        }

        /// <summary>
        /// Each argument becomes one line, in order; with no arguments the result is an empty
        /// config that the SET_ and ADD_ calls fill.
        /// </summary>
        private static CConfigFile_Validated Parse(params string[] lines)
        {
            CConfigFile_Validated config = new CConfigFile_Validated();
            foreach (string line in lines)
                config.AddLineMyStringList(line);
            return config;
        }

        /// <summary>
        /// Reads the lines by index up to GetCountMyStringList, so the result is the config's text
        /// as it stands after the writes, ready to pass back to Parse.
        /// </summary>
        private static List<string> Lines(CConfigFile config)
        {
            List<string> ret = new List<string>();
            for (int i = 0; i < config.GetCountMyStringList(); i++)
                ret.Add(config.GetLineMyStringList(i));
            return ret;
        }

        [Fact]
        public void ServicesAndHttpPortsRoundTrip()
        {
            // Only http is named in SERVICES, so smtp reads as false until SET_Service writes it.
            CConfigFile_Validated config = Parse("SERVICES {", "    http = yes", "}");
            Assert.True(config.GET_Services().http);
            Assert.False(config.GET_Services().smtp);

            config.SET_Service("smtp", true);
            string wrong = "";
            CConfigFile_Validated.CfgHTTP http = config.GET_HTTP(ref wrong);
            http.ports = new List<int> { 3128, 8080 };
            config.SET_HTTP(http);

            // Parsing the written lines again checks that SET_Service and SET_HTTP reached the
            // text, not only the object, and that wrong stays empty for these ports.
            CConfigFile_Validated reread = Parse(Lines(config).ToArray());
            Assert.True(reread.GET_Services().smtp);
            Assert.Equal(new List<int> { 3128, 8080 }, reread.GET_HTTP(ref wrong).ports);
            Assert.Equal("", wrong);
        }

        [Fact]
        public void UserRightsAndAddressesRoundTripAndRename()
        {
            CConfigFile_Validated config = Parse();
            CConfigFile_Validated.CfgUser user = new CConfigFile_Validated.CfgUser();
            user.name = "admin";
            user.pwd = "secret";
            user.read = true;
            // abc/24 is not a valid network address, so GET_User is expected to leave it out of
            // IPs and append it to wrong after a CR LF pair.
            user.IPs = new List<string> { "10.0.0.0/8", "abc/24" };
            config.SET_User(user, true, false, "");

            string wrong = "";
            user.name = "auditor";
            // Given the old name admin as its last argument, this call is expected to turn admin
            // into auditor: afterwards admin has no rights and auditor has read.
            config.SET_User(user, false, true, "admin");

            Assert.Equal("read", config.GET_UserRights("auditor"));
            Assert.Equal("", config.GET_UserRights("admin"));
            CConfigFile_Validated.CfgUser back = config.GET_User(ref wrong, "auditor");
            Assert.Equal(new List<string> { "10.0.0.0/8" }, back.IPs);
            Assert.Equal("\r\nabc/24", wrong);
            Assert.False(back.write);

            config.DELETE_User("auditor");
            // The user list is empty, so the rename left no copy of admin behind.
            Assert.Empty(config.GET_UserList(ref wrong));
        }

        [Fact]
        public void QuotedListEntriesKeepSlashEqualsAndSpaces()
        {
            CConfigFile_Validated config = Parse();
            CConfigFile_Validated.CfgList list = config.ADD_List("blockedfiles", CConfigFile_Validated.CfgList_Types.FILELIST);
            list.listitems = new List<string> { "*.exe", "dir/a b.zip=any" };
            config.SET_List(list);

            string wrong = "";
            CConfigFile_Validated.CfgList back = config.GET_List("blockedfiles", CConfigFile_Validated.CfgList_Types.FILELIST, ref wrong);
            // An entry without an equals sign comes back with =any appended, while the second
            // keeps its slash, space and equals sign as one item.
            Assert.Equal(new List<string> { "*.exe=any", "dir/a b.zip=any" }, back.listitems);
            Assert.Equal(new List<string> { "blockedfiles" }, config.GET_ListsOnly(CConfigFile_Validated.CfgList_Types.FILELIST));

            // Writing a shorter list removes the entries that are gone.
            list.listitems = new List<string> { "*.exe" };
            config.SET_List(list);
            Assert.Single(config.GET_List("blockedfiles", CConfigFile_Validated.CfgList_Types.FILELIST, ref wrong).listitems);
        }

        [Fact]
        public void SmtpRoutesKeepTheirOrder()
        {
            // Starts with an empty allow section under SMTP/SCANSETTINGS, the name the routes
            // below use as their rule.
            CConfigFile_Validated config = Parse("SMTP {", "    SCANSETTINGS {", "        allow {", "        }", "    }", "}");
            var routes = new List<CConfigFile_Validated.CfgSMTPRout>();
            // The domains go in with b first, so the expected order follows insertion, not
            // sorting.
            foreach (string domain in new[] { "@b.example", "@a.example" })
            {
                var r = new CConfigFile_Validated.CfgSMTPRout();
                r.type = CLanguage.Get(proxyText.ms_smtpr_domainmail);
                r.item = domain;
                r.rule = "allow";
                r.directiontype = "";
                r.action = CLanguage.Get(proxyText.ms_smtpr_usingmx);
                routes.Add(r);
            }
            config.SET_SMTPRouts(routes);

            string wrong = "";
            var back = config.GET_SMTPRouts(ref wrong);
            Assert.Equal(2, back.Count);
            Assert.Equal("@b.example", back[0].item);
            Assert.Equal("@a.example", back[1].item);
        }

        [Fact]
        public void GroupPriorityListsAreReadUnderTheirOwnNames()
        {
            // Both groups hold an entry 000, and staff is expected to contain only users, so each
            // list is read from its own section and the two are not mixed.
            CConfigFile_Validated config = Parse("ACCESS {", "    NETWORKS {", "        GROUP_PRIORITY {",
                "            itstaff {", "                000 = admins", "            }",
                "            staff {", "                000 = users", "            }", "        }", "    }", "}");
            string wrong = "";
            CConfigFile_Validated.CfgKerberos kerberos = config.GET_Kerberos(ref wrong);
            Assert.Equal(new List<string> { "users" }, new List<string>(kerberos.GroupLists["staff"].Values));
        }

        [Fact]
        public void AMissingGreylistWhitelistTimeIsTheDefault()
        {
            string wrong = "";
            // The GREYLIST section exists but is empty, and ttlwhitelist is expected to come back
            // as 604800.
            Assert.Equal(604800, Parse("SMTP {", "    RECEIVE {", "        GREYLIST {", "        }", "    }", "}").GET_SMTPGreylist(ref wrong).ttlwhitelist);
        }

        [Fact]
        public void LookUpIgnoresCaseAndWildcardsMatchPrefixes()
        {
            CConfigFile_Validated config = Parse(
                "REMOTEMANAGER {", "    USER_root {", "        RIGHTS = read,write", "    }",
                "    USER_guest {", "        RIGHTS = read", "    }", "    PORT = 15639", "}");
            // Section and variable names match regardless of case: this lower- and mixed-case path
            // finds RIGHTS under USER_root.
            Assert.Equal("read,write", config.ReadValue("remotemanager/user_ROOT/rights"));
            // USER_* matches each section whose name starts with USER_, in file order and stored
            // case, while * in GetVarList lists the variable PORT and not the sections.
            Assert.Equal(new List<string> { "USER_root", "USER_guest" }, config.GetSectionList("REMOTEMANAGER/USER_*"));
            Assert.Equal(new List<string> { "PORT" }, config.GetVarList("REMOTEMANAGER/*"));

            // A wildcard delete removes the subsections of REMOTEMANAGER but leaves its variables,
            // so PORT still reads 15639.
            config.CfgDeleteSection("REMOTEMANAGER/*");
            Assert.Empty(config.GetSectionList("REMOTEMANAGER/*"));
            Assert.Equal("15639", config.ReadValue("REMOTEMANAGER/PORT"));
        }

        [Fact]
        public void CommentsSurviveWritesAndExportImportCopiesASection()
        {
            CConfigFile_Validated config = Parse("# proxy settings", "", "HTTP_PROXY {", "    # the port", "    HTTP_PORT = 8080", "}");
            config.ChangeValue("3128", "HTTP_PROXY/HTTP_PORT");
            // None of this path exists yet; ChangeValue is expected to create ALERTS, the section
            // ALERT LOG with its space, and TYPE.
            config.ChangeValue("x", "ALERTS/ALERT LOG/TYPE");

            // The comment and blank lines stay in place, even in the section whose port
            // ChangeValue edited.
            List<string> lines = Lines(config);
            Assert.Equal("# proxy settings", lines[0]);
            Assert.Equal("", lines[1]);
            Assert.Contains("    # the port", lines);
            Assert.Equal("x", config.ReadValue("ALERTS/ALERT LOG/TYPE"));

            // ExportSection gives the lines under ALERTS, and ImportSection puts them under COPY,
            // so the same nested path reads the same value there.
            List<string> section = config.ExportSection("ALERTS");
            config.ImportSection("COPY", section);
            Assert.Equal("x", config.ReadValue("COPY/ALERT LOG/TYPE"));

            config.CfgDeleteVar("HTTP_PROXY/HTTP_PORT");
            Assert.Equal("", config.ReadValue("HTTP_PROXY/HTTP_PORT"));
        }

        [Fact]
        public void FileExportedIsReadBackAndAMissingFileFails()
        {
            CConfigFile_Validated config = Parse("SERVICES {", "    ftp = yes", "}");
            // GetTempFileName creates an empty file that writeConfig overwrites; once the file is
            // deleted, reading the same path is expected to fail.
            string file = Path.GetTempFileName();
            Assert.True(config.writeConfig(file));

            CConfigFile_Validated back = new CConfigFile_Validated();
            Assert.True(back.readConfig(file));
            // The file says ftp, and the lookup by FTP still finds it.
            Assert.True(back.GET_Service("FTP"));
            File.Delete(file);

            Assert.False(new CConfigFile_Validated().readConfig(file));
        }

        [Fact]
        public void MailAndDomainChecks()
        {
            // Mail accepts a plus tag and several subdomain labels, and rejects an address with no
            // at sign or with two dots in a row.
            Assert.True(CValidation.Mail("first.last+tag@mail.example.org"));
            Assert.False(CValidation.Mail("no-at-sign.example.org"));
            Assert.False(CValidation.Mail("two..dots@example.org"));
            // With true as the second argument, a domain is accepted only with a leading at sign;
            // the two calls differ in nothing else.
            Assert.True(CValidation.Domain("@example.org", true));
            Assert.False(CValidation.Domain("example.org", true));
            Assert.False(CValidation.Domain("@-bad.example", false));
            Assert.False(CValidation.Host("under_score.example"));
        }
    }
}

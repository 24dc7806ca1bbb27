using System;
using System.Linq;
using System.DirectoryServices.ActiveDirectory;
namespace SecurityProxyGUI
{
    /// <summary>
    /// Holds the parts of an LDAP URL; ParseUrl sets them and GetLdapPath reads them, so host and
    /// dn must be set before GetLdapPath is called.
    /// </summary>
    public class LdapProperties
    {
        public string scheme;
        public string host;
        public int port;
        public string dn;
        public string[] attrs;
        public System.DirectoryServices.Protocols.SearchScope scope;
        public string filter;

        public string GetLdapPath()
        {
            if ((host.Length == 0) || (dn.Length == 0))
            {
                return "";
            }
            string path = scheme + "://" + host;
            // Port 389 is left out of the text, so a parse of the result sets it back to 389; any
            // other port, including 636 for ldaps, is written out.
            if (port != 389)
            {
                path += ":" + port;
            }
            path += "/" + dn;

            path += "?";
            path += String.Join(",", attrs);
            path += "?";
            // A scope value other than these three adds nothing, leaving two adjacent question
            // marks.
            switch (scope)
            {
                case System.DirectoryServices.Protocols.SearchScope.OneLevel:
                    {
                        path += "one";
                        break;
                    }
                case System.DirectoryServices.Protocols.SearchScope.Base:
                    {
                        path += "base";
                        break;
                    }
                case System.DirectoryServices.Protocols.SearchScope.Subtree:
                    {
                        path += "sub";
                        break;
                    }
            }
            path += "?";
            path += filter;
            return path;
        }

        public bool ParseUrl(string url)
        {
            // Reset first so a value left over from an earlier parse cannot survive.
            port = 389;
            if (url.StartsWith("ldap://", StringComparison.OrdinalIgnoreCase))
            {
                scheme = "ldap";
                url = url.Substring(7);
            }
            else if (url.StartsWith("ldaps://", StringComparison.OrdinalIgnoreCase))
            {
                port = 636;
                scheme = "ldaps";
                url = url.Substring(8);
            }
            else if (url.StartsWith("ldapi://", StringComparison.OrdinalIgnoreCase))
            {
                scheme = "ldapi";
                url = url.Substring(8);
            }
            else
            {
                scheme = "ldap";
            }

            int o = url.IndexOfAny(new char[] { '/', '?' });
            if (o >= 0)
            {
                host = url.Substring(0, o);
                url = url.Substring(o + 1);
            }
            else
            {
                host = url;
                url = "";
            }
            o = host.IndexOf(':');
            if (o >= 0)
            {
                // int.Parse throws on a port that is not a number; the exception leaves the
                // method.
                port = int.Parse(host.Substring(o + 1));
                host = host.Substring(0, o);
            }
            if (host.Length == 0)
            {
                return false;
            }

            if (url.Length == 0)
            {
                return false;
            }

            o = url.IndexOf('?');
            if (o >= 0)
            {
                dn = url.Substring(0, o);
                url = url.Substring(o + 1);
            }
            else
            {
                dn = url;
                url = "";
            }

            // With nothing after the dn, the attributes, scope and filter all take defaults.
            if (url.Length == 0)
            {
                attrs = new string[2] { "sAMAccountName", "memberOf" };
                scope = System.DirectoryServices.Protocols.SearchScope.Subtree;
                filter = "(objectClass=person)";
                return true;
            }

            string attributes;
            o = url.IndexOf('?');
            if (o >= 0)
            {
                attributes = url.Substring(0, o);
                url = url.Substring(o + 1);
            }
            else
            {
                attributes = url;
                url = "";
            }
            // An empty attribute part gives an array holding one empty string, not an empty array.
            attrs = attributes.Split(new char[] { ',' });

            if (url.Length == 0)
            {
                scope = System.DirectoryServices.Protocols.SearchScope.Subtree;
                filter = "(objectClass=person)";
                return true;
            }

            string scopestr;
            o = url.IndexOf('?');
            if (o >= 0)
            {
                scopestr = url.Substring(0, o);
                url = url.Substring(o + 1);
            }
            else
            {
                scopestr = url;
                url = "";
            }
            // Lowercased so the scope match ignores case.
            scopestr = scopestr.ToLower();
            if ((scopestr == "one") || (scopestr == "onetree"))
            {
                scope = System.DirectoryServices.Protocols.SearchScope.OneLevel;
            }
            else if ((scopestr == "base"))
            {
                scope = System.DirectoryServices.Protocols.SearchScope.Base;
            }
            else if ((scopestr == "sub") || (scopestr == "subtree"))
            {
                scope = System.DirectoryServices.Protocols.SearchScope.Subtree;
            }
            else
            {
                return false;
            }

            if (url.Length == 0)
            {
                filter = "(objectClass=person)";
                return true;
            }

            // Only the text up to the next question mark becomes the filter; anything after it is
            // dropped.
            o = url.IndexOf('?');
            if (o >= 0)
            {
                filter = url.Substring(0, o);
                url = url.Substring(o + 1);
            }
            else
            {
                filter = url;
                url = "";
            }

            return true;
        }
    }
    class CMyLdap
    {
        /// <summary>
        /// Private so the class is used only through its static methods.
        /// </summary>
        private CMyLdap()
        {
        }

        /// <summary>
        /// Reads the directory entry path of the first domain in the current forest and swaps its
        /// host for the forest's naming role owner. Returns an empty string if parsing fails or any
        /// call throws.
        /// </summary>
        public static string GetDefaultLdapPath()
        {
            try
            {
                DomainCollection domains = Forest.GetCurrentForest().Domains;

                LdapProperties ldap = new LdapProperties();
                if (!ldap.ParseUrl(domains[0].GetDirectoryEntry().Path))
                {
                    return "";
                }

                ldap.host = domains[0].Forest.NamingRoleOwner.ToString();

                return ldap.GetLdapPath();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns true once the bind and search finish without an exception. A parse failure
        /// returns false without setting ErrorMessage; bind errors get the prefix ldapbind: and
        /// search errors keep their bare message.
        /// </summary>
        public static bool GetLdapData(ref string ErrorMessage, string path, int iAuth, string username, string password)
        {
            LdapProperties ldap = new LdapProperties();
            if (!ldap.ParseUrl(path))
            {
                return false;
            }
            System.DirectoryServices.Protocols.LdapConnection con;
            // The host and parsed port are passed to the connection, and ldaps turns on SSL.
            System.DirectoryServices.Protocols.LdapConnection l = new System.DirectoryServices.Protocols.LdapConnection(new System.DirectoryServices.Protocols.LdapDirectoryIdentifier(ldap.host, ldap.port));
            if (ldap.scheme == "ldaps")
            {
                l.SessionOptions.SecureSocketLayer = true;
            }
            l.SessionOptions.HostName = ldap.host;

            // Any nonzero iAuth means Basic authentication with the given credentials; zero means
            // an anonymous bind.
            if (iAuth != 0)
            {
                l.Credential = new System.Net.NetworkCredential(username, password);
            }

            // Uses LDAP version 3 and turns off referral chasing, so only the named server is
            // asked.
            l.SessionOptions.ProtocolVersion = 3;
            l.SessionOptions.ReferralChasing = System.DirectoryServices.Protocols.ReferralChasingOptions.None;
            try
            {
                if (iAuth == 0)
                {
                    l.AuthType = System.DirectoryServices.Protocols.AuthType.Anonymous;
                    l.Bind();
                }
                else
                {
                    l.AuthType = System.DirectoryServices.Protocols.AuthType.Basic;
                    l.Bind(new System.Net.NetworkCredential(username, password));
                }
            }
            catch (Exception bindException)
            {
                ErrorMessage = "ldapbind: " + bindException.Message;
                return false;
            }

            con = l;

            try
            {
                System.DirectoryServices.Protocols.SearchRequest request;

                {
                    request = new System.DirectoryServices.Protocols.SearchRequest(ldap.dn, ldap.filter, ldap.scope, ldap.attrs );
                }
                // Caps the result at 60000 entries, and aliases are never dereferenced during the
                // search.
                request.SizeLimit = 60000;
                request.Aliases = System.DirectoryServices.Protocols.DereferenceAlias.Never;
                System.DirectoryServices.Protocols.SearchResponse resp = (System.DirectoryServices.Protocols.SearchResponse)con.SendRequest(request);
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }
    }
}

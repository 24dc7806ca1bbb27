/*
 * Checks configuration text against fixed formats, and each method returns true only when the
 * whole text fits. Most checks use a regular expression built on every call. IP addresses are
 * handed to CIP, and domains and mail addresses to CProgram.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace SecurityProxyGUI
{
    public static class CValidation
    {
        /// <summary>
        /// Upper limit used by Name and exposed through NameLength.
        /// </summary>
        static int MaxNameLength = 120;

        public static int NameLength
        {
            get { return MaxNameLength; }
        }
        public static int bla()
        {
            return 3;
        }

        /// <summary>
        /// Digits with an optional single uppercase K, M, G or T, the forms CConvert.ConvertSize
        /// reads. "512M" passes, while "1.5G" and "512m" fail.
        /// </summary>
        public static bool Byte(string item)
        {
            Regex _allowedRegex = new Regex("^[\\d]+[KMGT]?$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Rejects empty text and any of / : " ? &lt; &gt; | or tab. "=" is refused unless
        /// allowequals is set.
        /// </summary>
        public static bool ContentType(string item, bool allowequals)
        {
            Regex _allowedRegex = new Regex("^[^\\/:\"?<>|\\t]+$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }

            if (!allowequals)
            {
                if (item.Contains("="))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// With needsat, the text must start with "@". A leading "@" is removed before the domain
        /// check in either case.
        /// </summary>
        public static bool Domain(string item, bool needsat)
        {
            if (needsat)
            {
                if (!item.StartsWith("@"))
                {
                    return false;
                }
            }

            if (item.StartsWith("@"))
            {
                return CProgram.isDomain(item.Substring(1));
            }
            else
            {
                return CProgram.isDomain(item);
            }
        }

        /// <summary>
        /// Comma-separated numbers without spaces: "1,2,3" passes, while "1,,2", "1, 2" and ""
        /// fail.
        /// </summary>
        public static bool Enum(string item)
        {
            Regex _allowedRegex = new Regex("^[0-9]+(,[0-9]+)*$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }

            return true;
        }

        public static bool IP(string input, bool allow0)
        {
            // An address with a prefix or a dotted mask after "/" is a network, whose address may
            // end in 0.
            if (input.Contains("/"))
            {
                string mask = input.Substring(input.IndexOf("/") + 1);
                return CIP.isValidIP(input.Substring(0, input.IndexOf("/")), true) && (Subnetmask(mask) || CIP.isValidSubnetmask(mask, true));
            }

            return CIP.isValidIP(input, allow0);

        }
        /// <summary>
        /// Empty text passes. Otherwise only word characters, "-" and "." are allowed, and "%" only
        /// directly before "p" or "25p".
        /// </summary>
        public static bool ISAMask(string item)
        {
            Regex _allowedRegex = new Regex("^([\\w-.]|%(?=(25)?p))*$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Same as ISAMask, except that "%" is allowed only directly before "u" or "g".
        /// </summary>
        public static bool LDAPMask(string item)
        {
            Regex _allowedRegex = new Regex("^([\\w-.]|%(?=[ug]))*$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public static bool LDAPPath(string item)
        {
            if (!item.ToLower().StartsWith("ldap://")
                && !item.ToLower().StartsWith("ldaps://"))
            {
                return false;
            }

            return true;
        }
        public static bool Mail(string item)
        {
            return CProgram.isMail(item);
        }

        /// <summary>
        /// Empty text passes; otherwise at most 120 word characters, "-" or ".".
        /// </summary>
        public static bool Name(string item)
        {
            if (item.Length > MaxNameLength)
            {
                return false;
            }

            Regex _allowedRegex = new Regex("^[\\w-.]*$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// At least one character is required. Space, !, ?, &amp;, *, @ and % are refused, except
        /// "%" directly before "u".
        /// </summary>
        public static bool Network(string item)
        {
            Regex _allowedRegex = new Regex("^([^ !?&*@%]|%(?=u))+$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// [0-9] admits only ASCII digits, and empty text fails.
        /// </summary>
        public static bool Number(string item)
        {
            Regex _allowedRegex = new Regex("^[0-9]+$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Non-empty text without * ? " &lt; &gt; | or tab.
        /// </summary>
        public static bool Path(string item)
        {
            Regex _allowedRegex = new Regex("^[^*?\"<>|\\t]+$");

            if (!_allowedRegex.IsMatch(item))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A digit string too large for Int32 makes Convert throw, and the catch returns false.
        /// Values from 0 to 65535 pass.
        /// </summary>
        public static bool Port(string item)
        {
            try
            {
                if (!Number(item))
                {
                    return false;
                }
                if (Convert.ToInt32(item) < 0)
                {
                    return false;
                }
                if (Convert.ToInt32(item) > 65535)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        public static bool Host(string item)
        {
            return CProgram.isDomain(item);
        }

        public static bool SMTPConns(string item)
        {
            if (!Number(item))
            {
                return false;
            }

            // Number has already passed; a digit string beyond int range fails the parse and
            // returns false.
            int val;
            if (!int.TryParse(item, out val) || val < 1 || val > 1000)
            {
                return false;
            }

            return true;
        }

        public static bool Subnetmask(string item)
        {
            // Accepts prefix lengths 0 to 32; a very long digit string fails the parse and
            // returns false.
            int prefix;
            if (!Number(item) || !int.TryParse(item, out prefix) || prefix > 32 || prefix < 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Every character must be printable ASCII from "!" to "~", so spaces, control characters
        /// and non-ASCII letters fail. Empty text passes.
        /// </summary>
        public static bool Url(string item)
        {
            foreach (char c in item.ToCharArray())
            {
                if (c < '!' || c >= 127)
                {
                    return false;
                }
            }

            return true;
        }


    }
}

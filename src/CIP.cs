/*
 * Validates IPv4 addresses, subnet masks and address/mask pairs given as dotted text, as prefix
 * lengths or as bit arrays. Text is split into four parts by getMaskString or getMaskInt. Numbers
 * are then turned into the shared bit form by IntToByte: four arrays of eight 0/1 bytes, most
 * significant bit first. ByteToInt and ByteToString read that form back. The public entry points
 * convert first and then hand over to the Validating methods. The parsing helpers report failure
 * as null or -1, and the validators treat null as invalid. The allow0 flag relaxes the rules on
 * zero first and last octets and on the zero mask.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace SecurityProxyGUI
{
    public static class CIP
    {

        #region externe Startfunktionen
        public static bool isValidIP(string item, bool allow0)
        {
            if (item == "")
            {
                return false;
            }
            string[] ipa = getMaskString(item);
            return ValidatingIP(ipa, allow0);
        }
        /// <summary>
        /// The length limits admit only dotted masks of 6 to 15 characters. A prefix such as "24"
        /// is too short and returns false here, so callers that accept prefixes must check them
        /// separately.
        /// </summary>
        public static bool isValidSubnetmask(string item, bool allow0)
        //Methode zu Prüfung der Gültigkeit einer Subnetmaske übergeben als String
        {
            if (item == "")
            {
                return false;
            }
            if (item.Length > 15)
            {
                return false;
            }
            if (item.Length < 6)
            {
                return false;
            }
            byte[][] x = getSubnetMaskByte(item);
            return ValidatingSubnetmask(x, allow0);
        }
        public static bool isValidSubnetwithIP(string ip, string subnetmask, bool allow0)
        //Methode zu Prüfung der Gültigkeit der Kombination aus IP-Adresse und Subnetmaske übergeben als String
        {
            if (allow0 && ip == "0.0.0.0" && subnetmask == "0")
            {
                return true;
            }
            if (ip == "0.0.0.0" && subnetmask != "0")
            {
                return false;
            }
            if (ip != "0.0.0.0" && subnetmask == "0")
            {
                return false;
            }
            byte[][] x = getIPMaskByte(ip);
            byte[][] y = getSubnetMaskByte(subnetmask);
            //hole die Subnetmaske als Zahl
            int maxSubnet = getSubnetMaskIntZ(subnetmask, allow0);
            return ValidatingSubnetwithIP(x, y, maxSubnet, allow0);
        }
        /// <summary>
        /// Same rules as above, with the prefix length given as a number. A prefix over 32 makes
        /// getSubnetMaskByte return null, and the pair fails.
        /// </summary>
        public static bool isValidSubnetwithIP(string ip, int subnetmask, bool allow0)
        //Methode zu Prüfung der Gültigkeit der Kombination aus IP-Adresse und Subnetmaske übergeben als String
        {
            if (allow0 && ip == "0.0.0.0" && subnetmask == 0)
            {
                return true;
            }
            if (ip == "0.0.0.0" && subnetmask != 0)
            {
                return false;
            }
            if (ip != "0.0.0.0" && subnetmask == 0)
            {
                return false;
            }
            byte[][] x = getIPMaskByte(ip);
            byte[][] y = getSubnetMaskByte(subnetmask);
            return ValidatingSubnetwithIP(x, y, subnetmask, allow0);
        }
        /// <summary>
        /// The bits are turned back into decimal strings, so the text rules apply. These include
        /// the ban on a last octet of 255 and, without allow0, on a last octet of 0.
        /// </summary>
        public static bool isValidIP(byte[][] item, bool allow0)
        //Methode zu Prüfung der Gültigkeit einer IP-Adresse übergeben als Byte-array
        {
            return ValidatingIP(ByteToString(item), allow0);
        }
        public static bool isValidSubnetmask(byte[][] item, bool allow0)//Methode zu Prüfung der Gültigkeit einer Subnetmaske übergeben als Byte-array
        {
            return ValidatingSubnetmask(item, allow0);
        }
        /// <summary>
        /// Each inner array is read as eight bits weighted 128 down to 1, so [1,1,0,0,0,0,0,0]
        /// gives 192. This is the inverse of IntToByte and needs four arrays of at least eight
        /// entries.
        /// </summary>
        public static int[] ByteToInt(byte[][] item)
        {
            int[] ret = new int[4];

            for (int i = 0; i < 4; i++)
            {
                byte[] b = item[i];
                int tmp = b[0] * 128 +
                    b[1] * 64 +
                    b[2] * 32 +
                    b[3] * 16 +
                    b[4] * 8 +
                    b[5] * 4 +
                    b[6] * 2 +
                    b[7];
                ret[i] = tmp;
            }

            return ret;
        }
        public static string[] ByteToString(byte[][] item)
        {
            string[] ret = new string[4];

            for (int i = 0; i < 4; i++)
            {
                byte[] b = item[i];
                int tmp = b[0] * 128 +
                    b[1] * 64 +
                    b[2] * 32 +
                    b[3] * 16 +
                    b[4] * 8 +
                    b[5] * 4 +
                    b[6] * 2 +
                    b[7];
                ret[i] = tmp.ToString();
            }

            return ret;
        }
        /// <summary>
        /// A part that is not a number, or fewer than four parts, ends in the catch and yields
        /// null.
        /// </summary>
        public static byte[][] StringToByte(string[] item)
        {
            int[] nItem = new int[4];
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    nItem[i] = Convert.ToInt32(item[i]);
                }
                return IntToByte(nItem);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Each value is written in binary from the last slot backwards by repeated division by 2.
        /// For 192 the remainders are 0,0,0,0,0,0,1,1, which fills bi as 11000000. A value above
        /// 255 needs a ninth slot, so the index drops below zero and the whole result becomes null.
        /// Zero and negative values leave all eight bits at 0.
        /// </summary>
        public static byte[][] IntToByte(int[] item)
        {
            byte[][] ret = new byte[4][];
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    int[] bi = new int[8];
                    int counter = 8;
                    int n = item[i];
                    int r;
                    while (n > 0)
                    {
                        r = n % 2;
                        n /= 2;
                        bi[--counter] = r;
                    }
                    byte[] tm = new byte[8];
                    for (int j = 0; j < 8; j++)
                    {
                        if (bi[j] == 1)
                        {
                            tm[j] = 1;
                        }
                        else
                        {
                            tm[j] = 0;
                        }
                    }
                    ret[i] = tm;
                }
                return ret;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region interne Startfunktionen
        /// <summary>
        /// Yields null when the text does not split into four numbers, because IntToByte fails on
        /// the null array and catches the error.
        /// </summary>
        public static byte[][] getIPMaskByte(string item)
        // Methode zu holen der Maske je nach übergebenen Eingabestring!
        {
            int[] readedIP = getMaskInt(item);
            return IntToByte(readedIP);
        }
        public static byte[][] getSubnetMaskByte(string item)
        {
            if (item.Contains("."))
            {
                return IntToByte(getMaskInt(item));
            }
            try
            {
                int tmp = Convert.ToInt32(item);
                return getSubnetMaskByte(tmp);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// The first item bits are set to 1 by counting item down once per bit. For example, 20
        /// gives 11111111 11111111 11110000 00000000, which is 255.255.240.0. Values over 32 return
        /// null, and zero or negative values give an all-zero mask.
        /// </summary>
        public static byte[][] getSubnetMaskByte(int item)
        {
            if (item > 32)
            {
                return null;
            }
            byte[][] ret = new byte[4][];
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    byte[] tm = new byte[8];
                    for (int j = 0; j < 8; j++)
                    {
                        if (item > 0)
                        {
                            tm[j] = 1;
                        }
                        else
                        {
                            tm[j] = 0;
                        }

                        item--;
                    }
                    ret[i] = tm;
                }
                return ret;
            }
            catch
            {
                return null;
            }
        }
        public static byte[][] getSubnetMaskByte(string[] item)
        {
            try
            {
                return StringToByte(item);
            }
            catch
            {
                return null;
            }
        }
        public static byte[][] getSubnetMaskByte(int[] item)
        {
            try
            {
                return IntToByte(item);
            }
            catch
            {
                return null;
            }
        }
        public static int getSubnetMaskIntZ(string item, bool allow0)
        {
            if (item.Contains("."))
            {
                return getSubnetMaskIntZ(getMaskString(item), allow0);
            }
            else
            {
                try
                {
                    return Convert.ToInt32(item);
                }
                catch
                {
                    return -1;
                }
            }

        }
        public static int getSubnetMaskIntZ(string[] item, bool allow0)
        {
            return getSubnetInt(getSubnetMaskByte(item), allow0);
        }
        #endregion

        #region interne Hilfsfunktionen
        /// <summary>
        /// Splits into four parts at dots and fills empty or missing parts with "0", so "10..5"
        /// gives 10, 0, 5, 0. Text left over after the fourth part returns null, and a null text
        /// ends in the catch as null.
        /// </summary>
        static string[] getMaskString(string text)
        //Methode um IP als String auseinander zu nehmen
        {
            string[] ret = new string[4];
            try
            {
                for (int i = 0; i <= 3; i++)
                {
                    if (text.Contains("."))
                    {
                        string tmp = text.Substring(0, text.IndexOf("."));
                        if (tmp == "")
                        {
                            ret[i] = "0";
                        }
                        else
                        {
                            ret[i] = tmp;
                        }
                        text = text.Substring(text.IndexOf(".") + 1);
                    }
                    else if (text == "")
                    {
                        ret[i] = "0";
                    }
                    else
                    {
                        ret[i] = text;
                        text = "";
                    }
                }
                if (text != "")
                {
                    return null;
                }
                return ret;

            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Same splitting as getMaskString, but each part is parsed, so a part that is not a number
        /// also yields null.
        /// </summary>
        static int[] getMaskInt(string text)
        //Methode um IP als Integer array auseinander zu nehmen
        {
            int[] ret = new int[4];
            try
            {
                for (int i = 0; i <= 3; i++)
                {
                    if (text.Contains("."))
                    {
                        string tmp = text.Substring(0, text.IndexOf("."));
                        if (tmp == "")
                        {
                            ret[i] = 0;
                        }
                        else
                        {
                            ret[i] = Convert.ToInt32(tmp);
                        }
                        text = text.Substring(text.IndexOf(".") + 1);
                    }
                    else if (text == "")
                    {
                        ret[i] = 0;
                    }
                    else
                    {
                        ret[i] = Convert.ToInt32(text);
                        text = "";
                    }
                }
                if (text != "")
                {
                    return null;
                }
                return ret;
            }
            catch
            {
                return null;
            }
        }
        static int getSubnetInt(byte[][] text, bool allow0)
        //Methode zu holen der Subnetmaske als Zahl
        {
            if (ValidatingSubnetmask(text, allow0))
            {
                int i = 0;
                for (int j = 0; j < 4; j++)
                {
                    for (int k = 0; k < 8; k++)
                    {
                        if (text[j][k] == 1)
                        {
                            i++;
                        }
                    }
                }
                return i;
            }
            else
            {
                return -1;
            }
        }
        #endregion

        #region Validierungsfunktionen
        static bool ValidatingIP(string[] item, bool allow0)
        {
            if (item == null)
            {
                return false;
            }
            for (int i = 0; i < 4; i++)
            {
                // isNumeric accepts only integer text, so a value like "1.5" or "1e2" is rejected
                // here.
                if (!isNumeric(item[i]))
                {
                    return false;
                }
                if (Convert.ToInt32(item[i]) < 0)
                {
                    return false;
                }
                if (Convert.ToInt32(item[i]) >= 256)
                {
                    return false;
                }
                if (!allow0)
                {
                    if (i == 0)
                    {
                        if (Convert.ToInt32(item[i]) == 0)
                        {
                            return false;
                        }
                    }
                }
                if (i == 3)
                {
                    if (!allow0 && Convert.ToInt32(item[i]) == 0)
                    {
                        return false;
                    }
                    if (Convert.ToInt32(item[i]) == 255)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        static bool ValidatingSubnetmask(byte[][] item, bool allow0)
        //Methode zur Validierung der Subnetmaske
        {
            if (item == null)
            {
                return false;
            }
            if (!allow0)
            {
                if (item[0][0] == 0)
                {
                    return false;
                }
            }
            bool invalidFound = false;
            bool breakFor = false;
            int counter = 0;
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    if (!breakFor)
                    {
                        if (item[i][j] == 1)
                        {
                            counter++;
                        }
                        else
                        {
                            breakFor = true;
                        }
                    }
                    else
                    {
                        if (item[i][j] != 0)
                        {
                            invalidFound = true;
                            break;
                        }
                    }
                }
                if (invalidFound)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// subnetmask is the prefix length belonging to subneta. A value of -1 marks a mask that
        /// failed to parse or was not contiguous.
        /// </summary>
        static bool ValidatingSubnetwithIP(byte[][] ipa, byte[][] subneta, int subnetmask, bool allow0)
        {
            if (ipa == null || subneta == null || subnetmask == -1)
            {
                return false;
            }

            if (!isValidIP(ipa, allow0))
            {
                return false;
            }
            if (!isValidSubnetmask(subneta, allow0))
            {
                return false;
            }
            //validiere die eigene Figur
            try
            {
                int bit = 0;
                byte[] tmp2 = new byte[4];
                for (int k = 0; k < 4; k++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        bit++;
                        //ist die subnetmaske außerhalb des Netzes?
                        if (bit > subnetmask)
                        {
                            //wenn ja wird überprüft, ob dort 0 steht
                            if ((ipa[k][j] | subneta[k][j]) == 1)
                            {
                                return false;
                            }
                        }
                        //sind die beiden Figuren im Netzbereich identisch?
                        if ((ipa[k][j] & subneta[k][j]) == 1)
                        {
                            // tmp2[k] becomes 1 once any bit of octet k is 1 in both the address
                            // and the mask. Only 1 or 0 is ever ORed in, so it never exceeds 1.
                            tmp2[k] = (byte)(tmp2[k] | 1);
                        }
                        else
                        {
                            tmp2[k] = (byte)(tmp2[k] | 0);
                        }
                    }
                    //sind die Netzteile verschieden, ist es auch die Figur nicht
                    //nur beim ersten Array gültig
                    if (k == 0)
                    {
                        if (tmp2[k] != 1)
                        {
                            return false;
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Parsing uses the invariant culture and the Integer style, so surrounding white space and
        /// a leading sign pass. Decimal points, group separators and values outside the Int32 range
        /// fail. Null becomes an empty string and fails.
        /// </summary>
        static bool isNumeric(object Expression)
        //Methode überprüft, ob übergebene Variable eine Zahl enthält, also nummerisch ist
        {
            bool isNum;
            int retNum;
            isNum = Int32.TryParse(Convert.ToString(Expression), NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }
        public static string getfullIP(string text)
        //Methode um IP als String auseinander zu nehmen
        {
            //gebe bei leeren Eingaben 0.0.0.0 zurück
            if (text == "")
                return "0.0.0.0";

            string[] ret = new string[4];
            try
            {
                for (int i = 0; i <= 3; i++)
                {
                    if (text.Contains("."))
                    {
                        string tmp = text.Substring(0, text.IndexOf("."));
                        if (tmp == "")
                        {
                            ret[i] = "0";
                        }
                        else
                        {
                            ret[i] = tmp;
                        }
                        text = text.Substring(text.IndexOf(".") + 1);
                    }
                    else if (text == "")
                    {
                        ret[i] = "0";
                    }
                    else
                    {
                        ret[i] = text;
                        text = "";
                    }
                }
                return ret[0] + "." + ret[1] + "." + ret[2] + "." + ret[3];

            }
            catch
            {
                return null;
            }
        }
        #endregion

    }
}

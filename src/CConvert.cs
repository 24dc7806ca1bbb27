/*
 * Turns a size text such as "512M" or "2G" into a whole number of M units, and returns -1 for any
 * text it cannot read.
 */
using System;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public static class CConvert
    {
        public static int ConvertSize(string text)
        {
            try
            {
                string modifikator;

                string output = "";

                int newResult = 0;

                // Plain digits count as K. Otherwise the last character is taken as the unit, so a
                // lowercase "k" or an empty text ends in the catch and yields -1.
                if (CValidation.Number(text))
                {
                    modifikator = "K";
                    output = text;
                }
                else
                {
                    modifikator = text.Substring(text.Length - 1);
                    output = text.Substring(0, text.Length - 1);
                }

                switch (modifikator)
                {
                    case "K":
                        // K is divided by 1024 and rounded up: "1500" gives 1.46, which is floored
                        // to 1 and then raised to 2, so 1K already gives 1.
                        double ki = Convert.ToInt32(output) / 1024.0;

                        newResult = (int)Math.Floor(ki);

                        if (newResult != ki)
                        {
                            newResult++;
                        }
                        break;
                    case "M":
                        newResult = Convert.ToInt32(output);
                        break;
                    case "G":
                        // Each step above M scales by 1024, so "2G" gives 2048.
                        newResult = Convert.ToInt32(output) * 1024;
                        break;
                    case "T":
                        newResult = Convert.ToInt32(output) * 1024 * 1024;
                        break;
                    default:
                        throw new Exception();
                }

                return newResult;
            }
            catch
            {
                return -1;
            }
        }

    }
}

/*
 * Holds the program's shared look: background and foreground colours, colours for the activity
 * monitor, and fonts. All are public static mutable fields, so any form can read them, and a value
 * reassigned at run time is what every later reader sees.
 */
using System.Drawing;

namespace SecurityProxyGUI
{
    public static class CMyDesign
    {
        /// <summary>
        /// Static field initializers run in textual order, so this field must stay above
        /// BackColorHighlight, which reads it.
        /// </summary>
        public static System.Drawing.Color BackColorWindow = System.Drawing.Color.FromArgb(193, 56, 40);
        public static System.Drawing.Color BackColorControl = System.Drawing.Color.FromArgb(255, 255, 255);
        public static System.Drawing.Color BackColorContext = System.Drawing.Color.FromArgb(255, 255, 255);
        public static System.Drawing.Color BackColorStatus = System.Drawing.Color.FromArgb(230, 230, 230);
        /// <summary>
        /// Taken from SystemColors, so selected controls use the system highlight colours rather
        /// than fixed RGB values.
        /// </summary>
        public static System.Drawing.Color BackColorSelectedControl = System.Drawing.SystemColors.Highlight;
        public static System.Drawing.Color BackColorButton = System.Drawing.Color.FromArgb(255, 255, 255);
        public static System.Drawing.Color BackColorMenue = System.Drawing.Color.FromArgb(255, 255, 255);
        /// <summary>
        /// Differs from BackColorWindow only in the blue component, 38 instead of 40, so the two
        /// are separate values.
        /// </summary>
        public static System.Drawing.Color BackColorMenueSelected = System.Drawing.Color.FromArgb(193, 56, 38);
        public static System.Drawing.Color BackColorSearchOK = System.Drawing.Color.White;
        public static System.Drawing.Color BackColorSearchFail = System.Drawing.Color.FromArgb(255, 128, 128);
        /// <summary>
        /// Color is a struct, so this copies the value BackColorWindow holds during type
        /// initialization; assigning BackColorWindow later does not change BackColorHighlight.
        /// </summary>
        public static System.Drawing.Color BackColorHighlight = BackColorWindow;

        public static System.Drawing.Color ForeColorWindow = System.Drawing.Color.FromArgb(100, 100, 100);
        public static System.Drawing.Color ForeColorControl = System.Drawing.Color.FromArgb(0, 0, 0);
        public static System.Drawing.Color ForeColorContext = System.Drawing.Color.FromArgb(0, 0, 0);
        public static System.Drawing.Color ForeColorLink = System.Drawing.Color.FromArgb(50, 100, 200);
        public static System.Drawing.Color ForeColorSelectedControl = System.Drawing.SystemColors.HighlightText;
        public static System.Drawing.Color ForeColorButton = System.Drawing.Color.FromArgb(0, 0, 0);
        public static System.Drawing.Color ForeColorMenue = System.Drawing.Color.FromArgb(64, 64, 64);
        public static System.Drawing.Color ForeColorMenueSelected = System.Drawing.Color.FromArgb(255, 255, 255);
        public static System.Drawing.Color ForeColorDisabled = System.Drawing.Color.Gray;
        public static System.Drawing.Color ForeColorHighlight = System.Drawing.Color.White;

        public static System.Drawing.Color BackColorActivityMonitor = System.Drawing.Color.Black;
        public static System.Drawing.Color BackColorDisabled = System.Drawing.Color.LightGray;

        public static Color ActivityMonitorGridColor1 = Color.FromArgb(0, 40, 0);
        public static Color ActivityMonitorGridColor2 = Color.FromArgb(0, 100, 0);
        public static Color ActivityMonitorStringColor = Color.FromArgb(150, 150, 150);

        /// <summary>
        /// GraphicsUnit.Pixel makes 12 an em size of 12 pixels, not 12 points; the last argument is
        /// GDI character set 0. Each Font is created once and shared, so disposing it would affect
        /// every user.
        /// </summary>
        public static Font FontNormal = new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        public static Font FontTitle = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        public static Font FontButtonTitle = new Font("Arial", 13, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        public static Font ActivityMonitorStringFont = new Font("Arial", 8, FontStyle.Regular, GraphicsUnit.Pixel, 0);
    }
}

/*
 * Shared colours, font and row height for all dropdown menus, plus a list of every menu created.
 * CloseAllMenues hides each menu in that list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public static class CSMyDropDownMenu
    {
        public static Font MyFont = CMyDesign.FontTitle;

        public static Color MyForeColor = CMyDesign.ForeColorMenue;
        public static Color MyBackColor = CMyDesign.BackColorMenue;
        public static Color MyBackColorItem = Color.Transparent;

        public static Color MyForeColorSelected = CMyDesign.ForeColorMenueSelected;
        public static Color MyBackColorSelected = CMyDesign.BackColorMenueSelected;

        /// <summary>
        /// Row height used both for row size and for the vertical offsets in CMyDropDownMenu.
        /// </summary>
        public const int ItemHeight = 20;

        public static List<Control> AllMenus = new List<Control>();
        public static void CloseAllMenues()
        {
            foreach (Control _c in AllMenus)
            {
                _c.Hide();
            }
        }
    }
}

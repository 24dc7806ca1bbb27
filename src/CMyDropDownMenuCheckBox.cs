/*
 * Wraps a check box as one row of a CMyDropDownMenu, sized to the box's text and the menu's item
 * height. Hovering over either the row or the box asks the owning menu to unselect its items and
 * then highlights this row. A click on the box is passed on to the handler given at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// A menu row with a check box. Clicking it toggles the box and calls the handler.
    /// </summary>
    public class CMyDropDownMenuCheckBox : UserControl
    {
        private CheckBox checkBox1;
        private CMyDropDownMenu mmenu;
        private EventHandler cbx_Click_Event;

        public CMyDropDownMenuCheckBox(CMyDropDownMenu mmenu, string Text, EventHandler EventHandle, string Name)
        {
            checkBox1 = new CheckBox();
            checkBox1.AutoSize = true;
            checkBox1.BackColor = CSMyDropDownMenu.MyBackColorItem;
            checkBox1.Font = CSMyDropDownMenu.MyFont;
            checkBox1.Location = new Point(2, 1);
            checkBox1.Text = Text;
            checkBox1.MouseEnter += new EventHandler(MyContextMenuItem_MouseEnter);
            checkBox1.Click += new EventHandler(cbx_Click);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = CSMyDropDownMenu.MyBackColorItem;
            Font = CSMyDropDownMenu.MyFont;
            Controls.Add(checkBox1);
            this.Name = Name;
            // The width is the check box's preferred width plus 5 pixels; the height is the menu's
            // fixed item height.
            Size = new Size(checkBox1.PreferredSize.Width + 5, CSMyDropDownMenu.ItemHeight);
            MouseEnter += new EventHandler(MyContextMenuItem_MouseEnter);

            this.mmenu = mmenu;
            cbx_Click_Event = EventHandle;
        }

        private void MyContextMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // The menu unselects its items first, so this row's own colours are set last.
            mmenu.UnselectAllItems();
            BackColor = CSMyDropDownMenu.MyBackColorSelected;
            ForeColor = CSMyDropDownMenu.MyForeColorSelected;
        }

        private void cbx_Click(object sender, EventArgs e)
        {
            // The row, not the inner CheckBox, is passed as sender; with no handler, a click only
            // toggles the box.
            if (cbx_Click_Event != null)
                cbx_Click_Event(this, e);
        }
    }
}

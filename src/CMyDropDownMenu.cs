/*
 * A popup menu panel that stacks label and checkbox rows vertically and grows by one row height,
 * or one separator band, per added entry. It also widens to fit its widest item. Each menu
 * registers itself in CSMyDropDownMenu.AllMenus so that every menu can be hidden at once, and it
 * starts hidden. On each resize it repositions itself from StartPoint according to DropStyle, so
 * the menu grows away from the anchor point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public class CMyDropDownMenu 
        : UserControl
    {
        #region definitions
        
        private const int MarginLeft = 0;
        private const int MarginRight = 0;

        private const int MarginSeperator = 2;
        private const int SeperatorPenWidth = 1;

        /// <summary>
        /// Separators are not child controls. They are only y positions that OnPaint draws and the
        /// row offset calculation counts.
        /// </summary>
        List<MySeperator> Seperators = new List<MySeperator>();

        /// <summary>
        /// Widest item width so far. OnResize uses it to shift left-dropping menus and OnPaint uses
        /// it for the separator length.
        /// </summary>
        int width;
        int SeperatorHeight;
        MyDropStyle DropStyle;
        Point StartPoint = new Point(0, 0);
        #endregion

        #region construct
        private void Constructor()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = CSMyDropDownMenu.MyBackColor;
            BorderStyle = BorderStyle.FixedSingle;
            ForeColor = CSMyDropDownMenu.MyForeColor;
            Name = "MyContextMenu";
            Size = new System.Drawing.Size(0, 0);
            ResumeLayout(false);

            SeperatorHeight = 5;
            // Registration lets CSMyDropDownMenu.CloseAllMenues hide this menu together with all
            // the others.
            CSMyDropDownMenu.AllMenus.Add(this);
            Visible = false;
        }

        public CMyDropDownMenu()
        {
            Constructor();
        }

        public CMyDropDownMenu(AnchorStyles anchor, MyDropStyle dropStyle, System.Drawing.Point p)
        {
            Constructor();
            Anchor = anchor;
            StartPoint = p;
            DropStyle = dropStyle;
        }
        #endregion

        #region functions
        /// <summary>
        /// Adding rows changes Height, which triggers this method, so the menu stays attached to
        /// StartPoint at its chosen corner. For example, with DROP_UP_LEFT, StartPoint (200,300),
        /// width 80 and Height 60, the location is (120,240). A style matching no branch leaves
        /// Location unchanged.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (DropStyle == MyDropStyle.DROP_DOWN_RIGHT)
            {
                Location = StartPoint;
            }
            else if (DropStyle == MyDropStyle.DROP_DOWN_LEFT)
            {
                Location = new Point(StartPoint.X - width, StartPoint.Y);
            }
            else if (DropStyle == MyDropStyle.DROP_UP_RIGHT)
            {
                Location = new Point(StartPoint.X, StartPoint.Y - Height);
            }
            else if (DropStyle == MyDropStyle.DROP_UP_LEFT)
            {
                Location = new Point(StartPoint.X - width, StartPoint.Y - Height);
            }
            base.OnResize(e);
        }

        public void AddLabel(string Text, EventHandler EventHandle, string Name, CMyDropDownMenu SubMenu = null)
        {
            CMyDropDownMenuLabel _c = new CMyDropDownMenuLabel(this, Text, EventHandle, Name, SubMenu);
            // Width only grows. Rows added earlier stretch with it because they are anchored left
            // and right.
            if (_c.Width > width)
            {
                Width = width = _c.Width;
            }
            _c.Size = new Size(width, CSMyDropDownMenu.ItemHeight);

            // Controls holds only item rows, so rows and separators are counted separately. For
            // example, 2 rows and 1 separator put the next row at 2*20 + 1*5 = 45.
            int _actualy = this.Controls.Count * CSMyDropDownMenu.ItemHeight + Seperators.Count * SeperatorHeight;

            _c.Location = new Point(0, _actualy);
            _c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            if (_c.SubMenu != null)
            {
                // This is a provisional position. The label sets the real position next to the
                // menu when it is hovered.
                _c.SubMenu.Location = new Point(0, _actualy);
            }
            Controls.Add(_c);
            Height += CSMyDropDownMenu.ItemHeight;


        }
        public void AddCheckbox(string Text, EventHandler EventHandle, string Name)
        {
            CMyDropDownMenuCheckBox _c = new CMyDropDownMenuCheckBox(this, Text, EventHandle, Name);
            if (_c.Width > width)
            {
                Width = width = _c.Width;
            }
            _c.Size = new Size(width, CSMyDropDownMenu.ItemHeight);

            int _actualy = this.Controls.Count * CSMyDropDownMenu.ItemHeight + Seperators.Count * SeperatorHeight;

            _c.Location = new Point(0, _actualy);
            _c.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(_c);
            Height += CSMyDropDownMenu.ItemHeight;
        }
        public void AddSeperator()
        {
            MySeperator _ms = new MySeperator();
            // The line is placed 2 pixels into the 5-pixel band added below. For example, at
            // Height 40 the line is at y 42 and Height becomes 45.
            _ms.y = this.Height + MarginSeperator;
            Seperators.Add(_ms);
            Height += SeperatorHeight;
        }

        /// <summary>
        /// The name indexer yields null when no child has that name, and the type test then fails,
        /// so null is returned for missing names or for an item of the other kind.
        /// </summary>
        public CMyDropDownMenuLabel getLabelwithName(string name)
        {
            Control _c = Controls[name];
            if (_c is CMyDropDownMenuLabel)
                return (CMyDropDownMenuLabel)_c;

            return null;
        }
        public CMyDropDownMenuCheckBox getCheckBoxwithName(string name)
        {
            Control _c = Controls[name];
            if (_c is CMyDropDownMenuCheckBox)
                return (CMyDropDownMenuCheckBox)_c;

            return null;
        }

        /// <summary>
        /// Called by a row on mouse enter before it highlights itself. This clears every row's
        /// highlight and closes any open submenus.
        /// </summary>
        public void UnselectAllItems()
        {
            foreach (Control _c in Controls)
            {
                _c.BackColor = CSMyDropDownMenu.MyBackColorItem;
                _c.ForeColor = CSMyDropDownMenu.MyForeColor;

                if (_c is CMyDropDownMenuLabel)
                {
                    CMyDropDownMenuLabel l = (CMyDropDownMenuLabel)_c;

                    if (l.SubMenu != null)
                    {
                        l.SubMenu.Hide();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Separators span from MarginLeft to width minus MarginRight, using the current ForeColor.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics _g = e.Graphics;
            Pen _p = new Pen(ForeColor, SeperatorPenWidth);
            foreach (MySeperator _ms in Seperators)
            {
                _g.DrawLine(_p, MarginLeft, _ms.y, width - MarginRight, _ms.y);
            }
            base.OnPaint(e);
        }
    }
}

/*
 * One menu row: a label plus an arrow picture, which is shown only when the row has a submenu.
 * Hovering anywhere on the row first clears its siblings through the owning menu, then highlights
 * the row and opens the submenu to the right of the menu. Clicking hides all menus and then runs
 * the handler given at construction. The arrow image follows the highlight through
 * OnBackColorChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public class CMyDropDownMenuLabel 
        : UserControl
    {
        #region definitions
        private System.Windows.Forms.PictureBox pbxArrow;
        private System.Windows.Forms.Label label1;
        private CMyDropDownMenu mmenu;
        public CMyDropDownMenu SubMenu;
        /// <summary>
        /// Arrow shown while the row is not highlighted. ArrowSelected is shown while it is.
        /// </summary>
        private Image Arrow = (Image)CProgram.ProxyImages["submenue_b"];
        private Image ArrowSelected = (Image)CProgram.ProxyImages["submenue_w"];
        private EventHandler lbl_Click_Event;
        #endregion

        #region construct
        public CMyDropDownMenuLabel(CMyDropDownMenu mmenu, string Text, EventHandler EventHandle, string Name, CMyDropDownMenu SubMenu)
        {
            SuspendLayout();

            pbxArrow = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();

            pbxArrow.Anchor = AnchorStyles.Right;
            pbxArrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pbxArrow.Image = Arrow;
            pbxArrow.Location = new System.Drawing.Point(43, 3);
            pbxArrow.Size = new System.Drawing.Size(16, 16);
            pbxArrow.Visible = false;
            // Mouse enter is hooked on the picture, the label and the row itself, because each
            // child receives its own mouse events.
            pbxArrow.MouseEnter += new System.EventHandler(MyContextMenuItem_MouseEnter);

            label1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = CSMyDropDownMenu.MyBackColorItem;
            label1.Font = CSMyDropDownMenu.MyFont;
            label1.Location = new System.Drawing.Point(2, 3);
            label1.Size = new System.Drawing.Size(35, 13);
            label1.TextAlign = ContentAlignment.MiddleLeft;
            label1.MouseEnter += new System.EventHandler(MyContextMenuItem_MouseEnter);
            // The label auto-sizes, so setting Text fires this handler and sizes the row before
            // CMyDropDownMenu reads its Width.
            label1.Resize += new EventHandler(label1_Resize);
            // Clicks on the label and on the bare row go to the same handler.
            label1.Click += new EventHandler(lbl_Click);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = CSMyDropDownMenu.MyBackColorItem;
            Controls.Add(label1);
            Controls.Add(pbxArrow);
            Font = CSMyDropDownMenu.MyFont;
            this.Name = Name;
            Size = new Size(60, CSMyDropDownMenu.ItemHeight);
            MouseEnter += new EventHandler(MyContextMenuItem_MouseEnter);
            Click += new EventHandler(lbl_Click);
            ((System.ComponentModel.ISupportInitialize)(pbxArrow)).EndInit();
            ResumeLayout(false);
            PerformLayout();

            this.mmenu = mmenu;
            // Text is set after the Resize handler is attached, so the row width is computed here.
            // For example, a 70-pixel label gives 70 + 5 + 16 = 91.
            label1.Text = Text;
            lbl_Click_Event = EventHandle;
            this.SubMenu = SubMenu;

            if (SubMenu != null)
            {
                pbxArrow.Visible = true;
            }
        }
        #endregion

        #region functions
        private void MyContextMenuItem_MouseEnter(object sender, EventArgs e)
        {
            mmenu.UnselectAllItems();
            this.BackColor = CSMyDropDownMenu.MyBackColorSelected;
            this.ForeColor = CSMyDropDownMenu.MyForeColorSelected;

            if (this.SubMenu != null)
            {
                if (!this.SubMenu.Visible)
                {
                    // The submenu opens flush with the menu's right edge, level with this row. For
                    // example, a menu at (100,50) with width 120 and this row at y 40 gives
                    // (220,90). An already visible submenu is not moved.
                    this.SubMenu.Location = new Point(mmenu.Location.X + mmenu.Width, mmenu.Location.Y + this.Location.Y);
                    this.SubMenu.Show();
                }
            }
        }
        /// <summary>
        /// Without a handler a click does nothing and the menus stay open. With a handler, all
        /// menus close before it runs.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            if (lbl_Click_Event != null)
            {
                CSMyDropDownMenu.CloseAllMenues();
                lbl_Click_Event(this, e);
                mmenu.Hide();
            }

        }
        /// <summary>
        /// Only the exact selected back colour shows ArrowSelected. Any other colour restores the
        /// normal arrow. Rows without a submenu skip this.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            if (SubMenu != null)
            {
                if (BackColor == CSMyDropDownMenu.MyBackColorSelected)
                {
                    pbxArrow.Image = ArrowSelected;
                }
                else
                {
                    pbxArrow.Image = Arrow;
                }
            }
            base.OnBackColorChanged(e);
        }
        private void label1_Resize(object sender, EventArgs e)
        {
            Size = new Size(label1.Width + 5 + pbxArrow.Width, CSMyDropDownMenu.ItemHeight);
        }
        #endregion
    }
}

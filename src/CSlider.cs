/*
 * Maps values from 1 to 10 onto the control's width less a 10-pixel margin on each side and keeps
 * two values, regular and spam. A mouse press picks a handle, each move while pressed sets that
 * handle's value and marks the configuration as changed through the main form, and releasing the
 * button ends the drag. Painting draws three bands and two arrows from images in
 * CProgram.ProxyImages, with plain lines as fallback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The spam-level slider: a scale from 1 to 10 with two handles, the bound between regular
    /// mail and possible spam (yellow arrow) and the bound between possible spam and spam (red
    /// arrow). The regular bound never passes the spam bound.
    /// </summary>
    public class CSlider : UserControl
    {
        private const float Min = 1;
        private const float Max = 10;
        private const int Margin_ = 10;
        private CMainForm main;
        private float regular = 3;
        private float spam = 6;
        /// <summary>
        /// Which handle is being dragged: -1 none, 0 regular, 1 spam, 2 not yet decided because
        /// both handles stand on the same value.
        /// </summary>
        private int dragging = -1;

        public CSlider(CMainForm main)
        {
            this.main = main;
            DoubleBuffered = true;
            BackColor = Color.White;
            Size = new Size(320, 40);
        }

        public void CSlider_Set(float regular, float spam)
        {
            // Out-of-order input is swapped and then clamped, so CSlider_Set(7, 4) gives regular 4
            // and spam 7, and CSlider_Set(0, 12) gives 1 and 10.
            this.regular = Clamp(Math.Min(regular, spam));
            this.spam = Clamp(Math.Max(regular, spam));
            Invalidate();
        }

        public float CSlider_Get_Regular()
        {
            return regular;
        }

        public float CSlider_Get_Spam()
        {
            return spam;
        }

        private static float Clamp(float value)
        {
            return Math.Max(Min, Math.Min(Max, value));
        }

        private int ToX(float value)
        {
            // With Width 320 the usable span is 300 pixels, so 5.5 maps to 10 + 4.5 * 300 / 9 =
            // 160.
            return Margin_ + (int)((value - Min) * (Width - 2 * Margin_) / (Max - Min));
        }

        /// <summary>
        /// Inverse of ToX: x 160 gives 1 + 150 * 9 / 300 = 5.5; clamping comes before rounding, so
        /// pixels past either end give 1 or 10.
        /// </summary>
        private float ToValue(int x)
        {
            // Values move in steps of a tenth.
            return (float)Math.Round(Clamp(Min + (x - Margin_) * (Max - Min) / (Width - 2 * Margin_)), 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // On a tie in distance the regular handle wins.
            dragging = Math.Abs(e.X - ToX(regular)) <= Math.Abs(e.X - ToX(spam)) ? 0 : 1;
            // When both handles stand together, the direction of the drag decides.
            if (regular == spam)
                dragging = 2;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Right of the shared spot takes the spam handle, left takes regular; while the
            // pointer stays on that pixel nothing moves.
            if (dragging == 2 && e.X != ToX(spam))
                dragging = e.X > ToX(spam) ? 1 : 0;
            if (dragging == 0 || dragging == 1)
            {
                float value = ToValue(e.X);
                // A handle stops at the other one instead of pushing it along.
                if (dragging == 0)
                    regular = Math.Min(value, spam);
                else
                    spam = Math.Max(value, regular);
                Invalidate();
                if (main != null)
                    main.setConfigChanged();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = -1;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int bar = 12;
            int top = 4;
            int xr = ToX(regular), xs = ToX(spam);
            DrawPart(g, "regular", Margin_, xr, top, bar);
            DrawPart(g, "pspam", xr, xs, top, bar);
            DrawPart(g, "spam", xs, Width - Margin_, top, bar);
            DrawArrow(g, "arrowyellow", xr, top + bar);
            DrawArrow(g, "arrowred", xs, top + bar);
            using (Font f = new Font(Font.FontFamily, 7f))
            {
                g.DrawString(regular.ToString("0.0"), f, Brushes.Black, xr - 8, top + bar + 12);
                g.DrawString(spam.ToString("0.0"), f, Brushes.Black, xs - 8, top + bar + 12);
            }
            base.OnPaint(e);
        }

        private void DrawPart(Graphics g, string image, int from, int to, int top, int height)
        {
            Image img = (Image)CProgram.ProxyImages[image];
            // A zero-width band is skipped, e.g. the middle band when both handles stand together.
            if (to <= from)
                return;
            if (img != null)
                g.DrawImage(img, new Rectangle(from, top, to - from, height));
            g.DrawRectangle(Pens.Gray, from, top, to - from, height);
        }

        private void DrawArrow(Graphics g, string image, int x, int top)
        {
            Image img = (Image)CProgram.ProxyImages[image];
            if (img != null)
                g.DrawImage(img, new Rectangle(x - 6, top, 12, 12));
            else
                g.DrawLine(Pens.Black, x, top, x, top + 10);
        }
    }
}

/*
 * Draws a button entirely by itself: a background image chosen by hover state, a small state icon
 * in the upper right chosen by the three-valued Active property, then a title at the top left and
 * a status line below it. OnPaint does not call the base painting, so the standard button face is
 * not drawn, and everything visible comes from paint_Image followed by paintStatus_Text, with the
 * text drawn last so it lies over the images. Mouse enter and leave switch the hover state and
 * repaint. The text and font setters repaint, and the Active setter repaints when its value
 * changes, while the image setters only store the image for the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Summary description for MyStatusButton.
    /// </summary>
    public class CMyStatusButton : System.Windows.Forms.Button
    {

        //status property
        [
        RefreshProperties(RefreshProperties.Repaint),
        Category("MyStatusText"),
        Description("Status Text des Buttons")
        ]
        public string StatusText
        {
            get
            {
                return statustext;
            }
            set
            {
                // Invalidate schedules a repaint so the new status text appears without further
                // calls; the other text and font setters below work the same way.
                statustext = value;
                Invalidate();
            }
        }

        [
        RefreshProperties(RefreshProperties.Repaint),
        Category("MyStatusText"),
        Description("Font des StatusTextes des Buttons")
        ]
        public Font StatusFont
        {
            get
            {
                return statusfont;
            }
            set
            {
                statusfont = value;
                Invalidate();
            }
        }

        //To be able to use the titeltext-handling
        [
        RefreshProperties(RefreshProperties.Repaint),
        Category("MyTitelText"),
        Description("Überschrift des Buttons")
        ]
        public string TitelText
        {
            get
            {
                return titeltext;
            }
            set
            {
                titeltext = value;
                Invalidate();
            }
        }

        [
        RefreshProperties(RefreshProperties.Repaint),
        Category("MyTitelText"),
        Description("Font des TitelTextes des Buttons")
        ]
        public Font TitelFont
        {
            get
            {
                return titelfont;
            }
            set
            {
                titelfont = value;
                Invalidate();
            }
        }

        //Active property
        [
        RefreshProperties(RefreshProperties.Repaint),
        Category("MyImages"),
        Description("Butten befindet sich im Status Warnung")
        ]
        public MyBool Active
        {
            get
            {
                return _active;
            }
            set 
            {
                // Repaints only when the value actually changes, so assigning the same state again
                // does nothing.
                if(_active != value)
                {
                    _active = value;
                    OnActiveChanged();
                }
            }
        }

        [
        RefreshProperties(RefreshProperties.Repaint),
        Browsable(true),
        Category("MyImages"),
		Description("Image das Angezeigt wird wenn sich der Button im Normal-Zustand befindet")
        ]
        public Image ImageNormal
        {
            get
            {
                return _ImageNormal;
            }
            // Storing an image does not invalidate the button; the image appears on the next
            // repaint, for example after a mouse enter or a text change.
            set
            {
                _ImageNormal = value;
            }
        }

		[
		RefreshProperties(RefreshProperties.Repaint),
		Browsable(true),
		Category("MyImages"),
		Description("Image das Angezeigt wird wenn sich der Button im MouseOver-Zustand befindet")
		]
		public Image ImageMouseOver
		{
			get
			{
				return _ImageMouseOver;
			}
			set
			{
				_ImageMouseOver = value;
			}
		}
		
		
		/// <summary>
		/// Drawn in the upper-right corner when Active is TRUE.
		/// </summary>
		[
        RefreshProperties(RefreshProperties.Repaint),
        Browsable(true),
        Category("MyImages"),
		Description("Symbol das in der rechten oberen Ecke im Active - Zustand angezeigt wird.")
        ]
        public Image ImageActive
        {
            get
            {
                return _ImageActive;
            }
            set
            {
                _ImageActive = value;
            }
        }
		
		/// <summary>
		/// Drawn in the upper-right corner when Active is PENDING.
		/// </summary>
		[
        RefreshProperties(RefreshProperties.Repaint),
        Browsable(true),
        Category("MyImages"),
		Description("Symbol das in der rechten oberen Ecke im Active - Zustand angezeigt wird.")
        ]
        public Image ImagePending
        {
            get
            {
                return _ImagePending;
            }
            set
            {
                _ImagePending = value;
            }
        }
		
		/// <summary>
		/// Drawn in the upper-right corner when Active is FALSE.
		/// </summary>
		[
        RefreshProperties(RefreshProperties.Repaint),
        Browsable(true),
        Category("MyImages"),
		Description("Symbol das in der rechten oberen Ecke im Inactive - Zustand angezeigt wird.")
        ]
        public Image ImageInactive
        {
            get
            {
                return _ImageInactive;
            }
            set
            {
                _ImageInactive = value;
            }
        }

        //vars
        private string statustext = "";
        private string titeltext = "";
        /// <summary>
        /// Hover state that decides which background image GetCurrentImage returns.
        /// </summary>
        public enum BtnState
        {
            Normal, MouseOver
        };
        private BtnState btnState;
        /// <summary>
        /// While true, OnMouseLeave keeps the mouse-over state instead of resetting to Normal.
        /// </summary>
        private bool CapturingMouse = false;

        //Images
        private Image _ImageNormal;
        private Image _ImageMouseOver;
        private Image _ImageActive;
        private Image _ImageInactive;
		private Image _ImagePending;
		private Font statusfont;
		private Font titelfont;

        //bool-props
        private MyBool _active;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public CMyStatusButton()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region overrided members
        /// <summary>
        /// Images are drawn before text so the title and status line stay visible over the
        /// background and the icon.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            paint_Image(e);
            paintStatus_Text(e);
        }

        #endregion

        #region private Methoden
        private void paintStatus_Text(PaintEventArgs e)
        {
            if (e == null)
                return;
            if (e.Graphics == null)
                return;

            // Missing fonts fall back to the control's Font and are stored in the fields, so the
            // fallback is resolved on the first paint.
            if (statusfont == null)
                statusfont = Font;
            if (titelfont == null)
                titelfont = Font;

            System.Drawing.Rectangle r;

            r = new System.Drawing.Rectangle(0, 0, Width, Height);

            // The title is measured and placed at the top left, which Calculate_LeftEdgeTopEdge
            // puts at a fixed inset of 8,8.
            SizeF titelsize = e.Graphics.MeasureString(titeltext, titelfont);
            Point titelpoint = Calculate_LeftEdgeTopEdge(ContentAlignment.TopLeft, r, (int)titelsize.Width, (int)titelsize.Height);
            e.Graphics.DrawString(titeltext, titelfont, new System.Drawing.SolidBrush(ForeColor), titelpoint.X, titelpoint.Y);


            // The status line is centered vertically, pushed 8 pixels down and set 10 from the
            // left: with a height of 80 and a text height of 20 it is drawn at 10,38.
            SizeF statussize = e.Graphics.MeasureString(statustext, statusfont);
            Point statuspoint = Calculate_LeftEdgeTopEdge(ContentAlignment.MiddleLeft, r, (int)statussize.Width, (int)statussize.Height);
            e.Graphics.DrawString(statustext, statusfont, new System.Drawing.SolidBrush(ForeColor), statuspoint.X, statuspoint.Y);

        }
        private void paint_Image(PaintEventArgs e)
        {
            if (e == null)
                return;

            if (e.Graphics == null)
                return;

            Image myimage = GetCurrentImage(btnState);

            System.Drawing.Graphics g = e.Graphics;

            // The background image is drawn at its own size from the top-left corner, not
            // stretched to the button; without an image the whole surface is cleared to white.
            if (myimage != null)
                g.DrawImage(myimage, 0, 0, myimage.Width, myimage.Height);
            else
                g.Clear(Color.White);

            // Active-Image rechts oben auf den Button rauf
            if (Active == MyBool.TRUE && _ImageActive != null)
                g.DrawImageUnscaledAndClipped(_ImageActive, new System.Drawing.Rectangle(150, 10, _ImageActive.Width, _ImageActive.Height));
            else if (Active == MyBool.FALSE && _ImageInactive != null)
                g.DrawImageUnscaledAndClipped(_ImageInactive, new System.Drawing.Rectangle(150, 10, _ImageInactive.Width, _ImageInactive.Height));
            else if (Active == MyBool.PENDING && _ImagePending != null)
                g.DrawImageUnscaledAndClipped(_ImagePending, new System.Drawing.Rectangle(150, 10, _ImagePending.Width, _ImagePending.Height));
        }

        /// <summary>
        /// Any state other than MouseOver falls back to the normal image; either image may be null,
        /// which paint_Image handles by clearing.
        /// </summary>
        private Image GetCurrentImage(BtnState btnState)
        {
            switch (btnState)
            {
                case BtnState.MouseOver:
                    return ImageMouseOver;
                default:
                    return ImageNormal;
            }
        }
        /// <summary>
        /// Returns the top-left point for a block of nWidth by nHeight inside rect; the
        /// left-aligned cases add fixed insets of 8 or 10 pixels, while centered and right-aligned
        /// cases sit flush, so MiddleCenter with a rect 200 wide and text 60 wide gives X 70.
        /// </summary>
        private System.Drawing.Point Calculate_LeftEdgeTopEdge(ContentAlignment Alignment, System.Drawing.Rectangle rect, int nWidth, int nHeight)
        {

            Point p = new Point(0, 0);

            switch (Alignment)
            {
                case ContentAlignment.BottomCenter:
                    p.X = (rect.Width - nWidth) / 2;
                    p.Y = rect.Height - nHeight;
                    break;
                case ContentAlignment.BottomLeft:
                    p.X = 8;
                    p.Y = rect.Height - nHeight + 8;

                    break;
                case ContentAlignment.BottomRight:
                    p.X = rect.Width - nWidth;
                    p.Y = rect.Height - nHeight;
                    break;
                case ContentAlignment.MiddleCenter:
                    p.X = (rect.Width - nWidth) / 2;
                    p.Y = (rect.Height - nHeight) / 2;
                    break;
                case ContentAlignment.MiddleLeft:
                    p.X = 10;
                    p.Y = ((rect.Height - nHeight) / 2) + 8;
                    break;
                case ContentAlignment.MiddleRight:
                    p.X = rect.Width - nWidth;
                    p.Y = (rect.Height - nHeight) / 2;
                    break;
                case ContentAlignment.TopCenter:
                    p.X = (rect.Width - nWidth) / 2;
                    p.Y = 0;
                    break;
                case ContentAlignment.TopLeft:
                    p.X = 8;
                    p.Y = 8;
                    break;
                case ContentAlignment.TopRight:
                    p.X = rect.Width - nWidth;
                    p.Y = 0;
                    break;
            }

            // Offsets are relative to rect, so its origin is added last; paintStatus_Text passes a
            // rect at 0,0, which leaves the point unchanged.
            p.X += rect.Left;
            p.Y += rect.Top;

            return p;
        }
        #endregion

        #region Overrided protected Methoden
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving resets the hover look and repaints unless CapturingMouse is set.
            if (!CapturingMouse)
            {
                btnState = BtnState.Normal;
                Invalidate();
            }

        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Entering always switches to the mouse-over image and repaints.
            btnState = BtnState.MouseOver;
            this.Invalidate();

        }
        /// <summary>
        /// Called by the Active setter after a change; repainting is enough because paint_Image
        /// reads Active on every paint.
        /// </summary>
        protected void OnActiveChanged()
        {
            this.Invalidate();
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed path disposes the components container created in
            // InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
    }
}

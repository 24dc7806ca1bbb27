/*
 * Draws a scrolling line chart of integer samples over a grid bitmap, with a value-label strip on
 * the right. Each MyActivityLine keeps its samples newest-first, and the control paints them right
 * to left in 10 px steps. Callers add samples through GetLine and then call DoDraw to advance the
 * chart one step, while Refresh-only repaints redraw in place without scrolling. The justrefresh
 * flag selects between these two paint modes and is set back to true after every paint.
 * Autoscaling picks a Y scaling from the largest sample of all lines and raises ScalingYChanged
 * when it changes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace SecurityProxyGUI {
    public class CActivityMonitorLine : UserControl {
        private const int BorderMargin = 1;
        
        /// <summary>
        /// Vertical grid lines are 20 px apart; the grid bitmap is 20 px wider than the client so
        /// it can shift left without exposing a gap.
        /// </summary>
        private const int RasterIntervallX = 20;
        /// <summary>
        /// Used for the horizontal grid spacing, the horizontal distance between plotted samples,
        /// and the step by which the grid scrolls on each DoDraw.
        /// </summary>
        private const int RasterIntervallY = 10;
        private int captionWidth = 40;
        private float mFactor = 0.4f;
        private float mLastFactor = 0F;
        /// <summary>
        /// Samples are divided by scalingY/10 to get pixels: with scalingY 100, a sample of 250 is
        /// drawn 25 px above the bottom.
        /// </summary>
        private int scalingY = 1;
        private int avgIntervalX = 1;
        private bool autoScale = true;

        /// <summary>
        /// Static, so the grid and caption bitmaps are shared by every instance of the control.
        /// </summary>
        private static Bitmap mBuffer;
        private float mLastFactorCaption = 0F;
        private static Bitmap mBufferCaption;
        /// <summary>
        /// Horizontal offset of the grid bitmap; it alternates between 0 and -10 so the grid
        /// appears to scroll along with the data.
        /// </summary>
        int shifted = -1 * RasterIntervallY;

        /// <summary>
        /// True means repaint in place without scrolling; DoDraw clears it for a single paint.
        /// </summary>
        private bool justrefresh = true;
        bool emptymonitor = false;
        List<MyActivityLine> AllLines;
        public event EventHandler<EventArgs> ScalingYChanged;

        public CActivityMonitorLine() {
            AllLines = new List<MyActivityLine>();
            AllLines.Add(new MyActivityLine(new Pen(Color.Black, 1)));
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.DoubleBuffered = true;
            this.BackColor = CMyDesign.BackColorActivityMonitor;
        }

        public void AddLine(Color color) {
            AllLines.Add(new MyActivityLine(new Pen(color, 1)));
        }

        public MyActivityLine GetLine() {
            if (AllLines == null) {
                return null;
            }
            return AllLines[0];
        }

        public MyActivityLine GetLine(int linenumber) {
            if (linenumber >= AllLines.Count) {
                return null;
            }
            return AllLines[linenumber];
        }

        public int ScalingY {
            get { return scalingY; }
            set {
                // Zero is replaced by 1 so the divisor FactorY in DrawMyLine is never 0.
                scalingY = value == 0 ? 1: value;
                justrefresh = true; this.Refresh();
            }
        }

        public int AvgIntervalX {
            get {
                return avgIntervalX;
            }
            set {
                avgIntervalX = value == 0 ? 1 : value;
                justrefresh = true; this.Refresh();
            }
        }

        public bool AutoScale {
            get {
                return autoScale;
            }
            set {
                autoScale = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // On a scrolling paint, two 10 px steps cover one 20 px grid cell, so the offset snaps
            // back to 0. Trace: -10 is drawn and becomes -20; the next DoDraw resets it to 0,
            // draws, and leaves -10.
            if (!justrefresh && shifted <= -20) {
                shifted = 0;
            }

            // The grid bitmap is rebuilt when it is absent, when mFactor differs from the value it
            // was built with, or when its size differs from the client area; OnResize nulls it.
            if (mBuffer == null || Math.Abs(mFactor - mLastFactor) > 0.000001 || mBuffer.Width != this.ClientSize.Width || mBuffer.Height != this.ClientSize.Height) {
                DrawMyBufferedGrid();
            }

            if (mBufferCaption == null || Math.Abs(mFactor - mLastFactorCaption) > 0.000001 || mBufferCaption.Width != this.ClientSize.Width || mBufferCaption.Height != this.ClientSize.Height) {
                DrawCaption();
            }

            if (emptymonitor) {
                e.Graphics.DrawImage(mBuffer, shifted, 0);
            } else if (justrefresh) {
                // A non-scrolling repaint adds back the 10 px that the last scrolling paint
                // subtracted, so the grid stays where it was last shown.
                e.Graphics.DrawImage(mBuffer, shifted + RasterIntervallY, 0);
                for (int i = 0; i < AllLines.Count; i++) {
                    DrawMyLine(e.Graphics, i, true);
                }
                justrefresh = false;
            } else {
                e.Graphics.DrawImage(mBuffer, shifted, 0);
                for (int i = 0; i < AllLines.Count; i++) {
                    DrawMyLine(e.Graphics, i, false);
                }
                // Only scrolling paints move the offset.
                shifted -= RasterIntervallY;
            }
            // The caption strip is drawn last so it covers the right-hand captionWidth pixels of
            // grid and lines.
            e.Graphics.DrawImage(mBufferCaption, this.Width - captionWidth, 0);

            justrefresh = true;
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e) {
            justrefresh = true;
            mBuffer = null;
            base.OnResize(e);
        }

        protected override void OnEnabledChanged(EventArgs e) {
            // A disabled monitor paints only the grid, with no lines.
            emptymonitor = !this.Enabled;
            base.OnEnabledChanged(e);
        }

        public void Clear() {
            if (shifted <= -20) {
                shifted = 0;
            }
            if (AllLines[0].Count > 0) {
                for (int i = 0; i < AllLines.Count; i++) {
                    AllLines[i].Clear();
                }
                justrefresh = true; this.Refresh();
            }
            shifted -= RasterIntervallY;
        }

        public void DoDraw() {
            justrefresh = false; this.Refresh();
        }

        void DrawMyBufferedGrid() {
            // x is the left edge of the caption strip; vertical lines are drawn from there
            // leftwards every 20 px.
            int x = this.Width - captionWidth;

            if (mBuffer != null) mBuffer.Dispose();
            mLastFactor = mFactor;
            mBuffer = new Bitmap(this.ClientSize.Width + RasterIntervallX, this.ClientSize.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            using (Graphics g = Graphics.FromImage(mBuffer)) {
                Pen pen1 = new Pen(CMyDesign.ActivityMonitorGridColor1, 1);
                Pen pen2 = new Pen(CMyDesign.ActivityMonitorGridColor2, 1);
                Pen mypen = null;
                g.Clear(CMyDesign.BackColorActivityMonitor);
                for (int i = x; i >= 0; i -= RasterIntervallX) {
                    mypen = pen1;
                    g.DrawLine(mypen, i - 1, 0, i-1, this.Height);
                }
                bool changecolor = true;
                // Horizontal lines run upward from the bottom every 10 px, with pens alternating
                // and pen2 used for the bottom row.
                for (int j = this.Height; j >= 0; j -= RasterIntervallY) {
                    if (changecolor) {
                        mypen = pen2;
                        changecolor = false;
                    } else {
                        mypen = pen1;
                        changecolor = true;
                    }
                    g.DrawLine(mypen, 0, j - 1, x + RasterIntervallX, j - 1);
                }
            }
        }

        void DrawCaption() {
            if (mBufferCaption != null) mBufferCaption.Dispose();
            mLastFactorCaption = mFactor;
            mBufferCaption = new Bitmap(captionWidth, this.ClientSize.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            using (Graphics g = Graphics.FromImage(mBufferCaption)) {
                Pen pen1 = new Pen(CMyDesign.ActivityMonitorGridColor1, 1);
                g.Clear(CMyDesign.BackColorActivityMonitor);
                g.DrawLine(pen1, 0, 0, 0, this.Height);
                // There is one label per 20 px: label i sits 20·i px above the bottom and reads
                // 2·i·scalingY, the value a sample at that height has. Example: scalingY 100 gives
                // "200" at 20 px and "400" at 40 px.
                for (int i = 1, j = this.Height / RasterIntervallX; i <= j; i++) {
                    string mystring = (2 * (i * scalingY)).ToString();
                    Point p = new Point(5, this.Height - 2 * (i * RasterIntervallY) - (i == 0 ? RasterIntervallY : 5));
                    Brush b = new SolidBrush(CMyDesign.ActivityMonitorStringColor);

                    g.DrawString(mystring, CMyDesign.ActivityMonitorStringFont, b, p);
                }
            }
        }

        void DrawMyLine(Graphics g, int lineNumber, bool justrefresh) {
            // dstart is the x of the newest sample, at the caption's left edge, and each older
            // sample sits 10 px further left; xstart holds the bottom pixel row.
            int dstart = this.Width - captionWidth;
            int xstart = this.Height - 1;

            int y = xstart;
            int x = dstart - RasterIntervallY;

            MyActivityLine line = AllLines[lineNumber];
            // On a scrolling draw with no sample added since the last one, the newest value is
            // repeated so the curve keeps moving at its last level.
            if (!justrefresh && (line.LastCount == line.Points.Count) && line.Points.Count > 0) {
                line.Add(line.Points[0]);
            }

            int maxvalue = 0;
            // With several lines, the largest maximum of all lines drives autoscaling, so every
            // line is drawn at the same scale.
            if (AllLines.Count == 1) {
                maxvalue = line.GetMaxValue;
            } else {
                foreach (MyActivityLine rline in AllLines) {
                    if (maxvalue < rline.GetMaxValue) {
                        maxvalue = rline.GetMaxValue;
                    }
                }
            }

            DoAutoScale(maxvalue);

            // Example: scalingY 1000 gives FactorY 100, and scalingY 1 gives 0.1.
            double FactorY = Math.Round((double)scalingY / 10, 2);
            List<int> mylist = new List<int>();
            // Samples are averaged in groups of avgIntervalX, and a trailing partial group is
            // dropped. Example: 7 samples with avgIntervalX 3 give two averages, of samples 0–2
            // and 3–5.
            for (int i = 0; i < (line.Points.Count / avgIntervalX); i++) {
                int wert = 0;
                for (int j = 0; j < avgIntervalX; j++) {
                    wert += line.Points[i * avgIntervalX + j];
                }
                wert = wert / avgIntervalX;
                mylist.Add(wert);
            }


            for (int i = 0; i < mylist.Count; i++) {
                int valcurr = (int)(mylist[i] / FactorY);
                // Each segment runs from the next older average (at x) to the current one (at
                // dstart); the oldest average connects down to the bottom row.
                y = (i + 1 >= mylist.Count) ? xstart : xstart - (int)(mylist[i + 1] / FactorY);

                // Segments whose right end lies more than 10 px past the left edge are skipped.
                if (dstart > -10) {
                    g.DrawLine(line.LinePen, x, y, dstart, xstart - valcurr);
                }

                dstart -= RasterIntervallY;
                x -= RasterIntervallY;
            }

            Rectangle a = Screen.GetBounds(new Point(0, 0));
            // Evaluates to the primary screen width in pixels, e.g. 1920; samples beyond that many
            // are removed from the oldest end.
            int maxDara = (a.Width * RasterIntervallY) / RasterIntervallY;

            if (line.Points.Count > maxDara) {
                line.Points.RemoveRange(maxDara, line.Points.Count - maxDara);
            }
            g.Flush();
            // LastCount is recorded only on scrolling draws, which is what the repeat check above
            // compares against.
            if (!justrefresh) {
                line.LastCount = line.Points.Count;
            }
        }

        private void DoAutoScale(int maxvalue) {
            if (!autoScale) {
                return;
            }
            int oldscaling = scalingY;
            // Maps the peak to a power-of-ten scaling, and a peak of 10 or less leaves the scaling
            // unchanged. Example: a peak of 500 gives 100, so 500 plots 50 px high.
            if (maxvalue > 11000) {
                scalingY = 10000;
            }else if (maxvalue > 1100) {
                scalingY = 1000;
            } else if (maxvalue > 110) {
                scalingY = 100;
            } else if (maxvalue > 10) {
                scalingY = 10;
            }
            if (oldscaling != scalingY) {
                justrefresh = true;
                // Nulling the caption bitmap makes OnPaint call DrawCaption again, relabelling it
                // with the new scaling.
                mBufferCaption = null;
                Refresh();
                if (ScalingYChanged != null) {
                    ScalingYChanged(this, new EventArgs());
                }
            }
        }
    }

    public class MyActivityLine {
        private List<int> _points;
        private Pen _linepen;
        private int _lastcount;
        private int MaxValue;

        public MyActivityLine(Pen linepen) {
            _points = new List<int>();
            _linepen = linepen;
        }

        public void Add(int point) {
            // The newest sample goes to index 0, which DrawMyLine plots at the right edge.
            _points.Insert(0, point);
            // MaxValue is a running maximum that starts at 0.
            if (point > MaxValue) {
                MaxValue = point;
            }
        }

        public int GetMaxValue {
            get {
                return MaxValue;
            }
        }

        public void Clear() {
            _points.Clear();
        }

        public Pen LinePen {
            get {
                return _linepen;
            }
            set {
                _linepen = value;
            }
        }

        public int LastCount {
            get {
                return _lastcount;
            }
            set {
                _lastcount = value;
            }
        }

        public List<int> Points {
            get {
                return _points;
            }
        }

        public int Count {
            get {
                return _points.Count;
            }
        }

        public Color MyColor {
            get {
                return LinePen.Color;
            }

            set {
                // Setting the color replaces the pen with a new 1 px pen.
                LinePen = new Pen(value, 1);
            }
        }
    }
}

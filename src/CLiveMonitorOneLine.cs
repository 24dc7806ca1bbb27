/*
 * Draws one scrolling line graph on the control's surface. Callers put values into the public
 * MyLine and call DrawGraph, which clears the surface and draws from the right edge leftwards,
 * newest value first. Values are pixel heights above the bottom edge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public class CLiveMonitorOneLine 
        : UserControl
    {
        public MyLine line;

        /// <summary>
        /// Horizontal pixels per point.
        /// </summary>
        private int _timer = 10;
        
        public CLiveMonitorOneLine(Pen linepen)
        {
            line = new MyLine(linepen);
        }
        public void DrawGraph()
        {
            Graphics _g = this.CreateGraphics();
            _g.Clear(this.BackColor);
            

            // If no value has arrived since the last draw, the newest value is repeated so the
            // graph keeps scrolling.
            if (line.LastCount == line.Points.Count && line.Points.Count > 0)
            {
                line.Add(line.Points[0]);               
            }
            
            DrawMyLine(_g,line.Points, line.LinePen);
            line.LastCount = line.Points.Count;
            _g.Dispose();
        }

        private void DrawMyLine(Graphics g, List<int> points, Pen linepen)
        {
            int _lastx = this.Width;
            int _lasty = this.Height;
            int _newx = this.Width - _timer;
            for (int i = 0; i < points.Count; i++)
            {
                if (i + 1 >= points.Count)
                {
                    _lasty = this.Height;
                }
                else
                {
                    _lasty = Height - points[i + 1];
                }
                
                // Segment i runs from x = Width - 10(i+1) to x = Width - 10i. For example, with
                // Width 300 the first segment runs from 290 to 300. The last point has no
                // successor, so its segment drops to the bottom edge.
                g.DrawLine(linepen, _newx, _lasty, _lastx, Height - points[i]);
                // Points drawn more than 700 pixels past the left edge are dropped from the list.
                if (_lastx < -700)
                {
                    points.RemoveAt(i);
                }
                _lastx -= _timer;
                _newx -= _timer;
            }
            g.Flush();
        }
    }
}

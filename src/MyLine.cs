/*
 * Holds the values of one graph line, its pen, and the point count at the last draw. Add inserts
 * at the front, so index 0 is the newest value, which CLiveMonitorOneLine draws at the right edge.
 */
using System.Collections.Generic;
using System.Drawing;

namespace SecurityProxyGUI
{
    public class MyLine
    {
        private List<int> _points;
        private Pen _linepen;
        private int _lastcount;

        public Pen LinePen { get { return _linepen; } set { _linepen = value; } }
        /// <summary>
        /// Set by the drawer after each draw to detect whether new values arrived.
        /// </summary>
        public int LastCount { get { return _lastcount; } set { _lastcount = value; } }
        public List<int> Points { get { return _points; } }

        public MyLine(Pen linepen)
        {
            _points = new List<int>();
            _linepen = linepen;
        }

        public void Add(int point)
        {
            _points.Insert(0, point);
        }
    }
}

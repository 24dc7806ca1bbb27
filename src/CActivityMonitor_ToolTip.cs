using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The small box shown over the activity monitor's SMTP graph, in the colours of its two
    /// lines.
    /// </summary>
    public class CActivityMonitor_ToolTip : Control
    {
        private Color first;
        private Color second;

        public CActivityMonitor_ToolTip(Color first, Color second)
        {
            this.first = first;
            this.second = second;
            Size = new Size(24, 12);
            BackColor = Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush b1 = new SolidBrush(first))
                e.Graphics.FillRectangle(b1, 0, 0, Width / 2, Height);
            using (Brush b2 = new SolidBrush(second))
                e.Graphics.FillRectangle(b2, Width / 2, 0, Width - Width / 2, Height);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            base.OnPaint(e);
        }
    }
}

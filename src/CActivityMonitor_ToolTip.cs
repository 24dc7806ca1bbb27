using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The legend shown over the activity monitor's SMTP graph: which of its two lines is sent
    /// and which is received mail, each in its line's colour.
    /// </summary>
    public class CActivityMonitor_ToolTip : Control
    {
        private Color sent;
        private Color received;

        public CActivityMonitor_ToolTip(Color sent, Color received)
        {
            this.sent = sent;
            this.received = received;
            BackColor = CMyDesign.BackColorActivityMonitor;
            Size s1 = TextRenderer.MeasureText(CLanguage.Get(proxyText.am_smtpsend), Font);
            Size s2 = TextRenderer.MeasureText(CLanguage.Get(proxyText.am_smtprec), Font);
            Size = new Size(System.Math.Max(s1.Width, s2.Width) + 8, s1.Height + s2.Height + 6);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int line = (Height - 6) / 2;
            TextRenderer.DrawText(e.Graphics, CLanguage.Get(proxyText.am_smtpsend), Font, new Point(3, 3), sent);
            TextRenderer.DrawText(e.Graphics, CLanguage.Get(proxyText.am_smtprec), Font, new Point(3, 3 + line), received);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }
    }
}

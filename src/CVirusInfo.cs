/*
 * Read-only dialog that shows the text passed to its constructor. It can copy that text to the
 * clipboard, and it closes on the Close button or on Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CVirusInfo : Form
    {
        private string virusinfo = "";
        public CVirusInfo(string virusinfo)
        {
            InitializeComponent();
            // Lets the form see Escape even while the text box has focus.
            KeyPreview = true;
            this.virusinfo = virusinfo;
            rtbxVirusInfo.Text = virusinfo;
            btnClipboard.Text = CLanguage.Get(proxyText.vi_Clipboard);
            btnClose.Text = CLanguage.Get(proxyText.Close);
            // Places the Close button 25 pixels from the form's right edge, at its designer
            // height.
            btnClose.Location = new System.Drawing.Point(Size.Width - 25 - btnClose.Size.Width, btnClose.Location.Y);
            this.Text = CProgram.productName + CLanguage.Get(proxyText.vi_Info);
            this.Icon = CProgram.MainIcon;
            setDesign();
        }

        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
        }

        private void bClipboard_Click(object sender, EventArgs e)
        {
            // Copies the stored text rather than the box contents. Passing true keeps the data on
            // the clipboard after the program exits.
            Clipboard.SetDataObject(virusinfo,true);
        }

        private void CVirusInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

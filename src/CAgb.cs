/*
 * Shows a read-only dialog with a license agreement text file from the image folder under
 * CProgram.MainPath. It picks the file for CProgram.language and falls back to the "en" file. The
 * constructor loads the text and opens the form modally, so creating a CAgb blocks until the user
 * closes it with the button or Escape. If no file exists or reading fails, an error box is shown
 * and the form is never displayed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;

namespace SecurityProxyGUI {
    public class CAgb : Form {
        private IContainer components;
        private RichTextBox rtbAnzeige;
        private Button btnClose;

        public CAgb() {
            InitializeComponent();
            this.KeyPreview = true;
            this.Icon = CProgram.MainIcon;
            this.Text = CProgram.productName + CLanguage.Get(proxyText.Menu_HS_Agb);
            this.btnClose.Text = CLanguage.Get(proxyText.Close);
            // Places the button 30 px in from the right edge of the form, keeping its designer Y
            // position.
            btnClose.Location = new Point(this.Size.Width - 30 - btnClose.Size.Width, btnClose.Location.Y);
            String mylanguage = CProgram.language.ToLower();
            String myFilename = "";
            // The language is lowercased to build the file name, e.g. "licenseagreement_de.txt"
            // for "DE".
            if (File.Exists(CProgram.MainPath + "image\\licenseagreement_" + mylanguage + ".txt")) {
                myFilename = CProgram.MainPath + "image\\licenseagreement_" + mylanguage + ".txt";
            } else if (File.Exists(CProgram.MainPath + "image\\licenseagreement_en.txt")) {
                myFilename = CProgram.MainPath + "image\\licenseagreement_en.txt";
            } else {
                MessageBox.Show(CLanguage.Get(proxyText.agb_NoAgbs), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StreamReader sw;
            try {
                
                sw = new StreamReader(myFilename, Encoding.Default);
                rtbAnzeige.Text = sw.ReadToEnd();
                sw.Close();
            } catch (Exception e) {
                MessageBox.Show(e.Message + "\n" + CLanguage.Get(proxyText.agb_m_Read_fail), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // ShowDialog returns only after the dialog closes, so the constructor finishes only
            // then.
            this.ShowDialog();
        }

        void CAgb_KeyPress(object sender, KeyPressEventArgs e) {
            // KeyPreview lets the form see Escape even when the text box has focus.
            if (e.KeyChar == (char)Keys.Escape) {
                this.Close();
            }
        }

        void bClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.rtbAnzeige = new RichTextBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // rtbAnzeige
            // 
            this.rtbAnzeige.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtbAnzeige.BackColor = Color.White;
            this.rtbAnzeige.DetectUrls = false;
            this.rtbAnzeige.ForeColor = Color.Black;
            this.rtbAnzeige.Location = new Point(0, 0);
            this.rtbAnzeige.Margin = new Padding(2, 3, 2, 3);
            this.rtbAnzeige.Name = "rtbAnzeige";
            this.rtbAnzeige.ReadOnly = true;
            this.rtbAnzeige.Size = new Size(492, 425);
            this.rtbAnzeige.TabIndex = 1;
            this.rtbAnzeige.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Location = new Point(400, 435);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.bClose_Click);
            // 
            // CAgb
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(492, 472);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rtbAnzeige);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.Margin = new Padding(4, 3, 4, 3);
            this.MinimumSize = new Size(500, 500);
            this.Name = "CAgb";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CAgb";
            this.KeyPress += new KeyPressEventHandler(this.CAgb_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

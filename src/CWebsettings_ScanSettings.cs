/*
 * A Windows Forms panel that shows a bold heading and a paragraph of localized text, chosen by an
 * integer type given at construction. On Load it hides itself, fills the labels through
 * CLanguage.Get in setText, and shows itself again. Type -1 also shows a second heading and
 * paragraph for permission sets, while types 0 to 3 hide them. A click on the panel or any of its
 * labels asks the main form to close all its drop-downs.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using GlacialComponents.Controls;
using System.ComponentModel;
namespace SecurityProxyGUI
{
    class CWebsettings_ScanSettings : MyUserControl
    {
        private CWebSettings parent;
        /// <summary>
        /// Selects the strings in setText; only -1, 0, 1, 2 and 3 have a case.
        /// </summary>
        private int type;

        #region " Windows Form Designer generated code "
             /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CWebsettings_ScanSettings(CWebSettings ws, int type)
        {


            //Required by the Windows Form Designer
            InitializeComponent();

            // Must run after InitializeComponent; it only stores values, so no label changes until
            // loadScreen runs.
            ConstructControl(ws, type);

        }
        /// <summary>
        /// Can be called again to switch the type, but the labels keep their old text until
        /// loadScreen is called.
        /// </summary>
        public void ConstructControl(CWebSettings ws, int type)
        {
            parent = ws;
            this.type = type;
        }


        private void CWebsettings_ScanSettings_Load(object sender, System.EventArgs e)
        {
            // Hiding around loadScreen keeps the labels from being drawn while their text and
            // visibility change.
            this.Hide();
            loadScreen();
            this.Show();
        }
        public override void loadScreen()
        {
            setText();
        }
        private void setText()
        {
            // Any other type matches no case, so the labels keep their designer text, such as
            // "lblListen", and the permission labels stay visible.
            switch(type)
            {
                case -1:
                    lblListen.Text = CLanguage.Get(proxyText.ws_tv_lists);
                    lblListenText.Text = CLanguage.Get(proxyText.ws_text_lists);
                    lblPermissionSets.Text = CLanguage.Get(proxyText.ws_tv_permissions);
                    lblPermissionSetsText.Text = CLanguage.Get(proxyText.ws_text_permissions);
                    // Chained assignment sets both labels' visibility in one statement.
                    lblPermissionSets.Visible = lblPermissionSetsText.Visible = true;
                    break;
                case 0:
                    lblListen.Text = CLanguage.Get(proxyText.ws_tv_browser);
                    lblListenText.Text = CLanguage.Get(proxyText.ws_text_browser);
                    lblPermissionSets.Visible = lblPermissionSetsText.Visible = false;
                    break;
                case 1:
                    lblListen.Text = CLanguage.Get(proxyText.ws_tv_url);
                    lblListenText.Text = CLanguage.Get(proxyText.ws_text_url);
                    lblPermissionSets.Visible = lblPermissionSetsText.Visible = false;
                    break;
                case 2:
                    lblListen.Text = CLanguage.Get(proxyText.ws_tv_file);
                    lblListenText.Text = CLanguage.Get(proxyText.ws_text_file);
                    lblPermissionSets.Visible = lblPermissionSetsText.Visible = false;
                    break;
                case 3:
                    lblListen.Text = CLanguage.Get(proxyText.ws_tv_contenttype);
                    lblListenText.Text = CLanguage.Get(proxyText.ws_text_contenttype);
                    lblPermissionSets.Visible = lblPermissionSetsText.Visible = false;
                    break;
            }
        }
        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
        }
        private void DropDownDisselect()
        {
            // Lets a click on empty panel space dismiss drop-downs that are open on the main form.
            CProgram.mainform.DropDownHideThemAll();
        }
        private void DropDownDisselect_Click(object sender, System.EventArgs e)
        {
            DropDownDisselect();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a call with disposing true releases the components container; base.Dispose
            // always runs.
            if (disposing)
            {
                if (components  != null) 
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblListen = new System.Windows.Forms.Label();
            this.lblListenText = new System.Windows.Forms.Label();
            this.lblPermissionSets = new System.Windows.Forms.Label();
            this.lblPermissionSetsText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblListen
            // 
            this.lblListen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblListen.AutoSize = true;
            this.lblListen.BackColor = System.Drawing.Color.Transparent;
            this.lblListen.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblListen.Location = new System.Drawing.Point(21, 85);
            this.lblListen.Name = "lblListen";
            this.lblListen.Size = new System.Drawing.Size(55, 15);
            this.lblListen.TabIndex = 0;
            this.lblListen.Text = "lblListen";
            this.lblListen.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblListenText
            // 
            this.lblListenText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblListenText.BackColor = System.Drawing.Color.Transparent;
            this.lblListenText.Location = new System.Drawing.Point(21, 110);
            this.lblListenText.Name = "lblListenText";
            this.lblListenText.Size = new System.Drawing.Size(549, 100);
            this.lblListenText.TabIndex = 1;
            this.lblListenText.Text = "lblListenText";
            this.lblListenText.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblPermissionSets
            // 
            this.lblPermissionSets.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPermissionSets.AutoSize = true;
            this.lblPermissionSets.BackColor = System.Drawing.Color.Transparent;
            this.lblPermissionSets.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPermissionSets.Location = new System.Drawing.Point(21, 220);
            this.lblPermissionSets.Name = "lblPermissionSets";
            this.lblPermissionSets.Size = new System.Drawing.Size(111, 15);
            this.lblPermissionSets.TabIndex = 2;
            this.lblPermissionSets.Text = "lblPermissionSets";
            this.lblPermissionSets.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblPermissionSetsText
            // 
            this.lblPermissionSetsText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPermissionSetsText.BackColor = System.Drawing.Color.Transparent;
            this.lblPermissionSetsText.Location = new System.Drawing.Point(21, 245);
            this.lblPermissionSetsText.Name = "lblPermissionSetsText";
            this.lblPermissionSetsText.Size = new System.Drawing.Size(549, 100);
            this.lblPermissionSetsText.TabIndex = 3;
            this.lblPermissionSetsText.Text = "lblPermissionSetsText";
            this.lblPermissionSetsText.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // CWebsettings_ScanSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblPermissionSetsText);
            this.Controls.Add(this.lblPermissionSets);
            this.Controls.Add(this.lblListenText);
            this.Controls.Add(this.lblListen);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CWebsettings_ScanSettings";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CWebsettings_ScanSettings_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Both headings are bold and auto-sized; the text labels have a fixed 549 by 100 size.
        /// </summary>
        private Label lblListen;
        private Label lblListenText;
        private Label lblPermissionSets;
        private Label lblPermissionSetsText;
    }
}

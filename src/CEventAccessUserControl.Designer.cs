namespace SecurityProxyGUI
{
    partial class CEventAccessUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblEventtype = new System.Windows.Forms.Label();
            llEventManager = new System.Windows.Forms.LinkLabel();
            // 
            // lblEventtype
            // 
            lblEventtype.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblEventtype.Location = new System.Drawing.Point(0, 28);
            lblEventtype.Name = "lblEventtype";
            lblEventtype.Size = new System.Drawing.Size(122, 24);
            lblEventtype.TabIndex = 2;
            lblEventtype.Text = "lblEventtype";
            lblEventtype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // llEventManager
            // 
            llEventManager.Dock = System.Windows.Forms.DockStyle.Top;
            llEventManager.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            llEventManager.Location = new System.Drawing.Point(0, 0);
            llEventManager.Name = "llEventManager";
            llEventManager.Size = new System.Drawing.Size(122, 28);
            llEventManager.TabIndex = 3;
            llEventManager.TabStop = true;
            llEventManager.Text = "llEventManager";
            llEventManager.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            llEventManager.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(llEventManager_LinkClicked);
            // 
            // CEventAccessUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            BackColor = System.Drawing.Color.White;
            Controls.Add(lblEventtype);
            Controls.Add(llEventManager);
            Cursor = System.Windows.Forms.Cursors.Hand;
            Name = "CEventAccessUserControl";
            Size = new System.Drawing.Size(122, 52);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblEventtype;
        private System.Windows.Forms.LinkLabel llEventManager;
    }
}

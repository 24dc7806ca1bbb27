namespace SecurityProxyGUI
{
    public class CAutoUpdate : MyUserControl
    {
        private System.ComponentModel.IContainer components = null;
        //
        // lblLastCheck
        //
        private System.Windows.Forms.Label lblLastCheck;
        private System.Windows.Forms.Label lblLastCheckText;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.CheckBox cbxAutoUpendis;
        private System.Windows.Forms.Label lblLastUpdate;
        private System.Windows.Forms.Label lblLastUpdateText;
        private System.Windows.Forms.Label lblUDBVersionValue;
        private System.Windows.Forms.Label lblUDBVersion;
        private System.Windows.Forms.Label lblASVersionValue;
        private System.Windows.Forms.Label lblASVersion;
        private System.Windows.Forms.Label lblSDBVersionValue;
        private System.Windows.Forms.Label lblSDBVersion;
        private System.Windows.Forms.Label lblVDBVersionValue;
        private System.Windows.Forms.Label lblVDBVersion;
        private System.Windows.Forms.Label lblT3VersionValue;
        private System.Windows.Forms.Label lblT3Version;
        bool
            loading = true;
        #region Konstruktor

        public CAutoUpdate()
            : base()
        {
            InitializeComponent();
            return;
        }

        #endregion

        private void CAutoUpdate_Load(System.Object sender, System.EventArgs e)
        {
            Hide();
            loadScreen();
            Show();
            return;
        }

        public override void loadScreen()
        {
            loading = true;
            setText();
            setDesign();
            btnUpdate.Enabled = ! CProgram.GUIStatus.isDemo;
            if (CProgram.mainform.getMonitor != null && CProgram.mainform.getMonitor.ActivityMonitorActive)
            {
                CProgram.mainform.showActivityMonitor();
            }
            getConfig();
            loading = false;
            return;
        }

        private void CAutoUpdate_Validated(System.Object sender, System.EventArgs e)
        {
            setConfig();
            return;
        }

        public void setText()
        {
            string
                strnot = "-";
            cbxAutoUpendis.Text = CLanguage.Get(proxyText.up_enable);
            btnUpdate.Text = CLanguage.Get(proxyText.up_runupdate);
            lblLastUpdate.Text = CLanguage.Get(proxyText.up_lastupdate) + ":";
            lblLastCheck.Text = CLanguage.Get(proxyText.up_lastcheck) + ":";
            lblT3Version.Text = CLanguage.Get(proxyText.si_t3version) + ":";
            lblVDBVersion.Text = CLanguage.Get(proxyText.si_vdb) + ":";
            lblASVersion.Text = CLanguage.Get(proxyText.si_as) + ":";
            lblSDBVersion.Text = CLanguage.Get(proxyText.si_sdb) + ":";
            lblUDBVersion.Text = CLanguage.Get(proxyText.si_udb) + ":";

            try
            {
                lblLastUpdateText.Text = System.Convert.ToDateTime(CProgram.infoStore.ReadValue("update/lastupdate")).ToString();
            }
            catch
            {
                lblLastUpdateText.Text = strnot;
            }

            try
            {
                lblLastCheckText.Text = System.Convert.ToDateTime(CProgram.infoStore.ReadValue("update/lastcheck")).ToString();
            }
            catch
            {
                lblLastCheckText.Text = strnot;
            }
            string
                vs = "";
            vs = CProgram.infoStore.ReadValue("modules/ikarust3");
            lblT3VersionValue.Text = vs != "" ? vs : strnot;
            vs = CProgram.infoStore.ReadValue("modules/vdb");
            lblVDBVersionValue.Text = vs != "" ? vs : strnot;
            vs = CProgram.infoStore.ReadValue("modules/antispam");
            lblASVersionValue.Text = vs != "" ? vs : strnot;
            vs = CProgram.infoStore.ReadValue("modules/sdb");
            lblSDBVersionValue.Text = vs != "" ? vs : strnot;
            vs = CProgram.infoStore.ReadValue("modules/udb");
            lblUDBVersionValue.Text = vs != "" ? vs : strnot;
            int
                centerx = Size.Width / 2;
            btnUpdate.Location = new System.Drawing.Point(centerx - (btnUpdate.Size.Width / 2), btnUpdate.Location.Y);
            return;
        }

        private void setDesign()
        {
            BackColor = CMyDesign.BackColorContext;
            btnUpdate.BackColor = CMyDesign.BackColorButton;
            return;
        }

        private void getConfig()
        {
            cbxAutoUpendis.Checked = CProgram.newconfig.GET_Autoupdate();
            return;
        }

        private void setConfig()
        {
            CProgram.newconfig.SET_Autoupdate(cbxAutoUpendis.Checked);
            return;
        }

        private void bautoupdate_runupdate_Click(System.Object sender, System.EventArgs e)
        {
            btnUpdate.Enabled = false;
            DropDownDisselect();
            RMC_Return
                ret = CProgram.remotemanager.StartAutoUpdate();
            btnUpdate.Enabled = true;
            if (ret.code == RMC_ReturnCodes.RC_OK)
            {
                System.Windows.Forms.MessageBox.Show(CLanguage.Get(proxyText.up_started), CProgram.productName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else if (ret.code == RMC_ReturnCodes.RC_OK_INFOSTORE)
            {
                System.Windows.Forms.MessageBox.Show(CLanguage.Get(proxyText.up_alreadyrunning), CProgram.productName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else if (ret.code == RMC_ReturnCodes.RC_MY_DEMOVERSION)
            {
                System.Windows.Forms.MessageBox.Show(CLanguage.Get(proxyText.isdemoversion), CProgram.productName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(CLanguage.Get(proxyText.up_notstarted), CProgram.productName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
            return;
        }

        private void cbautoupdate_enable_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (loading)
            {
                return;
            }
            CProgram.mainform.setConfigChanged(false);
            setConfig();
            return;
        }

        private void DropDownDisselect()
        {
            CProgram.mainform.DropDownHideThemAll();
            return;
        }

        private void DropDownDisselect_Click(System.Object sender, System.EventArgs e)
        {
            DropDownDisselect();
            return;
        }

        private void DropDownDisselect_Enter(System.Object sender, System.EventArgs e)
        {
            DropDownDisselect();
            return;
        }

        public override void showActivityMonitor()
        {
            CProgram.mainform.showActivityMonitor();
            return;
        }

        public override void closeActivityMonitor()
        {
            CProgram.mainform.closeActivityMonitor();
            return;
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Bereinigung aller verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            return;
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            lblLastCheck = new System.Windows.Forms.Label();
            lblLastCheckText = new System.Windows.Forms.Label();
            btnUpdate = new System.Windows.Forms.Button();
            cbxAutoUpendis = new System.Windows.Forms.CheckBox();
            lblLastUpdate = new System.Windows.Forms.Label();
            lblLastUpdateText = new System.Windows.Forms.Label();
            lblUDBVersionValue = new System.Windows.Forms.Label();
            lblUDBVersion = new System.Windows.Forms.Label();
            lblASVersionValue = new System.Windows.Forms.Label();
            lblASVersion = new System.Windows.Forms.Label();
            lblSDBVersionValue = new System.Windows.Forms.Label();
            lblSDBVersion = new System.Windows.Forms.Label();
            lblVDBVersionValue = new System.Windows.Forms.Label();
            lblVDBVersion = new System.Windows.Forms.Label();
            lblT3VersionValue = new System.Windows.Forms.Label();
            lblT3Version = new System.Windows.Forms.Label();
            SuspendLayout();
            //
            // lblLastCheck
            //
            lblLastCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblLastCheck.BackColor = System.Drawing.Color.Transparent;
            lblLastCheck.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lblLastCheck.ForeColor = System.Drawing.Color.Black;
            lblLastCheck.Location = new System.Drawing.Point(22, 190);
            lblLastCheck.Name = "lblLastCheck";
            lblLastCheck.Size = new System.Drawing.Size(260, 15);
            lblLastCheck.TabIndex = 53;
            lblLastCheck.Text = "lblLastCheck";
            lblLastCheck.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblLastCheck.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblLastCheckText
            //
            lblLastCheckText.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblLastCheckText.AutoSize = true;
            lblLastCheckText.BackColor = System.Drawing.Color.Transparent;
            lblLastCheckText.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lblLastCheckText.ForeColor = System.Drawing.Color.Black;
            lblLastCheckText.Location = new System.Drawing.Point(302, 190);
            lblLastCheckText.Name = "lblLastCheckText";
            lblLastCheckText.Size = new System.Drawing.Size(100, 15);
            lblLastCheckText.TabIndex = 49;
            lblLastCheckText.Text = "lblLastCheckText";
            lblLastCheckText.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // btnUpdate
            //
            btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnUpdate.AutoSize = true;
            btnUpdate.BackColor = System.Drawing.Color.White;
            btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUpdate.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnUpdate.ForeColor = System.Drawing.Color.Black;
            btnUpdate.Location = new System.Drawing.Point(305, 390);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new System.Drawing.Size(80, 25);
            btnUpdate.TabIndex = 1;
            btnUpdate.Text = "btnUpdate";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += new System.EventHandler(bautoupdate_runupdate_Click);
            //
            // cbxAutoUpendis
            //
            cbxAutoUpendis.Anchor = System.Windows.Forms.AnchorStyles.None;
            cbxAutoUpendis.AutoSize = true;
            cbxAutoUpendis.BackColor = System.Drawing.Color.Transparent;
            cbxAutoUpendis.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cbxAutoUpendis.ForeColor = System.Drawing.Color.Black;
            cbxAutoUpendis.Location = new System.Drawing.Point(305, 100);
            cbxAutoUpendis.Name = "cbxAutoUpendis";
            cbxAutoUpendis.Size = new System.Drawing.Size(115, 19);
            cbxAutoUpendis.TabIndex = 0;
            cbxAutoUpendis.Text = "cbxAutoUpendis";
            cbxAutoUpendis.UseVisualStyleBackColor = false;
            cbxAutoUpendis.CheckedChanged += new System.EventHandler(cbautoupdate_enable_CheckedChanged);
            cbxAutoUpendis.Click += new System.EventHandler(DropDownDisselect_Click);
            cbxAutoUpendis.Enter += new System.EventHandler(DropDownDisselect_Enter);
            //
            // lblLastUpdate
            //
            lblLastUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblLastUpdate.BackColor = System.Drawing.Color.Transparent;
            lblLastUpdate.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lblLastUpdate.ForeColor = System.Drawing.Color.Black;
            lblLastUpdate.Location = new System.Drawing.Point(22, 160);
            lblLastUpdate.Name = "lblLastUpdate";
            lblLastUpdate.Size = new System.Drawing.Size(260, 15);
            lblLastUpdate.TabIndex = 55;
            lblLastUpdate.Text = "lblLastUpdate";
            lblLastUpdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lblLastUpdate.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblLastUpdateText
            //
            lblLastUpdateText.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblLastUpdateText.AutoSize = true;
            lblLastUpdateText.BackColor = System.Drawing.Color.Transparent;
            lblLastUpdateText.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            lblLastUpdateText.ForeColor = System.Drawing.Color.Black;
            lblLastUpdateText.Location = new System.Drawing.Point(302, 160);
            lblLastUpdateText.Name = "lblLastUpdateText";
            lblLastUpdateText.Size = new System.Drawing.Size(105, 15);
            lblLastUpdateText.TabIndex = 56;
            lblLastUpdateText.Text = "lblLastUpdateText";
            lblLastUpdateText.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblUDBVersionValue
            //
            lblUDBVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblUDBVersionValue.AutoSize = true;
            lblUDBVersionValue.BackColor = System.Drawing.Color.Transparent;
            lblUDBVersionValue.Location = new System.Drawing.Point(302, 350);
            lblUDBVersionValue.Name = "lblUDBVersionValue";
            lblUDBVersionValue.Size = new System.Drawing.Size(117, 15);
            lblUDBVersionValue.TabIndex = 70;
            lblUDBVersionValue.Text = "lblUDBVersionValue";
            lblUDBVersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblUDBVersionValue.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblUDBVersion
            //
            lblUDBVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblUDBVersion.BackColor = System.Drawing.Color.Transparent;
            lblUDBVersion.Location = new System.Drawing.Point(112, 350);
            lblUDBVersion.Name = "lblUDBVersion";
            lblUDBVersion.Size = new System.Drawing.Size(170, 15);
            lblUDBVersion.TabIndex = 69;
            lblUDBVersion.Text = "lblUDBVersion";
            lblUDBVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblUDBVersion.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblASVersionValue
            //
            lblASVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblASVersionValue.AutoSize = true;
            lblASVersionValue.BackColor = System.Drawing.Color.Transparent;
            lblASVersionValue.Location = new System.Drawing.Point(302, 290);
            lblASVersionValue.Name = "lblASVersionValue";
            lblASVersionValue.Size = new System.Drawing.Size(106, 15);
            lblASVersionValue.TabIndex = 68;
            lblASVersionValue.Text = "lblASVersionValue";
            lblASVersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblASVersionValue.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblASVersion
            //
            lblASVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblASVersion.BackColor = System.Drawing.Color.Transparent;
            lblASVersion.Location = new System.Drawing.Point(112, 290);
            lblASVersion.Name = "lblASVersion";
            lblASVersion.Size = new System.Drawing.Size(170, 15);
            lblASVersion.TabIndex = 67;
            lblASVersion.Text = "lblASVersion";
            lblASVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblASVersion.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblSDBVersionValue
            //
            lblSDBVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblSDBVersionValue.AutoSize = true;
            lblSDBVersionValue.BackColor = System.Drawing.Color.Transparent;
            lblSDBVersionValue.Location = new System.Drawing.Point(302, 320);
            lblSDBVersionValue.Name = "lblSDBVersionValue";
            lblSDBVersionValue.Size = new System.Drawing.Size(116, 15);
            lblSDBVersionValue.TabIndex = 66;
            lblSDBVersionValue.Text = "lblSDBVersionValue";
            lblSDBVersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblSDBVersionValue.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblSDBVersion
            //
            lblSDBVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblSDBVersion.BackColor = System.Drawing.Color.Transparent;
            lblSDBVersion.Location = new System.Drawing.Point(112, 320);
            lblSDBVersion.Name = "lblSDBVersion";
            lblSDBVersion.Size = new System.Drawing.Size(170, 15);
            lblSDBVersion.TabIndex = 65;
            lblSDBVersion.Text = "lblSDBVersion";
            lblSDBVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSDBVersion.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblVDBVersionValue
            //
            lblVDBVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblVDBVersionValue.AutoSize = true;
            lblVDBVersionValue.BackColor = System.Drawing.Color.Transparent;
            lblVDBVersionValue.Location = new System.Drawing.Point(302, 260);
            lblVDBVersionValue.Name = "lblVDBVersionValue";
            lblVDBVersionValue.Size = new System.Drawing.Size(115, 15);
            lblVDBVersionValue.TabIndex = 64;
            lblVDBVersionValue.Text = "lblVDBVersionValue";
            lblVDBVersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblVDBVersionValue.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblVDBVersion
            //
            lblVDBVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblVDBVersion.BackColor = System.Drawing.Color.Transparent;
            lblVDBVersion.Location = new System.Drawing.Point(112, 260);
            lblVDBVersion.Name = "lblVDBVersion";
            lblVDBVersion.Size = new System.Drawing.Size(170, 15);
            lblVDBVersion.TabIndex = 63;
            lblVDBVersion.Text = "lblVDBVersion";
            lblVDBVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblVDBVersion.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblT3VersionValue
            //
            lblT3VersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblT3VersionValue.AutoSize = true;
            lblT3VersionValue.BackColor = System.Drawing.Color.Transparent;
            lblT3VersionValue.Location = new System.Drawing.Point(302, 230);
            lblT3VersionValue.Name = "lblT3VersionValue";
            lblT3VersionValue.Size = new System.Drawing.Size(105, 15);
            lblT3VersionValue.TabIndex = 62;
            lblT3VersionValue.Text = "lblT3VersionValue";
            lblT3VersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            lblT3VersionValue.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // lblT3Version
            //
            lblT3Version.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblT3Version.BackColor = System.Drawing.Color.Transparent;
            lblT3Version.Location = new System.Drawing.Point(112, 230);
            lblT3Version.Name = "lblT3Version";
            lblT3Version.Size = new System.Drawing.Size(170, 15);
            lblT3Version.TabIndex = 61;
            lblT3Version.Text = "lblT3Version";
            lblT3Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblT3Version.Click += new System.EventHandler(DropDownDisselect_Click);
            //
            // CAutoUpdate
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(lblUDBVersionValue);
            Controls.Add(lblUDBVersion);
            Controls.Add(lblASVersionValue);
            Controls.Add(lblASVersion);
            Controls.Add(lblSDBVersionValue);
            Controls.Add(lblSDBVersion);
            Controls.Add(lblVDBVersionValue);
            Controls.Add(lblVDBVersion);
            Controls.Add(lblT3VersionValue);
            Controls.Add(lblT3Version);
            Controls.Add(lblLastUpdateText);
            Controls.Add(lblLastUpdate);
            Controls.Add(lblLastCheck);
            Controls.Add(lblLastCheckText);
            Controls.Add(btnUpdate);
            Controls.Add(cbxAutoUpendis);
            Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            ForeColor = System.Drawing.Color.Black;
            Name = "CAutoUpdate";
            Size = new System.Drawing.Size(792, 478);
            Load += new System.EventHandler(CAutoUpdate_Load);
            Click += new System.EventHandler(DropDownDisselect_Click);
            Validated += new System.EventHandler(CAutoUpdate_Validated);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

namespace SecurityProxyGUI
{
    partial class CMailsettings_protocolsettings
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbScansetting = new MyComboBox();
            this.lblScansetting = new System.Windows.Forms.Label();
            this.tbxServerPort = new System.Windows.Forms.TextBox();
            this.lblListenon = new System.Windows.Forms.Label();
            this.lblTargetServer = new System.Windows.Forms.Label();
            this.tbxBindPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.iacBindAddress = new IPAddressControl();
            this.p_Status = new System.Windows.Forms.Panel();
            this.mvbendis = new CMyStatusButton();
            this.tbxServerAddress = new System.Windows.Forms.TextBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.numUDBindPort = new MyNumericUpDown();
            this.p_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUDBindPort)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbScansetting
            // 
            this.cmbScansetting.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbScansetting.BackColor = System.Drawing.Color.White;
            this.cmbScansetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScansetting.ForeColor = System.Drawing.Color.Black;
            this.cmbScansetting.FormattingEnabled = true;
            this.cmbScansetting.Location = new System.Drawing.Point(204, 346);
            this.cmbScansetting.Name = "cmbScansetting";
            this.cmbScansetting.Size = new System.Drawing.Size(153, 23);
            this.cmbScansetting.TabIndex = 5;
            this.cmbScansetting.SelectedIndexChanged += new System.EventHandler(this.SetConfigChanged);
            this.cmbScansetting.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblScansetting
            // 
            this.lblScansetting.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblScansetting.BackColor = System.Drawing.Color.Transparent;
            this.lblScansetting.Location = new System.Drawing.Point(20, 349);
            this.lblScansetting.Name = "lblScansetting";
            this.lblScansetting.Size = new System.Drawing.Size(160, 15);
            this.lblScansetting.TabIndex = 101;
            this.lblScansetting.Text = "lblScansetting";
            this.lblScansetting.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblScansetting.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxServerPort
            // 
            this.tbxServerPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxServerPort.BackColor = System.Drawing.Color.White;
            this.tbxServerPort.ForeColor = System.Drawing.Color.Black;
            this.tbxServerPort.Location = new System.Drawing.Point(377, 219);
            this.tbxServerPort.Name = "tbxServerPort";
            this.tbxServerPort.Size = new System.Drawing.Size(60, 21);
            this.tbxServerPort.TabIndex = 4;
            this.tbxServerPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxServerPort.TextChanged += new System.EventHandler(this.tbms_ps_cs_port_TextChanged);
            this.tbxServerPort.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxServerPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbserverport_Validating);
            // 
            // lblListenon
            // 
            this.lblListenon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblListenon.BackColor = System.Drawing.Color.Transparent;
            this.lblListenon.Location = new System.Drawing.Point(20, 183);
            this.lblListenon.Name = "lblListenon";
            this.lblListenon.Size = new System.Drawing.Size(160, 15);
            this.lblListenon.TabIndex = 98;
            this.lblListenon.Text = "lblListenon";
            this.lblListenon.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblListenon.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblTargetServer
            // 
            this.lblTargetServer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTargetServer.BackColor = System.Drawing.Color.Transparent;
            this.lblTargetServer.Location = new System.Drawing.Point(20, 222);
            this.lblTargetServer.Name = "lblTargetServer";
            this.lblTargetServer.Size = new System.Drawing.Size(160, 15);
            this.lblTargetServer.TabIndex = 96;
            this.lblTargetServer.Text = "lblTargetServer";
            this.lblTargetServer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTargetServer.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // tbxBindPort
            // 
            this.tbxBindPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxBindPort.BackColor = System.Drawing.Color.White;
            this.tbxBindPort.ForeColor = System.Drawing.Color.Black;
            this.tbxBindPort.Location = new System.Drawing.Point(377, 180);
            this.tbxBindPort.Name = "tbxBindPort";
            this.tbxBindPort.Size = new System.Drawing.Size(55, 21);
            this.tbxBindPort.TabIndex = 2;
            this.tbxBindPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxBindPort.Visible = false;
            this.tbxBindPort.TextChanged += new System.EventHandler(this.tbms_ps_cs_bindport_TextChanged);
            this.tbxBindPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbbindport_Validating);
            // 
            // lblPort
            // 
            this.lblPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPort.AutoSize = true;
            this.lblPort.BackColor = System.Drawing.Color.Transparent;
            this.lblPort.Location = new System.Drawing.Point(374, 149);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(42, 15);
            this.lblPort.TabIndex = 94;
            this.lblPort.Text = "lblPort";
            this.lblPort.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // iacBindAddress
            // 
            this.iacBindAddress.AllowInternalTab = true;
            this.iacBindAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.iacBindAddress.AutoHeight = true;
            this.iacBindAddress.BackColor = System.Drawing.Color.White;
            this.iacBindAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacBindAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iacBindAddress.ForeColor = System.Drawing.Color.Black;
            this.iacBindAddress.Location = new System.Drawing.Point(201, 180);
            this.iacBindAddress.MinimumSize = new System.Drawing.Size(99, 21);
            this.iacBindAddress.Name = "iacBindAddress";
            this.iacBindAddress.ReadOnly = false;
            this.iacBindAddress.Size = new System.Drawing.Size(160, 21);
            this.iacBindAddress.TabIndex = 1;
            this.iacBindAddress.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.iacBindAddress.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.iacBindAddress.Validating += new System.ComponentModel.CancelEventHandler(this.iacbindaddress_Validating);
            // 
            // p_Status
            // 
            this.p_Status.Controls.Add(this.mvbendis);
            this.p_Status.Dock = System.Windows.Forms.DockStyle.Top;
            this.p_Status.Location = new System.Drawing.Point(0, 0);
            this.p_Status.Name = "p_Status";
            this.p_Status.Size = new System.Drawing.Size(585, 70);
            this.p_Status.TabIndex = 104;
            this.p_Status.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // mvbendis
            // 
            this.mvbendis.Active = MyBool.FALSE;
            this.mvbendis.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.mvbendis.BackColor = System.Drawing.Color.Transparent;
            this.mvbendis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mvbendis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mvbendis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.mvbendis.ImageActive = null;
            this.mvbendis.ImageInactive = null;
            this.mvbendis.ImageMouseOver = null;
            this.mvbendis.ImageNormal = null;
            this.mvbendis.ImagePending = null;
            this.mvbendis.Location = new System.Drawing.Point(204, 10);
            this.mvbendis.Name = "mvbendis";
            this.mvbendis.Size = new System.Drawing.Size(178, 52);
            this.mvbendis.StatusFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.mvbendis.StatusText = "Test";
            this.mvbendis.TabIndex = 0;
            this.mvbendis.Text = "cMyNaviButton1";
            this.mvbendis.TitelFont = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.mvbendis.TitelText = "Test";
            this.mvbendis.UseVisualStyleBackColor = false;
            this.mvbendis.Click += new System.EventHandler(this.mvbms_ps_endis_Click);
            // 
            // tbxServerAddress
            // 
            this.tbxServerAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tbxServerAddress.BackColor = System.Drawing.Color.White;
            this.tbxServerAddress.Location = new System.Drawing.Point(201, 219);
            this.tbxServerAddress.Name = "tbxServerAddress";
            this.tbxServerAddress.Size = new System.Drawing.Size(160, 21);
            this.tbxServerAddress.TabIndex = 3;
            this.tbxServerAddress.TextChanged += new System.EventHandler(this.SetConfigChanged);
            this.tbxServerAddress.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxServerAddress.Validating += new System.ComponentModel.CancelEventHandler(this.tbxServerAddress_Validating);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblInfo.Location = new System.Drawing.Point(20, 89);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(530, 45);
            this.lblInfo.TabIndex = 106;
            this.lblInfo.Text = "lblInfo";
            this.lblInfo.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // numUDBindPort
            // 
            this.numUDBindPort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.numUDBindPort.BackColor = System.Drawing.Color.White;
            this.numUDBindPort.ForeColor = System.Drawing.Color.Black;
            this.numUDBindPort.Location = new System.Drawing.Point(377, 180);
            this.numUDBindPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUDBindPort.Name = "numUDBindPort";
            this.numUDBindPort.Size = new System.Drawing.Size(60, 21);
            this.numUDBindPort.TabIndex = 107;
            this.numUDBindPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numUDBindPort.ValueChanged += new System.EventHandler(this.SetConfigChanged);
            this.numUDBindPort.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.numUDBindPort.Validating += new System.ComponentModel.CancelEventHandler(this.tbbindport_Validating);
            // 
            // CMailsettings_protocolsettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.numUDBindPort);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.tbxServerAddress);
            this.Controls.Add(this.p_Status);
            this.Controls.Add(this.iacBindAddress);
            this.Controls.Add(this.cmbScansetting);
            this.Controls.Add(this.lblScansetting);
            this.Controls.Add(this.tbxServerPort);
            this.Controls.Add(this.lblListenon);
            this.Controls.Add(this.lblTargetServer);
            this.Controls.Add(this.tbxBindPort);
            this.Controls.Add(this.lblPort);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CMailsettings_protocolsettings";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CMailsettings_protocolsettings_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Validated += new System.EventHandler(this.CMailsettings_protocolsettings_Validated);
            this.p_Status.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUDBindPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyComboBox cmbScansetting;
        private System.Windows.Forms.Label lblScansetting;
        private System.Windows.Forms.TextBox tbxServerPort;
        private System.Windows.Forms.Label lblListenon;
        private System.Windows.Forms.Label lblTargetServer;
        private System.Windows.Forms.TextBox tbxBindPort;
        private System.Windows.Forms.Label lblPort;
        private IPAddressControl iacBindAddress;
        private System.Windows.Forms.Panel p_Status;
        private CMyStatusButton mvbendis;
        private System.Windows.Forms.TextBox tbxServerAddress;
        private System.Windows.Forms.Label lblInfo;
        private MyNumericUpDown numUDBindPort;
    }
}

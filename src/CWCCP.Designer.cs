namespace SecurityProxyGUI
{
    partial class CWCCP
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem cmdelete;
        private System.Windows.Forms.Label lblIpAddress;
        private System.Windows.Forms.Label lblRedirectionType;
        private System.Windows.Forms.Label lblRouters;
        private System.Windows.Forms.TableLayoutPanel tlpRouters;
        private System.Windows.Forms.ListBox lbRouters;
        private System.Windows.Forms.Button btnAdd;
        private IPAddressControl iacRouter;
        private System.Windows.Forms.Button btnDelete;
        private IPAddressControl iacIpAddress;
        private System.Windows.Forms.CheckBox cbEnabled;
        private System.Windows.Forms.CheckBox cbDesignated;
        private System.Windows.Forms.TableLayoutPanel tplGlobal;
        private MyComboBox cmbRedirectionType;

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
            this.cmdelete = new System.Windows.Forms.ToolStripMenuItem();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.lblRedirectionType = new System.Windows.Forms.Label();
            this.lblRouters = new System.Windows.Forms.Label();
            this.tlpRouters = new System.Windows.Forms.TableLayoutPanel();
            this.lbRouters = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.iacRouter = new SecurityProxyGUI.IPAddressControl();
            this.btnDelete = new System.Windows.Forms.Button();
            this.iacIpAddress = new SecurityProxyGUI.IPAddressControl();
            this.cbEnabled = new System.Windows.Forms.CheckBox();
            this.cbDesignated = new System.Windows.Forms.CheckBox();
            this.tplGlobal = new System.Windows.Forms.TableLayoutPanel();
            this.cmbRedirectionType = new SecurityProxyGUI.MyComboBox();
            this.tlpRouters.SuspendLayout();
            this.tplGlobal.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdelete
            // 
            this.cmdelete.Name = "cmdelete";
            this.cmdelete.Size = new System.Drawing.Size(32, 19);
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Location = new System.Drawing.Point(3, 57);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(76, 15);
            this.lblIpAddress.TabIndex = 3;
            this.lblIpAddress.Text = "lblIpAddress";
            // 
            // lblRedirectionType
            // 
            this.lblRedirectionType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRedirectionType.AutoSize = true;
            this.lblRedirectionType.Location = new System.Drawing.Point(3, 84);
            this.lblRedirectionType.Name = "lblRedirectionType";
            this.lblRedirectionType.Size = new System.Drawing.Size(108, 15);
            this.lblRedirectionType.TabIndex = 4;
            this.lblRedirectionType.Text = "lblRedirectionType";
            // 
            // lblRouters
            // 
            this.lblRouters.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRouters.AutoSize = true;
            this.tlpRouters.SetColumnSpan(this.lblRouters, 2);
            this.lblRouters.Location = new System.Drawing.Point(3, 1);
            this.lblRouters.Name = "lblRouters";
            this.lblRouters.Size = new System.Drawing.Size(64, 15);
            this.lblRouters.TabIndex = 6;
            this.lblRouters.Text = "lblRouters";
            // 
            // tlpRouters
            // 
            this.tlpRouters.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tlpRouters.ColumnCount = 2;
            this.tlpRouters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tlpRouters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.57143F));
            this.tlpRouters.Controls.Add(this.lblRouters, 0, 0);
            this.tlpRouters.Controls.Add(this.lbRouters, 0, 2);
            this.tlpRouters.Controls.Add(this.btnAdd, 1, 1);
            this.tlpRouters.Controls.Add(this.iacRouter, 0, 1);
            this.tlpRouters.Controls.Add(this.btnDelete, 1, 2);
            this.tlpRouters.Location = new System.Drawing.Point(109, 181);
            this.tlpRouters.Name = "tlpRouters";
            this.tlpRouters.RowCount = 3;
            this.tlpRouters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.23529F));
            this.tlpRouters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.76471F));
            this.tlpRouters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpRouters.Size = new System.Drawing.Size(336, 188);
            this.tlpRouters.TabIndex = 7;
            // 
            // lbRouters
            // 
            this.lbRouters.FormattingEnabled = true;
            this.lbRouters.ItemHeight = 15;
            this.lbRouters.Location = new System.Drawing.Point(3, 50);
            this.lbRouters.Name = "lbRouters";
            this.lbRouters.Size = new System.Drawing.Size(155, 124);
            this.lbRouters.TabIndex = 7;
            this.lbRouters.DoubleClick += new System.EventHandler(this.lbRouters_DoubleClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(164, 21);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(169, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // iacRouter
            // 
            this.iacRouter.AllowInternalTab = true;
            this.iacRouter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iacRouter.AutoHeight = true;
            this.iacRouter.BackColor = System.Drawing.Color.White;
            this.iacRouter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacRouter.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iacRouter.Location = new System.Drawing.Point(3, 22);
            this.iacRouter.MinimumSize = new System.Drawing.Size(99, 21);
            this.iacRouter.Name = "iacRouter";
            this.iacRouter.ReadOnly = false;
            this.iacRouter.Size = new System.Drawing.Size(155, 21);
            this.iacRouter.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(164, 50);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(169, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // iacIpAddress
            // 
            this.iacIpAddress.AllowInternalTab = true;
            this.iacIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iacIpAddress.AutoHeight = true;
            this.iacIpAddress.BackColor = System.Drawing.Color.White;
            this.iacIpAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.iacIpAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.iacIpAddress.Location = new System.Drawing.Point(206, 55);
            this.iacIpAddress.MinimumSize = new System.Drawing.Size(99, 21);
            this.iacIpAddress.Name = "iacIpAddress";
            this.iacIpAddress.ReadOnly = false;
            this.iacIpAddress.Size = new System.Drawing.Size(192, 21);
            this.iacIpAddress.TabIndex = 1;
            this.iacIpAddress.Leave += new System.EventHandler(this.defaultConfigChangedHandler);
            // 
            // cbEnabled
            // 
            this.cbEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbEnabled.AutoSize = true;
            this.cbEnabled.Location = new System.Drawing.Point(3, 3);
            this.cbEnabled.Name = "cbEnabled";
            this.cbEnabled.Size = new System.Drawing.Size(85, 19);
            this.cbEnabled.TabIndex = 8;
            this.cbEnabled.Text = "cbEnabled";
            this.cbEnabled.UseVisualStyleBackColor = true;
            this.cbEnabled.CheckedChanged += new System.EventHandler(this.defaultConfigChangedHandler);
            // 
            // cbDesignated
            // 
            this.cbDesignated.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbDesignated.AutoSize = true;
            this.cbDesignated.Location = new System.Drawing.Point(3, 29);
            this.cbDesignated.Name = "cbDesignated";
            this.cbDesignated.Size = new System.Drawing.Size(103, 19);
            this.cbDesignated.TabIndex = 9;
            this.cbDesignated.Text = "cbDesignated";
            this.cbDesignated.UseVisualStyleBackColor = true;
            this.cbDesignated.CheckedChanged += new System.EventHandler(this.defaultConfigChangedHandler);
            // 
            // tplGlobal
            // 
            this.tplGlobal.ColumnCount = 2;
            this.tplGlobal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tplGlobal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tplGlobal.Controls.Add(this.cbEnabled, 0, 0);
            this.tplGlobal.Controls.Add(this.cbDesignated, 0, 1);
            this.tplGlobal.Controls.Add(this.cmbRedirectionType, 1, 3);
            this.tplGlobal.Controls.Add(this.lblRedirectionType, 0, 3);
            this.tplGlobal.Controls.Add(this.lblIpAddress, 0, 2);
            this.tplGlobal.Controls.Add(this.iacIpAddress, 1, 2);
            this.tplGlobal.Location = new System.Drawing.Point(109, 38);
            this.tplGlobal.Name = "tplGlobal";
            this.tplGlobal.RowCount = 4;
            this.tplGlobal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tplGlobal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tplGlobal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tplGlobal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tplGlobal.Size = new System.Drawing.Size(407, 105);
            this.tplGlobal.TabIndex = 10;
            // 
            // cmbRedirectionType
            // 
            this.cmbRedirectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRedirectionType.FormattingEnabled = true;
            this.cmbRedirectionType.Location = new System.Drawing.Point(206, 81);
            this.cmbRedirectionType.Name = "cmbRedirectionType";
            this.cmbRedirectionType.Size = new System.Drawing.Size(192, 23);
            this.cmbRedirectionType.TabIndex = 10;
            this.cmbRedirectionType.SelectedIndexChanged += new System.EventHandler(this.defaultConfigChangedHandler);
            // 
            // CWCCP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(700, 250);
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tplGlobal);
            this.Controls.Add(this.tlpRouters);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CWCCP";
            this.Size = new System.Drawing.Size(788, 474);
            this.Load += new System.EventHandler(this.CWCCP_Load);
            this.Click += new System.EventHandler(this.CWCCP_DropDownDisselect);
            this.Validated += new System.EventHandler(this.CWCCP_Validated);
            this.tlpRouters.ResumeLayout(false);
            this.tlpRouters.PerformLayout();
            this.tplGlobal.ResumeLayout(false);
            this.tplGlobal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

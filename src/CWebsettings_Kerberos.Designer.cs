namespace SecurityProxyGUI
{
    partial class CWebsettings_Kerberos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lbLists = new System.Windows.Forms.ListBox();
            this.tbxListName = new System.Windows.Forms.TextBox();
            this.btnAddList = new System.Windows.Forms.Button();
            this.btnDeleteList = new System.Windows.Forms.Button();
            this.lblOrder = new System.Windows.Forms.Label();
            this.lbGroups = new System.Windows.Forms.ListBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.tbxGroup = new System.Windows.Forms.TextBox();
            this.btnAddGroup = new System.Windows.Forms.Button();
            this.btnChangeGroup = new System.Windows.Forms.Button();
            this.btnDeleteGroup = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(210, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // lbLists
            // 
            this.lbLists.Location = new System.Drawing.Point(20, 45);
            this.lbLists.Name = "lbLists";
            this.lbLists.Size = new System.Drawing.Size(200, 200);
            this.lbLists.TabIndex = 1;
            this.lbLists.SelectedIndexChanged += new System.EventHandler(this.lbLists_SelectedIndexChanged);
            // 
            // tbxListName
            // 
            this.tbxListName.Location = new System.Drawing.Point(20, 255);
            this.tbxListName.Name = "tbxListName";
            this.tbxListName.Size = new System.Drawing.Size(200, 20);
            this.tbxListName.TabIndex = 2;
            // 
            // btnAddList
            // 
            this.btnAddList.Location = new System.Drawing.Point(20, 285);
            this.btnAddList.Name = "btnAddList";
            this.btnAddList.Size = new System.Drawing.Size(95, 25);
            this.btnAddList.TabIndex = 3;
            this.btnAddList.BackColor = System.Drawing.Color.White;
            this.btnAddList.Click += new System.EventHandler(this.btnAddList_Click);
            // 
            // btnDeleteList
            // 
            this.btnDeleteList.Location = new System.Drawing.Point(125, 285);
            this.btnDeleteList.Name = "btnDeleteList";
            this.btnDeleteList.Size = new System.Drawing.Size(95, 25);
            this.btnDeleteList.TabIndex = 4;
            this.btnDeleteList.BackColor = System.Drawing.Color.White;
            this.btnDeleteList.Click += new System.EventHandler(this.btnDeleteList_Click);
            // 
            // lblOrder
            // 
            this.lblOrder.Location = new System.Drawing.Point(240, 25);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(200, 18);
            this.lblOrder.TabIndex = 5;
            // 
            // lbGroups
            // 
            this.lbGroups.Location = new System.Drawing.Point(240, 45);
            this.lbGroups.Name = "lbGroups";
            this.lbGroups.Size = new System.Drawing.Size(200, 200);
            this.lbGroups.TabIndex = 6;
            this.lbGroups.SelectedIndexChanged += new System.EventHandler(this.lbGroups_SelectedIndexChanged);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(450, 45);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(105, 25);
            this.btnUp.TabIndex = 7;
            this.btnUp.BackColor = System.Drawing.Color.White;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(450, 75);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(105, 25);
            this.btnDown.TabIndex = 8;
            this.btnDown.BackColor = System.Drawing.Color.White;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // tbxGroup
            // 
            this.tbxGroup.Location = new System.Drawing.Point(240, 255);
            this.tbxGroup.Name = "tbxGroup";
            this.tbxGroup.Size = new System.Drawing.Size(200, 20);
            this.tbxGroup.TabIndex = 9;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Location = new System.Drawing.Point(240, 285);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(65, 25);
            this.btnAddGroup.TabIndex = 10;
            this.btnAddGroup.BackColor = System.Drawing.Color.White;
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // btnChangeGroup
            // 
            this.btnChangeGroup.Location = new System.Drawing.Point(310, 285);
            this.btnChangeGroup.Name = "btnChangeGroup";
            this.btnChangeGroup.Size = new System.Drawing.Size(65, 25);
            this.btnChangeGroup.TabIndex = 11;
            this.btnChangeGroup.BackColor = System.Drawing.Color.White;
            this.btnChangeGroup.Click += new System.EventHandler(this.btnChangeGroup_Click);
            // 
            // btnDeleteGroup
            // 
            this.btnDeleteGroup.Location = new System.Drawing.Point(380, 285);
            this.btnDeleteGroup.Name = "btnDeleteGroup";
            this.btnDeleteGroup.Size = new System.Drawing.Size(65, 25);
            this.btnDeleteGroup.TabIndex = 12;
            this.btnDeleteGroup.BackColor = System.Drawing.Color.White;
            this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
            // 
            // CWebsettings_Kerberos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lbLists);
            this.Controls.Add(this.tbxListName);
            this.Controls.Add(this.btnAddList);
            this.Controls.Add(this.btnDeleteList);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.lbGroups);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.tbxGroup);
            this.Controls.Add(this.btnAddGroup);
            this.Controls.Add(this.btnChangeGroup);
            this.Controls.Add(this.btnDeleteGroup);
            this.Name = "CWebsettings_Kerberos";
            this.Size = new System.Drawing.Size(640, 330);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ListBox lbLists;
        private System.Windows.Forms.TextBox tbxListName;
        private System.Windows.Forms.Button btnAddList;
        private System.Windows.Forms.Button btnDeleteList;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.ListBox lbGroups;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.TextBox tbxGroup;
        private System.Windows.Forms.Button btnAddGroup;
        private System.Windows.Forms.Button btnChangeGroup;
        private System.Windows.Forms.Button btnDeleteGroup;
    }
}

namespace SecurityProxyGUI
{
    partial class CMailsettings_ss_ass_s_rules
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
            this.glist = new GlacialComponents.Controls.GlacialList();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tbxValue = new System.Windows.Forms.TextBox();
            this.cmbResult = new MyComboBox();
            this.cmbField = new MyComboBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblField = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // glist
            // 
            this.glist.AllowColumnResize = true;
            this.glist.AllowMultiselect = false;
            this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
            this.glist.AlternatingColors = false;
            this.glist.AutoHeight = true;
            this.glist.BackColor = System.Drawing.Color.White;
            this.glist.BackgroundStretchToFit = false;
            this.glist.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.glist.Dock = System.Windows.Forms.DockStyle.Top;
            this.glist.FullRowSelect = false;
            this.glist.GridColor = System.Drawing.Color.LightGray;
            this.glist.GridLines = GlacialComponents.Controls.GLGridLines.gridVertical;
            this.glist.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.glist.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.glist.HeaderHeight = 22;
            this.glist.HeaderVisible = true;
            this.glist.HeaderWordWrap = false;
            this.glist.HotColumnTracking = false;
            this.glist.HotItemTracking = false;
            this.glist.HotTrackingColor = System.Drawing.Color.LightGray;
            this.glist.HoverEvents = false;
            this.glist.HoverTime = 1;
            this.glist.ImageList = null;
            this.glist.ItemHeight = 22;
            this.glist.ItemWordWrap = false;
            this.glist.Location = new System.Drawing.Point(0, 0);
            this.glist.Name = "glist";
            this.glist.Selectable = true;
            this.glist.SelectedTextColor = System.Drawing.Color.White;
            this.glist.SelectionColor = System.Drawing.Color.DarkBlue;
            this.glist.ShowBorder = true;
            this.glist.ShowFocusRect = false;
            this.glist.ShowScrollBarH = true;
            this.glist.ShowScrollBarV = true;
            this.glist.Size = new System.Drawing.Size(585, 360);
            this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.glist.TabIndex = 86;
            this.glist.Text = "glacialList1";
            this.glist.Click += new System.EventHandler(DropDownDisselect_Click);
            this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler(Item_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Location = new System.Drawing.Point(260, 428);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 25);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // tbxValue
            // 
            this.tbxValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbxValue.BackColor = System.Drawing.Color.White;
            this.tbxValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbxValue.ForeColor = System.Drawing.Color.Black;
            this.tbxValue.Location = new System.Drawing.Point(155, 393);
            this.tbxValue.Name = "tbxValue";
            this.tbxValue.Size = new System.Drawing.Size(275, 21);
            this.tbxValue.TabIndex = 1;
            this.tbxValue.EnabledChanged += new System.EventHandler(this.tbValue_EnabledChanged);
            this.tbxValue.TextChanged += new System.EventHandler(this.tbvalue_TextChanged);
            this.tbxValue.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbvalue_KeyPress);
            // 
            // cmbResult
            // 
            this.cmbResult.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmbResult.BackColor = System.Drawing.Color.White;
            this.cmbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResult.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbResult.ForeColor = System.Drawing.Color.Black;
            this.cmbResult.FormattingEnabled = true;
            this.cmbResult.Location = new System.Drawing.Point(445, 393);
            this.cmbResult.Name = "cmbResult";
            this.cmbResult.Size = new System.Drawing.Size(120, 23);
            this.cmbResult.TabIndex = 2;
            this.cmbResult.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // cmbField
            // 
            this.cmbField.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmbField.BackColor = System.Drawing.Color.White;
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbField.ForeColor = System.Drawing.Color.Black;
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Location = new System.Drawing.Point(20, 393);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(120, 23);
            this.cmbField.TabIndex = 0;
            this.cmbField.SelectedIndexChanged += new System.EventHandler(this.cbField_SelectedIndexChanged);
            this.cmbField.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            // 
            // lblResult
            // 
            this.lblResult.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblResult.AutoSize = true;
            this.lblResult.BackColor = System.Drawing.Color.Transparent;
            this.lblResult.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblResult.ForeColor = System.Drawing.Color.Black;
            this.lblResult.Location = new System.Drawing.Point(442, 377);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(56, 15);
            this.lblResult.TabIndex = 33;
            this.lblResult.Text = "lblResult";
            this.lblResult.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblValue
            // 
            this.lblValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblValue.AutoSize = true;
            this.lblValue.BackColor = System.Drawing.Color.Transparent;
            this.lblValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblValue.ForeColor = System.Drawing.Color.Black;
            this.lblValue.Location = new System.Drawing.Point(152, 377);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(50, 15);
            this.lblValue.TabIndex = 32;
            this.lblValue.Text = "lblValue";
            this.lblValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // lblField
            // 
            this.lblField.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblField.AutoSize = true;
            this.lblField.BackColor = System.Drawing.Color.Transparent;
            this.lblField.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblField.ForeColor = System.Drawing.Color.Black;
            this.lblField.Location = new System.Drawing.Point(17, 377);
            this.lblField.Name = "lblField";
            this.lblField.Size = new System.Drawing.Size(47, 15);
            this.lblField.TabIndex = 31;
            this.lblField.Text = "lblField";
            this.lblField.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // CMailsettings_ss_ass_s_rules
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.glist);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tbxValue);
            this.Controls.Add(this.cmbResult);
            this.Controls.Add(this.cmbField);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lblField);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CMailsettings_ss_ass_s_rules";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CMailsettings_ss_ass_s_rules_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Resize += new System.EventHandler(this.CMailsettings_ss_ass_s_rules_Resize);
            this.Validated += new System.EventHandler(this.CMailsettings_ss_ass_s_rules_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbxValue;
        private MyComboBox cmbResult;
        private MyComboBox cmbField;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblField;
        private System.Windows.Forms.Button btnAdd;
        private GlacialComponents.Controls.GlacialList glist;
    }
}

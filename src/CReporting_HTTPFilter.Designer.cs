namespace SecurityProxyGUI
{
    partial class CReporting_HTTPFilter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbltime = new System.Windows.Forms.Label();
            this.repftime = new SecurityProxyGUI.CReportFilter_Time();
            this.lblgroup = new System.Windows.Forms.Label();
            this.cmbgroup = new System.Windows.Forms.ComboBox();
            this.tbxgroup = new System.Windows.Forms.TextBox();
            this.flptop = new System.Windows.Forms.FlowLayoutPanel();
            this.lbltop = new System.Windows.Forms.Label();
            this.nudgroup = new System.Windows.Forms.NumericUpDown();
            this.lblflags = new System.Windows.Forms.Label();
            this.rbtngroup1 = new System.Windows.Forms.RadioButton();
            this.flpgroup1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtngroup2 = new System.Windows.Forms.RadioButton();
            this.flpgroup2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtngroup3 = new System.Windows.Forms.RadioButton();
            this.flpgroup3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblsize = new System.Windows.Forms.Label();
            this.pnlsize = new System.Windows.Forms.Panel();
            this.rbtnAnz = new System.Windows.Forms.RadioButton();
            this.rbtnSize = new System.Windows.Forms.RadioButton();
            this.cmbsize = new System.Windows.Forms.ComboBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbltime
            // 
            this.lbltime.Location = new System.Drawing.Point(12, 12);
            this.lbltime.Name = "lbltime";
            this.lbltime.Size = new System.Drawing.Size(100, 20);
            this.lbltime.TabIndex = 0;
            // 
            // repftime
            // 
            this.repftime.Location = new System.Drawing.Point(115, 8);
            this.repftime.Name = "repftime";
            this.repftime.Size = new System.Drawing.Size(430, 85);
            this.repftime.TabIndex = 1;
            // 
            // lblgroup
            // 
            this.lblgroup.Location = new System.Drawing.Point(12, 101);
            this.lblgroup.Name = "lblgroup";
            this.lblgroup.Size = new System.Drawing.Size(100, 20);
            this.lblgroup.TabIndex = 2;
            // 
            // cmbgroup
            // 
            this.cmbgroup.Location = new System.Drawing.Point(115, 97);
            this.cmbgroup.Name = "cmbgroup";
            this.cmbgroup.Size = new System.Drawing.Size(300, 21);
            this.cmbgroup.TabIndex = 3;
            this.cmbgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbgroup.SelectedIndexChanged += new System.EventHandler(this.cmbgroup_SelectedIndexChanged);
            // 
            // tbxgroup
            // 
            this.tbxgroup.Location = new System.Drawing.Point(115, 125);
            this.tbxgroup.Name = "tbxgroup";
            this.tbxgroup.Size = new System.Drawing.Size(300, 20);
            this.tbxgroup.TabIndex = 4;
            this.tbxgroup.Visible = false;
            // 
            // flptop
            // 
            this.flptop.Location = new System.Drawing.Point(115, 123);
            this.flptop.Name = "flptop";
            this.flptop.Size = new System.Drawing.Size(300, 28);
            this.flptop.TabIndex = 5;
            this.flptop.Visible = false;
            this.flptop.Controls.Add(this.lbltop);
            this.flptop.Controls.Add(this.nudgroup);
            // 
            // lbltop
            // 
            this.lbltop.Location = new System.Drawing.Point(0, 0);
            this.lbltop.Name = "lbltop";
            this.lbltop.Size = new System.Drawing.Size(60, 20);
            this.lbltop.TabIndex = 6;
            // 
            // nudgroup
            // 
            this.nudgroup.Location = new System.Drawing.Point(0, 0);
            this.nudgroup.Name = "nudgroup";
            this.nudgroup.Size = new System.Drawing.Size(70, 20);
            this.nudgroup.TabIndex = 7;
            this.nudgroup.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudgroup.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudgroup.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblflags
            // 
            this.lblflags.Location = new System.Drawing.Point(12, 159);
            this.lblflags.Name = "lblflags";
            this.lblflags.Size = new System.Drawing.Size(100, 20);
            this.lblflags.TabIndex = 8;
            // 
            // rbtngroup1
            // 
            this.rbtngroup1.Location = new System.Drawing.Point(115, 157);
            this.rbtngroup1.Name = "rbtngroup1";
            this.rbtngroup1.Size = new System.Drawing.Size(120, 20);
            this.rbtngroup1.TabIndex = 9;
            // 
            // flpgroup1
            // 
            this.flpgroup1.Location = new System.Drawing.Point(130, 179);
            this.flpgroup1.Name = "flpgroup1";
            this.flpgroup1.Size = new System.Drawing.Size(415, 76);
            this.flpgroup1.TabIndex = 10;
            // 
            // rbtngroup2
            // 
            this.rbtngroup2.Location = new System.Drawing.Point(115, 257);
            this.rbtngroup2.Name = "rbtngroup2";
            this.rbtngroup2.Size = new System.Drawing.Size(120, 20);
            this.rbtngroup2.TabIndex = 11;
            // 
            // flpgroup2
            // 
            this.flpgroup2.Location = new System.Drawing.Point(130, 279);
            this.flpgroup2.Name = "flpgroup2";
            this.flpgroup2.Size = new System.Drawing.Size(415, 26);
            this.flpgroup2.TabIndex = 12;
            // 
            // rbtngroup3
            // 
            this.rbtngroup3.Location = new System.Drawing.Point(115, 307);
            this.rbtngroup3.Name = "rbtngroup3";
            this.rbtngroup3.Size = new System.Drawing.Size(120, 20);
            this.rbtngroup3.TabIndex = 13;
            // 
            // flpgroup3
            // 
            this.flpgroup3.Location = new System.Drawing.Point(130, 329);
            this.flpgroup3.Name = "flpgroup3";
            this.flpgroup3.Size = new System.Drawing.Size(415, 26);
            this.flpgroup3.TabIndex = 14;
            // 
            // lblsize
            // 
            this.lblsize.Location = new System.Drawing.Point(12, 365);
            this.lblsize.Name = "lblsize";
            this.lblsize.Size = new System.Drawing.Size(100, 20);
            this.lblsize.TabIndex = 15;
            // 
            // rbtnAnz
            // 
            this.rbtnAnz.Location = new System.Drawing.Point(0, 1);
            this.rbtnAnz.Name = "rbtnAnz";
            this.rbtnAnz.Size = new System.Drawing.Size(100, 20);
            this.rbtnAnz.TabIndex = 16;
            // 
            // rbtnSize
            // 
            this.rbtnSize.Location = new System.Drawing.Point(105, 1);
            this.rbtnSize.Name = "rbtnSize";
            this.rbtnSize.Size = new System.Drawing.Size(80, 20);
            this.rbtnSize.TabIndex = 17;
            this.rbtnSize.CheckedChanged += new System.EventHandler(this.rbtnSize_CheckedChanged);
            // 
            // cmbsize
            // 
            this.cmbsize.Location = new System.Drawing.Point(190, 0);
            this.cmbsize.Name = "cmbsize";
            this.cmbsize.Size = new System.Drawing.Size(80, 21);
            this.cmbsize.TabIndex = 18;
            this.cmbsize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsize.Enabled = false;
            // 
            // pnlsize
            // 
            this.pnlsize.Location = new System.Drawing.Point(115, 362);
            this.pnlsize.Name = "pnlsize";
            this.pnlsize.Size = new System.Drawing.Size(300, 24);
            this.pnlsize.Controls.Add(this.rbtnAnz);
            this.pnlsize.Controls.Add(this.rbtnSize);
            this.pnlsize.Controls.Add(this.cmbsize);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(379, 397);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(80, 25);
            this.btnok.TabIndex = 19;
            this.btnok.BackColor = System.Drawing.Color.White;
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(465, 397);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 25);
            this.btnCancle.TabIndex = 20;
            this.btnCancle.BackColor = System.Drawing.Color.White;
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // CReporting_HTTPFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 434);
            this.Controls.Add(this.lbltime);
            this.Controls.Add(this.repftime);
            this.Controls.Add(this.lblgroup);
            this.Controls.Add(this.cmbgroup);
            this.Controls.Add(this.tbxgroup);
            this.Controls.Add(this.flptop);
            this.Controls.Add(this.lblflags);
            this.Controls.Add(this.rbtngroup1);
            this.Controls.Add(this.flpgroup1);
            this.Controls.Add(this.rbtngroup2);
            this.Controls.Add(this.flpgroup2);
            this.Controls.Add(this.rbtngroup3);
            this.Controls.Add(this.flpgroup3);
            this.Controls.Add(this.lblsize);
            this.Controls.Add(this.pnlsize);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.btnCancle);
            this.AcceptButton = this.btnok;
            this.CancelButton = this.btnCancle;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "CReporting_HTTPFilter";
            this.Load += new System.EventHandler(this.CReporting_HTTPFilter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbltime;
        private SecurityProxyGUI.CReportFilter_Time repftime;
        private System.Windows.Forms.Label lblgroup;
        private System.Windows.Forms.ComboBox cmbgroup;
        private System.Windows.Forms.TextBox tbxgroup;
        private System.Windows.Forms.FlowLayoutPanel flptop;
        private System.Windows.Forms.Label lbltop;
        private System.Windows.Forms.NumericUpDown nudgroup;
        private System.Windows.Forms.Label lblflags;
        private System.Windows.Forms.RadioButton rbtngroup1;
        private System.Windows.Forms.FlowLayoutPanel flpgroup1;
        private System.Windows.Forms.RadioButton rbtngroup2;
        private System.Windows.Forms.FlowLayoutPanel flpgroup2;
        private System.Windows.Forms.RadioButton rbtngroup3;
        private System.Windows.Forms.FlowLayoutPanel flpgroup3;
        private System.Windows.Forms.Label lblsize;
        private System.Windows.Forms.Panel pnlsize;
        private System.Windows.Forms.RadioButton rbtnAnz;
        private System.Windows.Forms.RadioButton rbtnSize;
        private System.Windows.Forms.ComboBox cmbsize;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnCancle;
    }
}

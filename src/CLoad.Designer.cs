namespace SecurityProxyGUI
{
    partial class CLoad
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
            this.lbSteps = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbSteps
            // 
            this.lbSteps.BackColor = System.Drawing.Color.White;
            this.lbSteps.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbSteps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSteps.IntegralHeight = false;
            this.lbSteps.Name = "lbSteps";
            this.lbSteps.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lbSteps.TabIndex = 0;
            // 
            // CLoad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Controls.Add(this.lbSteps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CLoad";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.CLoad_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lbSteps;
    }
}

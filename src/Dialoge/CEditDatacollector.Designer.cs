namespace SecurityProxyGUI.Dialoge
{
    partial class CEditDatacollector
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
            this.lblForm = new System.Windows.Forms.Label();
            this.cmbForm = new System.Windows.Forms.ComboBox();
            this.lblRedirectingPage = new System.Windows.Forms.Label();
            this.tbxRedirectingPage = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblForm
            // 
            this.lblForm.Location = new System.Drawing.Point(12, 15);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(130, 20);
            this.lblForm.TabIndex = 0;
            // 
            // cmbForm
            // 
            this.cmbForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbForm.Location = new System.Drawing.Point(148, 12);
            this.cmbForm.Name = "cmbForm";
            this.cmbForm.Size = new System.Drawing.Size(240, 21);
            this.cmbForm.TabIndex = 1;
            // 
            // lblRedirectingPage
            // 
            this.lblRedirectingPage.Location = new System.Drawing.Point(12, 45);
            this.lblRedirectingPage.Name = "lblRedirectingPage";
            this.lblRedirectingPage.Size = new System.Drawing.Size(130, 20);
            this.lblRedirectingPage.TabIndex = 2;
            // 
            // tbxRedirectingPage
            // 
            this.tbxRedirectingPage.Location = new System.Drawing.Point(148, 42);
            this.tbxRedirectingPage.Name = "tbxRedirectingPage";
            this.tbxRedirectingPage.Size = new System.Drawing.Size(240, 20);
            this.tbxRedirectingPage.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(222, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(308, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // CEditDatacollector
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 113);
            this.Controls.Add(this.lblForm);
            this.Controls.Add(this.cmbForm);
            this.Controls.Add(this.lblRedirectingPage);
            this.Controls.Add(this.tbxRedirectingPage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CEditDatacollector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblForm;
        private System.Windows.Forms.ComboBox cmbForm;
        private System.Windows.Forms.Label lblRedirectingPage;
        private System.Windows.Forms.TextBox tbxRedirectingPage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

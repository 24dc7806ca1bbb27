namespace SecurityProxyGUI
{
    partial class CWebsettings_LandingpageForms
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.lbForms = new System.Windows.Forms.ListBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.tbxFormName = new System.Windows.Forms.TextBox();
            this.btnAddForm = new System.Windows.Forms.Button();
            this.btnDeleteForm = new System.Windows.Forms.Button();
            this.pForm = new System.Windows.Forms.Panel();
            this.lblMailSubject = new System.Windows.Forms.Label();
            this.tbxMailSubject = new System.Windows.Forms.TextBox();
            this.lblLabelMail = new System.Windows.Forms.Label();
            this.tbxLabelMail = new System.Windows.Forms.TextBox();
            this.lblFields = new System.Windows.Forms.Label();
            this.lvFields = new System.Windows.Forms.ListView();
            this.lblKey = new System.Windows.Forms.Label();
            this.tbxKey = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.tbxValue = new System.Windows.Forms.TextBox();
            this.cbxMandatory = new System.Windows.Forms.CheckBox();
            this.btnAddField = new System.Windows.Forms.Button();
            this.btnDeleteField = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(20, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(560, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(20, 38);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(560, 20);
            this.lblInfo.TabIndex = 1;
            // 
            // lbForms
            // 
            this.lbForms.Location = new System.Drawing.Point(20, 65);
            this.lbForms.Name = "lbForms";
            this.lbForms.Size = new System.Drawing.Size(140, 230);
            this.lbForms.TabIndex = 2;
            this.lbForms.SelectedIndexChanged += new System.EventHandler(this.lbForms_SelectedIndexChanged);
            // 
            // lblFormName
            // 
            this.lblFormName.Location = new System.Drawing.Point(20, 300);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(140, 18);
            this.lblFormName.TabIndex = 3;
            // 
            // tbxFormName
            // 
            this.tbxFormName.Location = new System.Drawing.Point(20, 320);
            this.tbxFormName.Name = "tbxFormName";
            this.tbxFormName.Size = new System.Drawing.Size(140, 20);
            this.tbxFormName.TabIndex = 4;
            // 
            // btnAddForm
            // 
            this.btnAddForm.Location = new System.Drawing.Point(20, 348);
            this.btnAddForm.Name = "btnAddForm";
            this.btnAddForm.Size = new System.Drawing.Size(70, 25);
            this.btnAddForm.TabIndex = 5;
            this.btnAddForm.BackColor = System.Drawing.Color.White;
            this.btnAddForm.UseVisualStyleBackColor = false;
            this.btnAddForm.Click += new System.EventHandler(this.btnAddForm_Click);
            // 
            // btnDeleteForm
            // 
            this.btnDeleteForm.Location = new System.Drawing.Point(95, 348);
            this.btnDeleteForm.Name = "btnDeleteForm";
            this.btnDeleteForm.Size = new System.Drawing.Size(65, 25);
            this.btnDeleteForm.TabIndex = 6;
            this.btnDeleteForm.BackColor = System.Drawing.Color.White;
            this.btnDeleteForm.UseVisualStyleBackColor = false;
            this.btnDeleteForm.Click += new System.EventHandler(this.btnDeleteForm_Click);
            // 
            // pForm
            // 
            this.pForm.Location = new System.Drawing.Point(170, 60);
            this.pForm.Name = "pForm";
            this.pForm.Size = new System.Drawing.Size(410, 320);
            this.pForm.TabIndex = 7;
            this.pForm.Controls.Add(this.lblMailSubject);
            this.pForm.Controls.Add(this.tbxMailSubject);
            this.pForm.Controls.Add(this.lblLabelMail);
            this.pForm.Controls.Add(this.tbxLabelMail);
            this.pForm.Controls.Add(this.lblFields);
            this.pForm.Controls.Add(this.lvFields);
            this.pForm.Controls.Add(this.lblKey);
            this.pForm.Controls.Add(this.tbxKey);
            this.pForm.Controls.Add(this.lblValue);
            this.pForm.Controls.Add(this.tbxValue);
            this.pForm.Controls.Add(this.cbxMandatory);
            this.pForm.Controls.Add(this.btnAddField);
            this.pForm.Controls.Add(this.btnDeleteField);
            // 
            // lblMailSubject
            // 
            this.lblMailSubject.Location = new System.Drawing.Point(0, 8);
            this.lblMailSubject.Name = "lblMailSubject";
            this.lblMailSubject.Size = new System.Drawing.Size(110, 18);
            this.lblMailSubject.TabIndex = 8;
            // 
            // tbxMailSubject
            // 
            this.tbxMailSubject.Location = new System.Drawing.Point(115, 5);
            this.tbxMailSubject.Name = "tbxMailSubject";
            this.tbxMailSubject.Size = new System.Drawing.Size(290, 20);
            this.tbxMailSubject.TabIndex = 9;
            this.tbxMailSubject.TextChanged += new System.EventHandler(this.tbxMail_TextChanged);
            // 
            // lblLabelMail
            // 
            this.lblLabelMail.Location = new System.Drawing.Point(0, 36);
            this.lblLabelMail.Name = "lblLabelMail";
            this.lblLabelMail.Size = new System.Drawing.Size(110, 18);
            this.lblLabelMail.TabIndex = 10;
            // 
            // tbxLabelMail
            // 
            this.tbxLabelMail.Location = new System.Drawing.Point(115, 33);
            this.tbxLabelMail.Name = "tbxLabelMail";
            this.tbxLabelMail.Size = new System.Drawing.Size(290, 20);
            this.tbxLabelMail.TabIndex = 11;
            this.tbxLabelMail.TextChanged += new System.EventHandler(this.tbxMail_TextChanged);
            // 
            // lblFields
            // 
            this.lblFields.Location = new System.Drawing.Point(0, 64);
            this.lblFields.Name = "lblFields";
            this.lblFields.Size = new System.Drawing.Size(405, 18);
            this.lblFields.TabIndex = 12;
            // 
            // lvFields
            // 
            this.lvFields.Location = new System.Drawing.Point(0, 85);
            this.lvFields.Name = "lvFields";
            this.lvFields.Size = new System.Drawing.Size(405, 150);
            this.lvFields.TabIndex = 13;
            this.lvFields.FullRowSelect = true;
            this.lvFields.HideSelection = false;
            this.lvFields.MultiSelect = false;
            this.lvFields.View = System.Windows.Forms.View.Details;
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(0, 243);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(40, 18);
            this.lblKey.TabIndex = 14;
            // 
            // tbxKey
            // 
            this.tbxKey.Location = new System.Drawing.Point(40, 240);
            this.tbxKey.Name = "tbxKey";
            this.tbxKey.Size = new System.Drawing.Size(100, 20);
            this.tbxKey.TabIndex = 15;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(150, 243);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(45, 18);
            this.lblValue.TabIndex = 16;
            // 
            // tbxValue
            // 
            this.tbxValue.Location = new System.Drawing.Point(195, 240);
            this.tbxValue.Name = "tbxValue";
            this.tbxValue.Size = new System.Drawing.Size(210, 20);
            this.tbxValue.TabIndex = 17;
            // 
            // cbxMandatory
            // 
            this.cbxMandatory.Location = new System.Drawing.Point(0, 266);
            this.cbxMandatory.Name = "cbxMandatory";
            this.cbxMandatory.Size = new System.Drawing.Size(200, 20);
            this.cbxMandatory.TabIndex = 18;
            // 
            // btnAddField
            // 
            this.btnAddField.Location = new System.Drawing.Point(210, 290);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(105, 25);
            this.btnAddField.TabIndex = 19;
            this.btnAddField.BackColor = System.Drawing.Color.White;
            this.btnAddField.UseVisualStyleBackColor = false;
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // btnDeleteField
            // 
            this.btnDeleteField.Location = new System.Drawing.Point(320, 290);
            this.btnDeleteField.Name = "btnDeleteField";
            this.btnDeleteField.Size = new System.Drawing.Size(85, 25);
            this.btnDeleteField.TabIndex = 20;
            this.btnDeleteField.BackColor = System.Drawing.Color.White;
            this.btnDeleteField.UseVisualStyleBackColor = false;
            this.btnDeleteField.Click += new System.EventHandler(this.btnDeleteField_Click);
            // 
            // CWebsettings_LandingpageForms
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lbForms);
            this.Controls.Add(this.lblFormName);
            this.Controls.Add(this.tbxFormName);
            this.Controls.Add(this.btnAddForm);
            this.Controls.Add(this.btnDeleteForm);
            this.Controls.Add(this.pForm);
            this.Name = "CWebsettings_LandingpageForms";
            this.Size = new System.Drawing.Size(600, 390);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ListBox lbForms;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.TextBox tbxFormName;
        private System.Windows.Forms.Button btnAddForm;
        private System.Windows.Forms.Button btnDeleteForm;
        private System.Windows.Forms.Panel pForm;
        private System.Windows.Forms.Label lblMailSubject;
        private System.Windows.Forms.TextBox tbxMailSubject;
        private System.Windows.Forms.Label lblLabelMail;
        private System.Windows.Forms.TextBox tbxLabelMail;
        private System.Windows.Forms.Label lblFields;
        private System.Windows.Forms.ListView lvFields;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox tbxKey;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox tbxValue;
        private System.Windows.Forms.CheckBox cbxMandatory;
        private System.Windows.Forms.Button btnAddField;
        private System.Windows.Forms.Button btnDeleteField;
    }
}

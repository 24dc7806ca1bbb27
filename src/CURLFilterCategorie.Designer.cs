namespace SecurityProxyGUI
{
    partial class CURLFilterCategorie
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lvCats = new System.Windows.Forms.ListView();
            this.btnDisselect = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Location = new System.Drawing.Point(523, 385);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Location = new System.Drawing.Point(604, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.bCancle_Click);
            // 
            // lvCats
            // 
            this.lvCats.CheckBoxes = true;
            this.lvCats.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvCats.ForeColor = System.Drawing.Color.Black;
            this.lvCats.FullRowSelect = true;
            this.lvCats.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCats.Location = new System.Drawing.Point(0, 0);
            this.lvCats.Name = "lvCats";
            this.lvCats.Size = new System.Drawing.Size(692, 370);
            this.lvCats.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvCats.TabIndex = 2;
            this.lvCats.UseCompatibleStateImageBehavior = false;
            this.lvCats.View = System.Windows.Forms.View.Details;
            this.lvCats.Resize += new System.EventHandler(this.lvCats_Resize);
            // 
            // btnDisselect
            // 
            this.btnDisselect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDisselect.AutoSize = true;
            this.btnDisselect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisselect.Location = new System.Drawing.Point(11, 385);
            this.btnDisselect.Name = "btnDisselect";
            this.btnDisselect.Size = new System.Drawing.Size(86, 25);
            this.btnDisselect.TabIndex = 3;
            this.btnDisselect.Text = "btnDisselect";
            this.btnDisselect.UseVisualStyleBackColor = true;
            this.btnDisselect.Click += new System.EventHandler(this.bdisselect_Click);
            // 
            // CURLFilterCategorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(692, 422);
            this.Controls.Add(this.btnDisselect);
            this.Controls.Add(this.lvCats);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "CURLFilterCategorie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CURLFilterCategorie";
            this.Load += new System.EventHandler(this.CURLFilterCategorie_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CURLFilterCategorie_KeyPress);
            this.Resize += new System.EventHandler(this.CURLFilterCategorie_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListView lvCats;
        private System.Windows.Forms.Button btnDisselect;
    }
}

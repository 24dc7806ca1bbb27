/*
 * Edits the data-collector forms kept in a Hashtable that the parent settings screen provides,
 * read through Forms. The left box lists the form names sorted, and the panel shows the chosen
 * form's mail subject, e-mail label and its fields ordered by Priority. AddForm, DeleteForm,
 * AddField, DeleteField and the text-box handler change the form objects in the table, then Save
 * passes the whole table to the new configuration and marks it changed. The loading flag keeps
 * refills of the text boxes from being saved as edits. Field priorities are kept at 0..n-1 so they
 * give the display order.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// The data-collector forms of the landing page (ACCESS/LOCKPAGE/DATACOLLECTOR/FORMS): each
    /// with its mail subject, e-mail label and fields (key, label, mandatory).
    /// </summary>
    public partial class CWebsettings_LandingpageForms : MyUserControl
    {
        /// <summary>
        /// Source of the form table that Forms reads.
        /// </summary>
        private CWebSettings parent;
        /// <summary>
        /// True while FillForm writes the text boxes, so tbxMail_TextChanged ignores those changes.
        /// </summary>
        private bool loading;

        public CWebsettings_LandingpageForms(CWebSettings parent)
        {
            this.parent = parent;
            InitializeComponent();
            loadScreen();
        }

        private Hashtable Forms
        {
            // Read on every use rather than kept in a field of this control.
            get { return parent.DataCollectorSettings; }
        }

        public override void loadScreen()
        {
            lblTitle.Text = CLanguage.Get(proxyText.dc_form);
            lblInfo.Text = CLanguage.Get(proxyText.dc_info_form);
            lblFormName.Text = CLanguage.Get(proxyText.dc_formname) + ":";
            btnAddForm.Text = CLanguage.Get(proxyText.dc_addform);
            btnDeleteForm.Text = btnDeleteField.Text = CLanguage.Get(proxyText.Delete);
            lblMailSubject.Text = CLanguage.Get(proxyText.dc_mailsubject) + ":";
            lblLabelMail.Text = CLanguage.Get(proxyText.dc_labelmail) + ":";
            lblFields.Text = CLanguage.Get(proxyText.dc_additionalfields) + " - " + CLanguage.Get(proxyText.dc_info_fields);
            lblKey.Text = CLanguage.Get(proxyText.dc_key) + ":";
            lblValue.Text = CLanguage.Get(proxyText.dc_value) + ":";
            cbxMandatory.Text = CLanguage.Get(proxyText.dc_mandatory);
            btnAddField.Text = CLanguage.Get(proxyText.dc_addfield);
            // loadScreen is public and can run again after construction, so the old columns are
            // removed first; otherwise the three columns would be added twice.
            lvFields.Columns.Clear();
            lvFields.Columns.Add(CLanguage.Get(proxyText.dc_key), 100);
            lvFields.Columns.Add(CLanguage.Get(proxyText.dc_value), 200);
            lvFields.Columns.Add(CLanguage.Get(proxyText.dc_mandatory), 80);
            FillForms(null);
        }

        private string SelectedForm
        {
            get { return (string)lbForms.SelectedItem; }
        }

        private void FillForms(string select)
        {
            lbForms.Items.Clear();
            // Hashtable keys come as objects, so they are cast to string before sorting; the table
            // itself has no order.
            foreach (string name in Forms.Keys.Cast<string>().OrderBy(k => k))
                lbForms.Items.Add(name);
            lbForms.SelectedItem = select;
            // An unknown or null name falls back to the first form, if there is one.
            if (lbForms.SelectedIndex < 0 && lbForms.Items.Count > 0)
                lbForms.SelectedIndex = 0;
            FillForm();
        }

        private void FillForm()
        {
            // Without the flag, setting the subject would fire tbxMail_TextChanged, which reads
            // the label box while it is still empty and stores that blank label in the form. The
            // clearing on the next line would blank the newly selected form in the same way.
            loading = true;
            lvFields.Items.Clear();
            tbxMailSubject.Text = tbxLabelMail.Text = "";
            // With no form selected the panel is disabled, so its boxes and buttons cannot act on
            // a null name.
            pForm.Enabled = SelectedForm != null;
            if (SelectedForm != null)
            {
                CConfigFile_Validated.CfgLandingpageForm form = (CConfigFile_Validated.CfgLandingpageForm)Forms[SelectedForm];
                tbxMailSubject.Text = form.mail_subject;
                tbxLabelMail.Text = form.label_email;
                // Fields are ordered by Priority because the field table gives no order; AddField
                // and DeleteField keep these numbers consecutive.
                foreach (CConfigFile_Validated.CfgDatacollectorField field in form.fields.Values.Cast<CConfigFile_Validated.CfgDatacollectorField>().OrderBy(f => f.Priority))
                    lvFields.Items.Add(new ListViewItem(new[] { field.Key, field.Value, field.IsMandatory ? CLanguage.Get(proxyText.dc_mandatory) : "" }));
            }
            loading = false;
        }

        private void Save()
        {
            CProgram.newconfig.SET_LandingpageForms(Forms);
            CProgram.mainform.setConfigChanged();
        }

        #region the checks and changes
        /// <summary>
        /// Adds a form with the standard e-mail label and subject. Returns null or the reason.
        /// </summary>
        internal string AddForm(string name)
        {
            // An empty name and an invalid name give the same message.
            if (name == "" || !CValidation.Name(name))
                return CLanguage.Get(proxyText.dc_err_missingformname);
            // Names are compared ignoring case, so "Survey" is refused while "survey" exists.
            if (Forms.Keys.Cast<string>().Any(k => k.Equals(name, StringComparison.OrdinalIgnoreCase)))
                return CLanguage.Get(proxyText.m_err_doubleitem);
            CConfigFile_Validated.CfgLandingpageForm form = new CConfigFile_Validated.CfgLandingpageForm();
            form.form_name = name;
            // A new form starts with the label and subject texts of the current language.
            form.label_email = CLanguage.Get(proxyText.dc_std_emailadress);
            form.mail_subject = CLanguage.Get(proxyText.dc_std_confirmLink);
            // Starts with an empty field table, so AddField and FillForm can use it at once.
            form.fields = new Hashtable();
            Forms.Add(name, form);
            Save();
            FillForms(name);
            return null;
        }

        /// <summary>
        /// Deletes a form that no access rule uses. Returns null or the reason.
        /// </summary>
        internal string DeleteForm(string name)
        {
            string wrong = "";
            // A form counts as in use when any access rule's form names it, ignoring case.
            if (CProgram.newconfig.GET_AccessList(ref wrong).Any(a => name.Equals(a.form, StringComparison.OrdinalIgnoreCase)))
                return CLanguage.Get(proxyText.dc_err_formisused);
            Forms.Remove(name);
            Save();
            FillForms(null);
            return null;
        }

        /// <summary>
        /// Adds a field to the selected form: the key holds letters, digits and underscores and
        /// is new in the form, the label is not empty. Returns null or the reason.
        /// </summary>
        internal string AddField(string key, string label, bool mandatory)
        {
            if (SelectedForm == null)
                return CLanguage.Get(proxyText.dc_err_missingformname);
            // The key must be one or more letters, digits or underscores: "first_name" passes,
            // while "" and "first-name" fail.
            if (!Regex.IsMatch(key, "^[A-Za-z0-9_]+$"))
                return CLanguage.Get(proxyText.dc_err_invalidkey);
            CConfigFile_Validated.CfgLandingpageForm form = (CConfigFile_Validated.CfgLandingpageForm)Forms[SelectedForm];
            if (form.fields.ContainsKey(key))
                return CLanguage.Get(proxyText.dc_err_keyexist);
            // A label that is empty or contains a double quote is refused.
            if (label == "" || label.Contains("\""))
                return CLanguage.Get(proxyText.dc_err_invalidlabel);
            // The new priority is the field count, so the field goes last: with priorities 0, 1, 2
            // it gets 3. This holds only while the priorities stay 0..n-1.
            form.fields.Add(key, new CConfigFile_Validated.CfgDatacollectorField(key, label, mandatory, form.fields.Count));
            Save();
            FillForm();
            return null;
        }

        internal void DeleteField(string key)
        {
            CConfigFile_Validated.CfgLandingpageForm form = (CConfigFile_Validated.CfgLandingpageForm)Forms[SelectedForm];
            // The removed field's priority is kept to find the fields that follow it.
            int priority = ((CConfigFile_Validated.CfgDatacollectorField)form.fields[key]).Priority;
            form.fields.Remove(key);
            // The fields after it move up, so the priorities stay 0..n-1.
            foreach (CConfigFile_Validated.CfgDatacollectorField f in form.fields.Values)
                if (f.Priority > priority)
                    f.Priority--;
            Save();
            // Refills the field list in the new order.
            FillForm();
        }
        #endregion

        #region events
        private void ShowError(string error)
        {
            if (error != null)
                MessageBox.Show(error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void lbForms_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing another form reloads the panel with that form's values.
            FillForm();
        }

        private void btnAddForm_Click(object sender, EventArgs e)
        {
            string error = AddForm(tbxFormName.Text.Trim());
            ShowError(error);
            if (error == null)
                tbxFormName.Text = "";
        }

        private void btnDeleteForm_Click(object sender, EventArgs e)
        {
            // The && stops here when no form is selected, so no question is shown.
            if (SelectedForm != null &&
                MessageBox.Show(CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + SelectedForm + "'"), CProgram.productName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                ShowError(DeleteForm(SelectedForm));
        }

        private void tbxMail_TextChanged(object sender, EventArgs e)
        {
            // Skips changes written by FillForm and changes made while no form is selected.
            if (loading || SelectedForm == null)
                return;
            CConfigFile_Validated.CfgLandingpageForm form = (CConfigFile_Validated.CfgLandingpageForm)Forms[SelectedForm];
            // One handler serves both boxes, so both values are written on every keystroke in
            // either box, and each keystroke saves.
            form.mail_subject = tbxMailSubject.Text;
            form.label_email = tbxLabelMail.Text;
            Forms[SelectedForm] = form;
            Save();
        }

        private void btnAddField_Click(object sender, EventArgs e)
        {
            string error = AddField(tbxKey.Text.Trim(), tbxValue.Text.Trim(), cbxMandatory.Checked);
            ShowError(error);
            if (error == null)
                tbxKey.Text = tbxValue.Text = "";
        }

        private void btnDeleteField_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so at most one row is selected, and its first
            // column holds the key.
            if (lvFields.SelectedItems.Count > 0)
                DeleteField(lvFields.SelectedItems[0].Text);
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
	/// <summary>
	/// Zeigt die Programmeinstellungen an.
	/// </summary>
	public class CMailsettings_scansettings : MyUserControl
    {
        private CMailSettings parent;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip cmsws_lists;
        private System.Windows.Forms.ToolStripMenuItem cmchange;
        private System.Windows.Forms.ToolStripMenuItem cmdelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox tbxItem;
        private GlacialComponents.Controls.GlacialList glist;
        private System.Windows.Forms.ToolStripMenuItem cmopenpage;

        public CMailsettings_scansettings(CMailSettings parent)
        {
            InitializeComponent();
            this.parent = parent;
        }

        private bool loading = true;
        private int itemvalue;
        private List<string> config;
        private string olditem = "";

        // Das Fenster wird geladen.
        private void CMailsettings_scansettings_Load(object sender, EventArgs e)
        {
            // Erstmal verstecken, erst am Ende schlagartig zeigen.
            // So vermeiden wir das schrittweise erscheinen der Steuerelemente.
            this.Hide();
            // Es werden alle Schriften und Positionen gesetzt.
            loadScreen();
            // Werte werden angezeigt.
            this.Show();
        }

        /// <summary>
        /// Initialisierung der Einstellungen.
        /// Werte werden geladen. Schriften in der richtigen Sprache, richtiges Design, Cursor...
        /// </summary>
        public override void loadScreen()
        {
            // While loading is true, SetConfigChanged does nothing, so filling the list does not
            // mark the configuration as changed.
            loading = true;

            setText();
            setDesign();

            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;

            // Columns are cleared first, because loadScreen can run again and would otherwise add
            // a second column.
            glist.Columns.Clear();
            glist.Columns.Add(CLanguage.Get(proxyText.ms_tv_scansetting), false, 1.00m);

            getConfig();

            loading = false;
        }

        /// <summary>
        /// Schriften auf aktuelle Sprache einstellen, und ...
        /// </summary>
        private void setText()
        {
            cmchange.Text = CLanguage.Get(proxyText.Change);
            cmdelete.Text = CLanguage.Get(proxyText.Delete);
            cmopenpage.Text = CLanguage.Get(proxyText.Open);
            btnAdd.Text = CLanguage.Get(proxyText.Add);
            lblItem.Text = CLanguage.Get(proxyText.ms_s_newscansetting) + ":";

            // schön position
            btnAdd.Location = new System.Drawing.Point(Size.Width / 2 - btnAdd.Size.Width / 2, btnAdd.Location.Y);
        }

        /// <summary>
        /// Design einstellen.
        /// </summary>
        private void setDesign()
        {
            BackColor = CMyDesign.BackColorContext;
        }
        
        /// <summary>
        /// Config wird eingelesen und in Listview geschrieben, dazu eventuell leere Eingabefelder entfernen
        /// </summary>
        private void getConfig()
        {
            // Es können Dateien vorhanden sein, die nicht in der Config sind. Ansonsten tun's 
            // die alten Dateien auch. Deswegen die Liste löschen
            glist.ClearAllItems();
            // ItemValue.Text: Der Text der Items
            itemvalue = 0;

            // es war irgend ein Fehler in der Formatierung, das muss eine Exception geben
            string error = "";
            config = CProgram.newconfig.GET_ScansettingList(ref error);
            for(int w = 0; w  < config.Count; w++)
            {
                CreateNewItem(config[w]);
            }
            // Profiles read before a format error are still listed; the message shows the
            // collected error text.
            if(error != "")
            {
                MessageBox.Show( CLanguage.Get( proxyText.m_err_wrongconfiginput) + error, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // After a format error the configuration is marked as changed.
                CProgram.mainform.setConfigChanged(false);
            }
        }

        private void setConfig()
        {
        }

        /// <summary>
        /// Erstellt ein neues Item + via der Subitems den Werten des Datensatzes
        /// </summary>
        /// <param name="scansetting">Der Datensatz</param>
        private void CreateNewItem(string scansetting)
        {
            // Each row gets a running number as its text, so the first profile is "1", the second
            // "2".
            itemvalue++;

            GLItem neu = new GLItem();
            neu.Text = itemvalue.ToString();

            CTextControl tb = new CTextControl(neu);
            tb.Text = scansetting;
            tb.ContextMenuStrip = cmsws_lists;

            tb.Click += tb_Click;
            tb.MyLabel.Click += tb_Click;
            tb.KeyDown += TextBox_KeyDown;
            tb.MyTextbox.Validated += tb_Validated;
            tb.MyTextbox.TextChanged += MyTextbox_TextChanged;
            // A double click on the label opens the profile page; cmopenpage_Click reads the name
            // from the label in that case.
            tb.MyLabel.DoubleClick += cmopenpage_Click;

            // The subitem text mirrors the control text; MyTextbox_TextChanged keeps it in step
            // while editing.
            neu.SubItems[0].Text = tb.Text;
            neu.SubItems[0].Control = tb;
            neu.SubItems[0].UseItemBackColorForControl = true;

            glist.Items.Add(neu);
            glist.Invalidate();
        }

        void MyTextbox_TextChanged(object sender, EventArgs e)
        {
            // The mirror is only updated for a single selection, since with several selected rows
            // it is not clear which row is being edited.
            if(glist.SelectedItems.Count == 1) ( (GLItem) glist.SelectedItems[0]).SubItems[0].Text = ( (TextBox) sender).Text;
        }

        private bool ValidateItem(string item)
        {
            // An empty or invalid name is refused before the duplicate check.
            if(item == "" || !CValidation.Name(item))
            {
                tbxItem.Focus();
                MessageBox.Show( CLanguage.Get( proxyText.m_err_notext), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Einem Usernamen sind nur a-z oder 0-9 erlaubt. Alle anderen Zeichen werden ersetzt
            Regex rgx1 = new Regex( "[^\\w-.]");
            tbxItem.Text = rgx1.Replace( tbxItem.Text, "_");
            // Profile names must be unique in the configuration list.
            if(config.Contains(item))
            {
                tbxItem.Focus();
                MessageBox.Show( CLanguage.Get( proxyText.m_err_doublescansetting), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        private void SetConfigChanged(object sender, EventArgs e)
        {
            // Changes during loading do not mark the configuration as changed.
            if(!loading) CProgram.mainform.setConfigChanged(false);
        }

        // Ein neuer Datensatz soll hinzugefügt werden.
        private void badd_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
            // The name is written to the configuration, the list and the parent only after it
            // passes validation.
            if(!ValidateItem(tbxItem.Text)) return;
            config.Add(tbxItem.Text);
        // Änderungen in die Datei schreiben
            CProgram.newconfig.ADD_ScansettingList(tbxItem.Text);

            CreateNewItem(tbxItem.Text);
            // The parent page gets the new profile as well.
            parent.AddScanSetting(tbxItem.Text);

            // The input is cleared so the next name can be typed, which also disables the Add
            // button again.
            tbxItem.Text = "";
            tbxItem.Focus();

            SetConfigChanged(sender, e);
        }

        // Ein Datensatz soll geändert werden
        private void cmchange_Click(object sender, EventArgs e)
        {
            // Die zur zeit ausgewählten Datensätze werden in der Reihenfolge ihrer Auswahl geändert
            CTextControl item = (CTextControl)((GLItem)glist.SelectedItems[0]).SubItems[0].Control;
            item.DoEdit();
        }

        // Ein Datensatz soll gelöscht werden
        private void cmdelete_Click(object sender, EventArgs e)
        {
            // Delete with nothing selected does nothing, so the Delete key in an empty list is
            // harmless.
            if(glist.SelectedItems.Count <= 0) return;

            string frage = "";
            // More than one selection gets the general question; a single one names the entry by
            // replacing %s.
            if(glist.SelectedItems.Count > 1) frage = CLanguage.Get( proxyText.m_q_deleteall);
            else frage = CLanguage.Get( proxyText.m_q_delete).Replace( "%s", "'" + glist.ListAllSelectedItems()[0] + "'");
        // Sabber nachfragen
            if(MessageBox.Show( frage, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            string deletematrix = "";
        // Die zur zeit ausgewählten Datensätze werden in der Reihenfolge ihrer Auswahl gelöscht (deswegen auch nicht einfach glist.RemoveSelectedItems();)
            foreach(GLItem litem in glist.SelectedItems)
            {
            // Kontrolliert, ob das dann noch von einem der anderen Items gebraucht wird. (in den Scansettings steht auf der rechten Seite immer die Regel an sich
            // genausowie links. wenn da allerdings nix steht, gilt's als universal !)
                if(GetDependencies(litem.Text))
                {
                    // Each blocked name gets a leading ", " and the message later cuts the first
                    // two characters, so blocked "a" and "b" are shown as "a, b" followed by the
                    // dependency text.
                    deletematrix += ", " + litem.Text;
                    // Deselecting keeps a profile still referenced by a protocol rule or mail
                    // route in the list and in the configuration, because the removal after the
                    // loop only takes what is still selected.
                    litem.Selected = false;
                    continue;
                }

                string itemtext = ( (CTextControl) litem.SubItems[0].Control).Text;
        // Änderungen in die Datei schreiben
                CProgram.newconfig.DELETE_ScansettingList(itemtext);
                parent.DeleteScansetting(itemtext);
                config.Remove(itemtext);
            }
            // Only blocked items are still selected at this point, because the loop above
            // deselects them, so RemoveAllSelected drops from the list exactly the entries that
            // were removed from the configuration.
            glist.RemoveAllSelected();
            glist.Invalidate();

            if(deletematrix != "") MessageBox.Show( deletematrix.Substring(2)+CLanguage.Get( proxyText.m_err_depend), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            SetConfigChanged(sender, e);
        }

        // Was passiert bei doppelklick in der Liste?
        private void TextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                string item = ((TextBox)sender).Text;
                if(item != "") parent.openItem(item, CLanguage.Get(proxyText.ms_tv_scansetting));
            }
        }

        /// <summary>
        /// Bei TextBoxen: Item löschen oder öffnen ?
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
            {
                // The Delete key goes through the same confirmation and dependency check as the
                // menu.
                cmdelete_Click(this, new System.EventArgs());
                return;
            }
            // F2 renames only with exactly one entry selected.
            if(e.KeyCode == Keys.F2 && glist.SelectedItems.Count == 1)
            {
                CTextControl item = (CTextControl)((GLItem)glist.SelectedItems[0]).SubItems[0].Control;
                item.DoEdit();
                return;
            }
        }

        /// <summary>
        /// Ein Text wird geändert
        /// </summary>
        private void tb_Validated(object sender, System.EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Hat sich Text geändert?
            if(tb.Text.Trim() == "" || olditem.Trim() == "" || tb.Text == olditem) return;

            if(!ValidateItem(tb.Text))
            {
                // alten Text wiederherstellen
                if(tb.Parent is CTextControl)
                {
                    //Dann Abbruch!
                    CTextControl tc = (CTextControl) tb.Parent;
                    // Wenn ein Doppelklick gemacht würde, würde CTextControl vor seiner eigenen instanz aufgerufen werden (also erst die alte Instanz auslesen und dann direkt wieder löschen)
                    glist.Items.ClearSelection();
                    // Reselecting the edited row keeps the focus on the same instance while the
                    // old text is restored.
                    tc.MyParent.Selected = true;
                }
                tb.Text = olditem;
                tb.Focus();
                return;
            }

            // The configuration, the parent page and the local name list are all updated with the
            // same old and new name, so later duplicate checks and renames see the new name.
            CProgram.newconfig.CHANGE_ScansettingList(tb.Text, olditem);
            parent.ChangeScansetting(olditem, tb.Text);
            // Removing the old name before adding the new one keeps the list free of the stale
            // name.
            config.Remove(olditem);
            config.Add(tb.Text);
            SetConfigChanged(this, new System.EventArgs());

            // CTextControl muss auch Bescheid wissen, dass hier (wie auch immer) die Validation dazwischen hackte
            if(tb.Parent is CTextControl)
            {
                ((CTextControl)tb.Parent).EndEdit(true);
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn man auf die Textbox mit der Maus klickt.
        /// Merkt sich den Wert, um bei Änderung diesen zu übernehmen (siehe Changed_Validated)
        /// </summary>
        private void tb_Click(object sender, System.EventArgs e)
        {
            // Gibt nur dann eine ItemID wenn schon ein Item ausgewählt ist (durch ein ->SELECT_Item_By_Position(Me.PointToClient(Control.MousePosition));)
            // -> In Verbindung mit dem Enter_Events, welches die items auch unselected, sind alle Items abgedeckt.
            glist.SelectItemViaCoords();
            glist.Focus();
            // The clicked text is remembered as the old name; tb_Validated needs it to rename the
            // right entry in the configuration.
            if(sender is CTextControl) olditem = ((CTextControl)sender).Text;
            else if(sender is Label) olditem = ((Label)sender).Text;
            else olditem = "";
        }
        
        /// <summary>
        /// Textbox für neuen Scansetting enabled/disabled
        /// </summary>
        private void tbnew_TextChanged(object sender, EventArgs e)
        {
            // Add is only possible when the input holds more than white space.
            btnAdd.Enabled = tbxItem.Text.Trim() != "";
        }

        /// <summary>
        /// Wenn Return, dann Benutzer speichern
        /// </summary>
        private void tbnew_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter adds the entry only if the Add button is enabled, so empty input is never
            // submitted.
            if(e.KeyChar == (char)Keys.Return && btnAdd.Enabled) badd_Click(this, new EventArgs());
        }

        /// <summary>
        /// Passt die Size des Elements an, wenn das Fenster vergrößert wird.
        /// </summary>
        private void CMailsettings_scansettings_Resize(object sender, EventArgs e)
        {
            // The list keeps 120 pixels (3 * 40) at the bottom for the label, input box and Add
            // button; a 474 pixel high page gives a 354 pixel list.
            glist.Size = new System.Drawing.Size(glist.Width, Height - (3 * 40));
        }

        /// <summary>
        /// Das Kontextmenu soll angezeigt werden.
        /// </summary>
        private void cmsws_lists_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int index = glist.SelectItemViaCoords();
            // Remembers the old name only when the row under the mouse is already selected, so a
            // rename from the menu changes that entry.
            if(index != -1 && glist.Items[index].Selected) olditem = ((CTextControl)((GLItem)glist.Items[index]).SubItems[0].Control).Text;
            // Change and Open act on one entry only, so they are enabled just for a single
            // selection; Delete works on any non-empty selection.
            cmchange.Enabled = cmopenpage.Enabled = glist.SelectedItems.Count == 1;
            cmdelete.Enabled = glist.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Returns true when a POP3, IMAP, NNTP or TSMTP rule, or any SMTP route, names this
        /// profile; deletion must then be refused. Errors collected while reading these sections
        /// are ignored here.
        /// </summary>
        private bool GetDependencies(string oldtext)
        {
         // Nachschauen, ob die zu löschende Policyregel bei irgendeiner Protokollregel noch gebraucht wird
            string error = "";
            CConfigFile_Validated.CfgProtocoll pop3 = CProgram.newconfig.GET_POP3(ref error);
            CConfigFile_Validated.CfgProtocoll imap = CProgram.newconfig.GET_IMAP(ref error);
            CConfigFile_Validated.CfgProtocoll nntp = CProgram.newconfig.GET_NNTP(ref error);
            CConfigFile_Validated.CfgProtocoll tsmtp = CProgram.newconfig.GET_TSMTP(ref error);
            // Comparison is exact and case-sensitive, so a rule must hold the profile name exactly
            // as stored to block its deletion.
            if(pop3.rule == oldtext ||
                imap.rule == oldtext ||
                nntp.rule == oldtext ||
                tsmtp.rule == oldtext)
                return true;
            List<CConfigFile_Validated.CfgSMTPRout> smtpRouts = CProgram.newconfig.GET_SMTPRouts(ref error);
            foreach(CConfigFile_Validated.CfgSMTPRout smtpRout in smtpRouts)
            {
                if(smtpRout.rule == oldtext) return true;
            }
            return false;
        }

        /// <summary>
        /// Öffnet die Seite des gewählten Eintrags.
        /// </summary>
        private void cmopenpage_Click(object sender, EventArgs e)
        {
            string item = "";
            // A double click on a label gives the name directly; the menu path uses the single
            // selected row.
            if(sender is Label) item = ((Label)sender).Text;
            else item = ((GLItem)glist.SelectedItems[0]).SubItems[0].Text;
            parent.openItem(item, CLanguage.Get(proxyText.ms_tv_scansetting));
        }

        /// <summary>Weil Clicken während VScrollbar verschieben nervt</summary>
        private void DropDownDisselect()
        {
            // Hides all open drop-downs of the main window before a click or input here takes
            // effect.
            CProgram.mainform.DropDownHideThemAll();
        }
        private void DropDownDisselect_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
        }
        private void DropDownDisselect_Enter(object sender, EventArgs e)
        {
            DropDownDisselect();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsws_lists = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmchange = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmopenpage = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tbxItem = new System.Windows.Forms.TextBox();
            this.lblItem = new System.Windows.Forms.Label();
            this.glist = new GlacialComponents.Controls.GlacialList();
            this.cmsws_lists.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsws_lists
            // 
            this.cmsws_lists.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmchange,
            this.cmdelete,
            this.cmopenpage});
            this.cmsws_lists.Name = "cmsms_scansettings";
            this.cmsws_lists.Size = new System.Drawing.Size(153, 92);
            this.cmsws_lists.Text = "cmchange";
            this.cmsws_lists.Opening += new System.ComponentModel.CancelEventHandler(this.cmsws_lists_Opening);
            // 
            // cmchange
            // 
            this.cmchange.Name = "cmchange";
            this.cmchange.Size = new System.Drawing.Size(152, 22);
            this.cmchange.Text = "cmchange";
            this.cmchange.Click += new System.EventHandler(this.cmchange_Click);
            // 
            // cmdelete
            // 
            this.cmdelete.Name = "cmdelete";
            this.cmdelete.Size = new System.Drawing.Size(152, 22);
            this.cmdelete.Text = "cmdelete";
            this.cmdelete.Click += new System.EventHandler(this.cmdelete_Click);
            // 
            // cmopenpage
            // 
            this.cmopenpage.Name = "cmopenpage";
            this.cmopenpage.Size = new System.Drawing.Size(152, 22);
            this.cmopenpage.Text = "cmopenPage";
            this.cmopenpage.Click += new System.EventHandler(this.cmopenpage_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.AutoSize = true;
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(257, 428);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.badd_Click);
            // 
            // tbxItem
            // 
            this.tbxItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.tbxItem.BackColor = System.Drawing.Color.White;
            this.tbxItem.ForeColor = System.Drawing.Color.Black;
            this.tbxItem.Location = new System.Drawing.Point(155, 393);
            this.tbxItem.Name = "tbxItem";
            this.tbxItem.Size = new System.Drawing.Size(275, 21);
            this.tbxItem.TabIndex = 1;
            this.tbxItem.TextChanged += new System.EventHandler(this.tbnew_TextChanged);
            this.tbxItem.Enter += new System.EventHandler(this.DropDownDisselect_Enter);
            this.tbxItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbnew_KeyPress);
            // 
            // lblItem
            // 
            this.lblItem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblItem.AutoSize = true;
            this.lblItem.BackColor = System.Drawing.Color.Transparent;
            this.lblItem.Location = new System.Drawing.Point(152, 375);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(44, 15);
            this.lblItem.TabIndex = 8;
            this.lblItem.Text = "lblItem";
            this.lblItem.Click += new System.EventHandler(this.DropDownDisselect_Click);
            // 
            // glist
            // 
            this.glist.AllowColumnResize = true;
            this.glist.AllowMultiselect = true;
            this.glist.AlternateBackground = System.Drawing.Color.DarkGreen;
            this.glist.AlternatingColors = false;
            this.glist.AutoHeight = false;
            this.glist.BackColor = System.Drawing.Color.White;
            this.glist.BackgroundStretchToFit = false;
            this.glist.ContextMenuStrip = this.cmsws_lists;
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
            this.glist.TabIndex = 84;
            this.glist.Text = "glacialList1";
            this.glist.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.glist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // CMailsettings_scansettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.glist);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tbxItem);
            this.Controls.Add(this.lblItem);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CMailsettings_scansettings";
            this.Size = new System.Drawing.Size(585, 474);
            this.Load += new System.EventHandler(this.CMailsettings_scansettings_Load);
            this.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.Resize += new System.EventHandler(this.CMailsettings_scansettings_Resize);
            this.cmsws_lists.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

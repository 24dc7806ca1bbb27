/*
 * Shows the virus findings kept in the program's info store as a twelve-column list and lets the
 * user open a details dialog or reload the list. Construction builds the controls, then loadScreen
 * sets localized texts and columns and calls getViruslist, which reads every "virusfound/..."
 * section into one row. The column order in loadScreen, the order of subitems added in
 * getViruslist and the indices read in the details handler must all stay in step. F5, the
 * context-menu refresh and loadScreen all reload through getViruslist, and a double-click runs the
 * same handler as the details menu item.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using SecurityProxyGUI;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
    public class CVirusList : MyUserControl
    {
        //////////////////////////////////////////////////////////////////////////////////////
        // VARIABLEN
        ///////////////////////////////////////////////////////////////////////////////////
        //Nummern der Spalten
        private const int SUBITEM_MAILFROM = 6, SUBITEM_MAILTO = 7, SUBITEM_SUBJECT = 8, SUBITEM_QUARANTINE = 9,
            SUBITEM_USER = 10, SUBITEM_SIGID = 11;

        /// <summary>
        /// Dialog created anew on each details request. The field keeps only the most recent one.
        /// </summary>
        private CVirusInfo virusinfo;

        //////////////////////////////////////////////////////////////////////////////////////
        // CONSTRUKTOR
        // class to design all crontrols anddisplay Virusinformations
        ///////////////////////////////////////////////////////////////////////////////////
        public CVirusList(int am)
        {
            // The control is hidden while loadScreen fills it and shown again afterwards.
            this.InitializeComponent();
            this.Hide();
            loadScreen();
            this.Show();
        }


        /// <summary>
        /// Reloading drops the old columns first so a second call doesn't duplicate them. The
        /// colors set here replace the selection colors from the designer.
        /// </summary>
        public override void loadScreen()
        {
            // Definitionen der Inhalte
            setText();
            setDesign();
            glist.Columns.Clear();
            glist.Columns.Add(CLanguage.Get(proxyText.vl_date), true, 130);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_server), true, 110);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_source), true, 100);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_destination), true, 100);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_virusname), true, 160);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_location), true, 180);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_mailfrom), true, 180);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_mailto), true, 180);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_subject), true, 180);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_quarantine), true, 180);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_user), true, 180);
            glist.Columns.Add(CLanguage.Get(proxyText.vl_sigid), true, 80);
            glist.SelectionColor = CMyDesign.BackColorSelectedControl;
            glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;

            // Data is loaded only after the columns exist, because each row supplies one subitem
            // per column in this order.
            getViruslist();

            // The activity monitor is opened again only if one exists and is marked active.
            if (CProgram.mainform.getMonitor != null)
            {
                if (CProgram.mainform.getMonitor.ActivityMonitorActive)
                {
                    CProgram.mainform.showActivityMonitor();
                }
            }
        }

        public void setText()
        {
            cmdetales.Text = CLanguage.Get(proxyText.vl_context_details);
            cmRefreshToolStripMenuItem.Text = CLanguage.Get(proxyText.vl_refresh);
        }

        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
        }


        //////////////////////////////////////////////////////////////////////
        //Liste von gefundenen Viren im Browser anzeigen
        //////////////////////////////////////////////////////////////////////
        internal void getViruslist()
        {
            // Each entry returned names one finding. Its fields are read below as
            // "virusfound/<entry>/<field>".
            List<String> rets = CProgram.infoStore.GetSectionList("virusfound/*");
            // The list is emptied before the loop, so every call fully replaces the rows instead
            // of appending to them.
            glist.ClearAllItems();
            string st, s;
            int poss;
            GLItem i;

            foreach (string v in rets)
            {
                st = "virusfound/" + v;
                poss = -1;
                // Each stored date must parse with Convert.ToDateTime under the current culture.
                // The call isn't guarded, so a date that fails to parse ends the method with only
                // the rows added so far.
                i = new GLItem();
                //Datum
                i.Text = Convert.ToDateTime(CProgram.infoStore.ReadValue(st + "/date")).ToString("dd.MM.yyyy HH:mm:ss");
                //Server                
                s = CProgram.infoStore.ReadValue(st + "/server");
                // An empty server value is shown as "-".
                i.SubItems.Add(s == "" ? "-" : s);
                //Quelle
                s = CProgram.infoStore.ReadValue(st + "/source");
                try
                {
                    poss = s.IndexOf(":");
                    s = s.Remove(poss);
                    // A value that begins with a colon leaves an empty string, which is shown as
                    // "-".
                    i.SubItems.Add(s == "" ? "-" : s);
                }
                catch
                {
                    i.SubItems.Add(s);
                }
                //Ziel               
                try
                {
                    // Same colon cut as the source, but an empty result isn't replaced by "-". The
                    // stored value is read again for each use.
                    poss = CProgram.infoStore.ReadValue(st + "/destination").IndexOf(":");
                    i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/destination").Remove(poss));
                }
                catch
                {
                    i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/destination"));
                }
                //Virusname
                i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/virusname"));
                //Dateiname
                i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/filename"));
                //Mail from
                i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/from"));
                //Mail to
                i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/to"));
                //Mail subject
                i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/subject"));
                //Quarantäne
                i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/quarantine"));
                //User
                i.SubItems.Add(CProgram.infoStore.ReadValue(st + "/username"));
                //Virus ID
                s = CProgram.infoStore.ReadValue(st + "/virusid");
                // Only the text before the first dash is kept, so "1234-5" becomes "1234". A
                // value without a dash is kept whole.
                poss = s.IndexOf("-");
                // The signature ID is the last column. The lexicon lookup reads it back by
                // SUBITEM_SIGID.
                i.SubItems.Add(poss < 0 ? s : s.Remove(poss));
                glist.Items.Add(i);
            }
            // Forces a repaint so the rebuilt rows appear at once.
            glist.Invalidate();
        }

        /// <summary>
        /// A double-click runs the details handler, so with nothing selected it opens the dialog
        /// with empty text.
        /// </summary>
        private void lvViruslist_DoubleClick(object sender, EventArgs e)
        {
            detailsToolStripMenuItem_Click(sender, e);
        }

        private void virenlexikonToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Opens one external lexicon search per selected row. The search uses that row's
            // shortened signature ID.
            foreach (GLItem i in glist.SelectedItems)
            {
                CProgram.ShellExecuteA(
                IntPtr.Zero, "open",
                "http://www.vendor.example/index.pl?content=http://lexikon.vendor.example/cgi-bin/lexikon.pl?search_sigid=" + i.SubItems[SUBITEM_SIGID].Text,
                null, null, (int)CProgram.ShowCommands.SW_SHOWNORMAL);
            }
            return;
        }


        //////////////////////////////////////////////////////////////////////
        //Details eines oder mehrerer Viren anzeigen
        //////////////////////////////////////////////////////////////////////
        private void detailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each pass starts the text afresh with "=", so the dialog shows the block built for
            // the last selected item. With no selection the text stays empty.
            string virinfo = "";
            foreach (GLItem i in glist.SelectedItems)
            {
                virinfo = CLanguage.Get(proxyText.vl_date) + ": " + i.SubItems[0].Text + "\r\n";
                virinfo += CLanguage.Get(proxyText.vl_server) + ": " + i.SubItems[1].Text + "\r\n";
                virinfo += CLanguage.Get(proxyText.vl_source) + ": " + i.SubItems[2].Text + "\r\n";
                virinfo += CLanguage.Get(proxyText.vl_destination) + ": " + i.SubItems[3].Text + "\r\n";
                virinfo += CLanguage.Get(proxyText.vl_virusname) + ": " + i.SubItems[4].Text + "\r\n";
                virinfo += CLanguage.Get(proxyText.vl_location) + ": " + i.SubItems[5].Text + "\r\n";
                // The mail, quarantine and user lines appear only when the mail-from column is
                // non-empty. This keeps the details for non-mail findings short.
                if (i.SubItems[6].Text != "")
                {
                    virinfo += CLanguage.Get(proxyText.vl_mailfrom) + ": " + i.SubItems[6].Text + "\r\n";
                    virinfo += CLanguage.Get(proxyText.vl_mailto) + ": " + i.SubItems[7].Text + "\r\n";
                    virinfo += CLanguage.Get(proxyText.vl_subject) + ": " + i.SubItems[8].Text + "\r\n";
                    virinfo += CLanguage.Get(proxyText.vl_quarantine) + ": " + i.SubItems[9].Text + "\r\n";
                    virinfo += CLanguage.Get(proxyText.vl_user) + ": " + i.SubItems[SUBITEM_USER].Text + "\r\n";
                }
                virinfo += CLanguage.Get(proxyText.vl_sigid) + ": " + i.SubItems[SUBITEM_SIGID].Text + "\r\n";
            }
            // The dialog is modal, so ShowDialog returns only after the user closes it.
            virusinfo = new CVirusInfo(virinfo);
            virusinfo.ShowDialog();
            return;
        }

        private void contextMenulvViruslist_Opening(object sender, CancelEventArgs e)
        {
            // Details needs a selected row, so that entry is disabled when nothing is selected.
            // Refresh is never disabled here.
            if (glist.SelectedItems.Count < 1)
            {
                cmdetales.Enabled = false;
                return;
            }
            cmdetales.Enabled = true;
        }

        /// <summary>
        /// Opening and closing the activity monitor is handed on to the main form.
        /// </summary>
        public override void showActivityMonitor()
        {
            CProgram.mainform.showActivityMonitor();
        }
        public override void closeActivityMonitor()
        {
            CProgram.mainform.closeActivityMonitor();
        }

        private void lvViruslist_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reloads the list in the same way as the refresh menu entry.
            if (e.KeyCode == Keys.F5)
            {
                getViruslist();
            }
        }

        private void cmRefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            getViruslist();
        }
        /// <summary>
        /// A click on the list closes every drop-down the main form has open.
        /// </summary>
        private void DropDownDisselect()
        {
            CProgram.mainform.DropDownHideThemAll();
        }
        private void DropDownDisselect_Click(object sender, EventArgs e)
        {
            DropDownDisselect();
        }

        /// <summary>
        /// Designelements of the Userinterface
        /// </summary>
        #region _Design
        private IContainer components;
        private ContextMenuStrip cmVirlist;
        private ToolStripMenuItem cmdetales;
        private ToolStripMenuItem cmRefreshToolStripMenuItem;
        private GlacialList glist;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which owns the context menu, only during an
            // explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmVirlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdetales = new System.Windows.Forms.ToolStripMenuItem();
            this.cmRefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.glist = new GlacialComponents.Controls.GlacialList();
            this.cmVirlist.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmVirlist
            // 
            this.cmVirlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdetales,
            this.cmRefreshToolStripMenuItem});
            this.cmVirlist.Name = "contextMenulvViruslist";
            this.cmVirlist.Size = new System.Drawing.Size(153, 92);
            this.cmVirlist.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenulvViruslist_Opening);
            // 
            // cmdetales
            // 
            this.cmdetales.Name = "cmdetales";
            this.cmdetales.Size = new System.Drawing.Size(152, 22);
            this.cmdetales.Text = "cmdetales";
            this.cmdetales.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // cmRefreshToolStripMenuItem
            // 
            this.cmRefreshToolStripMenuItem.Name = "cmRefreshToolStripMenuItem";
            this.cmRefreshToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.cmRefreshToolStripMenuItem.Text = "cmRefresh";
            this.cmRefreshToolStripMenuItem.Click += new System.EventHandler(this.cmRefreshToolStripMenuItem_Click);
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
            this.glist.ContextMenuStrip = this.cmVirlist;
            this.glist.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.glist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glist.FullRowSelect = false;
            this.glist.GridColor = System.Drawing.Color.LightGray;
            this.glist.GridLines = GlacialComponents.Controls.GLGridLines.gridVertical;
            this.glist.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.glist.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.glist.HeaderHeight = 22;
            this.glist.HeaderVisible = true;
            this.glist.HeaderWordWrap = true;
            this.glist.HotColumnTracking = false;
            this.glist.HotItemTracking = false;
            this.glist.HotTrackingColor = System.Drawing.Color.LightGray;
            this.glist.HoverEvents = false;
            this.glist.HoverTime = 1;
            this.glist.ImageList = null;
            this.glist.ItemHeight = 18;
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
            this.glist.Size = new System.Drawing.Size(788, 474);
            this.glist.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.glist.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.glist.TabIndex = 85;
            this.glist.Click += new System.EventHandler(this.DropDownDisselect_Click);
            this.glist.DoubleClick += new System.EventHandler(this.lvViruslist_DoubleClick);
            // 
            // CVirusList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.glist);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "CVirusList";
            this.Size = new System.Drawing.Size(788, 474);
            this.cmVirlist.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        #endregion
    }
}

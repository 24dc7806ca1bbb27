/*
 * Builds the mail settings screen: a tree on the left lists scan settings, SMTP with its greylist
 * and routes, and the other mail protocols, and selecting a node swaps a matching detail control
 * into the single slot of pMyControls. loadScreen rebuilds the whole tree each time it runs, fills
 * the scan-setting branch from configuration through getConfig, then selects either the node named
 * at construction, the previously selected top-level node, or the first node. Protocol nodes show
 * service state through the image keys "pending", "activ" and "inactiv", set from getImageIndex,
 * UpdateStatus or changeStatus. Other nodes switch between "strich" and "t" when collapsed or
 * expanded. Public methods let other code add, rename, remove or open scan-setting nodes, and the
 * lower-left split container hosts the shared activity monitor.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
// ReSharper disable LocalizableElement

#endregion

namespace SecurityProxyGUI
{
    public partial class CMailSettings : MyUserControl
    {
        #region Read-Only

        /// <summary>
        /// Child positions under each scan-setting node, matching the order AddScanSetting adds
        /// them in; AfterSelect dispatches on these indices, so reordering those Add calls changes
        /// which detail control opens.
        /// </summary>
        private const int N_SCANNER = 0;
        private const int N_ATTACHMENTFILTER = 1;
        private const int N_SPAM = 2;

        #endregion Read-Only

        #region Variables

        /// <summary>
        /// Text of the top-level node to preselect on load; empty means restore the last top-level
        /// selection or fall back to the first node.
        /// </summary>
        private string startitem = "";

        /// <summary>
        /// Reassigned on every loadScreen call, so they always point into the current tree;
        /// AfterSelect and the icon handlers compare nodes to them by reference.
        /// </summary>
        private TreeNode TN_SCANSETTINGS;
        private TreeNode TN_SMTP;
        private TreeNode TN_SMTP_ROUTES;
        private TreeNode TN_SMTP_GREYLIST;
        private TreeNode TN_TSMTP;
        private TreeNode TN_POP3;
        private TreeNode TN_IMAP;
        private TreeNode TN_NNTP;

        /// <summary>
        /// Each detail-control field keeps the latest instance of its kind, so AfterSelect can
        /// reload it in place when that kind is already the one shown in pMyControls.
        /// </summary>
        private CMailsettings_scansettings
            scansettings;

        private CMailsettings_ss_ascansetting
            asetting;

        private CMailsettings_ss_ass_settings
            settings;

        private CMailsettings_ss_ass_attachmentfilter
            afilter;

        private CMailsettings_ss_ass_spam
            spam;

        private CMailsettings_ss_ass_s_rules
            rules;

        private CMailsettings_smtp
            smtp;

        private CMailsettings_smtp_greylist
            greylist;

        private CMailsettings_smtp_routs
            routs;

        private CMailsettings_protocolsettings
            proto;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// CMailSettings Constructor
        /// </summary>
        /// <param name="item"></param>
        public CMailSettings(string item)
        {
            InitializeComponent();
            // "ms" is treated like no start item, so loading falls back to the last or first node.
            startitem = (item == "ms") ? "" : item;
        }

        #endregion Constructor

        #region Methods

        private void CMailSettings_Load(object sender,
                                        EventArgs e)
        {
            // The control stays hidden while the tree and the first detail control are built, and
            // is shown only once loadScreen returns.
            Hide();
            loadScreen();
            Show();
        }

        /// <summary>
        /// CMailSettings.loadScreen()
        /// </summary>
        public override void loadScreen()
        {
            // Only a top-level selection is remembered: with "SMTP" selected it is reselected
            // after the rebuild, but with a child such as the greylist node selected, last is null
            // and the first node is chosen instead.
            var last = (tvmailsettings.SelectedNode != null &&
                        tvmailsettings.SelectedNode.Parent == null)
                           ? tvmailsettings.SelectedNode.Text
                           : null;

            // Clearing drops every node, including dynamically added scan settings; they are
            // recreated below from configuration by getConfig.
            tvmailsettings.Nodes.Clear();

            setDesign();

            #region Activity-Monitor

            // The monitor is attached only when the main form has one and it is currently active.
            if (CProgram.mainform.getMonitor != null &&
                CProgram.mainform.getMonitor.ActivityMonitorActive)
                showActivityMonitor();

            #endregion Activity-Monitor

            //TreeView.Images

            var il = new ImageList();
            il.ColorDepth = ColorDepth.Depth32Bit;
            // These keys are the only ones the node icon assignments use: "strich" and "t" for
            // collapsed and expanded branches, the other three for service state.
            il.Images.Add("strich",
                          (Image)CProgram.ProxyImages["strich"]);
            il.Images.Add("t",
                          (Image)CProgram.ProxyImages["t"]);
            il.Images.Add("activ",
                          (Image)CProgram.ProxyImages["activ"]);
            il.Images.Add("inactiv",
                          (Image)CProgram.ProxyImages["inactiv"]);
            il.Images.Add("pending",
                          (Image)CProgram.ProxyImages["pending"]);
            tvmailsettings.ImageList = il;

            // Nodes

            TN_SCANSETTINGS = tvmailsettings.Nodes.Add(CLanguage.Get(proxyText.ms_tv_scansetting));
            TN_SMTP = tvmailsettings.Nodes.Add(CLanguage.Get(proxyText.ms_tv_smtp));
            // Greylist is added before routes, so it appears first under SMTP.
            TN_SMTP_GREYLIST = TN_SMTP.Nodes.Add(CLanguage.Get(proxyText.ms_tv_greylist));
            TN_SMTP_ROUTES = TN_SMTP.Nodes.Add(CLanguage.Get(proxyText.ms_tv_routs));
            TN_TSMTP = tvmailsettings.Nodes.Add(CLanguage.Get(proxyText.ms_tv_tsmtp));
            TN_POP3 = tvmailsettings.Nodes.Add(CLanguage.Get(proxyText.ms_tv_pop3));
            TN_IMAP = tvmailsettings.Nodes.Add(CLanguage.Get(proxyText.ms_tv_imap4));
            TN_NNTP = tvmailsettings.Nodes.Add(CLanguage.Get(proxyText.ms_tv_nntp));

            // ImageKey and SelectedImageKey get the same key so the icon does not change when the
            // node is selected.
            TN_SMTP.ImageKey = TN_SMTP.SelectedImageKey = getImageIndex("smtp");
            TN_TSMTP.ImageKey = TN_TSMTP.SelectedImageKey = getImageIndex("smtp_t");
            TN_POP3.ImageKey = TN_POP3.SelectedImageKey = getImageIndex("pop3");
            TN_IMAP.ImageKey = TN_IMAP.SelectedImageKey = getImageIndex("imap");
            TN_NNTP.ImageKey = TN_NNTP.SelectedImageKey = getImageIndex("nntp");

            // Must run after TN_SCANSETTINGS exists and before it is expanded; expanding then
            // raises AfterExpand, which gives it the "t" icon, while TN_SMTP keeps its status icon
            // because that handler skips it.
            getConfig();

            TN_SCANSETTINGS.Expand();
            TN_SMTP.Expand();

            // startitem is compared with localized node texts; if it matches none of them, no node
            // is selected and no detail control is shown.
            if (startitem != "")
            {
                if (startitem == CLanguage.Get(proxyText.ms_tv_smtp))
                    tvmailsettings.SelectedNode = TN_SMTP;
                else if (startitem == CLanguage.Get(proxyText.ms_tv_tsmtp))
                    tvmailsettings.SelectedNode = TN_TSMTP;
                else if (startitem == CLanguage.Get(proxyText.ms_tv_pop3))
                    tvmailsettings.SelectedNode = TN_POP3;
                else if (startitem == CLanguage.Get(proxyText.ms_tv_imap4))
                    tvmailsettings.SelectedNode = TN_IMAP;
                else if (startitem == CLanguage.Get(proxyText.ms_tv_nntp))
                    tvmailsettings.SelectedNode = TN_NNTP;
            }
            else
            {
                // Setting SelectedNode here or below raises BeforeSelect and AfterSelect, which
                // load the detail control; if no node text equals last, nothing is selected.
                if (last != null)
                    setSelectedNode(tvmailsettings.Nodes,
                                    last);
                else
                    tvmailsettings.SelectedNode = tvmailsettings.Nodes[0];
            }
        }

        /// <summary>
        /// CMailSettings.setDesign()
        /// </summary>
        private void setDesign()
        {
            BackColor = CMyDesign.BackColorContext;
            #region TreeView

            tvmailsettings.BackColor = CMyDesign.BackColorStatus;
            tvmailsettings.ForeColor = CMyDesign.ForeColorControl;

            #endregion TreeView

            #region SplitController

            scmailsettings.BackColor = CMyDesign.BackColorWindow;
            scmailsettings.ForeColor = CMyDesign.ForeColorContext;

            scmailsettings.Panel1.BackColor = CMyDesign.BackColorStatus;
            scmailsettings.Panel1.ForeColor = CMyDesign.ForeColorContext;

            scmailsettings.Panel2.BackColor = CMyDesign.BackColorContext;
            scmailsettings.Panel2.ForeColor = CMyDesign.ForeColorContext;

            #endregion SplitController
        }

        /// <summary>
        /// CMailSettings.setSelectedNode(TreeNodeCollection parentNodes, string selectedNodeName)
        /// </summary>
        /// <param name="parentNodes"></param>
        /// <param name="selectedNodeName"></param>
        private void setSelectedNode(TreeNodeCollection parentNodes,
                                     string selectedNodeName)
        {
            // Depth-first search by node text. The return only leaves the current level, so after
            // a match inside a subtree the parent loop keeps going, and a later node with the same
            // text replaces that selection.
            foreach (TreeNode tn in parentNodes)
            {
                if (tn.Text == selectedNodeName)
                {
                    tvmailsettings.SelectedNode = tn;
                    return;
                }
                if (tn.Nodes.Count > 0)
                    setSelectedNode(tn.Nodes,
                                    selectedNodeName);
            }
        }

        /// <summary>
        /// CMailSettings.tvmailsettings_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        /// </summary>
        private void tvmailsettings_BeforeSelect(object sender,
                                                 TreeViewCancelEventArgs e)
        {
            // On the first selection there is no previous node to restore.
            if (tvmailsettings.SelectedNode == null)
                return;

            // Restores the previous node to the unselected colors; AfterSelect then paints the new
            // node with the selected colors.
            tvmailsettings.SelectedNode.BackColor = CMyDesign.BackColorStatus;
            tvmailsettings.SelectedNode.ForeColor = CMyDesign.ForeColorControl;
        }

        /// <summary>
        /// CMailSettings.tvmailsettings_AfterSelect(object sender, TreeViewEventArgs e)
        /// </summary>
        private void tvmailsettings_AfterSelect(object sender,
                                                TreeViewEventArgs e)
        {
            // Branch order matters: TN_SMTP has no parent, so it must be tested before the generic
            // top-level branch, and scan-setting children must be tested before the final branch,
            // which assumes a node under a scan setting.
            var _node = tvmailsettings.SelectedNode;

            _node.BackColor = CMyDesign.BackColorSelectedControl;
            _node.ForeColor = CMyDesign.ForeColorSelectedControl;

            if (_node == TN_SCANSETTINGS)
            {
                scansettings = new CMailsettings_scansettings(this);
                changeMenue(scansettings);
                return;
            }
            if (_node == TN_SMTP)
            {
                smtp = new CMailsettings_smtp(this);
                changeMenue(smtp);
            }
            else if (_node.Parent == null)
            {
                // Any top-level node not matched earlier ends up as "NNTP" through the final else.
                var protocol = "";
                if (_node == TN_TSMTP)
                    protocol = "SMTP_T";
                else if (_node == TN_POP3)
                    protocol = "POP3";
                else if (_node == TN_IMAP)
                    protocol = "IMAP";
                else
                    protocol = "NNTP";

                // If a protocol control is already shown, it is rebuilt in place for the new
                // protocol instead of being replaced; this relies on proto being the instance
                // changeMenue added.
                if (pMyControls.Controls.Count > 0 && pMyControls.Controls[0] is CMailsettings_protocolsettings)
                {
                    proto.ConstructControl(protocol,
                                           this,
                                           false);
                    proto.loadScreen();
                }
                else
                    changeMenue(proto = new CMailsettings_protocolsettings(protocol,
                                                                           this));
            }
            else if (_node == TN_SMTP_ROUTES)
            {
                routs = new CMailsettings_smtp_routs(this);
                changeMenue(routs);
            }
            else if (_node == TN_SMTP_GREYLIST)
            {
                greylist = new CMailsettings_smtp_greylist();
                changeMenue(greylist);
            }
            else if (_node.Parent == TN_SCANSETTINGS)
            {
                if (pMyControls.Controls.Count > 0 && pMyControls.Controls[0] is CMailsettings_ss_ascansetting)
                {
                    asetting.ConstructControl(_node.Text,
                                              false);
                    asetting.loadScreen();
                }
                else
                    changeMenue(asetting = new CMailsettings_ss_ascansetting(_node.Text));
            }
            else
            {
                // The spam rules node sits under the Spam node, so the setting name is two levels
                // up: for rules under "Default" > Spam, _node.Parent.Parent.Text is "Default".
                if (_node.Text == CLanguage.Get(proxyText.ms_tv_spamrules))
                {
                    var name = _node.Parent.Parent.Text;
                    if (pMyControls.Controls.Count > 0 && pMyControls.Controls[0] is CMailsettings_ss_ass_s_rules)
                    {
                        rules.ConstructControl(name,
                                               false);
                        rules.loadScreen();
                    }
                    else
                        changeMenue(rules = new CMailsettings_ss_ass_s_rules(name));
                }
                else
                {
                    // The remaining nodes are direct children of a scan setting: index 1 opens the
                    // attachment filter, 2 the spam page, and anything else, in practice index 0,
                    // the general settings.
                    var name = _node.Parent.Text;
                    if (_node.Index == N_ATTACHMENTFILTER)
                    {
                        if (pMyControls.Controls.Count > 0 && pMyControls.Controls[0] is CMailsettings_ss_ass_attachmentfilter)
                        {
                            afilter.ConstructControl(name,
                                                     false);
                            afilter.loadScreen();
                        }
                        else
                            changeMenue(afilter = new CMailsettings_ss_ass_attachmentfilter(name));
                    }
                    else if (_node.Index == N_SPAM)
                    {
                        if (pMyControls.Controls.Count > 0 && pMyControls.Controls[0] is CMailsettings_ss_ass_spam)
                        {
                            spam.ConstructControl(name,
                                                  false);
                            spam.loadScreen();
                        }
                        else
                            changeMenue(spam = new CMailsettings_ss_ass_spam(name));
                    }
                    else
                    {
                        if (pMyControls.Controls.Count > 0 && pMyControls.Controls[0] is CMailsettings_ss_ass_settings)
                        {
                            settings.ConstructControl(name,
                                                      false);
                            settings.loadScreen();
                        }
                        else
                            changeMenue(settings = new CMailsettings_ss_ass_settings(name));
                    }
                }
            }
        }

        /// <summary>
        /// Clearing first keeps at most one control in pMyControls, which is what the Controls[0]
        /// type checks in AfterSelect and UpdateStatus rely on to identify the shown page.
        /// </summary>
        private void changeMenue(Control NextControl)
        {
            pMyControls.Controls.Clear();
            pMyControls.Controls.Add(NextControl);
            NextControl.Dock = DockStyle.Fill;
            NextControl.Show();
            NextControl.Select();
        }

        /// <summary>
        /// CMailSettings.getConfig()
        /// </summary>
        private void getConfig()
        {
            // Existing scan-setting children are removed first so repeated calls do not duplicate
            // them.
            TN_SCANSETTINGS.Nodes.Clear();
            var s = "";
            var l =
                CProgram.newconfig.GET_ScansettingList(ref s);

            // Sorted before nodes are added, so the tree lists scan settings in that sorted order.
            l.Sort();

            foreach (string s1 in l)
                AddScanSetting(s1);
        }

        public void AddScanSetting(string name)
        {
            // Every scan setting gets the same three children in a fixed order matching N_SCANNER,
            // N_ATTACHMENTFILTER and N_SPAM, plus a spam rules node under the Spam child.
            var TN = new TreeNode();
            TN.Text = name;
            TN_SCANSETTINGS.Nodes.Add(TN);
            TN.Nodes.Add(CLanguage.Get(proxyText.ms_tv_general));
            TN.Nodes.Add(CLanguage.Get(proxyText.ms_tv_attachment));
            TN.Nodes.Add(CLanguage.Get(proxyText.ms_tv_spam));
            TN.Nodes[N_SPAM].Nodes.Add(CLanguage.Get(proxyText.ms_tv_spamrules));
            return;
        }

        public void ChangeScansetting(string olditem,
                                      string newitem)
        {
            // An empty old name is ignored; otherwise only the first node with that text is
            // renamed, and nothing happens when none matches.
            if (olditem == "")
                return;

            foreach (TreeNode n in TN_SCANSETTINGS.Nodes)
            {
                if (n.Text != olditem)
                    continue;
                n.Text = newitem;
                break;
            }
        }

        public void DeleteScansetting(string olditem)
        {
            // Same matching as ChangeScansetting: empty names are ignored and only the first
            // matching scan-setting node is removed.
            if (olditem == "")
                return;
            foreach (TreeNode n in TN_SCANSETTINGS.Nodes)
            {
                if (n.Text != olditem)
                    continue;
                n.Remove();
                break;
            }
        }

        /// <summary>
        /// Works on whichever node is currently selected, so a node must be selected; any status
        /// other than PENDING or TRUE shows "inactiv".
        /// </summary>
        public void changeStatus(MyBool status)
        {
            if (status == MyBool.PENDING)
                tvmailsettings.SelectedNode.ImageKey = tvmailsettings.SelectedNode.SelectedImageKey = "pending";
            else if (status == MyBool.TRUE)
                tvmailsettings.SelectedNode.ImageKey = tvmailsettings.SelectedNode.SelectedImageKey = "activ";
            else
                tvmailsettings.SelectedNode.ImageKey = tvmailsettings.SelectedNode.SelectedImageKey = "inactiv";
        }

        /// <summary>
        /// CMailsettings.UpdateStatus()
        /// </summary>
        public void UpdateStatus()
        {
            // Icons come straight from the configured service flags here, without the pending
            // check that getImageIndex applies during loadScreen.
            var srv = CProgram.newconfig.GET_Services();

            TN_SMTP.ImageKey =
                TN_SMTP.SelectedImageKey =
                srv.smtp ?
                    "activ" :
                    "inactiv";

            TN_TSMTP.ImageKey =
                TN_TSMTP.SelectedImageKey =
                srv.tsmtp ? "activ" : "inactiv";

            TN_POP3.ImageKey =
                TN_POP3.SelectedImageKey =
                srv.pop ? "activ" : "inactiv";

            TN_IMAP.ImageKey =
                TN_IMAP.SelectedImageKey =
                srv.imap ? "activ" : "inactiv";

            TN_NNTP.ImageKey =
                TN_NNTP.SelectedImageKey =
                srv.nntp ? "activ" : "inactiv";

            // The shown page is told to refresh too, but only when it is the protocol or SMTP
            // control; pMyControls must already hold a control.
            if (pMyControls.Controls[0] is CMailsettings_protocolsettings)
                (pMyControls.Controls[0] as CMailsettings_protocolsettings).UpdateStatus();
            else if (pMyControls.Controls[0] is CMailsettings_smtp)
                (pMyControls.Controls[0] as CMailsettings_smtp).UpdateStatus();
        }

        /// <summary>
        /// Returns an image key for a protocol. A pending flag wins over configuration; for example
        /// "pop3" with pop not pending and GET_Service("pop3") true yields "activ". Unknown items
        /// skip the pending checks.
        /// </summary>
        private string getImageIndex(string item)
        {
            switch (item)
            {
                case "smtp":
                    if (CProgram.ServicesPending.smtp)
                        return "pending";
                    break;
                case "smtp_t":
                    if (CProgram.ServicesPending.tsmtp)
                        return "pending";
                    break;
                case "pop3":
                    if (CProgram.ServicesPending.pop)
                        return "pending";
                    break;
                case "imap":
                    if (CProgram.ServicesPending.imap)
                        return "pending";
                    break;
                case "nntp":
                    if (CProgram.ServicesPending.nntp)
                        return "pending";
                    break;
            }
            var b =
                CProgram.newconfig.GET_Service(item);

            if (b)
                return "activ";

            return "inactiv";
        }

        /// <summary>
        /// CMailsettings.openItem(string name, string type)
        /// </summary>
        public void openItem(string name,
                             string type)
        {
            var found = false;

            // Only scan-setting names are handled; other types leave the selection unchanged. If
            // several nodes share the name, each is selected in turn and the last one remains.
            if (type == CLanguage.Get(proxyText.ms_tv_scansetting))
            {
                foreach (TreeNode n in TN_SCANSETTINGS.Nodes)
                {
                    if (name != n.Text)
                        continue;
                    found = true;
                    tvmailsettings.SelectedNode = n;
                }
            }
        }

        /// <summary>
        /// CMailsettings.DropDownDisselect()
        /// </summary>
        private void DropDownDisselect()
        {
            // Clicks or focus on the tree and panels close every open dropdown of the main form.
            CProgram.mainform.DropDownHideThemAll();
        }

        /// <summary>
        /// CMailsettings.Dropdowndisselect_Click(object sender, EventArgs e)
        /// </summary>
        private void DropDownDisselect_Click(object sender,
                                             EventArgs e)
        {
            DropDownDisselect();
        }

        /// <summary>
        /// CMailsettings.DropdownDisselect_Enter(object sender, EventArgs e)
        /// </summary>
        private void DropDownDisselect_Enter(object sender,
                                             EventArgs e)
        {
            DropDownDisselect();
        }

        /// <summary>
        /// CMailsettings.scmailsettings_SplitterMoved(object sender, SplitterEventArgs e)
        /// </summary>
        private void scmailsettings_SplitterMoved(object sender,
                                                  SplitterEventArgs e)
        {
            // Keeps the tree pane between 100 and 400 pixels wide; a drag to 450 is snapped back
            // to 400.
            if (scmailsettings.SplitterDistance < 100)
                scmailsettings.SplitterDistance = 100;
            else if (scmailsettings.SplitterDistance > 400)
                scmailsettings.SplitterDistance = 400;
        }

        /// <summary>
        /// CMailsettings.showActivityMonitor()
        /// </summary>
        public override void showActivityMonitor()
        {
            // The bottom panel is sized to the monitor's height: with a container height of 73 and
            // a monitor height of 29, the splitter sits at 44.
            var m = CProgram.mainform.getMonitor;
            activityMonitor.Panel2Collapsed = false;
            activityMonitor.SplitterDistance =
                activityMonitor.Height -
                m.getActivityMonitorHeight;

            // The monitor is a single shared control, and adding it here moves it out of whatever
            // container held it before.
            activityMonitor.Panel2.Controls.Add(m);
            m.positionate(CProgram.mainform.getdropdownMonitor());
            m.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// CMailsettings.closeActivityMonitor()
        /// </summary>
        public override void closeActivityMonitor()
        {
            // Only the panel is collapsed; the monitor control stays inside it.
            activityMonitor.Panel2Collapsed = true;
        }

        /// <summary>
        /// CMailsettings.positionateActivtyMonitor()
        /// </summary>
        public override void positionateActivityMonitor()
        {
            // Recomputes the same splitter position as showActivityMonitor, but only while the
            // monitor is active.
            var m = CProgram.mainform.getMonitor;
            if (m.ActivityMonitorActive)
                activityMonitor.SplitterDistance =
                    activityMonitor.Size.Height -
                    m.getActivityMonitorHeight;
        }

        /// <summary>
        /// CMailsettings.activityMonitor_SizeChanged(object sender, EventArgs e)
        /// </summary>
        private void activityMonitor_SizeChanged(object sender,
                                                 EventArgs e)
        {
        }

        private void tvmailsettings_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Protocol nodes keep their service-status icons, so only other branches get the
            // collapsed "strich" icon.
            if (e.Node == TN_SMTP || e.Node == TN_TSMTP || e.Node == TN_POP3 ||
                e.Node == TN_IMAP || e.Node == TN_NNTP)
                return;

            e.Node.ImageKey = e.Node.SelectedImageKey = "strich";
        }

        private void tvmailsettings_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Same exclusion as AfterCollapse; other expanded branches get the "t" icon.
            if (e.Node == TN_SMTP || e.Node == TN_TSMTP || e.Node == TN_POP3 ||
                e.Node == TN_IMAP || e.Node == TN_NNTP)
                return;

            e.Node.ImageKey = e.Node.SelectedImageKey = "t";
        }

        #endregion Methods
    }
}

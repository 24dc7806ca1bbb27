/*
 * Builds and drives a settings page. A tree on the left holds fixed categories plus entries read
 * from CProgram.newconfig under the list and permission branches, and the right-hand panel
 * pMyControls shows one editor control for the selected node. loadScreen rebuilds the tree, fills
 * it through getConfig and fillTV, and then restores a selection. Each selection raises
 * AfterSelect, which picks an editor by the node's position and passes it to changeMenue, which
 * disposes the previous editor. Editors call back through addNode, changeNode, deleteNode,
 * changeStatus, UpdateStatus and openItem to keep the tree in step. Every lookup uses fixed
 * indices, so the node order built in loadScreen must match the NODE_ constants and the hard-coded
 * Nodes[3] and Nodes[4] paths.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using SecurityProxyGUI.ContentPages;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Diese Seite dient zur Kontrolle sämtlicher Einstellungen eines Reverseporxies
    /// </summary>
    public class CWebSettings : MyUserControl
    {
        /// <summary>
        /// Indices of the top-level nodes, in the order loadScreen adds them. AfterSelect switches
        /// on TreeNode.Index against these, so reordering the Add calls without updating them opens
        /// the wrong editor.
        /// </summary>
        private const int NODE_HTTP = 0;
        private const int NODE_FTP = 1;
        private const int NODE_NEXTPROXY = 2;
        private const int NODE_SETTINGS = 3;
        private const int NODE_ACCESSLIST = 4;
        /// <summary>
        /// Child indices under the settings node (Nodes[3]): the lists node is first and the
        /// permissions node is second.
        /// </summary>
        private const int NODE_SETTINGS_LISTS = 0;
        private const int NODE_SETTINGS_PERMISSIONS = 1;
        /// <summary>
        /// Child indices under the lists node. They match the order of ListType and of the
        /// CfgList_Types cast in fillTV.
        /// </summary>
        private const int NODE_BROWSERLIST = 0;
        private const int NODE_URLLIST = 1;
        private const int NODE_FILELIST = 2;
        private const int NODE_CONTENTLIST = 3;
        /// <summary>
        /// Child indices under the access-list node (Nodes[4]). They match the order of the two Add
        /// calls in loadScreen: landing page first, then the second entry.
        /// </summary>
        private const int NODE_LANDINGPAGE = 0;
        private const int NODE_KERBEROS = 1;

        /// <summary>
        /// Returns the table last loaded by fillTV. The field is reassigned on every fill rather
        /// than updated, so a caller holding an earlier reference keeps the older table.
        /// </summary>
        public Hashtable DataCollectorSettings
        {
            get { return htDatacollector; }
        }

        /// <summary>
        /// Current editor instances, reassigned whenever their node is selected. lists,
        /// scansettings and perm are reconstructed in place when the panel already shows an editor
        /// of that type.
        /// </summary>
        private CWebsettings_ftp ftp;
        private CWebsettings_http http;
        private CWebsettings_ScanSettings scansettings;
        private CWebsettings_Kerberos kerberos;
        private CWebsettings_Lists lists;
        private CWebsettings_networks networks;
        private CWebsettings_permissions perm;
        /// <summary>
        /// Display text of the node to select on load. It stays empty when the constructor receives
        /// "ws", and loadScreen then falls back to the previously selected node or the first node.
        /// </summary>
        private string startitem = "";
        /// <summary>
        /// fillTV reads this array only for its length. The loop index is cast to CfgList_Types and
        /// also used as the child index under the lists node, so the length must not exceed those
        /// four child nodes.
        /// </summary>
        private string[] ListType = new string[] {"BROWSER_LISTS", "URL_LISTS", "FILE_LISTS", "CONTENTTYPE_LISTS"};
        /// <summary>
        /// Image keys in the same order as ListType. They equal the keys that loadScreen sets on
        /// the four list category nodes.
        /// </summary>
        private string[] ListTypeImage = new string[] {"browserlist", "urllist", "filelist", "contenttypelist"};
        private CWebsettings_nextProxy nextproxy;
        private Hashtable htDatacollector = new Hashtable();
        private CWebsettings_Landingpage landingpage;
        private CWebsettings_LandingpageForms landingpageforms;

        private IContainer components;
        private TreeView tvwebsettings;
        private SplitContainer scwebsettings;
        private SplitContainer activityMonitor;
        private Panel pMyControls;

        /// <summary>
        /// item selects the start node by its display text. loadScreen acts only on the localized
        /// HTTP and FTP texts.
        /// </summary>
        public CWebSettings(string item)
        {
            this.InitializeComponent();
            if (item != "ws")
            {
                this.startitem = item;
            }
        }

        /// <summary>
        /// Hides the control while loadScreen clears and rebuilds the tree, so the partial states
        /// are not drawn, and then shows it again.
        /// </summary>
        private void CWebSettings_Load(object sender, EventArgs e)
        {
            this.Hide();
            this.loadScreen();
            this.Show();
        }

        /// <summary>
        /// Remembers the selected node's text before the tree is cleared, so a reload can reselect
        /// the same entry by name.
        /// </summary>
        public override void loadScreen()
        {
            string node = null;
            if (this.tvwebsettings.SelectedNode != null)
                node = this.tvwebsettings.SelectedNode.Text;

            // Clearing can raise collapse events while the tree is incomplete; AfterCollapse
            // checks the node count for that case.
            this.tvwebsettings.Nodes.Clear();
            this.setDesign();
            if (CProgram.mainform.getMonitor != null && CProgram.mainform.getMonitor.ActivityMonitorActive)
            {
                this.showActivityMonitor();
            }

            // A new image list is built on each load. Every key used later in an ImageKey
            // assignment (strich, t, activ, inactiv, pending and the four list keys) must be
            // registered here.
            ImageList mapImages = new ImageList();
            mapImages.ColorDepth = ColorDepth.Depth32Bit;
            mapImages.Images.Add("strich", ((Image) CProgram.ProxyImages["strich"]));
            mapImages.Images.Add("t", ((Image) CProgram.ProxyImages["t"]));
            mapImages.Images.Add("activ", ((Image) CProgram.ProxyImages["activ"]));
            mapImages.Images.Add("inactiv", ((Image) CProgram.ProxyImages["inactiv"]));
            mapImages.Images.Add("pending", ((Image) CProgram.ProxyImages["pending"]));
            mapImages.Images.Add("browserlist", ((Image) CProgram.ProxyImages["browserlist"]));
            mapImages.Images.Add("urllist", ((Image) CProgram.ProxyImages["urllist"]));
            mapImages.Images.Add("contenttypelist", ((Image) CProgram.ProxyImages["contenttypelist"]));
            mapImages.Images.Add("filelist", ((Image) CProgram.ProxyImages["filelist"]));
            
            this.tvwebsettings.ImageList = mapImages;

            this.tvwebsettings.Nodes.Add(CLanguage.Get(proxyText.ws_tv_http));
            this.tvwebsettings.Nodes.Add(CLanguage.Get(proxyText.ws_tv_ftp));
            this.tvwebsettings.Nodes.Add(CLanguage.Get(proxyText.ws_tv_nextproxy));
            this.tvwebsettings.Nodes.Add(CLanguage.Get(proxyText.ws_tv_scansettings));
            this.tvwebsettings.Nodes.Add(CLanguage.Get(proxyText.ws_tv_accesslist));
            // The settings node is given lists (index 0) and permissions (index 1) as children,
            // and the four list categories are added under lists.
            this.tvwebsettings.Nodes[3].Nodes.Add(CLanguage.Get(proxyText.ws_tv_lists));
            this.tvwebsettings.Nodes[3].Nodes.Add(CLanguage.Get(proxyText.ws_tv_permissions));
            TreeNode node1 = this.tvwebsettings.Nodes[3].Nodes[0];
            node1.Nodes.Add(CLanguage.Get(proxyText.ws_tv_browser));
            node1.Nodes.Add(CLanguage.Get(proxyText.ws_tv_url));
            node1.Nodes.Add(CLanguage.Get(proxyText.ws_tv_file));
            node1.Nodes.Add(CLanguage.Get(proxyText.ws_tv_contenttype));
            node1.Nodes[0].ImageKey = node1.Nodes[0].SelectedImageKey = "browserlist";
            node1.Nodes[1].ImageKey = node1.Nodes[1].SelectedImageKey = "urllist";
            node1.Nodes[2].ImageKey = node1.Nodes[2].SelectedImageKey = "filelist";
            node1.Nodes[3].ImageKey = node1.Nodes[3].SelectedImageKey = "contenttypelist";

            // The access-list node is given the landing page node, which has a forms child,
            // followed by a second node.
            this.tvwebsettings.Nodes[4].Nodes.Add(CLanguage.Get(proxyText.dc_landingpage));
            this.tvwebsettings.Nodes[4].Nodes.Add(CLanguage.Get(proxyText.ws_nw_priority_list));
            this.tvwebsettings.Nodes[4].Nodes[0].Nodes.Add(CLanguage.Get(proxyText.dc_form));
            
            // getImageIndex returns pending, activ or inactiv from the service state, so the HTTP
            // and FTP nodes show their status as soon as the page loads.
            this.tvwebsettings.Nodes[0].ImageKey = this.tvwebsettings.Nodes[0].SelectedImageKey = getImageIndex("http");
            this.tvwebsettings.Nodes[1].ImageKey = this.tvwebsettings.Nodes[1].SelectedImageKey = getImageIndex("ftp");
            
            // Entries must exist before a selection is restored, so that SetSelectedNode can find
            // a list or permission entry by its name.
            this.getConfig();
            this.tvwebsettings.Nodes[3].Expand();
            this.tvwebsettings.Nodes[3].Nodes[0].Expand();
            // Assigning SelectedNode raises AfterSelect, which opens the editor. An explicit start
            // item takes priority, then the remembered node, then HTTP. A start item that matches
            // neither the HTTP nor the FTP text leaves nothing selected.
            if (this.startitem != "")
            {
                if (this.startitem == CLanguage.Get(proxyText.ws_tv_http))
                {
                    this.tvwebsettings.SelectedNode = this.tvwebsettings.Nodes[0];
                }
                else
                {
                    if (this.startitem == CLanguage.Get(proxyText.ws_tv_ftp))
                    {
                        this.tvwebsettings.SelectedNode = this.tvwebsettings.Nodes[1];
                    }
                }
            }
            else if (node != null)
                this.SetSelectedNode(this.tvwebsettings.Nodes, node);
            else
                this.tvwebsettings.SelectedNode = this.tvwebsettings.Nodes[0];
        }

        /// <summary>
        /// Depth-first search by node text. A match returns only from the current level, and the
        /// parent loop keeps scanning after its recursive call. With duplicate texts, the last
        /// match in tree order therefore ends up selected.
        /// </summary>
        private void SetSelectedNode(TreeNodeCollection parentNodes, string selectedNodeName)
        {
            foreach (TreeNode sn in parentNodes)
            {
                if (sn.Text == selectedNodeName)
                {
                    this.tvwebsettings.SelectedNode = sn;
                    return;
                }
                else if (sn.Nodes.Count > 0) // has child nodes
                    this.SetSelectedNode(sn.Nodes, selectedNodeName);
            }
        }

        
        /// <summary>
        /// Applies the shared CMyDesign colours. It runs on every loadScreen, so colour changes
        /// take effect on reload.
        /// </summary>
        private void setDesign()
        {
            this.BackColor = CMyDesign.BackColorContext;
            this.tvwebsettings.BackColor = CMyDesign.BackColorStatus;
            this.scwebsettings.Panel1.BackColor = CMyDesign.BackColorStatus;
            this.scwebsettings.Panel2.BackColor = CMyDesign.BackColorContext;
            this.scwebsettings.BackColor = CMyDesign.BackColorWindow;
        }
        
        /// <summary>
        /// Paints the outgoing node in the unselected colours before the selection moves;
        /// AfterSelect then paints the incoming node.
        /// </summary>
        private void tvwebsettings_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (this.tvwebsettings.SelectedNode == null)
            {
                return;
            }
            tvwebsettings.SelectedNode.BackColor = CMyDesign.BackColorStatus;
            tvwebsettings.SelectedNode.ForeColor = CMyDesign.ForeColorControl;
        }
        
        /// <summary>
        /// Routes a selection to its editor. Top-level nodes are matched by index, and deeper nodes
        /// by the identity of their parent node. Editors receive this page as owner so they can
        /// call back into addNode, changeStatus and the other callbacks.
        /// </summary>
        private void tvwebsettings_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode item = this.tvwebsettings.SelectedNode;
            item.BackColor = CMyDesign.BackColorSelectedControl;
            item.ForeColor = CMyDesign.ForeColorSelectedControl;
            
            if (item.Parent == null)
            {
                switch (item.Index)
                {
                        // HTTP
                    case NODE_HTTP:
                        this.http = new CWebsettings_http(this);
                        this.changeMenue(this.http);
                        break;
                        // FTP

                    case NODE_FTP:
                        this.ftp = new CWebsettings_ftp(this);
                        this.changeMenue(this.ftp);
                        break;
                        // NextProxy

                    case NODE_NEXTPROXY:
                        this.nextproxy = new CWebsettings_nextProxy();
                        this.changeMenue(this.nextproxy);
                        break;
                        // Scanners

                    case NODE_SETTINGS:
                        // The top-level settings node passes -1 as the scan type, while the four
                        // list category nodes pass 0 to 3.
                        this.scansettings = new CWebsettings_ScanSettings(this, -1);
                        this.changeMenue(this.scansettings);
                        break;
                        // Networks
                    case NODE_ACCESSLIST:
                        this.networks = new CWebsettings_networks(this);
                        this.changeMenue(this.networks);
                        break;
                }
            }
            else if (item.Parent == this.tvwebsettings.Nodes[3])
            {
                this.tvwebsettings.SelectedNode.Expand();
                switch (item.Index)
                {
                    case NODE_SETTINGS_LISTS:
                        if (this.pMyControls.Controls.Count > 0 && this.pMyControls.Controls[0] is CWebsettings_Lists)
                        {
                            lists.ConstructControl(0, "", this);
                            lists.loadScreen();
                        }
                        else
                        {
                            this.changeMenue(this.lists = new CWebsettings_Lists(0, "", this));
                        }
                        break;
                        
                    case NODE_SETTINGS_PERMISSIONS:
                        if (this.pMyControls.Controls.Count > 0 && this.pMyControls.Controls[0] is CWebsettings_Lists)
                        {
                            lists.ConstructControl(2, this.tvwebsettings.SelectedNode.Text, this);
                            lists.loadScreen();
                        }
                        else
                        {
                            this.changeMenue(this.lists = new CWebsettings_Lists(2, this.tvwebsettings.SelectedNode.Text, this));
                        }
                        break;
                }
            }
            else if (item.Parent == this.tvwebsettings.Nodes[3].Nodes[0])
            {
                this.tvwebsettings.SelectedNode.Expand();
                int scantype = 0;
                if (item == this.tvwebsettings.Nodes[3].Nodes[0].Nodes[0])
                    scantype = 0;
                else if (item == this.tvwebsettings.Nodes[3].Nodes[0].Nodes[1])
                    scantype = 1;
                else if (item == this.tvwebsettings.Nodes[3].Nodes[0].Nodes[2])
                    scantype = 2;
                else if (item == this.tvwebsettings.Nodes[3].Nodes[0].Nodes[3])
                    scantype = 3;

                if (this.pMyControls.Controls.Count > 0 && this.pMyControls.Controls[0] is CWebsettings_ScanSettings)
                {
                    scansettings.ConstructControl(this, scantype);
                    scansettings.loadScreen();
                }
                else
                {
                    this.changeMenue(this.scansettings = new CWebsettings_ScanSettings(this, scantype));
                }
                
            }
            else if (item.Parent == this.tvwebsettings.Nodes[3].Nodes[0].Nodes[0])
            {
                string name = item.Text;
                string parent = item.Parent.Text;

                int type = 10;
                this.changeMenue(this.lists = new CWebsettings_Lists(type, name, this));
            }
            else if (item.Parent == this.tvwebsettings.Nodes[3].Nodes[0].Nodes[1])
            {
                string name = item.Text;
                string parent = item.Parent.Text;

                int type = 11;
                this.changeMenue(this.lists = new CWebsettings_Lists(type, name, this));
            }
            else if (item.Parent == this.tvwebsettings.Nodes[3].Nodes[0].Nodes[3])
            {
                string name = item.Text;
                string parent = item.Parent.Text;
                
                int type = 13;
                this.changeMenue(this.lists = new CWebsettings_Lists(type, name, this));
            }
            else if (item.Parent == this.tvwebsettings.Nodes[3].Nodes[0].Nodes[2])
            {
                string name = item.Text;
                string parent = item.Parent.Text;
                
                int type = 12;
                this.changeMenue(this.lists = new CWebsettings_Lists(type, name, this));
            }
            else if (item.Parent == this.tvwebsettings.Nodes[3].Nodes[1]) // Permissions
            {
                // An existing permissions editor is reloaded with the entry's name instead of
                // being replaced by a new control.
                if (this.pMyControls.Controls.Count > 0 && this.pMyControls.Controls[0] is CWebsettings_permissions)
                {
                    perm.ConstructControl(item.Text, this, false);
                    perm.loadScreen();
                }
                else
                {
                    this.changeMenue(this.perm = new CWebsettings_permissions(item.Text, this));
                }
            }
            else if (item.Parent == this.tvwebsettings.Nodes[4])
            {
                // Matched against NODE_LANDINGPAGE and NODE_KERBEROS. A new editor is created on
                // every selection, with no reuse.
                switch (item.Index)
                {
                    case NODE_KERBEROS:
                        this.kerberos = new CWebsettings_Kerberos(this);
                        this.changeMenue(this.kerberos);
                        break;

                    case NODE_LANDINGPAGE:
                        this.landingpage = new CWebsettings_Landingpage(this);
                        this.changeMenue(this.landingpage);    
                        break;
                }
            }
            else if (item.Parent == this.tvwebsettings.Nodes[4].Nodes[0])
            {
                // The forms node below the landing page node always gets a fresh editor.
                this.landingpageforms = new CWebsettings_LandingpageForms(this);
                this.changeMenue(this.landingpageforms);   
            }
        }

        /// <summary>
        /// An expanded branch switches to the t image. Only the settings, lists, permissions and
        /// access-list branches change icon; all other nodes keep theirs.
        /// </summary>
        private void tvwebsettings_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (e.Node == tvwebsettings.Nodes[3])
            {
                e.Node.ImageKey = e.Node.SelectedImageKey = "t";
            }

            if (e.Node == tvwebsettings.Nodes[3].Nodes[0])
            {
                e.Node.ImageKey = e.Node.SelectedImageKey = "t";
            }

            if (e.Node == tvwebsettings.Nodes[3].Nodes[1])
            {
                e.Node.ImageKey = e.Node.SelectedImageKey = "t";
            }

            if (e.Node == tvwebsettings.Nodes[4])
            {
                e.Node.ImageKey = e.Node.SelectedImageKey = "t";
            }
        }

        private void tvwebsettings_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Mono raises collapse events while loadScreen clears the tree.
            if (tvwebsettings.Nodes.Count < 5) return;
            // Restores the strich image when the same four branches collapse, mirroring
            // AfterExpand.
            if (e.Node == tvwebsettings.Nodes[3])
            {
                e.Node.ImageKey = e.Node.SelectedImageKey = "strich";
            }

            if (e.Node == tvwebsettings.Nodes[3].Nodes[0])
            {
                e.Node.ImageKey = e.Node.SelectedImageKey = "strich";
            }

            if (e.Node == tvwebsettings.Nodes[3].Nodes[1])
            {
                e.Node.ImageKey = e.Node.SelectedImageKey = "strich";
            }

            if (e.Node == tvwebsettings.Nodes[4])
            {
                e.Node.ImageKey = e.Node.SelectedImageKey = "strich";
            }
        }

        /// <summary>
        /// Rebuilds the entry nodes from CProgram.newconfig. For each list category, the child
        /// nodes are cleared and refilled with the sorted names from GET_ListsOnly. Any type other
        /// than "lists" also rebuilds the permission entries, so "lists" refreshes only the
        /// categories. The landing page table is reloaded on every call.
        /// </summary>
        public void fillTV(string type)
        {
            int i;
            for (i = 0; i < this.ListType.Length; i++)
            {
                this.tvwebsettings.Nodes[3].Nodes[0].Nodes[i].Nodes.Clear();
                // i serves as both the CfgList_Types value and the child index, so the category
                // order in loadScreen must follow the order of those values.
                var list = CProgram.newconfig.GET_ListsOnly((CConfigFile_Validated.CfgList_Types) i);
                // Sorted with the default string comparer, so entries appear in that order
                // regardless of their order in the config.
                list.Sort();

                foreach (string item in list)
                {
                    TreeNode node = new TreeNode();
                    node.Text = item;
                    this.tvwebsettings.Nodes[3].Nodes[0].Nodes[i].Nodes.Add(node);
                }
            }
            if (type != "lists")
            {
                this.tvwebsettings.Nodes[3].Nodes[1].Nodes.Clear();
                var list = CProgram.newconfig.GET_PermissionListOnly();
                list.Sort();
                foreach (string item in list)
                {
                    this.tvwebsettings.Nodes[3].Nodes[1].Nodes.Add(item);
                }
            }

            //Landingpage
            string temp = "";
            // The string returned through ref is not used here; only the table is kept.
            htDatacollector = CProgram.newconfig.GET_LandingpageForms(ref temp);
        }

        /// <summary>
        /// Swaps the editor shown in pMyControls. The current children are copied out before Clear
        /// so they can still be disposed after removal. f is spared if it was already among them.
        /// It is then docked to fill, shown and focused.
        /// </summary>
        private void changeMenue(Control f)
        {
            Control[] oldControls = new Control[this.pMyControls.Controls.Count];
            this.pMyControls.Controls.CopyTo(oldControls, 0);
            this.pMyControls.Controls.Clear();
            foreach (Control oldControl in oldControls)
            {
                if (oldControl != f)
                {
                    oldControl.Dispose();
                }
            }
            this.pMyControls.Controls.Add(f);
            f.Dock = DockStyle.Fill;
            f.Show();
            f.Select();
        }

        /// <summary>
        /// Fügt einen Nodeknoten hinzu
        /// </summary>
        /// <param name="name">Der Name der Node</param>
        /// <param name="type">1 => Nodepermissions, 20-23 => NodeLists</param>
        public void addNode(string name, int type)
        {
            // type selects the parent node, as resolved by getTreeNodeToChange, and a null result
            // adds nothing. The new node is appended at the end, not sorted as fillTV would place
            // it.
            TreeNode tn = getTreeNodeToChange(type);

            if (tn == null)
            {
                return;
            }
            TreeNode tn1 = new TreeNode();
            tn1.Text = name;
            tn.Nodes.Add(tn1);
        }

        /// <summary>
        /// Benennt einen Nodeknoten um
        /// </summary>
        /// <param name="olditem">Der alte Name der Node</param>
        /// <param name="newitem">Der neue Name der Node</param>
        /// <param name="type">1 => Nodepermissions, 20-23 => NodeLists</param>
        public void changeNode(string olditem, string newitem, int type)
        {
            // An empty old name is ignored. Otherwise only the first child with matching text is
            // renamed, and any later duplicates are left unchanged.
            if (olditem == "")
            {
                return;
            }
            TreeNode tn = getTreeNodeToChange(type);
            if (tn == null)
            {
                return;
            }
            foreach (TreeNode item in tn.Nodes)
            {
                if (item.Text == olditem)
                {
                    item.Text = newitem;
                    break;
                }
            }
        }

        /// <summary>
        /// Löscht einen Nodeknoten
        /// </summary>
        /// <param name="olditem">Der Name der Node</param>
        /// <param name="type">1 => Nodepermissions, 20-23 => NodeLists</param>
        public void deleteNode(string olditem, int type)
        {
            // Removes only the first child whose text matches. The break also stops the
            // enumeration right after the collection has changed.
            if (olditem == "")
            {
                return;
            }
            TreeNode tn = getTreeNodeToChange(type);
            if (tn == null)
            {
                return;
            }
            foreach (TreeNode item in tn.Nodes)
            {
                if (item.Text == olditem)
                {
                    item.Remove();
                    break;
                }
            }
        }

        /// <summary>
        /// Maps a type code to a parent node. 1 gives the permissions node, and 20 to 23 give the
        /// matching list category (20 browser, 21 URL, 22 file, 23 content type). Codes 24 to 29
        /// fall through the switch and return the lists node itself. Any other code returns null,
        /// which the callers treat as nothing to do.
        /// </summary>
        private TreeNode getTreeNodeToChange(int type)
        {
            TreeNode tn = null;
            if (type == 1)
            {
                tn = tvwebsettings.Nodes[3].Nodes[1];
            }
            else if (type >= 20 && type < 30)
            {
                tn = tvwebsettings.Nodes[3].Nodes[0];
                switch (type)
                {
                    case 20:
                        tn = tn.Nodes[0];
                        break;

                    case 21:
                        tn = tn.Nodes[1];
                        break;

                    case 22:
                        tn = tn.Nodes[2];
                        break;

                    case 23:
                        tn = tn.Nodes[3];
                        break;
                }
            }
            return tn;
        }
        
        
        /// <summary>
        /// Setztdas Icon des TreeView
        /// </summary>
        /// <param name="status">Die TreeNode wird in Rot Grün oder gelb gefärbt.</param>
        public void changeStatus(MyBool status)
        {
            // Sets the icon of whichever node is currently selected, so it must be called while
            // the caller's own node is selected. PENDING shows pending, TRUE shows activ, and any
            // other value shows inactiv.
            if (status == MyBool.PENDING)
                tvwebsettings.SelectedNode.ImageKey = tvwebsettings.SelectedNode.SelectedImageKey = "pending";
            else if (status == MyBool.TRUE)
                tvwebsettings.SelectedNode.ImageKey = tvwebsettings.SelectedNode.SelectedImageKey = "activ";
            else
                tvwebsettings.SelectedNode.ImageKey = tvwebsettings.SelectedNode.SelectedImageKey = "inactiv";
        }

        /// <summary>
        /// Updatet den Status der Http und Ftp Node
        /// </summary>
        public void UpdateStatus()
        {
            // Refreshes the HTTP and FTP icons from the configured service flags only. Unlike
            // getImageIndex it does not check ServicesPending, so pending is never shown here. The
            // update is then forwarded to the shown editor if it is the HTTP or FTP editor.
            CConfigFile_Validated.CfgServices cs = CProgram.newconfig.GET_Services();
            tvwebsettings.Nodes[0].ImageKey = tvwebsettings.Nodes[0].SelectedImageKey = cs.http ? "activ" : "inactiv";
            tvwebsettings.Nodes[1].ImageKey = tvwebsettings.Nodes[1].SelectedImageKey = cs.ftp ? "activ" : "inactiv";
            if (this.pMyControls.Controls[0] is CWebsettings_http)
            {
                ((CWebsettings_http) pMyControls.Controls[0]).UpdateStatus();
            }
            else if (this.pMyControls.Controls[0] is CWebsettings_ftp)
            {
                ((CWebsettings_ftp) pMyControls.Controls[0]).UpdateStatus();
            }
        }

        /// <summary>
        /// Bei einem Linksklick auf einen Link wird die der Menuepunkt geöffnet
        /// </summary>
        /// <param name="item"></param>
        /// <param name="type"></param>
        public void openItem(string item, string type)
        {
            // Searches the permission entries for a node whose text equals item. No match leaves
            // the selection unchanged, and with duplicates the last match is selected.
            if (type == "scansettings")
            {
                foreach (TreeNode node in this.tvwebsettings.Nodes[3].Nodes[1].Nodes)
                {
                    if (item == node.Text)
                    {
                        this.tvwebsettings.SelectedNode = node;
                    }
                }
            }
            else
            {
                // Listview

                if (type == "")
                {
                    // An empty type means item names a category by its localized text, and that
                    // category node is selected. An unmatched text falls back to index 0, the
                    // browser category.
                    int num = 0;
                    if (item == CLanguage.Get(proxyText.ws_tv_browser))
                    {
                        num = 0;
                    }
                    else if (item == CLanguage.Get(proxyText.ws_tv_url))
                    {
                        num = 1;
                    }
                    else if (item == CLanguage.Get(proxyText.ws_tv_file))
                    {
                        num = 2;
                    }
                    else if (item == CLanguage.Get(proxyText.ws_tv_contenttype))
                    {
                        num = 3;
                    }
                    this.tvwebsettings.SelectedNode = this.tvwebsettings.Nodes[3].Nodes[0].Nodes[num];
                    return;
                }
                // Otherwise type names the category and item names the entry. An unmatched
                // category defaults to 0, and an empty item selects the category node itself.
                string name = item;
                int numick = 0;
                if (type == CLanguage.Get(proxyText.ws_tv_browser))
                {
                    numick = 0;
                }
                else if (type == CLanguage.Get(proxyText.ws_tv_url))
                {
                    numick = 1;
                }
                else if (type == CLanguage.Get(proxyText.ws_tv_file))
                {
                    numick = 2;
                }
                else if (type == CLanguage.Get(proxyText.ws_tv_contenttype))
                {
                    numick = 3;
                }
                if (item == "")
                {
                    this.tvwebsettings.SelectedNode = this.tvwebsettings.Nodes[3].Nodes[0].Nodes[numick];
                    return;
                }
                // For example, with type set to the URL text and item set to a list name, numick
                // is 1 and the entry of that name under the URL category is selected.
                foreach (TreeNode node in this.tvwebsettings.Nodes[3].Nodes[0].Nodes[numick].Nodes)
                {
                    if (name == node.Text)
                    {
                        this.tvwebsettings.SelectedNode = node;
                    }
                }
            }
        }

        private void getConfig()
        {
            // An empty type makes fillTV load both the list entries and the permission entries.
            this.fillTV("");
        }

        /// <summary>
        /// Returns an image key for a service. Pending is returned when ServicesPending flags the
        /// service, and only http and ftp are checked for that. Otherwise GET_Service decides
        /// between activ and inactiv. For example, "ftp" with ServicesPending.ftp false and the
        /// service enabled gives activ. A null item skips the pending check and goes straight to
        /// GET_Service.
        /// </summary>
        private string getImageIndex(string item)
        {
            bool flag;
            string text1;
            if ((text1 = item) != null)
            {
                if (!(text1 == "http"))
                {
                    if ((text1 == "ftp"))
                    {
                        if (CProgram.ServicesPending.ftp)
                        {
                            return "pending";
                        }
                    }
                }
                else
                {
                    if (CProgram.ServicesPending.http)
                    {
                        return "pending";
                    }
                }
            }
            flag = CProgram.newconfig.GET_Service(item);
            if (flag)
            {
                return "activ";
            }
            return "inactiv";
        }

        
        private void DropDownDisselect()
        {
            // Closes the main form's drop-downs whenever the tree, the panels or the split
            // container are clicked or entered.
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

        /// <summary>
        /// Keeps the tree pane between 100 and 400 pixels wide after each drag. For example, a drag
        /// to 450 snaps back to 400, and a drag to 60 snaps back to 100.
        /// </summary>
        private void scwebsettings_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (scwebsettings.SplitterDistance < 100)
            {
                scwebsettings.SplitterDistance = 100;
            }
            else if (scwebsettings.SplitterDistance > 400)
            {
                scwebsettings.SplitterDistance = 400;
            }
        }

        /// <summary>
        /// Docks the main form's single live monitor into the lower pane. The splitter is set at
        /// the monitor's height above the bottom: with a pane height of 478 and a monitor height of
        /// 150, SplitterDistance becomes 328. Adding the monitor here removes it from any previous
        /// parent.
        /// </summary>
        public override void showActivityMonitor()
        {
            CShowLiveMonitor _myCShowLiveMonitor = CProgram.mainform.getMonitor;
            activityMonitor.Panel2Collapsed = false;
            activityMonitor.SplitterDistance = activityMonitor.Height - _myCShowLiveMonitor.getActivityMonitorHeight;
            activityMonitor.Panel2.Controls.Add(_myCShowLiveMonitor);
            _myCShowLiveMonitor.Dock = DockStyle.Fill;
            _myCShowLiveMonitor.positionate(CProgram.mainform.getdropdownMonitor());
        }

        public override void closeActivityMonitor()
        {
            // Only collapses the pane; the monitor control remains in Panel2 until another page
            // adds it elsewhere.
            activityMonitor.Panel2Collapsed = true;
        }

        public override void positionateActivityMonitor()
        {
            // Reapplies the splitter position from the monitor's height, but only while the
            // monitor is active.
            CShowLiveMonitor _myCShowLiveMonitor = CProgram.mainform.getMonitor;
            if (_myCShowLiveMonitor.ActivityMonitorActive)
            {
                activityMonitor.SplitterDistance = activityMonitor.Size.Height - _myCShowLiveMonitor.getActivityMonitorHeight;
            }
        }

        private void activityMonitor_SizeChanged(object sender, EventArgs e)
        {

        }

        private void pMyControls_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer components. Child controls, including the current editor in
        /// pMyControls, are disposed by the base Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The left pane holds the tree and the activity-monitor container, which
        /// starts invisible with Panel2 collapsed. pMyControls fills the right pane, which scrolls
        /// below 577x450. Load is wired to CWebSettings_Load, which builds the tree.
        /// </summary>
        private void InitializeComponent()
        {
            this.scwebsettings = new SplitContainer();
            this.tvwebsettings = new TreeView();
            this.activityMonitor = new SplitContainer();
            this.pMyControls = new Panel();
            ((ISupportInitialize) (this.scwebsettings)).BeginInit();
            this.scwebsettings.Panel1.SuspendLayout();
            this.scwebsettings.Panel2.SuspendLayout();
            this.scwebsettings.SuspendLayout();
            ((ISupportInitialize) (this.activityMonitor)).BeginInit();
            this.activityMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // scwebsettings
            // 
            this.scwebsettings.BorderStyle = BorderStyle.Fixed3D;
            this.scwebsettings.Dock = DockStyle.Fill;
            this.scwebsettings.Location = new Point(0, 0);
            this.scwebsettings.Margin = new Padding(0);
            this.scwebsettings.Name = "scwebsettings";
            this.scwebsettings.Panel1.Controls.Add(this.tvwebsettings);
            this.scwebsettings.Panel1.Controls.Add(this.activityMonitor);
            this.scwebsettings.Panel2.AutoScroll = true;
            this.scwebsettings.Panel2.AutoScrollMinSize = new Size(577, 450);
            this.scwebsettings.Panel2.BackColor = Color.Transparent;
            this.scwebsettings.Panel2.Controls.Add(this.pMyControls);
            this.scwebsettings.Size = new Size(785, 478);
            this.scwebsettings.SplitterDistance = 200;
            this.scwebsettings.TabIndex = 2;
            this.scwebsettings.SplitterMoved += new SplitterEventHandler(this.scwebsettings_SplitterMoved);
            this.scwebsettings.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // tvwebsettings
            // 
            this.tvwebsettings.BackColor = Color.White;
            this.tvwebsettings.BorderStyle = BorderStyle.None;
            this.tvwebsettings.Dock = DockStyle.Fill;
            this.tvwebsettings.ForeColor = Color.Black;
            this.tvwebsettings.Location = new Point(0, 0);
            this.tvwebsettings.Margin = new Padding(0);
            this.tvwebsettings.Name = "tvwebsettings";
            this.tvwebsettings.Size = new Size(196, 474);
            this.tvwebsettings.TabIndex = 0;
            this.tvwebsettings.AfterCollapse += new TreeViewEventHandler(this.tvwebsettings_AfterCollapse);
            this.tvwebsettings.AfterExpand += new TreeViewEventHandler(this.tvwebsettings_AfterExpand);
            this.tvwebsettings.BeforeSelect += new TreeViewCancelEventHandler(this.tvwebsettings_BeforeSelect);
            this.tvwebsettings.AfterSelect += new TreeViewEventHandler(this.tvwebsettings_AfterSelect);
            this.tvwebsettings.Enter += new EventHandler(this.DropDownDisselect_Enter);
            // 
            // activityMonitor
            // 
            this.activityMonitor.BackColor = Color.Transparent;
            this.activityMonitor.BorderStyle = BorderStyle.Fixed3D;
            this.activityMonitor.FixedPanel = FixedPanel.Panel1;
            this.activityMonitor.IsSplitterFixed = true;
            this.activityMonitor.Location = new Point(0, 410);
            this.activityMonitor.Name = "activityMonitor";
            this.activityMonitor.Orientation = Orientation.Horizontal;
            this.activityMonitor.Panel2Collapsed = true;
            this.activityMonitor.Panel2MinSize = 0;
            this.activityMonitor.Size = new Size(200, 68);
            this.activityMonitor.SplitterDistance = 25;
            this.activityMonitor.TabIndex = 0;
            this.activityMonitor.Visible = false;
            this.activityMonitor.SizeChanged += new EventHandler(this.activityMonitor_SizeChanged);
            this.activityMonitor.Click += new EventHandler(this.DropDownDisselect_Click);
            // 
            // pMyControls
            // 
            this.pMyControls.BackColor = Color.Transparent;
            this.pMyControls.Dock = DockStyle.Fill;
            this.pMyControls.Location = new Point(0, 0);
            this.pMyControls.Name = "pMyControls";
            this.pMyControls.Size = new Size(577, 474);
            this.pMyControls.TabIndex = 0;
            this.pMyControls.Click += new EventHandler(this.DropDownDisselect_Click);
            this.pMyControls.Paint += new PaintEventHandler(this.pMyControls_Paint);
            // 
            // CWebSettings
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.scwebsettings);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte) (0)));
            this.ForeColor = Color.Black;
            this.Margin = new Padding(0);
            this.Name = "CWebSettings";
            this.Size = new Size(785, 478);
            this.Load += new EventHandler(this.CWebSettings_Load);
            this.scwebsettings.Panel1.ResumeLayout(false);
            this.scwebsettings.Panel2.ResumeLayout(false);
            ((ISupportInitialize) (this.scwebsettings)).EndInit();
            this.scwebsettings.ResumeLayout(false);
            ((ISupportInitialize) (this.activityMonitor)).EndInit();
            this.activityMonitor.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Edits named groups of IP or subnet entries held in the shared configuration object
 * CProgram.newconfig. The tree tvyn has one fixed root node at index NODE_CUSTOM with one child
 * per group: selecting the root shows only a name box for creating a group, while selecting a
 * child loads that group's entries into glist for adding, changing and deleting. Edits to a group
 * are written back by setConfig when another node is about to be selected and when the control is
 * validated. Renaming a group also rewrites the access lists that refer to it, through
 * getDependencies. The loading flag keeps programmatic refills from being reported to the main
 * form as user changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
	public partial class CYourNetwork : MyUserControl
	{
		/// <summary>
		/// True while texts, colors and the tree are being filled in code; SetConfigChanged checks
		/// it so those fills are not reported as changes.
		/// </summary>
		bool loading = true;
		/// <summary>
		/// FillTV adds this root node first, so every group node is one of its children.
		/// </summary>
		const int NODE_CUSTOM = 0;
		int itemvalue = 0;

		/// <summary>
		/// The group currently shown: getConfig replaces it, ValidateName renames it, and setConfig
		/// writes it back.
		/// </summary>
		CConfigFile_Validated.CfgNetwork config;

		/// <summary>
		/// InitializeComponent must run first because it creates iacIP.
		/// </summary>
		public CYourNetwork()
		{
			InitializeComponent();
			iacIP.setMain( CProgram.mainform );
		}

		/// <summary>
		/// The control stays hidden while loadScreen rebuilds texts, colors, the list column and
		/// the tree, and is shown again afterwards.
		/// </summary>
		private void CYourNetwork_Load( object sender, EventArgs e )
		{
			Hide();
			loadScreen();
			Show();
		}

		/// <summary>
		/// FillTV selects the root node, which fires tvyn_AfterSelect, so the screen always opens
		/// in create-group layout.
		/// </summary>
		public override void loadScreen()
		{
			loading = true;
			setText();
			setDesign();
			if( CProgram.mainform.getMonitor != null && CProgram.mainform.getMonitor.ActivityMonitorActive )
				showActivityMonitor();
			glist.SelectionColor = CMyDesign.BackColorSelectedControl;
			glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;
			glist.Columns.Clear();
			// The list has a single column that holds the entry text.
			glist.Columns.Add( CLanguage.Get( proxyText.yn_ipadd ), false, (decimal)( 1.0 ) );
			FillTV();
			loading = false;
		}

		/// <summary>
		/// A save happens only when a group node is selected; with the root selected, setConfig
		/// would create a new group from the name box.
		/// </summary>
		private void CYourNetwork_Validated( object sender, EventArgs e )
		{
			if( tvyn.SelectedNode != tvyn.Nodes[NODE_CUSTOM] )
				setConfig();
		}

		private void setText()
		{
			btnAdd.Text = CLanguage.Get( proxyText.Add );
			btnChange.Text = CLanguage.Get( proxyText.Change );
			lblName.Text = CLanguage.Get( proxyText.yn_name ) + ":";
			lblIP.Text = CLanguage.Get( proxyText.yn_ipadd ) + ":";
			cmdelete.Text = CLanguage.Get( proxyText.Delete );

			// btnAdd is AutoSize, so its width follows the translated text; for example, btnAdd at
			// X=250 with width 80 puts btnChange at X=350.
			int BORDER = 20;
			btnChange.Location = new System.Drawing.Point( btnAdd.Location.X + btnAdd.Size.Width + BORDER, btnChange.Location.Y );
		}

		private void setDesign()
		{
			BackColor = CMyDesign.BackColorContext;
			tvyn.BackColor = CMyDesign.BackColorStatus;
			btnAdd.BackColor =
			btnChange.BackColor =
			btnYN.BackColor = CMyDesign.BackColorButton;
			scnetwork.BackColor = CMyDesign.BackColorWindow;
			scnetwork.Panel1.BackColor = CMyDesign.BackColorStatus;
			scnetwork.Panel2.BackColor = CMyDesign.BackColorContext;
			// The monitor area stays collapsed until showActivityMonitor opens it.
			activityMonitor.Panel2Collapsed = true;
			activityMonitor.BackColor = CMyDesign.BackColorWindow;
			activityMonitor.Panel1.BackColor = CMyDesign.BackColorStatus;
			activityMonitor.Panel2.BackColor = System.Drawing.Color.Black;
		}

		private void FillTV()
		{
			tvyn.Nodes.Clear();
			tvyn.Nodes.Add( CLanguage.Get( proxyText.yn_tv_custom ) );

			// Group names are sorted before being added, so the tree lists them alphabetically
			// whatever order the configuration returns them in.
			List<string> yncollection = CProgram.newconfig.GET_NetworkList();
			yncollection.Sort();
			foreach( string s in yncollection )
				tvyn.Nodes[NODE_CUSTOM].Nodes.Add( s );
			tvyn.ExpandAll();
			tvyn.SelectedNode = tvyn.Nodes[NODE_CUSTOM];
		}

		/// <summary>
		/// Loads the group named by the selected node, adds its sorted entries one row each, and
		/// reports any error text returned through configerror in a message box.
		/// </summary>
		private void getConfig()
		{
			string configerror = "";
			glist.ClearAllItems();
			config = CProgram.newconfig.GET_Network( ref configerror, tvyn.SelectedNode.Text );
			config.ips.Sort();
			foreach( string s in config.ips )
				fillListView( s );
			tbxName.Text = config.name;
			if( configerror != "" )
			{
				MessageBox.Show( CLanguage.Get( proxyText.m_err_wrongconfiginput ) + configerror, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
				CProgram.mainform.setConfigChanged( false );
			}
		}

		/// <summary>
		/// With the root selected, this stores a new group named from tbxName with no entries (flag
		/// true); otherwise it copies the current list rows into config and stores it with flag
		/// false.
		/// </summary>
		private void setConfig()
		{
			if( tvyn.SelectedNode == null ) return;

			if( tvyn.SelectedNode == tvyn.Nodes[NODE_CUSTOM] )
			{
				config = new CConfigFile_Validated.CfgNetwork();
				config.name = tbxName.Text;
				config.ips = new List<string>();
				CProgram.newconfig.SET_Network( config, true, "" );
			}
			else
			{
				config.ips = glist.ListAllItems();
				CProgram.newconfig.SET_Network( config, false, "" );
			}
		}

		/// <summary>
		/// Switches between two layouts; loading is set during the switch so text assignments are
		/// not counted as edits.
		/// </summary>
		private void tvyn_AfterSelect( object sender, TreeViewEventArgs e )
		{
			clearall();
			tbxName.Text = "";
			btnYN.Enabled = true;

			tvyn.SelectedNode.BackColor = CMyDesign.BackColorSelectedControl;
			tvyn.SelectedNode.ForeColor = CMyDesign.ForeColorSelectedControl;
			loading = true;
			if( tvyn.SelectedNode == tvyn.Nodes[NODE_CUSTOM] )
			{
				glist.Visible = lblIP.Visible = iacIP.Visible = btnAdd.Visible = btnChange.Visible = false;
				btnYN.Enabled = false;
				btnYN.Text = CLanguage.Get( proxyText.yn_newgroup );
				// Centers the name row: with scnetwork 478 px high, pos = 239 - 100 = 139, the
				// text box sits at 136 and the button at 139 + 21 + 15 = 175.
				int pos = ( this.scnetwork.Size.Height / 2 ) - 100;
				int BORDERSPACE = 15;
				this.lblName.Location = new System.Drawing.Point( lblName.Location.X, pos );
				this.tbxName.Location = new System.Drawing.Point( tbxName.Location.X, pos - 3 );
				this.btnYN.Location = new System.Drawing.Point( btnYN.Location.X, pos + tbxName.Size.Height + BORDERSPACE );
				// Anchor None keeps the centered controls from shifting when the control is
				// resized.
				btnYN.Anchor = tbxName.Anchor = lblName.Anchor = AnchorStyles.None;
				this.tbxName.Focus();
				this.config.name = "";
				this.config.ips = new List<string>();
			}
			else
			{
				glist.Visible = lblIP.Visible = iacIP.Visible = btnAdd.Visible = btnChange.Visible = true;
				int HOCH = 20;
				this.lblName.Location = new System.Drawing.Point( lblName.Location.X, HOCH );
				this.tbxName.Location = new System.Drawing.Point( tbxName.Location.X, HOCH - 3 );
				// Puts the button 20 px above the bottom edge, for example 478 - 25 - 20 = 433.
				this.btnYN.Location = new System.Drawing.Point( btnYN.Location.X, this.Size.Height - btnYN.Size.Height - 20 );
				tbxName.Anchor = lblName.Anchor = AnchorStyles.Top;
				this.btnYN.Anchor = AnchorStyles.Bottom;
				btnYN.Text = CLanguage.Get( proxyText.yn_deletegroup );
				getConfig();
			}
			loading = false;
		}

		/// <summary>
		/// Runs before the selection changes: it restores the colors of the node being left and
		/// saves its group before tvyn_AfterSelect lets getConfig replace config.
		/// </summary>
		private void tvyn_BeforeSelect( object sender, TreeViewCancelEventArgs e )
		{
			if( tvyn.SelectedNode == null ) return;

			tvyn.SelectedNode.BackColor = CMyDesign.BackColorStatus;
			tvyn.SelectedNode.ForeColor = CMyDesign.ForeColorControl;
			if( tvyn.SelectedNode != tvyn.Nodes[NODE_CUSTOM] )
			{
				setConfig();
			}
		}

		/// <summary>
		/// The mode is chosen by comparing the button's translated text; the button reads
		/// delete-group on group nodes and new-group on the root.
		/// </summary>
		private void byn_Click( object sender, EventArgs e )
		{
			DropDownDisselect();

			if( btnYN.Text == CLanguage.Get( proxyText.yn_deletegroup ) )
			{
				string text = CLanguage.Get( proxyText.m_q_delete ).Replace( "%s", "'" + config.name + "'" );
				if( MessageBox.Show( text, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No )
					return;

				// Deletion stops here if any access list still refers to this group;
				// getDependencies has then already shown the message.
				if( getDependencies( config.name, "", true ) )
					return;

				CProgram.newconfig.DELETE_Network( config );
				tvyn.SelectedNode.Remove();
				tvyn.SelectedNode = tvyn.Nodes[NODE_CUSTOM];
			}
			else
			{
				if( !ValidateName() )
					return;

				// setConfig runs while the root is still selected, so it stores the new group
				// before its node is added and selected.
				setConfig();

				TreeNode t = new TreeNode( tbxName.Text );
				tvyn.Nodes[NODE_CUSTOM].Nodes.Add( t );
				tvyn.SelectedNode = t;
			}
			SetConfigChanged( sender, e );
		}

		/// <summary>
		/// After a valid entry is appended, only the new last row is left selected.
		/// </summary>
		private void badd_Click( object sender, EventArgs e )
		{
			DropDownDisselect();
			if( !ValidateItem( iacIP.MyText ) )
			{
				iacIP.Focus();
				return;
			}
			fillListView( iacIP.MyText );
			glist.Items.ClearSelection();
			glist.Items[glist.Items.Count - 1].Selected = true;
			SetConfigChanged( sender, e );
		}

		/// <summary>
		/// If the IP box is invalid, it is reset from the first selected row. Only the first
		/// selected row is changed, and an exception from that step is caught and ignored.
		/// </summary>
		private void byn_change_Click( object sender, EventArgs e )
		{
			DropDownDisselect();
			if( !ValidateItem( iacIP.MyText ) )
			{
				iacIP.MyText = glist.ListAllSelectedItems()[0];
				iacIP.Focus();
				return;
			}
			// Change text in GlacialList...
			try
			{
				( glist.SelectedItems[0] as GlacialComponents.Controls.GLItem ).Text = iacIP.MyText;
			}
			catch
			{
			}

			SetConfigChanged( sender, e );

			iacIP.Focus();
		}

		/// <summary>
		/// The confirmation text names the entry when one row is selected and uses a general
		/// question for several. After removal, setConfig stores the remaining rows.
		/// </summary>
		private void cmdelete_Click( object sender, EventArgs e )
		{
			int countselected = glist.SelectedItems.Count;
			if( countselected <= 0 )
			{
				MessageBox.Show( CLanguage.Get( proxyText.m_err_noitem ), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}

			string text = "";
			if( countselected > 1 )
				text = CLanguage.Get( proxyText.m_q_deleteall );
			else
				text = CLanguage.Get( proxyText.m_q_delete ).Replace( "%s", "'" + glist.ListAllSelectedItems()[0] + "'" );

			if( MessageBox.Show( text, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No )
				return;

			glist.RemoveAllSelected();
			glist.Invalidate();
			setConfig();
			config.ips = glist.ListAllItems();
			SetConfigChanged( sender, e );
		}

		private void cmsyn_Opening( object sender, CancelEventArgs e )
		{
			cmdelete.Enabled = ( glist.SelectedItems.Count > 0 );
		}

		/// <summary>
		/// On the root, the create button is enabled only when the name is not empty; on a group
		/// node, any name edit counts as a change.
		/// </summary>
		private void tbyn_name_TextChanged( object sender, EventArgs e )
		{
			if( tvyn.SelectedNode == tvyn.Nodes[NODE_CUSTOM] )
				btnYN.Enabled = ( tbxName.Text != "" );
			else
				SetConfigChanged( sender, new EventArgs() );
		}

		/// <summary>
		/// Add and Change are enabled only for text that is not empty, not "/" or ".../", and not
		/// already in the list; for example, an entry already shown disables both.
		/// </summary>
		private void iascyn_MyTextChanged( object o, EventArgs e )
		{
			if( iacIP.MyText != "" && iacIP.MyText != "/" && iacIP.MyText != ".../" )
			{
				List<string> items = glist.ListAllItems();
				foreach( string s in items )
					if( s == iacIP.MyText )
					{
						btnAdd.Enabled = btnChange.Enabled = false;
						return;
					}
				btnAdd.Enabled = btnChange.Enabled = true;
			}
			else
			{
				btnAdd.Enabled = btnChange.Enabled = false;
			}
		}

		private void mlvlist_SelectedIndexChanged( object sender, EventArgs e )
		{
			btnChange.Enabled = ( glist.SelectedItems.Count > 0 );
		}

		/// <summary>
		/// Enter in the name box on the root creates the group as if the button had been pressed.
		/// </summary>
		private void tbyn_name_KeyDown( object sender, KeyEventArgs e )
		{
			if( tvyn.SelectedNode == tvyn.Nodes[NODE_CUSTOM] && e.KeyCode == Keys.Return )
				byn_Click( this, new EventArgs() );
		}

		/// <summary>
		/// The validation result is not assigned to e.Cancel, so focus is never held in the box.
		/// </summary>
		private void tbyn_name_Validating( object sender, CancelEventArgs e )
		{
			ValidateName();
		}

		/// <summary>
		/// Clicking a row copies the first selected entry into the IP box, or clears the box if
		/// nothing is selected.
		/// </summary>
		private void glist_Click( object sender, EventArgs e )
		{
			DropDownDisselect();
			fillForm();
		}

		/// <summary>
		/// The Delete key takes the same path as the context-menu delete.
		/// </summary>
		private void mlvlist_KeyDown( object sender, KeyEventArgs e )
		{
			if( e.KeyCode == Keys.Delete )
				cmdelete_Click( this, new EventArgs() );
		}

		private void SetConfigChanged( object sender, EventArgs e )
		{
			if( !loading )
				CProgram.mainform.setConfigChanged( false );
		}

		/// <summary>
		/// Keeps the tree pane between 100 and 400 px wide; for example, a drag to 50 snaps back to
		/// 100.
		/// </summary>
		private void splitContainer1_SplitterMoved( object sender, SplitterEventArgs e )
		{
			if( scnetwork.SplitterDistance < 100 )
				scnetwork.SplitterDistance = 100;
			else
				if( scnetwork.SplitterDistance > 400 )
				scnetwork.SplitterDistance = 400;
		}

		private void clearall()
		{
			iacIP.MyText = "";
		}

		/// <summary>
		/// Empty text is skipped. There is no duplicate check here, so callers use ValidateItem
		/// first.
		/// </summary>
		private void fillListView( string item )
		{
			if( item == "" )
				return;

			itemvalue++;
			GlacialComponents.Controls.GLItem lvi = new GlacialComponents.Controls.GLItem();
			// value
			lvi.Text = item;
			glist.Items.Add( lvi );
			glist.Invalidate();
		}

		private void fillForm()
		{
			if( glist.SelectedItems.Count <= 0 )
			{
				clearall();
				return;
			}

			iacIP.MyText = glist.ListAllSelectedItems()[0];
		}

		/// <summary>
		/// Rejects "" and "/", and any text equal, case-sensitively, to an existing row; each case
		/// shows a message and returns false.
		/// </summary>
		private bool ValidateItem( string text )
		{
			if( text == "/" || text == "" )
			{
				MessageBox.Show( CLanguage.Get( proxyText.m_err_notenougharguments ), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}

			foreach( GlacialComponents.Controls.GLItem i in glist.Items )
			{
				if( text == i.Text )
				{
					MessageBox.Show( CLanguage.Get( proxyText.m_err_doubleip ), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// With del true, it returns true at the first access list whose net equals oldtext,
		/// without saving. Otherwise it sets every match to newtext, writes all access lists back
		/// and returns false.
		/// </summary>
		private bool getDependencies( string oldtext, string newtext, bool del )
		{
			// check inside acl
			string configerror = "";
			List<CConfigFile_Validated.CfgAccessList> filter = CProgram.newconfig.GET_AccessList( ref configerror );
			for( int i = 0; i < filter.Count; i++ )
			{
				CConfigFile_Validated.CfgAccessList onefilter = filter[i];
				if( onefilter.net == oldtext )
				{
					if( del )
					{
						MessageBox.Show( oldtext + CLanguage.Get( proxyText.m_err_dependipgroup ), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
						return true;
					}
					else
						onefilter.net = newtext;
				}
			}
			CProgram.newconfig.SET_AccessList( filter );
			return false;
		}

		/// <summary>
		/// Selects the group node whose text matches exactly; if none matches, the selection is
		/// unchanged.
		/// </summary>
		public void OpenItem( string network )
		{
			foreach( TreeNode t in tvyn.Nodes[NODE_CUSTOM].Nodes )
			{
				if( t.Text == network )
				{
					tvyn.SelectedNode = t;
					break;
				}
			}
		}

		/// <summary>
		/// For an existing group, this also performs the rename. An empty name shows an error only
		/// on group nodes, and an unchanged name is accepted at once.
		/// </summary>
		private bool ValidateName()
		{
			bool newones = tvyn.SelectedNode == tvyn.Nodes[NODE_CUSTOM];
			if( tbxName.Text.Trim() == "" )
			{
				if( !newones )
					MessageBox.Show( CLanguage.Get( proxyText.m_err_notext ), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}

			if( tbxName.Text == config.name )
				return true;

			if( !CValidation.Name( tbxName.Text ) )
			{
				MessageBox.Show( CLanguage.Get( proxyText.m_err_notext ), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				tbxName.Focus();
				if( !newones )
					tbxName.Text = config.name;
				return false;
			}

			// Replace Chars
			Regex regEx = new Regex( @"[^\w-.]" );
			// Characters other than word characters, '-' and '.' become '_'; for example, "a b"
			// turns into "a_b".
			tbxName.Text = regEx.Replace( tbxName.Text, "_" );

			List<string> yncollection = CProgram.newconfig.GET_NetworkList();
			foreach( string s in yncollection )
			{
				// The comparison ignores case and includes the group's own entry, so a rename that
				// only changes case, such as "Net" to "net", is refused.
				if( s.ToLower() == tbxName.Text.ToLower() )
				{
					MessageBox.Show( CLanguage.Get( proxyText.m_err_doubleitem ), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
					tbxName.Text = config.name;
					tbxName.Focus();
					return false;
				}
			}

			if( newones )
				return true;

			// check ACLs...
			getDependencies( config.name, tbxName.Text, false );

			string text = config.name;
			config.name = tbxName.Text;
			// The old name is passed so the stored group can be found under it.
			CProgram.newconfig.SET_Network( config, false, text );

			tvyn.SelectedNode.Text = tbxName.Text;
			return true;
		}

		/// <summary>
		/// Closes the main form's drop-downs; the Click and Enter events of many controls here lead
		/// to it.
		/// </summary>
		private void DropDownDisselect()
		{
			CProgram.mainform.DropDownHideThemAll();
		}

		private void DropDownDisselect_Click( object sender, EventArgs e )
		{
			DropDownDisselect();
		}

		private void DropDownDisselect_Enter( object sender, EventArgs e )
		{
			DropDownDisselect();
		}

		/// <summary>
		/// Moves the shared monitor control into the lower panel; the splitter leaves that panel
		/// exactly the monitor's height, for example 43 - 30 = 13.
		/// </summary>
		public override void showActivityMonitor()
		{
			CShowLiveMonitor monitor = CProgram.mainform.getMonitor;
			activityMonitor.Panel2Collapsed = false;
			activityMonitor.SplitterDistance = activityMonitor.Height - monitor.getActivityMonitorHeight;

			activityMonitor.Panel2.Controls.Add( monitor );
			monitor.Dock = DockStyle.Fill;
			monitor.positionate( CProgram.mainform.getdropdownMonitor() );
		}

		/// <summary>
		/// Collapsing the panel hides the monitor, but the control stays inside the panel.
		/// </summary>
		public override void closeActivityMonitor()
		{
			activityMonitor.Panel2Collapsed = true;
		}

		/// <summary>
		/// The monitor height is reapplied only while the monitor is active.
		/// </summary>
		public override void positionateActivityMonitor()
		{
			CShowLiveMonitor monitor = CProgram.mainform.getMonitor;
			if( monitor.ActivityMonitorActive )
			{
				activityMonitor.SplitterDistance = activityMonitor.Size.Height - monitor.getActivityMonitorHeight;
			}
		}

		private void activityMonitor_SizeChanged( object sender, EventArgs e )
		{
		}
	}
}

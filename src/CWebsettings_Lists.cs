/*
 * Shows and edits one of three kinds of configuration data in a GlacialList grid: the overview of
 * all lists, the permission sets, or the entries of a single list. ConstructControl decodes which
 * kind is wanted, loadScreen rebuilds the columns and input controls for it, and getConfig fills
 * the rows from CProgram.newconfig through CreateNewItem. Adding, deleting, inline renaming and
 * content-type changes update the grid, the config and the parent's tree through addNode,
 * deleteNode and changeNode, and setConfig writes a single list back from the grid rows. The
 * olditem field is set when a row is clicked or its menu opens, and it carries the name being
 * edited or deleted from one handler to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls;

namespace SecurityProxyGUI
{
	using CfgList = CConfigFile_Validated.CfgList;
	using CfgList_Types = CConfigFile_Validated.CfgList_Types;
	using CfgPermissionList = CConfigFile_Validated.CfgPermissionList;
	using CfgAccessList = CConfigFile_Validated.CfgAccessList;
	using CfgPermission = CConfigFile_Validated.CfgPermission;
	using CfgUrls = CConfigFile_Validated.CfgUrls;
	using CfgPermission_Types = CConfigFile_Validated.CfgPermission_Types;

	public partial class CWebsettings_Lists : MyUserControl
	{
		/// <summary>
		/// Owning settings view; it is told about added, deleted and renamed entries so its nodes
		/// match the grid, and it handles opening an item.
		/// </summary>
		private CWebSettings parent;
		private string itemname;
		/// <summary>
		/// Which of the three layouts this control uses; every handler branches on it.
		/// </summary>
		private ItemTypes itemtype;
		/// <summary>
		/// Kind of list shown when itemtype is List; NONE for the other two layouts.
		/// </summary>
		private CfgList_Types itemlisttype;
		/// <summary>
		/// True while loadScreen runs. It suppresses setConfigChanged calls and is passed to
		/// getContenttypeString and CValidation.ContentType to choose between config tokens and
		/// display labels.
		/// </summary>
		private bool loading = true;

		/// <summary>
		/// Every list in the config, used in the ListsList layout for the duplicate check and for
		/// renames.
		/// </summary>
		private List<CfgList> config_list;
		/// <summary>
		/// The one list being edited in the List layout; setConfig rebuilds its listitems from the
		/// grid rows.
		/// </summary>
		private CfgList config_llist;
		/// <summary>
		/// All permission sets, used for the duplicate check and for basedon dependencies.
		/// </summary>
		private List<CfgPermissionList> config_plist;

		/// <summary>
		/// Name of the row last clicked or opened through the menu. Validate skips it in the
		/// duplicate check, tb_Validated skips unchanged edits by comparing with it, and it is
		/// quoted in the single-delete prompt.
		/// </summary>
		private string olditem = "";

		/// <summary>
		/// Running row counter, reset to -1 by getConfig so that the first row CreateNewItem builds
		/// is numbered 0.
		/// </summary>
		private int itemvalue;

		/// <summary>
		/// Display names for the four list types, indexed by the integer value of CfgList_Types, in
		/// the same order as the type combo in loadScreen.
		/// </summary>
		private string[] typesName = new string[] 
			{ CLanguage.Get(proxyText.ws_tv_browser), 
			  CLanguage.Get(proxyText.ws_tv_url), 
			  CLanguage.Get(proxyText.ws_tv_file),
			  CLanguage.Get(proxyText.ws_tv_contenttype)};

		/// <summary>
		/// Image keys into CProgram.ProxyImages, indexed the same way as typesName.
		/// </summary>
		private string[] typesImage = new string[] { "browserlist", "urllist", "filelist", "contenttypelist" };

		/// <summary>
		/// The designer controls must exist before the mode is stored, because loadScreen later
		/// reconfigures them.
		/// </summary>
		public CWebsettings_Lists(int itemtype, string itemname, CWebSettings parent)
		{
			InitializeComponent();
			ConstructControl(itemtype, itemname, parent);
		}

		/// <summary>
		/// Codes 10 to 13 pack two values: the tens digit is the layout and the units digit is the
		/// list type, so 12 becomes ItemTypes.List with list type value 2. Any other code is taken
		/// as the layout itself and has no list type.
		/// </summary>
		public void ConstructControl(int itemtype, string itemname, CWebSettings parent)
		{
			if (itemtype >= 10 && itemtype <= 13)
			{
				this.itemtype = (ItemTypes)(itemtype / 10);
				this.itemlisttype = (CfgList_Types)(itemtype % 10);
			}
			else
			{
				this.itemtype = (ItemTypes)itemtype;
				this.itemlisttype = CfgList_Types.NONE;
			}
			this.itemname = itemname;
			this.parent = parent;
		}

		/// <summary>
		/// The control is hidden while it is rebuilt and shown again afterwards.
		/// </summary>
		private void CWebsettings_Lists_Load(object sender, EventArgs e)
		{
			this.Hide();
			loadScreen();
			this.Show();
		}

		/// <summary>
		/// Rebuilds the layout for the current mode and then reloads the rows. It can run more than
		/// once, so every control that a branch moves is first put back at its default position.
		/// </summary>
		public override void loadScreen()
		{
			loading = true;

			#region Desing
			setText();

			// Hide the mode-specific controls; only the branch that needs them makes them visible
			// again.
			cmbItem.Visible = btnChange.Visible = lblContenttype.Visible = false;
			cmopenpage.Visible = true;

			glist.Items.Clear();
			glist.Columns.Clear();
			cmbItem.Items.Clear();
			// Reset positions. Without this, a second load in the content-type layout would swap
			// the text box and combo back to where they started.
			tbxItem.Location = new System.Drawing.Point(20, tbxItem.Location.Y);
			lblItem.Location = new System.Drawing.Point(17, lblItem.Location.Y);
            cmbItem.Location = new System.Drawing.Point(302, cmbItem.Location.Y);
			lblContenttype.Location = new System.Drawing.Point(299, lblContenttype.Location.Y);

			if (itemtype == ItemTypes.ListsList)
			{
				// Columns are icon, name (taking the remaining width) and type. getItemTextIndex
				// returns 1 in this layout because column 0 is the icon.
				glist.Columns.Add("", true, 20);
				glist.Columns.Add(CLanguage.Get(proxyText.ws_l_name), false, 1.00m);
				glist.Columns.Add(CLanguage.Get(proxyText.ws_l_type), true, 190);

				cmbItem.Visible = true;
				// The first entry is also written to the combo's Text. getType reads that text
				// when adding, so a new list gets the chosen type.
				cmbItem.Items.Add(cmbItem.Text = CLanguage.Get(proxyText.ws_tv_browser));
				cmbItem.Items.Add(CLanguage.Get(proxyText.ws_tv_url));
				cmbItem.Items.Add(CLanguage.Get(proxyText.ws_tv_file));
				cmbItem.Items.Add(CLanguage.Get(proxyText.ws_tv_contenttype));
				cmbItem.SelectedIndex = 0;

				lblItem.Text = CLanguage.Get(proxyText.ws_l_addnewlist) + ":";
			}
			else if (itemtype == ItemTypes.PermissionList)
			{
				glist.Columns.Add(CLanguage.Get(proxyText.ws_l_permissionset), false, 0.50m);
				glist.Columns.Add(CLanguage.Get(proxyText.ws_l_extends), false, 0.50m);

				// With no combo in this layout, the label and text box are shifted toward the
				// centre.
				lblItem.Location = new Point(158, lblItem.Location.Y);
				tbxItem.Location = new Point(161, tbxItem.Location.Y);
				lblItem.Text = CLanguage.Get(proxyText.ws_l_addnewpermission) + ":";
			}
			else if (itemtype == ItemTypes.List)
			{
				cmopenpage.Visible = false;

				if (itemlisttype == CfgList_Types.CONTENTTYPELIST)
				{
					// Content-type lists have a separate Change button, because a row is edited
					// through the controls below the grid and not inline.
					btnChange.Visible = lblContenttype.Visible = true;
					btnChange.Text = CLanguage.Get(proxyText.Change);

					// Add and Change sit either side of the centre, 5 pixels apart. With a width
					// of 585 the centre is 292, so Add starts at 292 - 85 = 207 and Change at 297.
					int offset = 5;
					int x = this.Size.Width / 2;
					btnAdd.Location = new Point(x - (btnAdd.Size.Width + offset), btnAdd.Location.Y);
					btnChange.Location = new Point(x + offset, btnChange.Location.Y);

					// Swap the positions so the content-type combo comes first and the file-name
					// text box second.
					Point p = tbxItem.Location;
					tbxItem.Location = cmbItem.Location;
					cmbItem.Location = p;

					lblItem.Text = CLanguage.Get(proxyText.ws_p_contenttype) + ":";
					lblContenttype.Text = CLanguage.Get(proxyText.ws_l_filename) + ":";

					btnAdd.Enabled = true;
					cmbItem.Visible = true;
					cmbItem.Items.Clear();
					// Display labels that getContenttypeString converts to and from the config
					// tokens; keep the two lists in step.
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_any));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_archive));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_executables));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_msoffice));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_adobe));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_audio));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_video));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_msword));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_msexcel));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_mspowerpoint));
					cmbItem.Items.Add(CLanguage.Get(proxyText.contenttype_msvisio));
					
					cmbItem.SelectedIndex = 0;

					glist.Columns.Add(CLanguage.Get(proxyText.ws_p_contenttype), false, 0.50m);
					glist.Columns.Add(CLanguage.Get(proxyText.ws_l_filename), false, 0.50m);
				}
				else
				{
					glist.Columns.Add(CLanguage.Get(proxyText.ws_l_listitem), false, 1.00m);

					lblItem.Location = new Point(158, lblItem.Location.Y);
					tbxItem.Location = new Point(161, tbxItem.Location.Y);
					lblItem.Text = CLanguage.Get(proxyText.ws_l_addnewlistitem) + ":";
				}
			}

			// Selection colours come from the shared design settings and override the designer
			// values.
			glist.SelectionColor = CMyDesign.BackColorSelectedControl;
			glist.SelectedTextColor = CMyDesign.ForeColorSelectedControl;
			glist.ResizeAllColumns();
			#endregion

			// Rows are loaded while loading is still true, so content-type tokens read from the
			// config are turned into display labels.
			getConfig();
			loading = false;
		}

		private void setText()
		{
			// Localised captions for the button and the context menu entries.
			btnAdd.Text = CLanguage.Get(proxyText.Add);
			cmdelete.Text = CLanguage.Get(proxyText.Delete);
			cmchange.Text = CLanguage.Get(proxyText.Change);
			cmopenpage.Text = CLanguage.Get(proxyText.Open);
			
			// Centres Add horizontally; with a width of 585 and a button width of 80 it starts at
			// 292 - 40 = 252.
			btnAdd.Location = new Point((this.Width / 2) - btnAdd.Width / 2, btnAdd.Location.Y);
		}

		/// <summary>
		/// Applies the shared design colours to the background and the Add button.
		/// </summary>
		private void setDesign()
		{
			this.BackColor = CMyDesign.BackColorContext;

			btnAdd.BackColor = CMyDesign.BackColorButton;
		}

		/// <summary>
		/// Fills the grid from the config for the current mode and collects any entries it cannot
		/// show into one message.
		/// </summary>
		private void getConfig()
		{
			string error = "";
			itemvalue = -1;
			if (itemtype == ItemTypes.ListsList)
			{
				config_list = CProgram.newconfig.GET_Lists(ref error);
				foreach (CfgList l in config_list)
				{
					// The list type's integer value selects both the icon and the type label for
					// the row.
					CreateNewItem(l.name, typesImage[(int)l.type], typesName[(int)l.type]);
				}
			}
			else if (itemtype == ItemTypes.PermissionList)
			{
				config_plist = CProgram.newconfig.GET_PermissionList(ref error);
				foreach (CfgPermissionList pl in config_plist)
				{
					// The second column shows which permission set this one is based on.
					CreateNewItem(pl.name, "", pl.basedon);
				}
			}
			else if (itemtype == ItemTypes.List)
			{
				// Loads the single list named itemname with its entries.
				config_llist = CProgram.newconfig.GET_List(itemname, itemlisttype, ref error);
				foreach (string item in config_llist.listitems)
				{
					if (itemlisttype == CfgList_Types.FILELIST)
					{
						// Keeps everything before the last '=' and puts '=' back, because
						// CreateNewItem cuts the shown text at an '='. For example, "*.exe=any"
						// becomes "*.exe=" and is shown as "*.exe", and "*.zip" becomes "*.zip=".
						int x = item.Contains("=") ? item.LastIndexOf("=") : item.Length;
						CreateNewItem(item.Substring(0, x) + "=", "", "");
					}
					else if (itemlisttype == CfgList_Types.CONTENTTYPELIST)
					{
						// A content-type entry has the form pattern=token, such as "*.pdf=Adobe
						// Acrobat Document". Entries with no '=' or an unknown token are reported
						// and left out of the grid.
						int x = item.LastIndexOf('=');
						if (x == -1)
						{
							error += "\r\n" + item + " - " + CLanguage.Get(proxyText.m_err_nocontenttypeitem);
							continue;
						}

						string url = item.Substring(0, x);
						string ct = getContenttypeString(item.Substring(x + 1), loading);

						if (ct == "")
						{
							error += "\r\n" + item + " - " + CLanguage.Get(proxyText.m_err_nocontenttypeitem);
							continue;
						}

						CreateNewItem(url, "", ct);
					}
					else
						CreateNewItem(item, "", "");
				}
			}
			// CreateNewItem clears the selection for each row; clearing again leaves the grid with
			// nothing selected even when no rows were added.
			glist.Items.ClearSelection();

			if (error != "")
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_wrongconfiginput) + error, CProgram.productName,
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// When bad entries were found, the config is rewritten from the rows that loaded
				// and marked as changed. loading is cleared first so that setConfig converts
				// display labels back into config tokens.
				loading = false;
				setConfig();
				CProgram.mainform.setConfigChanged(false);
			}
		}

		/// <summary>
		/// Only the List layout is written back here. Its listitems are replaced completely by the
		/// current grid rows, so anything added to them earlier is overwritten.
		/// </summary>
		private void setConfig()
		{
			if (itemtype == ItemTypes.List)
			{
				string bitem = "";
				if (itemlisttype == CfgList_Types.CONTENTTYPELIST)
				{
					config_llist.listitems = new List<string>();
					foreach (GLItem l in glist.Items)
					{
						// Rows are stored as filename pattern=token; column 1 holds the pattern
						// and column 0 the content-type label.
						bitem = l.SubItems[1].Text + "=" + getContenttypeString(l.SubItems[0].Text, loading);
						config_llist.listitems.Add(bitem);
					}
				}
				else
				{
					config_llist.listitems = glist.ListAllItems();
					// File lists are stored with "=any" appended to each shown name, so "*.exe" is
					// saved as "*.exe=any".
					if (itemlisttype == CfgList_Types.FILELIST)
						for (int x=0;x<config_llist.listitems.Count;x++)
							config_llist.listitems[x] += "=any";
				}

				CProgram.newconfig.SET_List(config_llist);
			}
		}

		/// <summary>
		/// Translates between config tokens and display labels. With isconfig true, a token is
		/// matched without regard to case and its localised label returned; otherwise an exact
		/// label is turned back into its canonical token. Anything unmatched gives "", which
		/// callers treat as invalid.
		/// </summary>
		private string getContenttypeString(string cbitem, bool isconfig)
		{
			if (isconfig)
			{
				cbitem = cbitem.ToUpper();
				if (cbitem == "ANY")
					return CLanguage.Get(proxyText.contenttype_any);
				else if (cbitem == "ARCHIVE")
					return CLanguage.Get(proxyText.contenttype_archive);
				else if (cbitem == "EXECUTABLES")
					return CLanguage.Get(proxyText.contenttype_executables);
				else if (cbitem == "MS OFFICE")
					return CLanguage.Get(proxyText.contenttype_msoffice);
				else if (cbitem == "ADOBE ACROBAT DOCUMENT")
					return CLanguage.Get(proxyText.contenttype_adobe);
				else if (cbitem == "AUDIO")
					return CLanguage.Get(proxyText.contenttype_audio);
				else if (cbitem == "VIDEO")
					return CLanguage.Get(proxyText.contenttype_video);
				else if (cbitem == "MS WORD")
					return CLanguage.Get(proxyText.contenttype_msword);
				else if (cbitem == "MS EXCEL")
					return CLanguage.Get(proxyText.contenttype_msexcel);
				else if (cbitem == "MS POWERPOINT")
					return CLanguage.Get(proxyText.contenttype_mspowerpoint);
				else if (cbitem == "MS VISIO")
					return CLanguage.Get(proxyText.contenttype_msvisio);
			}
			else
			{
				if (cbitem == CLanguage.Get(proxyText.contenttype_any))
					return "Any";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_archive))
					return "Archive";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_executables))
					return "Executables";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_msoffice))
					return "MS Office";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_adobe))
					return "Adobe Acrobat Document";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_audio))
					return "Audio";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_video))
					return "Video";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_msword))
					return "MS Word";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_msexcel))
					return "MS Excel";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_mspowerpoint))
					return "MS PowerPoint";
				else if (cbitem == CLanguage.Get(proxyText.contenttype_msvisio))
					return "MS Visio";
			}
			return "";
		}

		/// <summary>
		/// Adds the text box entry to the current mode's config, to the grid and, for the two
		/// overview layouts, to the parent's tree.
		/// </summary>
		private void bAdd_Click(object sender, EventArgs e)
		{
			DropDownDisselect();

			string itemname = tbxItem.Text;
			// Validation failures leave the entry in place and return focus to the text box.
			if (!Validate(itemname, true, sender))
			{
				tbxItem.Focus();
				return;
			}

			if (itemtype == ItemTypes.ListsList)
			{
				// The new list takes its type from the combo; the node code passed to the parent
				// is that type's value plus 20.
				CfgList_Types type = getType(true, "");
				config_list.Add(CProgram.newconfig.ADD_List(itemname, type));
				parent.addNode(itemname, (int)type + 20);
				CreateNewItem(itemname, typesImage[(int)type], typesName[(int)type]);
				clearall();
			}
			else if (itemtype == ItemTypes.PermissionList)
			{
                CProgram.newconfig.ADD_PermissionList(itemname);
				// The local copy is updated by hand with no base set, so later duplicate checks
				// see the new name without a reload.
				config_plist.Add(new CfgPermissionList { name = itemname, basedon = CConfigFile_Validated.PERMISSION_NONE });
				parent.addNode(itemname, 1);
				CreateNewItem(itemname, "", "<NONE>");
				clearall();
			}
			else if (itemtype == ItemTypes.List)
			{
				// For a single list, getType returns itemlisttype, so this chooses the branch by
				// the kind of list shown.
				if (getType(true, "") == CfgList_Types.CONTENTTYPELIST)
				{
					string cbitem = cmbItem.Text;
					config_llist.listitems.Add(tbxItem.Text + "=" + cbitem);
					CreateNewItem(tbxItem.Text, "", cbitem);
					// The new content-type row is selected, which leaves its values in the editors
					// so they match the selection.
					glist.Items.ClearSelection();
					glist.Items[glist.Items.Count - 1].Selected = true;
				}
				else if (getType(true, "") == CfgList_Types.FILELIST)
				{
					config_llist.listitems.Add(itemname);
					// The '=' is added so CreateNewItem can cut the shown text at it; setConfig
					// then stores the row as name=any.
					CreateNewItem(itemname + "=", "", "");
					clearall();
				}
				else
				{
					config_llist.listitems.Add(itemname);
					CreateNewItem(itemname, "", "");
					clearall();
				}

				// Rewrites listitems from the grid, which replaces the raw entries added above.
				setConfig();
			}

			tbxItem.Focus();
			// Both buttons stay disabled until the text or combo changes again.
			btnAdd.Enabled = btnChange.Enabled = false;

			if (!loading)
				CProgram.mainform.setConfigChanged(false);
		}

		/// <summary>
		/// Deletes the selected rows. For the two overview layouts, entries still used elsewhere
		/// are kept and listed afterwards.
		/// </summary>
		private void cmdelete_Click(object sender, EventArgs e)
		{
			int c = glist.SelectedItems.Count;
			
			if(c <= 0)
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_noitem), CProgram.productName,
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			string msg = "";
			// A single-delete prompt names olditem; content-type lists always use the general
			// prompt because their rows have no name control.
			if (c > 1 || itemlisttype == CfgList_Types.CONTENTTYPELIST)
				msg = CLanguage.Get(proxyText.m_q_deleteall);
			else
				msg = CLanguage.Get(proxyText.m_q_delete).Replace("%s", "'" + olditem + "'");

			if (MessageBox.Show(msg, CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
				== DialogResult.No)
			{
				return;
			}
			List<int> cantdelete = new List<int>();
			string cantdelete_item = "";

			// Single lists need no per-entry deletes, because setConfig below rebuilds the list
			// from the rows that remain.
			if (itemtype != ItemTypes.List)
			{
				string item;
				CfgList_Types typ;

				foreach (GLItem li in glist.SelectedItems)
				{
					// Reads the name from the row's text control in the column that
					// getItemTextIndex chooses.
					item = ((CTextControl)li.SubItems[getItemTextIndex()].Control).Text;
					if (itemtype == ItemTypes.PermissionList)
					{
						if (GetDependencies(item, CfgList_Types.NONE))
						{
							cantdelete_item += ", " + item;
							cantdelete.Add(glist.Items.FindItemIndex(li));
						}
						else
						{
							parent.deleteNode(item, 1);
							CProgram.newconfig.DELETE_PermissionList(item);
						}
					}
					else if (itemtype == ItemTypes.ListsList)
					{
						// The list type is worked out from the type label shown in column 2.
						typ = getType(false, li.SubItems[2].Control.Text);
						if (GetDependencies(item, typ))
						{
							cantdelete_item += ", " + item;
							cantdelete.Add(glist.Items.FindItemIndex(li));
						}
						else
						{
							parent.deleteNode(item, (int)typ + 20);
							CProgram.newconfig.DELETE_List(item, typ);
						}
					}
				}
			}
			
			// Indices are gathered during the loop and unselected afterwards, so blocked rows
			// survive RemoveAllSelected while the selection being looped over stays unchanged.
			foreach (int i in cantdelete)
				glist.Items[i].Selected = false;

			glist.RemoveAllSelected();
			glist.Invalidate(true);
			setConfig();

			if (cantdelete_item != "")
			{
				// Each blocked name was added with a leading ", ", so Substring(2) removes the
				// first one: ", a, b" becomes "a, b".
				MessageBox.Show(cantdelete_item.Substring(2) + CLanguage.Get(proxyText.m_err_depend), CProgram.productName,
										MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}

			if (!loading)
				CProgram.mainform.setConfigChanged(false);
		}

		/// <summary>
		/// Empties the text box and, where a combo is used, sets it back to its first entry.
		/// </summary>
		private void clearall()
		{
			tbxItem.Text = "";
			if (itemtype == ItemTypes.ListsList ||
				(itemtype == ItemTypes.List && getType(true, "") == CfgList_Types.CONTENTTYPELIST))
					cmbItem.SelectedIndex = 0;
		}

		/// <summary>
		/// Enables Add and Change only when the editors differ from the selected content-type row;
		/// with nothing selected the buttons are left as they are.
		/// </summary>
		private void checkContenttypeChange()
		{
			if (glist.SelectedItems.Count <= 0)
				return;
			GLItem li = (GLItem)glist.SelectedItems[0];

			if (tbxItem.Text != li.SubItems[1].Text ||
				cmbItem.Text != li.SubItems[0].Text)
			{
				btnChange.Enabled = btnAdd.Enabled = true;
				return;
			}
			btnChange.Enabled = btnAdd.Enabled = false;
		}

		/// <summary>
		/// Content-type lists compare the editors with the selection; every other mode enables Add
		/// for any text that is not blank.
		/// </summary>
		private void tbnew_TextChanged(object sender, EventArgs e)
		{
			if (getType(false, "") == CfgList_Types.CONTENTTYPELIST)
			{
				checkContenttypeChange();
				return;
			}

			btnAdd.Enabled = !(tbxItem.Text.Trim() == "");
		}

		/// <summary>
		/// Selects the row under the mouse and records its name in olditem; if there is no selected
		/// row or no name control, olditem becomes "".
		/// </summary>
		private void TextBox_Click(object sender, EventArgs e)
		{
			glist.SelectItemViaCoords();
			glist.Focus();
			try
			{
				GLItem li = (GLItem)glist.SelectedItems[0];
				if (li.SubItems[getItemTextIndex()].Control is CTextControl)
					olditem = ((CTextControl)li.SubItems[getItemTextIndex()].Control).Text;
				else
					olditem = li.SubItems[getItemTextIndex()].Control.Text;
			}
			catch { olditem = ""; }
		}

		/// <summary>
		/// Delete starts the delete flow; F2 starts inline editing of the name, but only when
		/// exactly one row is selected.
		/// </summary>
		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				cmdelete_Click(this, new EventArgs());
			}
			else if (e.KeyCode == Keys.F2 && glist.SelectedItems.Count == 1)
			{
				((CTextControl)((GLItem)glist.SelectedItems[0]).SubItems[getItemTextIndex()].Control).DoEdit();
			}
		}

		/// <summary>
		/// A double-click on the overview icon opens that list by name and type. A double-click on
		/// a label opens the base set of a permission set, or for a list opens by type alone with
		/// an empty name.
		/// </summary>
		private void TextBox_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (glist.SelectedItems.Count == 1)
				if (e.Button == MouseButtons.Left)
				{
					if (sender is PictureBox)
					{
						string item = ((GLItem)glist.SelectedItems[0]).SubItems[getItemTextIndex()].Text;
						parent.openItem(item, ((GLItem)glist.SelectedItems[0]).SubItems[2].Control.Text);
					}
					else if (sender is GLLabel)
					{
						if (itemtype == ItemTypes.PermissionList)
						{
							parent.openItem(((GLLabel)sender).Text, "scansettings");
						}
						else if (itemtype == ItemTypes.ListsList)
						{
							parent.openItem("", ((GLItem)glist.SelectedItems[0]).SubItems[2].Control.Text);
						}
					}
				}
		}

		/// <summary>
		/// The text comes from the Label that raised the event, or else from the selected row's
		/// name column; the overview layouts also pass the list type or "scansettings".
		/// </summary>
		private void cmopenpage_Click(object sender, EventArgs e)
		{
			string txt = "";
			if (sender is Label)
				txt = ((Label)sender).Text;
			else
				txt = ((GLItem)glist.SelectedItems[0]).SubItems[getItemTextIndex()].Text;

			if (itemtype == ItemTypes.ListsList)
			{
				parent.openItem(txt, ((GLItem)glist.SelectedItems[0]).SubItems[2].Control.Text);
			}
			else if (itemtype == ItemTypes.PermissionList)
			{
				parent.openItem(txt, "scansettings");
			}
		}

		/// <summary>
		/// Column that holds the editable name: 1 in the overview of lists, where column 0 is the
		/// icon, and 0 elsewhere.
		/// </summary>
		private int getItemTextIndex()
		{
			if (itemtype == ItemTypes.ListsList)
				return 1;
			else if (itemtype == ItemTypes.List || itemtype == ItemTypes.PermissionList)
				return 0;
			return -1;
		}

		/// <summary>
		/// Checks a new or edited entry: content-type pattern, not blank, URL or name format, and
		/// no duplicates. When editing, a failure is thrown into the catch, which restores the text
		/// box to olditem and selects its row again; when adding, it just returns false.
		/// </summary>
		private bool Validate(string item, bool add, object sender)
		{
			CfgList_Types type = getType(add, "");

			if (itemtype == ItemTypes.List && type == CfgList_Types.CONTENTTYPELIST)
			{
				// A blank content-type pattern stands for "*", so it passes the blank check below.
				if (item.Trim() == "")
					item = "*";
				else if (!CValidation.ContentType(item, loading))
				{
					string error = item + " - " + CLanguage.Get(proxyText.m_err_nocontenttypepattern);
					MessageBox.Show(error, CProgram.productName,
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
			}

			try
			{
				if (item.Trim() == "")
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_notenougharguments), CProgram.productName,
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if(!add) throw new Exception();
					return false;
				}

				if (itemtype == ItemTypes.List)
				{
					if (getType(true, "") == CfgList_Types.URLLIST)
					if(!CValidation.Url(item))
					{
						MessageBox.Show(CLanguage.Get(proxyText.m_err_nourl), CProgram.productName,
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
						if(!add) throw new Exception();
						return false;
					}
				}
				else if (!CValidation.Name(item))
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_notext), CProgram.productName,
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
					if(!add) throw new Exception();
					return false;
				}
				// Counts other entries with the same name, ignoring case; the entry whose name is
				// olditem is skipped so an unchanged name does not match itself. Lists only clash
				// with lists of the same type.
				int items = 0;

				if (itemtype == ItemTypes.ListsList)
				{
					foreach (CfgList l in config_list)
					{
						if (olditem.ToLower() != l.name.ToLower() && l.name.ToLower() == item.ToLower() && l.type == type)
							items++;
					}
				}
				else if (itemtype == ItemTypes.List)
				{
					foreach (string i in config_llist.listitems)
					{
						if (olditem.ToLower() != i.ToLower() && i.ToLower() == item.ToLower())
							items++;
					}
				}
				else if (itemtype == ItemTypes.PermissionList)
				{
					foreach (CfgPermissionList p in config_plist)
					{
						if (olditem.ToLower() != p.name.ToLower() && p.name.ToLower() == item.ToLower())
							items++;
					}
				}

				// Adding allows no match at all. Editing reports a duplicate when any other item
				// matches.
				if ((!add && items > 0) ||
					(add && items > 0))
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleitem), CProgram.productName,
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
					throw new Exception();
				}
			}
			catch
			{
				if (sender is TextBox)
				{
					TextBox tb = (TextBox)sender;
					if (!add && tb.Parent is CTextControl)
					{
						CTextControl tbc = (CTextControl)tb.Parent;
						glist.Items.ClearSelection();
						tbc.MyParent.Selected = true;
					}
					tb.Text = olditem;
					tb.Focus();
				}

				return false;
			}
			return true;
		}

		/// <summary>
		/// Works out a list type. A non-empty type string is matched against the type labels.
		/// Otherwise the overview reads the combo when adding or the selected row's type column
		/// when not, a single list returns itemlisttype, and permission sets give NONE.
		/// </summary>
		private CfgList_Types getType(bool add, string type)
		{
			string cbitem = (type != "" ? type : "");
			if (type == "")
			{
				if (itemtype == ItemTypes.ListsList)
					cbitem = add ? cmbItem.Text :
								glist.SelectedItems.Count > 0 ? ((GLItem)glist.SelectedItems[0]).SubItems[2].Control.Text : "";
				else if (itemtype == ItemTypes.List)
					return itemlisttype;
				else
					return CfgList_Types.NONE;
			}
			// Labels that match nothing give NONE.
			if (cbitem == CLanguage.Get(proxyText.ws_tv_browser))
				return CfgList_Types.BROWSERLIST;
			else if (cbitem == CLanguage.Get(proxyText.ws_tv_url))
				return CfgList_Types.URLLIST;
			else if (cbitem == CLanguage.Get(proxyText.ws_tv_file))
				return CfgList_Types.FILELIST;
            else if (cbitem == CLanguage.Get(proxyText.ws_tv_contenttype))
				return CfgList_Types.CONTENTTYPELIST;
			
			return CfgList_Types.NONE;
		}

		/// <summary>
		/// Builds one grid row for the current mode and attaches the handlers that drive selection,
		/// inline editing, deleting and opening.
		/// </summary>
		private void CreateNewItem(string text, string imagekey, string info)
		{
			itemvalue++;

			GLItem li = new GLItem();

			if (itemtype == ItemTypes.PermissionList)
			{
				// The row's own text is its running number; the visible columns are the sub-items
				// with their controls.
				li.Text = itemvalue.ToString();

				CTextControl txt = new CTextControl(li);
				txt.Text = text;
				txt.ContextMenuStrip = cmslists;
				txt.Click += new EventHandler(TextBox_Click);
				txt.MyLabel.Click += new EventHandler(TextBox_Click);
				txt.KeyDown += new KeyEventHandler(TextBox_KeyDown);
				txt.MyTextbox.Validated += new EventHandler(tb_Validated);
				txt.MyTextbox.TextChanged += new EventHandler(MyTextbox_TextChanged);
				txt.MyLabel.DoubleClick += new EventHandler(cmopenpage_Click);
				li.SubItems[0].Text = txt.Text;
				li.SubItems[0].Control = txt;
				li.SubItems[0].UseItemBackColorForControl = true;

				GLLabel lb = new GLLabel();
				lb.Text = info;
				lb.ContextMenuStrip = cmslists;
				lb.Click += new EventHandler(TextBox_Click);
				lb.MouseDoubleClick += new MouseEventHandler(TextBox_MouseDoubleClick);
				lb.KeyDown += new KeyEventHandler(TextBox_KeyDown);
				li.SubItems[1].Text = lb.Text;
				li.SubItems[1].Control = lb;
				li.SubItems[1].UseItemBackColorForControl = true;
			}
			else if (itemtype == ItemTypes.List)
			{
				li.Text = itemvalue.ToString();

				if (getType(true, "") == CfgList_Types.CONTENTTYPELIST)
				{
					// Content-type rows have no controls: the content-type label is the row text
					// and the pattern the second column, with an empty pattern shown as "*".
					li.Text = info;
					li.SubItems.Add(text == "" ? "*" : text);
				}
				else
				{
					li.Text = itemvalue.ToString();
					CTextControl txt = new CTextControl(li);
					if (getType(true, "") == CfgList_Types.FILELIST)
						txt.Text = text.Substring(0, text.IndexOf("="));
					else
						txt.Text = text;

					txt.ContextMenuStrip = cmslists;
					txt.Click += new EventHandler(TextBox_Click);
					txt.MyLabel.Click += new EventHandler(TextBox_Click);
					txt.KeyDown += new KeyEventHandler(TextBox_KeyDown);
					txt.MyTextbox.Validated += new EventHandler(tb_Validated);
					txt.MyTextbox.TextChanged += new EventHandler(MyTextbox_TextChanged);
					li.SubItems[0].Text = txt.Text;
					li.SubItems[0].Control = txt;
					li.SubItems[0].UseItemBackColorForControl = true;
				}
			}
			else if (itemtype == ItemTypes.ListsList)
			{
				li.Text = itemvalue.ToString();

				PictureBox pc = new PictureBox();
				// Icon picked by the key that getConfig or bAdd_Click derived from the list type.
				pc.Image = (Image)CProgram.ProxyImages[imagekey];
				pc.ContextMenuStrip = cmslists;
				pc.BackColor = Color.White;
				pc.Click += new EventHandler(TextBox_Click);
				pc.KeyDown += new KeyEventHandler(TextBox_KeyDown);
				pc.MouseDoubleClick += new MouseEventHandler(TextBox_MouseDoubleClick);

				li.SubItems[0].Text = imagekey;
				li.SubItems[0].Control = pc;
				li.SubItems[0].UseItemBackColorForControl = true;

				CTextControl txt = new CTextControl(li);
				txt.Text = text;
				txt.ContextMenuStrip = cmslists;
				txt.Click += new EventHandler(TextBox_Click);
				txt.MyLabel.Click += new EventHandler(TextBox_Click);
				txt.KeyDown += new KeyEventHandler(TextBox_KeyDown);
				txt.MyTextbox.Validated += new EventHandler(tb_Validated);
				txt.MyTextbox.TextChanged += new EventHandler(MyTextbox_TextChanged);
				txt.MyLabel.DoubleClick += new EventHandler(cmopenpage_Click);
				li.SubItems[1].Text = txt.Text;
				li.SubItems[1].Control = txt;
				li.SubItems[1].UseItemBackColorForControl = true;

				GLLabel lb = new GLLabel();
				lb.Text = info;
				lb.ContextMenuStrip = cmslists;
				lb.Click += new EventHandler(TextBox_Click);
				lb.MouseDoubleClick += new MouseEventHandler(TextBox_MouseDoubleClick);
				lb.KeyDown += new KeyEventHandler(TextBox_KeyDown);
				li.SubItems[2].Text = lb.Text;
				li.SubItems[2].Control = lb;
				li.SubItems[2].UseItemBackColorForControl = true;
			}
			glist.Items.Add(li);
			glist.Items.ClearSelection();
			glist.Invalidate(true);
		}

		/// <summary>
		/// Keeps the selected row's sub-item text in step with the inline editor as it is typed.
		/// </summary>
		private void MyTextbox_TextChanged(object sender, EventArgs e)
		{
			if (glist.SelectedItems.Count == 1)
			{
				((GLItem)glist.SelectedItems[0]).SubItems[getItemTextIndex()].Text = ((TextBox)sender).Text;
			}
		}

		/// <summary>
		/// Runs when an inline edit ends, and applies the rename if it differs from olditem and
		/// passes Validate; otherwise editing resumes.
		/// </summary>
		private void tb_Validated(object sender, EventArgs e)
		{
			if (glist.SelectedItems.Count <= 0)
				return;
			GLItem li = (GLItem)glist.SelectedItems[0];
			TextBox tb = (TextBox)sender;
			
			if (tb == null)
				return;

			if (olditem == tb.Text)
				return;

			if (!Validate(tb.Text, false, sender))
			{
				((CTextControl)tb.Parent).DoEdit();
				tb.Focus();
				return;
			}

			if (itemtype == ItemTypes.PermissionList)
			{
				CfgPermissionList p = new CfgPermissionList();
				p.name = tb.Text;
				p.basedon = li.SubItems[1].Control.Text;

				CProgram.newconfig.CHANGE_PermissionList(p, olditem);
				parent.changeNode(olditem, tb.Text, 1);
				// The grid is emptied because getConfig adds rows without clearing them.
				glist.Items.Clear();
				getConfig();
			}
			else if (itemtype == ItemTypes.ListsList)
			{
				int config_item = -1;
				// Finds the renamed list in the local copy by its exact old name.
				for (int l = 0; l < config_list.Count; l++)
					if (config_list[l].name == olditem)
					{
						config_item = l;
						break;
					}

				string error = "";

				// The whole list with its entries is loaded so CHANGE_List keeps them under the
				// new name.
				config_llist = CProgram.newconfig.GET_List(olditem, getType(false, ""), ref error);
				config_llist.name = tb.Text;

				CProgram.newconfig.CHANGE_List(config_llist, olditem);
				parent.changeNode(olditem, tb.Text, (int)getType(false, "") + 20);

				// The items are dropped before the list is put back into the local overview copy.
				config_llist.listitems = null;

				if (config_item != -1)
					config_list[config_item] = config_llist;
			}
			else if (itemtype == ItemTypes.List)
				 setConfig();

			if (!loading)
				 CProgram.mainform.setConfigChanged(false);

			if (((TextBox)sender).Parent is CTextControl)
				((CTextControl)((TextBox)sender).Parent).EndEdit(true);
		}

		/// <summary>
		/// Reports whether deleting the entry would break a reference. Permission sets are checked
		/// against other sets' basedon and the access lists, ignoring case; lists are checked
		/// against every permission's URL entries, matching the name exactly.
		/// </summary>
		private bool GetDependencies(string item, CfgList_Types type)
		{
			string error = "";

			if (itemtype == ItemTypes.PermissionList)
			{
                if (config_plist.Any(pl => pl.basedon.ToLower() == item.ToLower()))
                        return true;

                List<CfgAccessList> alist = CProgram.newconfig.GET_AccessList(ref error);
                if (alist.Any(al => al.permissionset.ToLower() == item.ToLower()))
                    return true;
			}
			else if (itemtype == ItemTypes.ListsList)
			{
				foreach (CfgPermissionList pf in CProgram.newconfig.GET_PermissionList(ref error))
				{
					CfgPermission p = CProgram.newconfig.GET_Permission(ref error, pf.name);

					if (type == CfgList_Types.BROWSERLIST)
					{
						// Browser lists are referred to by the browserlist field; other list types
						// by item on entries of the same list kind.
						if (p.urls1.Any(u => u.browserlist == item))
							return true;
					}
					else
						foreach (CfgUrls u in p.urls1)
							if (u.type == CfgPermission_Types.URLLIST || u.type == CfgPermission_Types.FILELIST
								   || u.type == CfgPermission_Types.CONTENTTYPELIST)
								if (u.item == item)
									return true;
				}
			}
			return false;
		}

		#region Sonstiges
		/// <summary>
		/// Enter in the text box acts like Add, but only while Add is enabled.
		/// </summary>
		private void tbws_lists_new_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r' && btnAdd.Enabled)
			{
				bAdd_Click(this, new EventArgs());
			}
		}

		private void cbws_lists_new_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r' && btnAdd.Enabled)
			{
				bAdd_Click(this, new EventArgs());
			}
		}

		/// <summary>
		/// Asks the main form to close any open drop-downs before this control handles input.
		/// </summary>
		private void DropDownDisselect()
		{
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

		private void CWebsettings_Lists_Resize(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Right-clicking selects the row under the pointer and records its name for the delete
		/// prompt and the edit. Delete is enabled for any selection; Change and Open need exactly
		/// one row.
		/// </summary>
		private void cmsws_lists_Opening(object sender, CancelEventArgs e)
		{
			int hit = glist.SelectItemViaCoords();
			if (hit != -1)
				if (glist.Items[hit].Selected)
				{
					// Content-type rows have no name control, so the sub-item text is read
					// instead.
					if (getType(true, "") == CfgList_Types.CONTENTTYPELIST)
					{
						olditem = glist.Items[hit].SubItems[getItemTextIndex()].Text;
					}
					else
					{
						olditem = glist.Items[hit].SubItems[getItemTextIndex()].Control.Text;
					}
				}
			
			cmdelete.Enabled = glist.SelectedItems.Count > 0;
			cmchange.Enabled = cmopenpage.Enabled = glist.SelectedItems.Count == 1;
		}

		/// <summary>
		/// Writes the editors back into the selected content-type row, then saves the whole list; a
		/// pattern of "*" is stored as empty text.
		/// </summary>
		private void bChange_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
			
			if (glist.SelectedItems.Count <= 0)
				return;

			if (!Validate(tbxItem.Text, false, sender))
				return;

			GLItem li = (GLItem)glist.SelectedItems[0];
			li.SubItems[0].Text = cmbItem.Text;
			li.SubItems[1].Text = tbxItem.Text == "*"? "" : tbxItem.Text;

			setConfig();
			CProgram.mainform.setConfigChanged(false);
			btnChange.Enabled = false;
		}

		/// <summary>
		/// Loading the selected content-type row into the editors lets it be changed with the
		/// Change button.
		/// </summary>
		private void glist_Click(object sender, EventArgs e)
		{
			DropDownDisselect_Click(sender, e);
			if (itemtype == ItemTypes.List
				&& getType(false, "") == CfgList_Types.CONTENTTYPELIST
				&& glist.SelectedItems.Count > 0)
			{
				cmbItem.SelectedItem = ((GLItem)glist.SelectedItems[0]).Text;
				tbxItem.Text = ((GLItem)glist.SelectedItems[0]).SubItems[1].Text;
			}
		}

		private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (itemtype == ItemTypes.List
				&& getType(false, "") == CfgList_Types.CONTENTTYPELIST)
			{
				checkContenttypeChange();
			}
		}

		/// <summary>
		/// Content-type rows are edited through the editors below the grid; every other mode opens
		/// the row's inline editor.
		/// </summary>
		private void cmchange_Click(object sender, EventArgs e)
		{
			if (itemtype == ItemTypes.List && 
				getType(false, "") == CfgList_Types.CONTENTTYPELIST)
			{
				glist_Click(sender, e);
				tbxItem.Focus();
				return;
			}

			((CTextControl)((GLItem)glist.SelectedItems[0]).SubItems[getItemTextIndex()].Control).DoEdit();
		}
		#endregion

		/// <summary>
		/// Layout modes; List must stay 1, because ConstructControl takes it from the tens digit of
		/// codes 10 to 13.
		/// </summary>
		private enum ItemTypes
		{
			ListsList = 0,
			List = 1,
			PermissionList = 2
		}
	}
}

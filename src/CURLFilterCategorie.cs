/*
 * Dialog for choosing entries from one of three code tables: URL filter categories, country codes
 * or continent codes, chosen by filtersettings. giveItems passes in the current selection as a
 * comma-separated string before the form loads. Load builds the columns, lists every key with its
 * description and checks the keys already selected. OK joins the checked keys with commas, hands
 * them to the parent and closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public partial class CURLFilterCategorie : Form
    {
        private CWebsettings_permissions parent;
        private CConfigFile_Validated.CfgPermission_Types filtersettings;
        /// <summary>
        /// Comma-separated key list, or null for no selection. It must be set before Load runs to
        /// take effect.
        /// </summary>
        private string items;

        public CURLFilterCategorie(CWebsettings_permissions parent, CConfigFile_Validated.CfgPermission_Types filtersettings)
        {
            this.parent = parent;
            this.filtersettings = filtersettings;
            InitializeComponent();
        }

        public void giveItems(string item)
        {
            items = item;
        }

        private void CURLFilterCategorie_Load(object sender, EventArgs e)
        {
            setText();
            setPosition();

            List<string> _checkeditems;
            if (items != null)
            {
                // The string is split on commas only. Each part is later compared
                // case-insensitively with the table keys.
                _checkeditems = new List<string>(items.Split(','));
            }
            else
            {
                _checkeditems = new List<string>();
            }
            
            lvCats.Clear();
            // The description column gets the width that remains. For example, 692 - 40 - 200
            // leaves 452 for URL categories.
            int width = lvCats.Width - 40;

            Hashtable _tmpHashTable = new Hashtable();
            // Any type other than these two falls through to the continent table.
            if (filtersettings == CConfigFile_Validated.CfgPermission_Types.URLFILTERCAT)
            {
                Text = CProgram.productName + CLanguage.Get(proxyText.ws_p_urlfiltercat);

                lvCats.Columns.Add(CLanguage.Get(proxyText.ws_p_urlfiltercat), 200, HorizontalAlignment.Left);
                width -= lvCats.Columns[0].Width;
                lvCats.Columns.Add(CLanguage.Get(proxyText.ws_p_desc), width, HorizontalAlignment.Left);
                _tmpHashTable = CProgram.UrlFilterCats;
            }
            else if (filtersettings == CConfigFile_Validated.CfgPermission_Types.COUNTRYCODE)
            {
                Text = CProgram.productName + CLanguage.Get(proxyText.ws_p_getcountrycodes);

                lvCats.Columns.Add(CLanguage.Get(proxyText.ws_p_countrycodes), 100, HorizontalAlignment.Left);
                width -= lvCats.Columns[0].Width;
                lvCats.Columns.Add(CLanguage.Get(proxyText.ws_p_desc), width, HorizontalAlignment.Left);
                _tmpHashTable = CProgram.CountrieCodes;
            }
            else
            {
                Text = CProgram.productName + CLanguage.Get(proxyText.ws_p_getcontinentcodes);

                lvCats.Columns.Add(CLanguage.Get(proxyText.ws_p_continentcodes), 100, HorizontalAlignment.Left);
                width -= lvCats.Columns[0].Width;
                lvCats.Columns.Add(CLanguage.Get(proxyText.ws_p_desc), width, HorizontalAlignment.Left);
                _tmpHashTable = CProgram.ContinentCodes;
            }
			
			// In demo mode the title and columns are set, but no rows are added.
			if(CProgram.GUIStatus.isDemo)
			{
				MessageBox.Show(CLanguage.Get(proxyText.isdemoversion),CProgram.productName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
            if (_tmpHashTable == null)
            {
                return;
            }
            
            ListViewItem _lvi;
            foreach (string _tmpCat in _tmpHashTable.Keys)
            {
                _lvi = new ListViewItem(_tmpCat);
                foreach (string _item in _checkeditems)
                {
                    // Keys are compared after upper-casing both sides, so "de" checks "DE".
                    // Duplicate selected entries just check the row again.
                    if (_tmpCat.ToUpper() == _item.ToUpper())
                    {
                        _lvi.Checked = true;
                    }
                }

                // The table value is read as the row's description text.
                _lvi.SubItems.Add((string)_tmpHashTable[_tmpCat]);
                lvCats.Items.Add(_lvi);
            }
            lvCats.Focus();
        }

        private void setText()
        {
            Icon = CProgram.MainIcon;

            btnOK.Text = CLanguage.Get(proxyText.OK);
            btnCancel.Text = CLanguage.Get(proxyText.Cancel);
            btnDisselect.Text  = CLanguage.Get(proxyText.ws_lp_disselect);
        }

        private void setPosition()
        {
            int margin = 10;
            // Right-aligns Cancel 20 pixels from the window edge, with OK 10 pixels to its left.
            // For example, a width of 700 gives Cancel X 600 and OK X 510.
            btnCancel.Location = new System.Drawing.Point(Size.Width - btnCancel.Size.Width - 2 * margin, btnCancel.Location.Y);
            btnOK.Location = new System.Drawing.Point(btnCancel.Location.X - margin - btnOK.Size.Width, btnCancel.Location.Y);
        }

        private void CURLFilterCategorie_Resize(object sender, EventArgs e)
        {
            // Leaves 80 pixels below the list for the button row.
            lvCats.Size = new System.Drawing.Size(Size.Width, Size.Height - 80);
        }

        private void bdisselect_Click(object sender, EventArgs e)
        {
            // Only the checkboxes change. The parent sees the result only if OK is pressed.
            foreach (ListViewItem _lvi in lvCats.Items)
            {
                _lvi.Checked = false;
            }
        }

        private void bCancle_Click(object sender, EventArgs e)
        {
            // Closes without calling the parent, so its selection stays as it was.
            Close();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            string _ret = "";
            foreach (ListViewItem _lvi in lvCats.Items)
            {
                if (_lvi.Checked)
                {
                    // Each key is prefixed with a comma and the first comma is stripped below. For
                    // example, A and B give ",A,B", which becomes "A,B". No checked rows gives "".
                    _ret = _ret + "," + _lvi.Text;
                }
            }
            if (_ret != "") _ret = _ret.Substring(1);
            // The same parent method is called whichever code table is shown.
            parent.SelectedUrlFilterCats(_ret);
            Close();
        }

        private void lvCats_Resize(object sender, EventArgs e)
        {
            // Assumes the first column is 200 wide, whichever code type is shown. Mono scales the
            // form inside InitializeComponent, before Load has added the columns.
            if (lvCats.Columns.Count > 1)
                lvCats.Columns[1].Width = lvCats.Width - 15 - 200;
        }

        private void CURLFilterCategorie_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes without saving, like Cancel.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }
    }
}

/*
 * A user control that shows one text in a rich text box with a search toolbar below it: either the
 * editable configuration lines or a read-only log read through the remote manager. Which mode
 * applies is fixed by the type given to the constructor, and loadScreen, run on Load, fills the
 * box and shows only the context menu items for that mode. In config mode, edits enable saving,
 * and leaving the control splits the text into lines and hands them back to the shared config. The
 * search handlers share s_start, s_length and s_indexOfText as a cursor between calls. Highlight
 * rebuilds the box from the empty-document RTF that loadScreen stores in STR_RTF.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace SecurityProxyGUI
{
	public class CLogfile : MyUserControl
	{
		/// <summary>
		/// Chosen once in the constructor; every mode check below compares it with LogTypes.Config.
		/// </summary>
		private CRemoteManagerCommands.LogTypes type;
		/// <summary>
		/// RTF of the emptied box, taken in loadScreen; Highlight inserts the escaped text into a
		/// copy of it.
		/// </summary>
		private string STR_RTF = "";
		/// <summary>
		/// True while the control fills the box itself, so rtbShowFile_TextChanged does not treat
		/// that text as a user edit.
		/// </summary>
		private bool loading = false;
		/// <summary>
		/// Position the next search starts from; after a hit it holds the match index.
		/// </summary>
		private int s_start;
		private int s_length;
		private int s_indexOfText;

		private IContainer components;

		private RichTextBox rtbShowFile;
		private ContextMenuStrip cms_Logfile;
		private ToolStripMenuItem cm_saveConfig;
		private ToolStripMenuItem cm_reloadLog;
		private ToolStripMenuItem cm_undo;
		private ToolStrip toolStrip1;
		private ToolStripTextBox tstb_search;
		private ToolStripButton tsb_searchNext;
		private ToolStripLabel tsl_search;
		private ToolStripButton tsb_highlight;
		private ToolStripButton tsb_searchPrev;
		private ToolStripMenuItem cm_search;

		/// <summary>
		/// isreadonly lasts only for config mode, because loadScreen forces read-only when a log is
		/// shown.
		/// </summary>
		public CLogfile(CRemoteManagerCommands.LogTypes type, bool isreadonly)
		{
			this.type = type;

			InitializeComponent();

			this.rtbShowFile.ReadOnly = isreadonly;
		}

		/// <summary>
		/// The control stays hidden while loadScreen fills the box, then is shown.
		/// </summary>
		void CLogfile_Load(object sender, EventArgs e)
		{
			this.Hide();

			this.loadScreen();

			this.Show();
		}

		public void setRtbFocus()
		{
			this.rtbShowFile.Focus();
		}

		public override void loadScreen()
		{
			this.loading = true;

			this.setText();
			this.setDesign();

			if (CProgram.mainform.getMonitor != null)
			{
				if (CProgram.mainform.getMonitor.ActivityMonitorActive)
				{
					CProgram.mainform.showActivityMonitor();
				}
			}

			// The box is cleared before its RTF is taken, so STR_RTF holds only the header and an
			// empty paragraph.
			this.rtbShowFile.Text = "";
			this.STR_RTF = this.rtbShowFile.Rtf;

			this.Dock = DockStyle.Fill;

			if (type == CRemoteManagerCommands.LogTypes.Config)
			{
                this.loadConfigFile();

				// The save item starts enabled only if the shared status already says the config
				// needs saving.
				this.cm_saveConfig.Enabled = CProgram.GUIStatus.needsSave;
				this.cm_saveConfig.Visible = true;
				this.cm_reloadLog.Visible = false;
			}
			else
			{
				Cursor bef = this.Cursor;
				this.Cursor = Cursors.WaitCursor;

				this.loadLogFile(type);

				this.cm_saveConfig.Visible = false;
				this.cm_undo.Visible = false;
				this.cm_reloadLog.Visible = true;

				// In the demo build the log cannot be reloaded.
				this.cm_reloadLog.Enabled = !CProgram.GUIStatus.isDemo;
				this.rtbShowFile.ReadOnly = true;

				this.Cursor = bef;
			}

			this.rtbShowFile.Focus();
			this.loading = false;
		}

		void CLogfile_Leave(object sender, EventArgs e)
		{
			if (type == CRemoteManagerCommands.LogTypes.Config)
			{
                // With box text "a\nb", fillConfigList receives the lines "a" and "b".
                string[] spliter = this.rtbShowFile.Text.Split('\n');
                List<string> lines = new List<string>();
                foreach (string line in spliter)
                {
                    lines.Add(line);
                }
                CProgram.newconfig.fillConfigList(lines);
            }
		}

		public void setText()
		{
			if (type == CRemoteManagerCommands.LogTypes.Config)
			{
				this.cm_saveConfig.Text = CLanguage.Get(proxyText.lf_save);
			}
			else
			{
				this.cm_reloadLog.Text = CLanguage.Get(proxyText.lf_reload);
			}

			this.tsl_search.Text = CLanguage.Get(proxyText.lf_search) + ":";
			this.tsb_searchNext.Text = CLanguage.Get(proxyText.lf_searchNext);
			this.tsb_searchPrev.Text = CLanguage.Get(proxyText.lf_searchPrev);
			this.tsb_highlight.Text = CLanguage.Get(proxyText.lf_searchHighlight);
			this.cm_search.Text = CLanguage.Get(proxyText.lf_search);
		}

		private void setDesign()
		{
			this.BackColor = CMyDesign.BackColorContext;

			this.tsb_searchNext.Image = (Image)CProgram.ProxyImages["searchnext"];
			this.tsb_searchPrev.Image = (Image)CProgram.ProxyImages["searchprev"];
		}

		// returns true if loading logfile was successfull
		private bool loadLogFile(CRemoteManagerCommands.LogTypes type)
		{
            List<string> l = new List<string>();
			RMC_Return retval;

			lock (this)
			{
				// ReadLogfile fills l under this control's monitor; Pulse then wakes one thread
				// waiting on it, if any.
				retval = CProgram.remotemanager.ReadLogfile(type, ref l);
				Monitor.Pulse(this);

				// The demo result shows a notice in place of the log but still counts as a
				// successful load.
				if (retval.code == RMC_ReturnCodes.RC_MY_DEMOVERSION)
				{
					this.rtbShowFile.Text = CLanguage.Get(proxyText.isdemoversion);

					return true;
				}
				else
				if (retval.code == RMC_ReturnCodes.RC_OK)
				{
                    // Shown in reverse of the order read, so lines a, b, c appear as c, b, a.
                    l.Reverse();
                    this.rtbShowFile.Lines = l.ToArray();

					return true;
				}
			}
			// Any other return code leaves the lock and shows the load-failure text.
			this.rtbShowFile.Text = CLanguage.Get(proxyText.m_load_readlogfile);

			return false;
		}

		private void loadConfigFile()
		{
			List<string> configlist = new List<string>();

			// Copies the shared config's lines by index into the box, replacing the whole text.
			for (int i = 0; i < CProgram.newconfig.GetCountMyStringList();i++)
            {
                string local = CProgram.newconfig.GetLineMyStringList(i);
                configlist.Add(local);
            }

			this.rtbShowFile.Lines = configlist.ToArray();
		}

		private void DropDownDisselect()
		{
			CProgram.mainform.DropDownHideThemAll();
		}

		void DropDownDisselect_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();
		}

		void DropDownDisselect_Enter(object sender, System.EventArgs e)
		{
			DropDownDisselect();
		}

		public override void showActivityMonitor()
		{
			CProgram.mainform.showActivityMonitor();
		}

		public override void closeActivityMonitor()
		{
			CProgram.mainform.closeActivityMonitor();
		}

		// Called after the config was saved.
		public void saved()
		{
			// Reloading under the loading flag keeps TextChanged from enabling save again straight
			// away.
			this.cm_saveConfig.Enabled = false;
			loading = true;			
			this.loadConfigFile();
			loading = false;
		}

		void cm_saveConfig_Click(object sender, EventArgs e)
		{
			// needsSave is set before saving; if saveConfigNow clears it, the save counts as done
			// and the box is refreshed, otherwise the save item stays enabled.
			CProgram.GUIStatus.needsSave = true;
			CProgram.mainform.saveConfigNow();

			if (!CProgram.GUIStatus.needsSave)
			{
				this.saved();
			}
		}

		void cm_reloadLog_Click(object sender, EventArgs e)
		{
			this.rtbShowFile.Clear();
			this.loadLogFile(type);
		}

		void cm_undo_Click(object sender, EventArgs e)
		{
			this.rtbShowFile.Undo();
		}

		void rtbShowFile_TextChanged(object sender, EventArgs e)
		{
			// Only user edits to the config count; filling a log or loading leaves the save state
			// alone.
			if (type == CRemoteManagerCommands.LogTypes.Config && !loading)
			{
				CProgram.mainform.setConfigChanged(false);
				cm_saveConfig.Enabled = true;
			}
		}

		#region Search Highlight

		void rtbShowFile_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+F puts the selected text into the search box. F3 or Ctrl+G searches forward,
			// and the same keys with Shift search backward.
			if (e.Control && e.KeyCode == Keys.F)
			{
				this.cm_search_Click(sender, new EventArgs());
			}
			else if (e.KeyCode == Keys.F3 || (e.Control && e.KeyCode == Keys.G))
			{
				if (e.Shift)
				{
					this.tsb_searchPrev_Click(this, new EventArgs());
				}
				else
				{
					this.tsb_searchNext_Click(this, new EventArgs());
				}
			}

			// F5 reloads only a log; in config mode the method returns before the F5 check.
			if (type == CRemoteManagerCommands.LogTypes.Config)
			{
				return;
			}

			if (e.KeyCode == Keys.F5)
			{
				if (type == CRemoteManagerCommands.LogTypes.Config)
				{
					return;
				}

				this.cm_reloadLog_Click(this, new EventArgs());
			}
		}

		// set last search
		void cm_search_Click(object sender, System.EventArgs e)
		{
			this.tstb_search.Text = this.rtbShowFile.SelectedText;
			this.tstb_search.Focus();
		}

		/// <summary>
		/// Each keystroke reapplies the highlight and then searches forward from s_start, so typing
		/// more letters extends the current match in place.
		/// </summary>
		void tstb_search_TextChanged(object sender, EventArgs e)
		{
			this.Highlight(!tsb_highlight.Checked);
			this.Search(false);
		}

		void tsb_searchNext_Click(object sender, EventArgs e)
		{
			DropDownDisselect();

			if (this.tstb_search.Text.Equals(""))
			{
				return;
			}

			// Skips past the current match: a hit at 10 with length 3 searches again from 13; with
			// no later hit it wraps to 0.
			this.s_start += this.s_length;

			if (!this.Search(false))
			{
				this.s_start = 0; //Reset index
				this.s_indexOfText = 0;
				this.Search(false);
			}
		}

		void tsb_searchPrev_Click(object sender, EventArgs e)
		{
			DropDownDisselect();

			if (this.tstb_search.Text.Equals(""))
			{
				return;
			}

			// The backward search covers only text before s_start, so the current match is
			// skipped; with no earlier hit it wraps to the end of the text.
			if (!this.Search(true))
			{
				this.s_start = this.rtbShowFile.Text.Length; //Reset index
				this.s_indexOfText = this.rtbShowFile.Text.Length;
				this.Search(true); //Imediated Feedback
			}
		}

		void tstb_search_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				// The button is toggled by hand here, because calling its click handler from code
				// does not flip Checked.
				tsb_highlight.Checked = !tsb_highlight.Checked;
				tsb_highlight_Click(this, new EventArgs());

				return;
			}

			// Enter, F3 or Ctrl+G go to the next match, and Shift goes to the previous one.
			if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.Return || (e.Control && e.KeyCode == Keys.G))
			{
				if (e.Shift)
				{
					this.tsb_searchPrev_Click(this, new EventArgs());
				}
				else
				{
					this.tsb_searchNext_Click(this, new EventArgs());
				}
			}
		}

		// Highlight onClick
		void tsb_highlight_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
			this.Highlight(!tsb_highlight.Checked);
		}

		// Perform Search and highlight in blue ( also Scrolls to match )
		private bool Search(bool reverse)
		{
			int retVal = 0;

			this.s_length = this.tstb_search.Text.Length; //Highlight

			// An empty search text counts as success and leaves selection and s_start unchanged.
			if (this.tstb_search.Text.Length > 0)
			{
				retVal = FindMyText(this.tstb_search.Text.Trim(), this.s_start, this.rtbShowFile.Text.Length, reverse); //Perform find in editor
			}
			else
			{
				return true;
			}

			// Determines whether a valid location was found in the search. If a match is found,
			// highlights the search string in blue.  
			if (retVal >= 0)
			{
				// Selecting the hit also scrolls to it, and HideSelection is off, so it stays
				// marked while the search box has focus.
				this.rtbShowFile.Select(retVal, this.tstb_search.Text.Length); //highlight and scroll to result
				this.s_start = retVal;
				this.tstb_search.BackColor = CMyDesign.BackColorSearchOK;
				return true;
			}
			else
			{
				// On a miss s_start stays where it was and false lets the callers wrap around.
				this.tstb_search.BackColor = CMyDesign.BackColorSearchFail;
			}

			return false;
		}

		public int FindMyText(string txtToSearch, int searchStart, int searchEnd, bool reverse)
		{
			int retVal = -1;

			// Returns -1 for a negative start or an end before the start; an end of -1 means the
			// end of the text.
			if (searchStart >= 0)
			{
				if (searchEnd >= searchStart || searchEnd == -1)
				{
					if (reverse)
					{
						// Backward search covers 0 up to searchStart, giving the last match before
						// that position.
						this.s_indexOfText = rtbShowFile.Find(txtToSearch, 0, searchStart, RichTextBoxFinds.Reverse);
					}
					else
					{
						this.s_indexOfText = rtbShowFile.Find(txtToSearch, searchStart, searchEnd, RichTextBoxFinds.None);
					}
					if (this.s_indexOfText != -1)
					{
						retVal = this.s_indexOfText;
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Highlights the search string in the textbox, or removes the highlighting.
		/// </summary>
		private void Highlight(bool remove)
		{
			rtbShowFile.SuspendLayout();
			// Setting Text to itself drops any earlier formatting, so an old highlight disappears;
			// with remove true this is the whole effect.
			this.rtbShowFile.Text = this.rtbShowFile.Text; //Ignore Changed for faster performance
			if (!remove && this.tstb_search.Text != "")
			{
				Color c = CMyDesign.BackColorHighlight;
				// Colour 1 is white text and colour 2 is the design's highlight colour; the
				// leading ";" keeps entry 0 as the default colour.
				string colortbl = "{\\colortbl ;\\red255\\green255\\blue255;" + "\\red" + c.R + "\\green" + c.G + "\\blue" + c.B + ";}";

				// rtbShowFile.rtf in a rtf-file
				// \lang1031\f0\fs17 text\par -> \lang1031\f0\fs17 text\highlight2 xxx\highlight0 \par //NEWLINE
				string STR_RTF_TAG = "";
				string result = EscapeRtf(this.rtbShowFile.Text);
				// Every occurrence is wrapped, case-sensitively and untrimmed, in colour 1 text on
				// colour 2 highlight, then reset to 0. Backslashes and braces in the text and the
				// search text are escaped first.
				result = result.Replace(EscapeRtf(this.tstb_search.Text), "\\cf1\\highlight2 " + EscapeRtf(this.tstb_search.Text) + "\\cf0\\highlight0 ");
				result = result.Replace("\n", "\\par "); // needed (was written with notepad) else new lines are ignored
				STR_RTF_TAG = this.STR_RTF;
				// The escaped text goes in front of the template's last \par, inside its one empty
				// paragraph.
				int tmpPlace = STR_RTF_TAG.LastIndexOf(@"\par");
				STR_RTF_TAG = STR_RTF_TAG.Insert(tmpPlace, result);

				//delete all previous tags
				int realPlace = STR_RTF_TAG.IndexOf("colortbl;");
				if (realPlace != -1)
				{
					int count = STR_RTF_TAG.IndexOf('}', realPlace);
					STR_RTF_TAG = STR_RTF_TAG.Remove(realPlace, count-realPlace);
				}
				else //no colortable exists
				{
					// Without a colour table, the new table goes before the first brace after the
					// \rtf header, or just before the first closing brace if there is none.
					int place = STR_RTF_TAG.IndexOf(@"\rtf");
					realPlace = STR_RTF_TAG.IndexOf('{', place);
					if (realPlace == -1)
					{
						realPlace = STR_RTF_TAG.IndexOf('}', place)-1;
					}
				}
				STR_RTF_TAG = STR_RTF_TAG.Insert(realPlace, colortbl);
				// Assigning Rtf redraws the whole document, which is slow for large logs.
				this.rtbShowFile.Rtf = STR_RTF_TAG; //rtb is updited (Slow)
			}
			rtbShowFile.ResumeLayout();
		}

		/// <summary>
		/// Backslashes are escaped first, so the backslashes added for braces are not doubled:
		/// "a{b" becomes "a\{b".
		/// </summary>
		private static string EscapeRtf(string s)
		{
			return s.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}");
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the box, context menu and search toolbar and wires their events; tsb_highlight
		/// uses CheckOnClick, so a mouse click flips Checked before its handler runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CLogfile));

			this.rtbShowFile = new RichTextBox();
			this.cms_Logfile = new ContextMenuStrip(this.components);
			this.cm_saveConfig = new ToolStripMenuItem();
			this.cm_reloadLog = new ToolStripMenuItem();
			this.cm_undo = new ToolStripMenuItem();
			this.cm_search = new ToolStripMenuItem();

			this.toolStrip1 = new ToolStrip();
				this.tsl_search = new ToolStripLabel();
				this.tstb_search = new ToolStripTextBox();
				this.tsb_searchNext = new ToolStripButton();
				this.tsb_searchPrev = new ToolStripButton();
				this.tsb_highlight = new ToolStripButton();
			
			this.cms_Logfile.SuspendLayout();
			this.toolStrip1.SuspendLayout();

			this.SuspendLayout();
			//
			// rtbShowFile
			//
			this.rtbShowFile.AcceptsTab = true;
			this.rtbShowFile.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)| AnchorStyles.Left)| AnchorStyles.Right);
			this.rtbShowFile.AutoWordSelection = true;
			this.rtbShowFile.BackColor = Color.White;
			this.rtbShowFile.ContextMenuStrip = this.cms_Logfile;
			this.rtbShowFile.DetectUrls = false;
			this.rtbShowFile.ForeColor = Color.Black;
			this.rtbShowFile.HideSelection = false;
			this.rtbShowFile.Location = new System.Drawing.Point(-2, -3);
			this.rtbShowFile.Name = "rtbShowFile";
			this.rtbShowFile.ShowSelectionMargin = true;
			this.rtbShowFile.Size = new System.Drawing.Size(790, 442);
			this.rtbShowFile.TabIndex = 0;
			this.rtbShowFile.Text = "";			
			this.rtbShowFile.TextChanged += new EventHandler(this.rtbShowFile_TextChanged);
			this.rtbShowFile.Enter += new EventHandler(this.DropDownDisselect_Enter);
			this.rtbShowFile.KeyDown += new KeyEventHandler(this.rtbShowFile_KeyDown);
			//
			// cms_Logfile
			//
			this.cms_Logfile.Items.AddRange(new ToolStripItem[]
			{
					this.cm_saveConfig,
					this.cm_reloadLog,
					this.cm_undo,
					this.cm_search,
			});
			this.cms_Logfile.Name = "contextMenuStrip1";
			this.cms_Logfile.Size = new System.Drawing.Size(156, 92);
			//
			// cm_saveConfig
			//
			this.cm_saveConfig.Name = "cm_saveConfig";
			this.cm_saveConfig.Size = new System.Drawing.Size(155, 22);
			this.cm_saveConfig.Text = "cm_saveConfig";
			this.cm_saveConfig.Click += new EventHandler(this.cm_saveConfig_Click);
			//
			// cm_reloadLog
			//
			this.cm_reloadLog.Name = "cm_reloadLog";
			this.cm_reloadLog.Size = new System.Drawing.Size(155, 22);
			this.cm_reloadLog.Text = "cm_reloadLog";
			this.cm_reloadLog.Click += new EventHandler(this.cm_reloadLog_Click);
			//
			// cm_undo
			//
			this.cm_undo.Name = "cm_undo";
			this.cm_undo.Size = new System.Drawing.Size(155, 22);
			this.cm_undo.Text = "cm_undo";
			this.cm_undo.Visible = false;
			this.cm_undo.Click += new EventHandler(this.cm_undo_Click);
			//
			// cm_search
			//
			this.cm_search.Name = "cm_search";
			this.cm_search.Size = new System.Drawing.Size(155, 22);
			this.cm_search.Text = "cm_search";
			this.cm_search.Click += new EventHandler(this.cm_search_Click);
			//
			// toolStrip1
			//
			this.toolStrip1.AllowMerge = false;
			this.toolStrip1.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)
						| AnchorStyles.Right);
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = Color.White;
			this.toolStrip1.Dock = DockStyle.None;
			this.toolStrip1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
					this.tsl_search,
					this.tstb_search,
					this.tsb_searchNext,
					this.tsb_searchPrev,
					this.tsb_highlight,
			});
			this.toolStrip1.Location = new System.Drawing.Point(0, 442);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(788, 30);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Click += new EventHandler(this.DropDownDisselect_Click);
			//
			// tsl_search
			//
			this.tsl_search.Name = "tsl_search";
			this.tsl_search.Size = new System.Drawing.Size(90, 27);
			this.tsl_search.Text = "toolStripLabel1";
			this.tsl_search.Click += new EventHandler(this.DropDownDisselect_Click);
			//
			// tstb_search
			//
			this.tstb_search.BackColor = Color.White;
			this.tstb_search.BorderStyle = BorderStyle.FixedSingle;
			this.tstb_search.Name = "tstb_search";
			this.tstb_search.Size = new System.Drawing.Size(150, 30); // 150
			this.tstb_search.Enter += new EventHandler(this.DropDownDisselect_Enter);
			this.tstb_search.KeyDown += new KeyEventHandler(this.tstb_search_KeyDown);
			this.tstb_search.TextChanged += new EventHandler(this.tstb_search_TextChanged);
			//
			// tsb_searchNext
			//
			this.tsb_searchNext.Image = global::SecurityProxyGUI.Properties.Resources.searchNext;
			this.tsb_searchNext.ImageTransparentColor = Color.Magenta;
			this.tsb_searchNext.Name = "tsb_searchNext";
			this.tsb_searchNext.Size = new System.Drawing.Size(113, 27);
			this.tsb_searchNext.Text = "tsb_searchNext";
			//
			// tsb_searchPrev
			//
			this.tsb_searchPrev.Image = global::SecurityProxyGUI.Properties.Resources.searchPrev;
			this.tsb_searchPrev.ImageTransparentColor = Color.Magenta;
			this.tsb_searchPrev.Name = "tsb_searchPrev";
			this.tsb_searchPrev.Size = new System.Drawing.Size(113, 27);
			this.tsb_searchPrev.Text = "tsb_searchPrev";
			this.tsb_searchNext.Click += new EventHandler(this.tsb_searchNext_Click);
			this.tsb_searchPrev.Click += new EventHandler(this.tsb_searchPrev_Click);
			//
			// tsb_highlight
			//
			this.tsb_highlight.CheckOnClick = true;
			this.tsb_highlight.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsb_highlight.Image = ((Image)(resources.GetObject("tsb_highlight.Image")));
			this.tsb_highlight.ImageTransparentColor = Color.Magenta;
			this.tsb_highlight.Name = "tsb_highlight";
			this.tsb_highlight.Size = new System.Drawing.Size(60, 27);
			this.tsb_highlight.Text = "Highlight";
			this.tsb_highlight.Click += new EventHandler(this.tsb_highlight_Click);
			//
			// CLogfile
			//
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			this.BorderStyle = BorderStyle.Fixed3D;
			this.Controls.Add(this.rtbShowFile);
			this.Controls.Add(this.toolStrip1);
			this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.ForeColor = Color.Black;
			this.Name = "CLogfile";
			this.Size = new System.Drawing.Size(788, 474);
			this.Load += new EventHandler(this.CLogfile_Load);
			this.Leave += new EventHandler(this.CLogfile_Leave);
			this.cms_Logfile.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}

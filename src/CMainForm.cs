/*
 * Main window of the configuration client. It shows one configuration page at a time in the upper
 * panel of a split container, and drop-down menus choose which page that is. Unsaved work is
 * tracked in shared CProgram.GUIStatus flags (needsSave, needsRestart, needsResponseMessagesSave,
 * needsReportSave), and these flags drive the save buttons, the restart prompts and the questions
 * asked on close. A save runs Save, then DoSave, then writeResponsePages and writeConfig, then
 * setServerRestart, which can lead through mdatei_restartserver_Click into RestartServer. One
 * timer probes the server connection every 5 seconds and logs out when the probe fails. A second
 * timer refreshes license details while the server information page is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using System.IO;

namespace SecurityProxyGUI
{
	public partial class CMainForm : Form, ILicenseManagerObserver
	{		
        /// <summary>
        /// Page instances. Each menu click replaces the matching field with a new instance.
        /// serverinfo is the exception: it is built once in the constructor and reused.
        /// </summary>
        CServerInformation serverinfo;
        CGlobals globals;
        CLogging logging;
        CAlerting alerting;
        CAutoUpdate autoupdate;
        CUserManagement remotemanager;
        CGlobalUsers globalusers;
        CWebSettings websettings;
		CMailSettings mailsettings;
        CYourNetwork network;
        CCluster cluster;
        CWCCP wccp;
		CCreateReport report;
		CLogfile logfile;
        CVirusList viruslist;
        CShowLiveMonitor livemonitor;

		/// <summary>
		/// Drop-down menus, all built in createDropDownMenues. EnDisSaveButtons looks up labels on
		/// FileDropDown by name, so it cannot run before that method has created them.
		/// </summary>
		CMyDropDownMenu MainDropDown;
		CMyDropDownMenu FileDropDown;
		CMyDropDownMenu HelpDropDown;
		public CMyDropDownMenu MonitorDropDown;
		CMyDropDownMenu ViewDropDown;
		CMyDropDownMenu UserManagementDropDown;

		/// <summary>
		/// References to the open activity monitor and reporting windows. Null means no such window
		/// is tracked, and the next button click creates a new one.
		/// </summary>
		CActivityMonitor am;
		CReporting reporting;

		/// <summary>
		/// Set when the connection is lost or a restart fails. FormClosing then skips every prompt
		/// and the disconnect call.
		/// </summary>
		bool reconnectfailed = false;
		/// <summary>
		/// True only while the server information or auto-update page is shown. The keep-alive tick
		/// reloads the current page only while this is set.
		/// </summary>
		bool allowrefresh = false;

		/// <summary>
		/// ORs CProgram.WS_EX_COMPOSITED into the base extended style, so the form's window handle
		/// is created with that flag.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= CProgram.WS_EX_COMPOSITED;
				return cp;
			}
		}

		/// <summary>
		/// Invoke runs setTitle on the thread that owns the form's handle and waits for it to
		/// finish, so the license manager may call this from any thread.
		/// </summary>
		public void NotifyLicenseManager()
		{
		    Invoke(new MethodInvoker(() => setTitle()));
		}
		/// <summary>
		/// Builds the caption from the fixed product text, CProgram.productVersion, and either a
		/// demo marker or the connected host name. Because the fixed text ends in a space and
		/// another space is added, two spaces appear before the version.
		/// </summary>
		private void setTitle()
		{
		    string title = "RALTANO gateway.security Configuration Center ";
		    string tmp = title + " " + CProgram.productVersion + " - ";

		    if (CProgram.GUIStatus.isDemo) tmp += " \"DEMO MODE\"";
		    else tmp += CLanguage.Get(proxyText.menueconnto) + " \"" + CProgram.ProxyInfo.Hostname + "\"";

		    Text = tmp;
		}
		/// <summary>
		/// InitializeComponent must come first, because setDesign and createDropDownMenues read
		/// control positions and sizes that the designer code sets.
		/// </summary>
		public CMainForm()
		{
			InitializeComponent();
            CProgram.licensemanager.Register(this);


            this.SuspendLayout();
            this.Icon = CProgram.MainIcon;
            setDesign();
            this.ResumeLayout(false);

            createDropDownMenues();
			setTitle();

			// start timer for receive internal messages (POPUP)
			if (CProgram.GUIStatus.isDemo)
			{
				// In demo mode the reporting button gets the "_d" image, and bReporting_Click and
				// its hover handlers return early.
				bReporting.Image = (Image)CProgram.ProxyImages["rep_d"];
			}
			else
			{
				// A restart still pending at startup is asked about immediately. Passing false
				// leaves out the "saved OK" prefix from the question.
				if (CProgram.GUIStatus.needsRestart) 
					setServerRestart(false);
				// The keep-alive timer runs only outside demo mode. FormClosing and RestartServer
				// stop it.
				timerNop.Start();
			}

			// Services pending
			//
			CProgram.ServicesPending.loadtimevalues = CProgram.newconfig.GET_Services();


			// Created here, before Load runs, because CMainForm_Load shows this instance first and
			// timer1_Tick reads the page in Panel1. It is also registered for license changes, and
			// FormClosed unregisters it.
			serverinfo = new CServerInformation();
            CProgram.licensemanager.Register(serverinfo);
			// Starts timer1, which ticks every 5000 ms and updates license info while the server
			// information page is on screen.
			timer1.Start();		
        }
		
				
		/// <summary>
		/// Applies colors and images from CProgram.ProxyImages by key. Keys ending in "_d" give the
		/// disabled look and keys ending in "_mo" are used by the mouse-over handlers.
		/// </summary>
		private void setDesign()
		{			
			panelStatus.ForeColor =		  CMyDesign.ForeColorContext;			

			bMainDropDown.ForeColor = Color.FromArgb(255, 255, 255);
			bMainDropDown.Font = new Font("Arial",13,FontStyle.Bold,GraphicsUnit.Pixel,0);

			// A chained assignment gives all six toolbar buttons the same window background color.
			bMonitorDropDown.BackColor = bMainDropDown.BackColor = bMainFile.BackColor = bMainHelp.BackColor = bMainSave.BackColor = bReporting.BackColor = CMyDesign.BackColorWindow;
			

			// For the Russian UI the main drop-down button is set to 300 pixels wide and keeps its
			// current height.
			if (CProgram.language.ToLower() == "ru") bMainDropDown.Size = new Size(300, bMainDropDown.Height);


			pTitle.BackgroundImage = (Image)CProgram.ProxyImages["header"];
			panelStatus.BackgroundImage = (Image)CProgram.ProxyImages["footer"];
			panel3.BackgroundImage = (Image)CProgram.ProxyImages["footer"];
			bMainDropDown.BackgroundImage = (Image)CProgram.ProxyImages["navi"];

			bMainSave.Image = (Image)CProgram.ProxyImages["save_d"];
            // Saving starts disabled. createDropDownMenues then calls EnDisSaveButtons with the
            // current needsSave value.
            bMainSave.MyEnable = false;
			bMainFile.Image = (Image)CProgram.ProxyImages["file"];
			bMainHelp.Image = (Image)CProgram.ProxyImages["help"];
			bMonitorDropDown.Image = (Image)CProgram.ProxyImages["openam"];
			bReporting.Image = (Image)CProgram.ProxyImages["openrep"];

			pbLogo.Image = (Image)CProgram.ProxyImages["logo"];

		}

		/// <summary>
		/// Each menu is anchored at a point in form coordinates derived from its button. For
		/// example, the File menu uses panel1 X 655 + button X 45 + width 33 = 733 and Y 0 + 5 + 25
		/// = 30, so it drops to the left from the button's bottom-right corner.
		/// </summary>
		private void createDropDownMenues()
		{ 
			//	Menu Datei

			Point p2 = new Point(panel1.Location.X + bMainFile.Location.X + bMainFile.Width, 
				panel1.Location.Y + bMainFile.Location.Y + bMainFile.Height);
			// The label names passed as the third argument ("mdd_f_save", "mdd_f_discardch" and so
			// on) are the keys that getLabelwithName looks up later.
			FileDropDown = new CMyDropDownMenu(AnchorStyles.Top | AnchorStyles.Right,
				MyDropStyle.DROP_DOWN_LEFT,
				p2);
			FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_Save), new EventHandler(mdatei_save_Click), "mdd_f_save");
            FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_DiscardChanges), new EventHandler(mdatei_discardchanges_Click), "mdd_f_discardch");
			FileDropDown.AddSeperator();
			FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_Export), new EventHandler(mdatei_exportconfigfile_Click), "mdd_f_export");
			FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_Import), new EventHandler(mdatei_importconfigfile_Click), "mdd_f_import");
            FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_RestoreConf), new EventHandler(mdatei_restoreconfigfile_Click), "mdd_f_restore");
			FileDropDown.AddSeperator();
			FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_Restart), new EventHandler(mdatei_restartserver_Click), "mdd_f_restarts");
			FileDropDown.AddSeperator();
			FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_Logout), new EventHandler(lLogout_Clicked), "mdd_f_logout");
			FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_SaveExit), new EventHandler(mdatei_saveexit_Click), "mdd_f_saveexit");
            FileDropDown.AddLabel(CLanguage.Get(proxyText.Menu_F_Exit), new EventHandler(mdatei_exit_Click), "mdd_f_exit");

			// Each menu is added to the form's own controls and brought to the front so it draws
			// above the docked panels.
			Controls.Add(FileDropDown);
			FileDropDown.BringToFront();
			
			// Menu Hilfe

			Point p3 = new Point(panel1.Location.X + bMainHelp.Location.X + bMainHelp.Width, 
				panel1.Location.Y + bMainHelp.Location.Y + bMainHelp.Height);
			// The Help menu anchor works out to 655 + 87 + 33 = 775 and 0 + 5 + 25 = 30, the
			// bottom-right corner of the help button.
			HelpDropDown = new CMyDropDownMenu(AnchorStyles.Top | AnchorStyles.Right,
				MyDropStyle.DROP_DOWN_LEFT,
				p3);

			HelpDropDown.AddLabel(CLanguage.Get(proxyText.Menu_HS_Lang), new EventHandler(mhelp_language_Click), "mdd_h_lang");
			HelpDropDown.AddLabel(CLanguage.Get(proxyText.Menu_HS_Lic), new EventHandler(mhelp_license_Click), "mdd_h_license");
			HelpDropDown.AddLabel(CLanguage.Get(proxyText.Menu_HS_Manual), new EventHandler(mhelp_manual_Click), "mdd_h_manual");
			HelpDropDown.AddLabel(CLanguage.Get(proxyText.Menu_HS_Contact), new EventHandler(msupport_contact_Click), "mdd_h_contact");
			HelpDropDown.AddLabel(CLanguage.Get(proxyText.Menu_HS_SZip), new EventHandler(msupport_supportZIP_Click), "mdd_h_supportzip");
			HelpDropDown.AddLabel(CLanguage.Get(proxyText.Menu_HS_About), new EventHandler(mhelp_about_Click), "mdd_h_about");
			HelpDropDown.AddLabel (CLanguage.Get(proxyText.Menu_HS_Agb), new EventHandler(mhelp_agb_Click), "mdd_h_agb");
			
			Controls.Add(HelpDropDown);
			HelpDropDown.BringToFront();

            // End new menues

			// submenu monitor
			//
			ViewDropDown = new CMyDropDownMenu();

			ViewDropDown.AddLabel(CLanguage.Get(proxyText.Menu_CV_Global), new EventHandler(mview_logfiles_global_Click), "mdd_v_global");
			ViewDropDown.AddLabel(CLanguage.Get(proxyText.Menu_CV_Proxy), new EventHandler(mview_logfiles_proxy_Click), "mdd_v_proxy");
			ViewDropDown.AddLabel(CLanguage.Get(proxyText.Menu_CV_SMTP), new EventHandler(mview_logfiles_smtp_Click), "mdd_v_mail");
			ViewDropDown.AddLabel(CLanguage.Get(proxyText.Menu_CV_Update), new EventHandler(mview_logfiles_debug_Click), "mdd_v_update");
			ViewDropDown.AddLabel(CLanguage.Get(proxyText.Menu_CV_Alert), new EventHandler(mview_logfiles_alert_Click), "mdd_v_alert");
			
			Controls.Add(ViewDropDown);
			ViewDropDown.BringToFront();


			UserManagementDropDown = new CMyDropDownMenu();

			UserManagementDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Users), new EventHandler(mconf_users_Click), "mdd_rm_user");
			UserManagementDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Remotemanager), new EventHandler(mconf_remotemanager_Click), "mdd_rm_rmuser");
			
			Controls.Add(UserManagementDropDown);
			UserManagementDropDown.BringToFront();

			// end of submenues

			Point p1 = new Point(bMainDropDown.Location.X,	bMainDropDown.Location.Y + bMainDropDown.Height);
			// The main menu opens rightward from the bottom-left corner of bMainDropDown, at (10,
			// 5 + 26) = (10, 31).
			MainDropDown = new CMyDropDownMenu(AnchorStyles.Top | AnchorStyles.Left, 
				MyDropStyle.DROP_DOWN_RIGHT,
				p1);

			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_ServerInfo), new EventHandler(msupport_serverinfo_Click), "mdd_m_info");
			MainDropDown.AddSeperator();
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Globals), new EventHandler(mconf_globals_Click), "mdd_m_global");
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Alert), new EventHandler(mconf_alerting_Click), "mdd_m_alert");
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Autoup), new EventHandler(mconf_autoup_Click), "mdd_m_update");
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Logging), new EventHandler(mconf_logging_Click), "mdd_m_logging");
			
			// submenu usermanagement/remotemanager
			//

			MainDropDown.AddSeperator();
			// A null handler with a submenu argument makes this entry open UserManagementDropDown
			// instead of running a click handler.
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_UserManagement), null, "mdd_m_usermgm",UserManagementDropDown);
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Websettings), new EventHandler(mconf_websettings_Click), "mdd_m_web");
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Mailsettings), new EventHandler(mconf_mailsettings_Click), "mdd_m_mail");
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Network), new EventHandler(mconf_network_Click), "mdd_m_network");
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Cluster), new EventHandler(mconf_cluster_Click), "mdd_m_cluster");
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_WCCP), new EventHandler(mconf_wccp_Click), "mdd_m_wccp");

            // reporting
			MainDropDown.AddSeperator();
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_C_Reporting), new EventHandler(mconf_report_Click), "mdd_m_reporting");

			// log
			MainDropDown.AddSeperator();
			// submenu log options
			//
			
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_CV_Logfiles), null, "mdd_m_logfile", ViewDropDown);

			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_CV_Configfile), new EventHandler(mview_configfiles_Click), "mdd_m_config");
			MainDropDown.AddLabel(CLanguage.Get(proxyText.Menu_CV_Viruslist), new EventHandler(mview_viruslists_Click), "mdd_m_virlist");

			Controls.Add(MainDropDown);
			MainDropDown.BringToFront();

			// The monitor menu opens upward from the top-left corner of bMonitorDropDown inside
			// the bottom panel: (10 + 0, 5 + 527) = (10, 532).
			Point p = new Point(bMonitorDropDown.Location.X + panelStatus.Location.X,	
				bMonitorDropDown.Location.Y + panelStatus.Location.Y);

			// No labels are added to this menu here. activityMonitor_Click expects a label named
			// "mdd_am" on it.
			MonitorDropDown = new CMyDropDownMenu(AnchorStyles.Bottom | AnchorStyles.Left , 
                    MyDropStyle.DROP_UP_RIGHT,
                    p);

			Controls.Add(MonitorDropDown);
			MonitorDropDown.BringToFront();

            // Brings the save controls in line with whatever needsSave holds when the form is
            // built.
            EnDisSaveButtons(CProgram.GUIStatus.needsSave);
			if (CProgram.GUIStatus.isDemo)
			{
				// Demo sessions cannot restart the server from the File menu.
				FileDropDown.getLabelwithName("mdd_f_restarts").Enabled = false;
			}

		}
		

		// end of dropdown-menu definitions

		private void CMainForm_Load(object sender, System.EventArgs e)
		{
			// The first page is the server information page built in the constructor.
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_ServerInfo);
			changeMenue(serverinfo);

			// Setting TopMost to true and then false raises the window above others without
			// leaving it permanently on top.
			this.TopMost = true;
			this.TopMost = false;
            License l = CProgram.licensemanager.ActiveLicense;
            // Without an active license the validity checks are skipped.
            if (l == null) return;
			Boolean error = false;

            // An invalid license and an exceeded user count are checked in that order, and only
            // the first that applies is reported. Either one opens the license dialog modally.
            if (!l.IsValid)
			{ 
				MessageBox.Show(CLanguage.Get(proxyText.m_load_novalidlic), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				error = true;
			}
            else if (l.UserCountExceeded()) 
            {
				MessageBox.Show(CLanguage.Get(proxyText.m_load_licviolation), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				error = true;
            }
			if (error)
				new CLicense(){ShowInTaskbar=true}.ShowDialog();
		}

		/// <summary>
		/// Swaps the page shown in Panel1. Controls.Clear removes the previous page without
		/// disposing it. Panel1 holds only the new page afterwards, which reloadScreen, timer1_Tick
		/// and the import handler rely on when they read index 0.
		/// </summary>
		private void changeMenue(Control f)
		{
			 allowrefresh = (f is CServerInformation || f is CAutoUpdate);

			// pth for visible functions
			//
			activityMonitor.Panel1.Hide();
			activityMonitor.Panel1.Controls.Clear();
			f.SuspendLayout();
			f.Dock = DockStyle.Fill;
			f.ResumeLayout();
			activityMonitor.Panel1.Controls.Add(f);
			f.Show();
			f.Select();
			activityMonitor.Panel1.Show();
		}

		private void mdatei_save_Click(object sender, System.EventArgs e)
		{
			// Passing false lets a failed write show its error message.
			Save(false/*show message*/);
		}

		private void mdatei_exportconfigfile_Click(object sender, System.EventArgs e)
		{
			// The save is offered only when there are unsaved changes. The export itself writes
			// the in-memory configuration, so it runs whether or not the user saves.
			if ( (CProgram.GUIStatus.needsSave) &&
				(DialogResult.Yes == MessageBox.Show(CLanguage.Get(proxyText.m_q_savebeforeexport), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				)
			{
				Save(false/*show messge*/);
			}
			sfdExportConfig.Filter = "Configurationsdatein (*.conf)|*.conf";
			sfdExportConfig.ShowDialog();	
		}

		private void sfdExportConfig_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Writes the current in-memory configuration to the path the user chose.
			if (CProgram.newconfig.writeConfig(sfdExportConfig.FileName))
            {
				MessageBox.Show(CLanguage.Get(proxyText.m_load_configsaveok), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Information );
            }
			else
			{
				DialogResult mr;
				mr = MessageBox.Show(CLanguage.Get(proxyText.m_load_configsavefail), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Error );
                // Yes keeps the dialog open, so the user can pick another path.
                if (mr == DialogResult.Yes)
                    e.Cancel = true;
			}
		}

		private void mdatei_importconfigfile_Click(object sender, System.EventArgs e)
		{
			// Answering Yes runs the full export flow first, including its own save-before-export
			// question.
			if (DialogResult.Yes == MessageBox.Show(CLanguage.Get(proxyText.m_q_saveoldconfig), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) )
			{
				mdatei_exportconfigfile_Click(this, new System.EventArgs());
			}
			ofdImportConfig.Filter = "Configurationsdatein (*.conf)|*.conf";
			ofdImportConfig.ShowDialog();		
		}

		private void ofdImportConfig_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (DialogResult.Yes == MessageBox.Show(CLanguage.Get(proxyText.m_q_loadnewconfig), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				// The file is parsed into a new object, so CProgram.newconfig is replaced only
				// after readConfig succeeds. A failed read leaves the current configuration
				// untouched.
				CConfigFile_Validated newconfig = new CConfigFile_Validated();
				if (newconfig.readConfig(ofdImportConfig.FileName))
				{
					// After the swap the current page reloads from the new data, and then the view
					// switches to server information.
					CProgram.newconfig = newconfig;
					((MyUserControl)activityMonitor.Panel1.Controls[0]).loadScreen();
					msupport_serverinfo_Click(this,new System.EventArgs());
					// The argument only controls the report flag. This call sets needsSave to true
					// and enables the save controls, so the imported configuration still has to be
					// saved to reach the server.
					setConfigChanged(false);					
				}
				else
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_load_configloadfail), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			}
		}
		/// <summary>
		/// Save and Save &amp; Exit follow enable, and so does the save button with its image.
		/// Discard Changes also follows enable outside demo mode but stays disabled in demo, even
		/// when enable is true.
		/// </summary>
		private void EnDisSaveButtons(Boolean enable)
		{
			FileDropDown.getLabelwithName("mdd_f_save").Enabled = FileDropDown.getLabelwithName("mdd_f_saveexit").Enabled = enable;
			bMainSave.MyEnable = enable;
			bMainSave.Image = enable ? (Image)CProgram.ProxyImages["save"] : (Image)CProgram.ProxyImages["save_d"]; 
			FileDropDown.getLabelwithName("mdd_f_discardch").Enabled = CProgram.GUIStatus.isDemo ? false : enable;
		}
		private void mdatei_restoreconfigfile_Click(object sender, System.EventArgs e)
		{
			if (DialogResult.Yes == MessageBox.Show(CLanguage.Get(proxyText.m_q_loadoldconfig), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{
				// Replaces the in-memory configuration with one read through
				// readDefaultConfigFile, reloads the page, and marks it as needing a save, as the
				// import does.
				CProgram.newconfig = new CConfigFile_Validated();
				CProgram.newconfig.readDefaultConfigFile();
				this.reloadScreen();
				setConfigChanged(false);
			}
		}
		/// <summary>
		/// Clears the unsaved flag, disables the save controls and resets the pending-service
		/// state. FormClosed uses it too.
		/// </summary>
		private void DiscardChanges()
		{
			CProgram.GUIStatus.needsSave = false;
            EnDisSaveButtons(false);
			ResetPendingServices();
		}
		private void mdatei_discardchanges_Click(object sender, System.EventArgs e)
		{
			// Re-reads the configuration to drop in-memory edits. If the read fails, the user is
			// told and logged out.
			if (!CProgram.newconfig.readConfigFile())
			{
                MessageBox.Show(CLanguage.Get(proxyText.m_load_readconfig), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				lLogout_Clicked(sender, e);
			}

			// A log or config view page on screen is told that its content counts as saved.
			if (activityMonitor.Panel1.Controls.Contains(logfile))
				logfile.saved();

			DiscardChanges();

			this.reloadScreen();
		}

		private void mdatei_restartserver_Click(object sender, System.EventArgs e)
		{
			// With unsaved changes the user chooses: Yes saves and then restarts, No restarts
			// without saving, Cancel leaves everything as is.
			if (CProgram.GUIStatus.needsSave)
			{
				DialogResult dr = MessageBox.Show(CLanguage.Get(proxyText.m_q_savebeforerestart), CProgram.productName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes)
				{
					saveConfigNow();
				}
				else if (dr == DialogResult.Cancel)
				{
					return;					
				}
			}

			// A false result means RestartServer has already started the logout. The isLogout flag
			// set here selects the logout title in the closing prompt.
			if (!RestartServer())
			{
				// login failed -> logout
				CProgram.GUIStatus.isLogout = true;    // bei EXIT ist isLogout nur AUs, hier muss aber isLogout auch An sein: Einbau
			}
			else
			{  // Services
				// After a successful restart the running services match the configuration, so the
				// pending markers are cleared.
				ResetPendingServices();				
			}
			this.reloadScreen();
		}

		private void mdatei_saveexit_Click(object sender, System.EventArgs e)
		{
			// Exit follows even if the save fails. needsSave then stays true, so FormClosing shows
			// the unsaved-changes dialog.
			Save(false);
			mdatei_exit_Click(sender, e);
		}

		private void mdatei_exit_Click(object sender, System.EventArgs e)
		{
			// All closing questions and the disconnect are handled in CMainForm_FormClosing.
			this.Close();
		}

		// Klick Menu Konfiguration -------------------------------

		private void mconf_globals_Click(object sender, System.EventArgs e)
		{
			// Each configuration entry builds a new page instance, so the page reads the current
			// configuration when it is created.
			globals = new CGlobals();
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Globals);
			changeMenue(globals);
		}

		private void mconf_alerting_Click(object sender, System.EventArgs e)
		{
			alerting = new CAlerting();
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Alert);
            // closeActivityMonitor only clears the reference to the activity monitor window, so
            // the next monitor button click creates a new one.
            closeActivityMonitor();
			changeMenue(alerting);
		}

		private void mconf_autoup_Click(object sender, System.EventArgs e)
		{
			autoupdate = new CAutoUpdate();
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Autoup);
			changeMenue(autoupdate);
		}

		private void mconf_logging_Click(object sender, System.EventArgs e)
		{
			logging = new CLogging();
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Logging);
			changeMenue(logging);
		}

		private void mconf_remotemanager_Click(object sender, System.EventArgs e)
		{
			remotemanager = new CUserManagement();
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_UserManagement) + " | " + CLanguage.Get(proxyText.Menu_C_Remotemanager);
            closeActivityMonitor();
			changeMenue(remotemanager);
		}

		private void mconf_users_Click(object sender, System.EventArgs e)
		{

			globalusers = new CGlobalUsers();
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_UserManagement) + " | " + CLanguage.Get(proxyText.Menu_C_Users);
            closeActivityMonitor();
			changeMenue(globalusers);
		}

		private void mconf_websettings_Click(object sender, System.EventArgs e)
		{
			// An empty item selects no sub-entry. OpenItem passes a specific protocol item
			// instead.
			websettings = new CWebSettings("");
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Websettings);
            closeActivityMonitor();
			changeMenue(websettings);
		}

		private void mconf_mailsettings_Click(object sender, System.EventArgs e)
		{
			mailsettings = new CMailSettings("");
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Mailsettings);
            closeActivityMonitor();
			changeMenue(mailsettings);
		}

		private void mconf_network_Click(object sender, System.EventArgs e)
		{
            network = new CYourNetwork();
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Network);
            closeActivityMonitor();
			changeMenue(network);
		}

        private void mconf_cluster_Click(object sender, System.EventArgs e)
        {
            cluster = new CCluster();
            bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Cluster);
            closeActivityMonitor();
            changeMenue(cluster);
        }

        private void mconf_wccp_Click(object sender, System.EventArgs e)
        {
            wccp = new CWCCP();
            bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_WCCP);
            closeActivityMonitor();
            changeMenue(wccp);
        }

        private void mconf_report_Click(object sender, System.EventArgs e)
        {
            report = new CCreateReport();
            bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Reporting);
            closeActivityMonitor();
            changeMenue(report);
        }

		// Klick Menu Monitor -------------------------------------

		private void msupport_serverinfo_Click(object sender, System.EventArgs e)
		{
			// The server information instance is reused, so loadScreen is called after it is put
			// in place to refresh its data.
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_ServerInfo);
			changeMenue(serverinfo);
			serverinfo.loadScreen();
		}

		private void mview_logfiles_global_Click(object sender, EventArgs e)
		{
			// Log views pass the log type and true. The config file view below passes false.
			// setRtbFocus is called after changeMenue, once the page is inside the panel.
			this.logfile =  new CLogfile(CRemoteManagerCommands.LogTypes.GLOBAL, true);
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_CV_Logfiles) + " | " + CLanguage.Get(proxyText.lf_global);
			this.changeMenue(this.logfile);
			this.logfile.setRtbFocus();
		}

		private void mview_logfiles_proxy_Click(object sender, EventArgs e)
		{
			this.logfile =  new CLogfile(CRemoteManagerCommands.LogTypes.PROXY, true);
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_CV_Logfiles) + " | " + CLanguage.Get(proxyText.lf_web);
			this.changeMenue(this.logfile);
			this.logfile.setRtbFocus();
		}

		private void mview_logfiles_smtp_Click(object sender, EventArgs e)
		{
			this.logfile =  new CLogfile(CRemoteManagerCommands.LogTypes.MAIL, true);
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_CV_Logfiles) + " | " + CLanguage.Get(proxyText.lf_mail);
			this.changeMenue(this.logfile);
			this.logfile.setRtbFocus();
		}
		private void mview_logfiles_debug_Click(object sender, System.EventArgs e)
		{
			this.logfile =  new CLogfile(CRemoteManagerCommands.LogTypes.UPDATE, true);
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_CV_Logfiles) + " | " + CLanguage.Get(proxyText.lf_debug);
			this.changeMenue(this.logfile);
			this.logfile.setRtbFocus();
		}

		private void mview_logfiles_alert_Click(object sender, System.EventArgs e)
		{
			this.logfile =  new CLogfile(CRemoteManagerCommands.LogTypes.ALERTS, true);
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_CV_Logfiles) + " | " + CLanguage.Get(proxyText.lf_alert);
			this.changeMenue(this.logfile);
			this.logfile.setRtbFocus();
    }
		private void mview_viruslists_Click(object sender, System.EventArgs e)
		{
			// activitymonitorsize is passed as it stands; it is initialised to -1.
			this.viruslist =  new CVirusList(activitymonitorsize);
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_CV_Viruslist);
			this.changeMenue(this.viruslist);
		}

		private void mview_configfiles_Click(object sender, System.EventArgs e)
		{
			this.logfile =  new CLogfile(CRemoteManagerCommands.LogTypes.Config, false);
			bMainDropDown.Text = CLanguage.Get(proxyText.Menu_CV_Configfile);
			this.changeMenue(this.logfile);
			this.logfile.setRtbFocus();
		}

		// Klick Menu Help ----------------------------------------

		private void mhelp_license_Click(object sender, System.EventArgs e)
		{
			CLicense l;
			l = new CLicense();
			l.ShowDialog();
		}

		private void mhelp_manual_Click(object sender, System.EventArgs e)
		{
			// info on product gatewaysecurity
			string product = "gatewaysecurity";
			// The manual file name is built from the lowercase UI language. For language "DE" the
			// path is MainPath + "image\manual_gatewaysecurity_de.chm"; if that file is missing,
			// the "_en" file is tried.
			string language = CProgram.language.ToLower();
			if(File.Exists(CProgram.MainPath+"image\\manual_"+product+"_"+language+".chm"))
			{
				// Any return value from ShellExecuteA other than 42 is treated as a failure to
				// open the manual.
				if(CProgram.ShellExecuteA(IntPtr.Zero, "open", CProgram.MainPath+"image\\manual_"+product+"_"+language+".chm", 
					null, null, 1/*==SW_SHOWNORMAL*/).ToInt32() != 42 )
				{
					MessageBox.Show(CLanguage.Get(proxyText.man_manualNotOpened), 
						CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else if(File.Exists(CProgram.MainPath+"image\\manual_"+product+"_en.chm"))
			{
				if(CProgram.ShellExecuteA(IntPtr.Zero, "open", CProgram.MainPath+"image\\manual_"+product+"_en.chm", 
					null, null, 1/*==SW_SHOWNORMAL*/).ToInt32() != 42 )
				{
					MessageBox.Show(CLanguage.Get(proxyText.man_manualNotOpened), 
						CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
			else
			{
				// This message appears only when neither the language-specific nor the English
				// manual file exists.
				MessageBox.Show(CLanguage.Get(proxyText.man_noManual), 
					CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}			
		}

		private void mhelp_language_Click(object sender, System.EventArgs e)
		{
			CChooseLanguage cl = new CChooseLanguage();
			cl.ShowDialog();			
		}

		private void mhelp_about_Click(object sender, System.EventArgs e)
		{
			CAbout ca = new CAbout();
			ca.ShowDialog();			
		}
				
		private void msupport_contact_Click(object sender, System.EventArgs e)
		{
			CContacts ic = new CContacts();
			ic.ShowDialog();
		}

		private void mhelp_agb_Click(object sender, System.EventArgs e)
		{
			new CAgb();
		}

		private void msupport_supportZIP_Click(object sender, System.EventArgs e)
		{
            CSupportZIP sz = new CSupportZIP();
            sz.ShowDialog();
        }
		// KLICK BUTTON ACTIVITYMONITOR ---------------------------
		
        private void activityMonitor_Click(object sender, EventArgs e)
		{
			if (livemonitor.ActivityMonitorActive)
			{
                livemonitor.ActivityMonitorActive = false;

				MonitorDropDown.getLabelwithName("mdd_am").Text = CLanguage.Get(proxyText.acmon_show);

				bMonitorDropDown.Image = (Image)CProgram.ProxyImages["openam"];

				foreach (Control c in activityMonitor.Panel1.Controls)
				{
					MyUserControl mf = (MyUserControl)c;
					mf.closeActivityMonitor();
				}
			}
			else
			{
				livemonitor.ActivityMonitorActive = true;

				MonitorDropDown.getLabelwithName("mdd_am").Text = CLanguage.Get(proxyText.acmon_close);

				bMonitorDropDown.Image = (Image)CProgram.ProxyImages["closeam"];

				foreach (Control c in activityMonitor.Panel1.Controls)
				{
					MyUserControl mf = (MyUserControl)c;
					mf.showActivityMonitor();
				}

			}
		}
		private void CMainForm_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// F1 help requests open the same manual as the Help menu entry.
			mhelp_manual_Click(sender, hlpevent);
		}

		private void timerNop_Tick(object sender, EventArgs e)
		{
			// counter is always the empty string, so the check below passes whenever
			// CProgram.InfoStoreCount is not empty.
			string counter = "";

			// basically this checks for a connection to the proxy
			// it is closed as soon it fails

			RMC_Return rc = CProgram.remotemanager.ServerKeepAlive();
            // The demo return code means there is no server to probe, so nothing else happens.
            if (rc.code == RMC_ReturnCodes.RC_MY_DEMOVERSION)
            {
                return;
            }
            else if (rc.code == RMC_ReturnCodes.RC_OK)
			{
				if (counter != CProgram.InfoStoreCount && CProgram.mainform != null)
				{
					// Only the server information and auto-update pages are reloaded on each
					// 5-second tick. Other pages keep the user's unsaved edits on screen.
					if (allowrefresh)
					{
						CProgram.mainform.reloadScreen();
					}
				}
			}
			else  // connection closed
			{
				// The timer is stopped before the modal message box, which pumps messages, so
				// further ticks cannot report the same broken connection again.
				timerNop.Stop();
				MessageBox.Show(CLanguage.Get(proxyText.m_serverconbroken), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Set before the logout so FormClosing closes without prompts and without calling
				// Quit on the lost connection.
				reconnectfailed = true;
				lLogout_Clicked(timerNop,new System.EventArgs());
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
            // Panel1 has held a page since Load. Only the server information page refreshes its
            // license details here.
            MyUserControl f = (MyUserControl)activityMonitor.Panel1.Controls[0];

			if (f is CServerInformation)
				((CServerInformation)f).UpdateLicenseInfo();

		}

		private void CMainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// After a lost connection or a failed restart the form closes with no questions and no
			// disconnect call.
			if (reconnectfailed)
			{ 
				timerNop.Stop();
				return;
			}
            DialogResult dr;
            string msgboxtitle;
			
			// The dialog title says Logout or Exit depending on how the close was started.
			if (CProgram.GUIStatus.isLogout) 
				msgboxtitle = CProgram.productName + " " + CLanguage.Get(proxyText.Menu_F_Logout);
			else 
				msgboxtitle = CProgram.productName + " " + CLanguage.Get(proxyText.Menu_F_Exit);

			// Pending response pages are sent before any question is asked, whatever the user
			// answers later.
			if (CProgram.GUIStatus.needsResponseMessagesSave)
				this.writeResponsePages();

			if (CProgram.GUIStatus.needsSave) // changes not saved
			{
                // The closing dialog answers map as follows: OK saves and restarts, Yes saves
                // only, Cancel keeps the form open. Any other result closes without saving.
                CClosingDialog cd = new CClosingDialog();
                dr = cd.ShowDialog();
                
                if (dr == DialogResult.OK)    // save and restart server
				{
					Save(false);
					mdatei_restartserver_Click(this, new System.EventArgs());
				}
                else if (dr == DialogResult.Yes)        // write config without restart server
                {
					Save(false);
				}
				else if (dr == DialogResult.Cancel)    // don't close!
				{
					e.Cancel = true;
					return;
				}			
			}
            
            else if (CProgram.GUIStatus.needsRestart && !CProgram.GUIStatus.needsSave)
            { 
                dr = MessageBox.Show(CLanguage.Get(proxyText.m_q_serverrestart),
					msgboxtitle,
					MessageBoxButtons.YesNoCancel,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1);

				if (dr == DialogResult.Yes)  // Restart server before exit
				{
					mdatei_restartserver_Click(this, new System.EventArgs());
					CProgram.GUIStatus.needsRestart = false;
				}
				else if (dr == DialogResult.Cancel)   // don't close!
				{
					// Cancelling resets isLogout so a later close attempt is titled as an exit
					// again.
					CProgram.GUIStatus.isLogout = false; //isLogout wieder auf False setzen sonst MessageBox Exit erscheint nicht!
					e.Cancel = true;
					return;
				}
			}

            else if (!CProgram.GUIStatus.needsRestart && !CProgram.GUIStatus.needsSave)
            {
            // Sicherheitsabfrage beim Logout, falls keine Änderungen gemacht wurden und auch kein Restart nötig ist
                string msg = CLanguage.Get(proxyText.m_exit_really);
                // "%%%" in the localized text is replaced with the product name.
                msg = msg.Replace("%%%", CProgram.productName);

                dr = MessageBox.Show(msg, 
                    msgboxtitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, 
                    MessageBoxDefaultButton.Button1);

                if (dr == DialogResult.No)
                {
                    // Declining keeps the form open and resets the logout marker as well.
                    CProgram.GUIStatus.isLogout = false;
                    e.Cancel = true;
                    return;
                }
            }
					
			if (!CProgram.GUIStatus.isDemo)
			{
				// Outside demo mode the keep-alive timer stops first. Then the disconnect is
				// written to the GUI log and the remote session ends.
				timerNop.Stop();
				CProgram.remotemanager.myconnection.WriteGuiLog("===== Disconnecting from " + CProgram.server + " =====",true);
				CProgram.remotemanager.Quit();
			}

		}

		private void CloseOpenForms()
		{
			// Forms are copied into a list first, because closing them while enumerating
			// Application.OpenForms would change that collection during the loop. The login form
			// and this form stay open.
			List<Form> frms = new List<Form>();

			foreach (Form frm in Application.OpenForms)
			{
				if (!((frm is CLogin) || (frm == this))) frms.Add(frm);
			}
			foreach (Form frm in frms)
			{
				CloseForm(frm);
			}
		}

        private void lLogout_Clicked(object sender, EventArgs e)
        {
			// Secondary windows are closed even when a logout is already under way.
			CloseOpenForms();

            // The isLogout guard makes sure Close is started only once. A second call while it is
            // set only closes the other windows.
            if (!CProgram.GUIStatus.isLogout)
            {
                CProgram.GUIStatus.isLogout = true;
                Close();
            }
        }

		private delegate void CloseMethod(Form form);
		/// <summary>
		/// Closes a form on the thread that owns it. When called from another thread it re-invokes
		/// itself through Invoke. Forms already disposed are skipped.
		/// </summary>
		private static void CloseForm(Form form)
		{
			if (!form.IsDisposed) 
			{
                if (form.InvokeRequired) form.Invoke(new CloseMethod(CloseForm), form);
				else  form.Close();
			}
		}

		private void bMainSave_Click(object sender, EventArgs e)
		{
			// The button stays clickable while it is disabled, so MyEnable decides whether the
			// click saves.
			if (bMainSave.MyEnable)
				Save(false);
		}
		
        /// <summary>
        /// Shows the wait cursor during DoSave and then puts back the previous cursor. The result
        /// is DoSave's success flag.
        /// </summary>
        private Boolean Save( Boolean nomessage)
        {
            Cursor mauszeiger = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            Boolean ok = DoSave(nomessage);
            this.Cursor = mauszeiger;
            return ok;
        }
		private void ResetPendingServices()
		{

			// Takes a new snapshot of the configured services as the baseline, then clears every
			// per-protocol pending marker.
			CProgram.ServicesPending.loadtimevalues = CProgram.newconfig.GET_Services();

			Boolean v = false;
			CProgram.ServicesPending.nntp = v;
			CProgram.ServicesPending.imap = v;
			CProgram.ServicesPending.pop = v;
			CProgram.ServicesPending.tsmtp = v;
			CProgram.ServicesPending.smtp = v;
			CProgram.ServicesPending.ftp = v;
			CProgram.ServicesPending.http = v;
			// Page instances kept from earlier visits refresh their status display, even if
			// another page is on screen.
			if (websettings != null)
                websettings.UpdateStatus();
			if (mailsettings != null)
				mailsettings.UpdateStatus();
			if (serverinfo != null)
				serverinfo.loadScreen();			

		}

		private Boolean DoSave(Boolean nomessage)
		{
			//
			// save config (internal) and write config
			//
             
            if (!CProgram.UserSaveRights(true))
            {
                // Without save rights nothing is written and the save controls keep their state.
                return false;
            }

			if (CProgram.GUIStatus.isDemo)
			{
				// show save as dialog
				//
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.Title = CProgram.productName;
                sfd.Filter = "Configurationsdatein (*.conf)|*.conf";
				// In demo mode the save goes to a file. The path chosen last time is offered
				// again, or "securityproxy.conf" on the first save, and cancelling the dialog
				// aborts the save.
				sfd.FileName = (CProgram.DemoSavePath == "")? "securityproxy.conf" : CProgram.DemoSavePath ;
                DialogResult dr = sfd.ShowDialog();
                if (dr == DialogResult.OK)
				{
					// set filename
					CProgram.DemoSavePath = sfd.FileName;					
				}
				else
				{
					return false;					
				}
			}
			else if (CProgram.GUIStatus.needsResponseMessagesSave)
			{
				// Outside demo mode changed response pages are sent first. If that fails, the
				// configuration is not written and needsResponseMessagesSave stays set.
				bool r = this.writeResponsePages();
				if (!r) 
				{
					return false;
				}
				else
				{
					CProgram.GUIStatus.needsResponseMessagesSave = false;
				}
			}

			// writeConfig may itself show the restart question when a restart is pending, before
			// the flags below are cleared.
			if (this.writeConfig(nomessage))
			{
				CProgram.GUIStatus.needsSave = false;
				
				if (this.activityMonitor.Panel1.Controls.Contains(logfile))
					logfile.saved();

                EnDisSaveButtons(false);

				if (CProgram.GUIStatus.needsReportSave)
				{
					if (reporting != null)
					{
						// The report list refreshes only when a reporting window is open. The
						// report flag is cleared in either case.
						reporting.UpdateReportListOnChange();						
					}
				}
				CProgram.GUIStatus.needsReportSave = false;

				// The condition reduces to "demo mode, or no restart pending". For example,
				// outside demo mode after the user declined the restart, needsRestart is true and
				// the pending services stay marked.
				if (CProgram.GUIStatus.isDemo || (!CProgram.GUIStatus.isDemo && !CProgram.GUIStatus.needsRestart))
				{  
					ResetPendingServices();
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		private void bMainFile_Click(object sender, EventArgs e)
		{
			// Clicking a closed menu first closes every menu and then shows this one. Clicking it
			// while it is open closes all of them.
			if (!this.FileDropDown.Visible)
			{
				CSMyDropDownMenu.CloseAllMenues();
				FileDropDown.Show();
			}
			else CSMyDropDownMenu.CloseAllMenues();
					
		}

		private void bMainHelp_Click(object sender, EventArgs e)
		{
			if (!this.HelpDropDown.Visible)
			{
				CSMyDropDownMenu.CloseAllMenues();
				this.HelpDropDown.Show();
			}
			else CSMyDropDownMenu.CloseAllMenues();
					
		}
		
		private void bMainDropDown_Click(object sender, EventArgs e)
		{
			if (!this.MainDropDown.Visible)
			{
				CSMyDropDownMenu.CloseAllMenues();
				this.MainDropDown.Show();
			}
			else CSMyDropDownMenu.CloseAllMenues();
					
		}

		private void bMainDropDown_MouseLeave(object sender, EventArgs e)
		{
			bMainDropDown.BackgroundImage = (Image)CProgram.ProxyImages["navi"];			
		}

		private void bMainDropDown_MouseEnter(object sender, EventArgs e)
		{
			bMainDropDown.BackgroundImage = (Image)CProgram.ProxyImages["navi_mo"];			
		}

		private void bMainSave_MouseEnter(object sender, EventArgs e)
		{
			// The save button's hover images change only while there are unsaved changes, so the
			// disabled image stays when there is nothing to save.
			if (CProgram.GUIStatus.needsSave)
				bMainSave.Image = (Image)CProgram.ProxyImages["save_mo"];			
		}

		private void bMainSave_MouseLeave(object sender, EventArgs e)
		{
			if (CProgram.GUIStatus.needsSave)
				bMainSave.Image = (Image)CProgram.ProxyImages["save"];			
		}

		private void bMainFile_MouseEnter(object sender, EventArgs e)
		{
			bMainFile.Image = (Image)CProgram.ProxyImages["file_mo"];			
		}

		private void bMainFile_MouseLeave(object sender, EventArgs e)
		{
			bMainFile.Image = (Image)CProgram.ProxyImages["file"];			
		}

		private void bMainHelp_MouseEnter(object sender, EventArgs e)
		{
			bMainHelp.Image = (Image)CProgram.ProxyImages["help_mo"];			
		}

		private void bMainHelp_MouseLeave(object sender, EventArgs e)
		{
			bMainHelp.Image = (Image)CProgram.ProxyImages["help"];			
		}

		private void bMonitorDropDown_MouseEnter(object sender, EventArgs e)
		{
			bMonitorDropDown.Image = (Image)CProgram.ProxyImages["openam_mo"];			
		}

		private void bMonitorDropDown_MouseLeave(object sender, EventArgs e)
		{
			bMonitorDropDown.Image = (Image)CProgram.ProxyImages["openam"];			
		}

		public void DropDownHideThemAll()
		{		
			CSMyDropDownMenu.CloseAllMenues();
		}

		/// <summary>
		/// Menu anchor points are computed once at startup, so open menus are closed when the
		/// window is resized.
		/// </summary>
		private void CMainForm_SizeChanged(object sender, EventArgs e)
		{
			DropDownHideThemAll();
		}

		private void DropDownDisselect_MouseClick(object sender, EventArgs e)
		{			
			// Clicks on the form background and on the title and status panels close any open
			// menu.
			DropDownHideThemAll();
		}

		private void bMonitorDropDown_Click(object sender, EventArgs e)
		{
			CSMyDropDownMenu.CloseAllMenues();

			// The first click creates the activity monitor window and shows it unless its
			// DialogResult is already Cancel. Later clicks bring the existing window to the front
			// until closeActivityMonitor clears the reference.
			if (am == null)
			{
				am = new CActivityMonitor();
				if (am != null && am.DialogResult != DialogResult.Cancel)
				{					
					am.Show();
				}
			}		
			else
			{
				am.BringToFront();
			}
		}

		public CShowLiveMonitor getMonitor
		{
			get { return livemonitor; }
		}

		public CMyDropDownMenu getdropdownMonitor()
		{
			return MonitorDropDown;
		}

		public void showActivityMonitor()
		{
            // Panel2 is expanded before the splitter is moved so Panel2 gets exactly the monitor
            // height. For example, with a container height of 495 and a monitor height of 120,
            // SplitterDistance becomes 375.
            activityMonitor.Panel2Collapsed = false;
            activityMonitor.SplitterDistance = (activityMonitor.Size.Height - livemonitor.getActivityMonitorHeight);
			activityMonitor.Panel2.Controls.Add(livemonitor);
			livemonitor.positionate(MonitorDropDown);
            livemonitor.Dock = DockStyle.Fill;
		}

		public void closeActivityMonitor()
		{
			// Only the reference is dropped; the window itself is not touched here.
			am = null;
		}

		public void closeReporting()
		{
			reporting = null;
		}

		private void activityMonitor_SizeChanged(object sender, EventArgs e)
		{
			Size s = activityMonitor.Size;
			// A container shorter than the monitor would give a negative splitter distance, so the
			// adjustment is skipped.
			if ((s.Height - livemonitor.getActivityMonitorHeight) < 0)
				return;
            activityMonitor.SplitterDistance = (activityMonitor.Size.Height - livemonitor.getActivityMonitorHeight);
		}

		private int activitymonitorsize = -1;

		public void reloadScreen()
		{
			// The guard allows calls before any page has been placed in Panel1.
			if (activityMonitor.Panel1.Controls.Count > 0)
				((MyUserControl)activityMonitor.Panel1.Controls[0]).loadScreen();							
		}

		public void reloadLicenseInfo()
		{
			
			if (activityMonitor.Panel1.Controls.Count > 0)
			{   
                MyUserControl f = (MyUserControl)activityMonitor.Panel1.Controls[0];

                if (f is CServerInformation)
					((CServerInformation)f).UpdateLicenseInfo();
			}
		}
				
		/// <summary>
		/// Marks the configuration as unsaved and enables the save controls. Passing true also
		/// flags reports, so DoSave refreshes the report list later. Without save rights nothing
		/// changes.
		/// </summary>
		public void setConfigChanged(Boolean reportchanged = false)
		{
            if (!CProgram.UserSaveRights(true))
            {
                return;
            }

			CProgram.GUIStatus.needsSave = true; 

			if (reportchanged)
				CProgram.GUIStatus.needsReportSave = true; 

			EnDisSaveButtons(true);
		}

		public void setResponsePagesChanged()
		{
            if (!CProgram.UserSaveRights(false))
            {
                return;
            }	

			// Response page edits use a separate flag, so DoSave and FormClosing send them apart
			// from the configuration file.
			CProgram.GUIStatus.needsResponseMessagesSave = true;
			EnDisSaveButtons(true);
		}

		private Boolean writeResponsePages()
		{
            if (!CProgram.UserSaveRights(false))
            {
                return false;
            }

			if (CProgram.GUIStatus.isDemo)
			{
				MessageBox.Show(CLanguage.Get(proxyText.isdemoversion),CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			Boolean success = true;
			
			// Every default page key is sent, using the custom text when one exists for that key
			// and the default otherwise. A failure does not stop the loop, so the remaining pages
			// are still sent.
			foreach (String key in CProgram.ResponsePages_default.Keys)
			{
				String filecontent;
				if (CProgram.ResponsePages_custom.ContainsKey(key))
					filecontent = (String)CProgram.ResponsePages_custom[key];
				else
					filecontent = (String)CProgram.ResponsePages_default[key];

				// send to proxy
				//
                RMC_Return mycode = CProgram.remotemanager.WriteTemplateFile(key, filecontent);
                // Any of the three OK return codes counts as success. One combined error message
                // is shown after the loop.
                if (mycode.code != RMC_ReturnCodes.RC_OK
                    && mycode.code != RMC_ReturnCodes.RC_OK_INFOSTORE
                    && mycode.code != RMC_ReturnCodes.RC_OK_RESTART_REQUIRED)
					success = false;
			}
			
			if (!success)
			{
                MessageBox.Show(CLanguage.Get(proxyText.m_http_rpsaveerr), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}

			return true;
		}

		private Boolean writeConfig(Boolean nomessage)
		{
            if (!CProgram.UserSaveRights(true))
            {
                return false;
            }

			// On success needsSave is cleared and Discard Changes is disabled, and a pending
			// restart is offered through setServerRestart(true).
			if (CProgram.newconfig.writeConfigFile())
			{
				CProgram.GUIStatus.needsSave = false;
				FileDropDown.getLabelwithName("mdd_f_discardch").Enabled = false;
				if (CProgram.GUIStatus.needsRestart) 
					setServerRestart(true);
				return true;
			}
			else
			{
				if (!nomessage)
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_load_configsavefail), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
				// On failure the configuration is re-read, and if that works the page reloads.
				// In-memory edits are replaced with whatever readConfigFile loads. nomessage
				// suppresses only the error box.
				if (CProgram.newconfig.readConfigFile()) 
					reloadScreen();
				return false;
			}
		}
		
		public Boolean RestartServer()
		{
            if (!CProgram.UserSaveRights(false))
            {
                return false;
            }

			// The keep-alive probe is stopped during the restart and other windows are closed
			// before the modal CLoad dialog runs.
			timerNop.Stop();

            CloseOpenForms();

			CLoad l = new CLoad(2);
			DialogResult dr = l.ShowDialog();

			// Yes and Cancel from CLoad both count as success: the page reloads and the keep-alive
			// timer restarts.
			if (dr == DialogResult.Yes || dr == DialogResult.Cancel)
            {
				reloadScreen();
				timerNop.Start();
				return true;
			}

			// Any other result marks the connection as failed so the logout's close skips all
			// prompts. Then the user is logged out and false is returned.
			reconnectfailed = true;
			Thread.Sleep(10);
			lLogout_Clicked(new Object(), new EventArgs());
			return false;
		}

		/// <summary>
		/// Opens a page by code or by localized tree label: web protocols, mail protocols,
		/// "update", "cluster", "wccp", or any item starting with "nw". An item that matches none
		/// of these does nothing.
		/// </summary>
		public void OpenItem(String item)
		{
			if (item == "ws" || item == CLanguage.Get(proxyText.ws_tv_http)
                || item == CLanguage.Get(proxyText.ws_tv_ftp)) 
            {
				websettings = new CWebSettings(item);
				bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Websettings);
                closeActivityMonitor();
				changeMenue(websettings);				
			}
            else if (item == "ms" || item == CLanguage.Get(proxyText.ms_tv_smtp)
                || item == CLanguage.Get(proxyText.ms_tv_pop3) || item == CLanguage.Get(proxyText.ms_tv_nntp)
                || item == CLanguage.Get(proxyText.ms_tv_imap4) || item == CLanguage.Get(proxyText.ms_tv_tsmtp)) 
            {
				mailsettings = new CMailSettings(item);
				bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Mailsettings);
                closeActivityMonitor();
				changeMenue(mailsettings);				
			}
            else if (item == "update")
            {
				this.mconf_autoup_Click(this, new EventArgs());
			}
			else if (item == "cluster")
            {
				this.mconf_cluster_Click(this, new EventArgs());
			}
			else if (item == "wccp")
            {
				this.mconf_wccp_Click(this, new EventArgs());
			}
            else if (item.StartsWith("nw")) 
            {
                // The "nw" prefix is removed and the rest is passed on. For example, "nwX" opens
                // the network page and then calls network.OpenItem("X").
                string item2 = item.Substring(2);
                network = new CYourNetwork();
                bMainDropDown.Text = CLanguage.Get(proxyText.Menu_C_Network);
                closeActivityMonitor();
                changeMenue(network);
                network.OpenItem(item2);
            }
        }

		/// <summary>
		/// Asks whether to restart the server now. With saved set, the save-success text is shown
		/// above the question. Yes restarts and clears needsRestart, while No leaves it set so the
		/// closing prompt asks again.
		/// </summary>
		public void setServerRestart(Boolean saved)
		{
			if (CProgram.GUIStatus.isDemo) return;

			DialogResult dr = DialogResult.None;
			String msg = CLanguage.Get(proxyText.m_q_serverrestart);

			if (saved) 
				msg = CLanguage.Get(proxyText.m_load_configsaveok)+ "\r\n" + msg ;

			dr = MessageBox.Show(msg,CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dr == DialogResult.Yes)
			{
				mdatei_restartserver_Click(this, new System.EventArgs());
				CProgram.GUIStatus.needsRestart = false;
			}
			else
				CProgram.GUIStatus.needsRestart = true;
		}

		/// <summary>
		/// Checks whether port is already used by another enabled service and returns true if a
		/// conflict was reported. The caller's own protocol is skipped. A port matches by its
		/// string form, and an address matches when it is equal or either side is 0.0.0.0.
		/// </summary>
		public Boolean getdoublePort(String protocol, String port, String adress)
		{   
			String doublestr = "";
			protocol = protocol.ToUpper();
					
			CConfigFile_Validated.CfgServices ss = CProgram.newconfig.GET_Services();
			String anyname = "";
			String IPANY = "0.0.0.0";

			// The remote manager port is compared by port alone, with no address or
			// service-enabled check. This check is skipped only when the caller passes "GLOBALS".
			if (protocol != "GLOBALS")
			{
				CConfigFile_Validated.CfgGlobal global = CProgram.newconfig.GET_Global(ref anyname);
				if (global.RemoteManager_Port.ToString() == port)
				{
                    doublestr += CLanguage.Get(proxyText.Menu_C_Globals) + "\n";
				}
			}

			if ( protocol != "FTP"
                && ss.ftp
               )
			{
				CConfigFile_Validated.CfgFTP cfgftp = CProgram.newconfig.GET_FTP(ref anyname);
				if (cfgftp.port.ToString() == port)
                {
					if (cfgftp.ip == adress || cfgftp.ip == IPANY || adress == IPANY)
					{
                        doublestr += CLanguage.Get(proxyText.ws_tv_ftp) + "\n";
					}
				}
			}

			if (protocol != "HTTP" && ss.http)
			{
				CConfigFile_Validated.CfgHTTP cfghttp = CProgram.newconfig.GET_HTTP(ref anyname);
				// HTTP keeps a list of ports, so the port string is converted to a number here.
				// FindLast returns 0 when the port is not in the list, and p > 0 tests for a
				// match.
				Int32 iport = Convert.ToInt32(port);
				Int32 p = cfghttp.ports.FindLast(delegate(Int32 e)
				              					{
				              						return e.Equals(iport);
				              					});
				if (p > 0)  
				{
					if (cfghttp.ip == adress || cfghttp.ip == IPANY || adress == IPANY)
					{
						doublestr += CLanguage.Get(proxyText.ws_tv_http) + "\n";
					}
				}
			}

			if (protocol != "POP3" && ss.pop)
			{
				CConfigFile_Validated.CfgProtocoll cfgproto = CProgram.newconfig.GET_POP3(ref anyname);
				if (cfgproto.port.ToString() == port)
				{
					if (cfgproto.ip == adress || cfgproto.ip == IPANY || adress == IPANY)
					{
						doublestr += CLanguage.Get(proxyText.ms_tv_pop3) + "\n";
					}
				}
			}
			if (protocol != "NNTP" && ss.nntp)
			{
				CConfigFile_Validated.CfgProtocoll cfgproto = CProgram.newconfig.GET_NNTP(ref anyname);
				if (cfgproto.port.ToString() == port)
				{
					if (cfgproto.ip == adress || cfgproto.ip == IPANY || adress == IPANY)
					{
						doublestr += CLanguage.Get(proxyText.ms_tv_nntp) + "\n";
					}
				}
			}
			if (protocol != "IMAP" && ss.imap)
			{
				CConfigFile_Validated.CfgProtocoll cfgproto = CProgram.newconfig.GET_IMAP(ref anyname);
				if (cfgproto.port.ToString() == port)
				{
					if (cfgproto.ip == adress || cfgproto.ip == IPANY || adress == IPANY)
					{
						doublestr += CLanguage.Get(proxyText.ms_tv_imap4) + "\n";						
					}
				}
			}
			// SMTP relay and transparent SMTP are excluded by the protocol names "SMTP_RELAY" and
			// "SMTP_T".
			if (protocol != "SMTP_RELAY" && ss.smtp)
			{
				CConfigFile_Validated.CfgSMTP cfgproto = CProgram.newconfig.GET_SMTP(ref anyname);
				if (cfgproto.port.ToString() == port && (cfgproto.ip == adress || cfgproto.ip == IPANY || adress == IPANY))
				{
					doublestr += CLanguage.Get(proxyText.ms_tv_smtp) + "\n";
				}
			}
			if (protocol != "SMTP_T" && ss.tsmtp)
			{
				CConfigFile_Validated.CfgProtocoll cfgproto = CProgram.newconfig.GET_TSMTP(ref anyname);
				if (cfgproto.port.ToString() == port)
				{
					if (cfgproto.ip == adress || cfgproto.ip == IPANY || adress == IPANY)
					{
						doublestr += CLanguage.Get(proxyText.ms_tv_tsmtp) + "\n";
					}
				}
			}

			// No conflicts means no message and a false result.
			if (doublestr.Trim() == "") return false;

            // Colons in the collected localized labels are shown as spaces in the error listing.
            doublestr = doublestr.Replace(":", " ");
			MessageBox.Show(CLanguage.Get(proxyText.m_err_doubleport) + ": \n" + doublestr, CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);

			return true;
			
		}

		/// <summary>
		/// Public entry point for other windows to run the normal save with its error messages.
		/// </summary>
		public void saveConfigNow()
		{
			Save(false);
		}

		private void bReporting_Click(object sender, EventArgs e)
		{
			if (CProgram.GUIStatus.isDemo) return;

			// When report changes are unsaved, the user may save before the reporting window
			// opens. Declining still opens it.
			if (CProgram.GUIStatus.needsReportSave)
			{
				DialogResult dr = MessageBox.Show(CLanguage.Get(proxyText.m_rep_save), CProgram.productName, MessageBoxButtons.YesNo, MessageBoxIcon.Question); 
				if (dr == DialogResult.Yes)
				{
					CProgram.mainform.saveConfigNow();
				}
			}

			CSMyDropDownMenu.CloseAllMenues();

			// Same create-or-bring-to-front pattern as the activity monitor, with the reference
			// cleared through closeReporting.
			if (reporting == null)
			{
				reporting = new CReporting();				
				if (reporting != null && reporting.DialogResult != DialogResult.Cancel)
				{					
					reporting.Show();
				}
			}		
			else
			{
				reporting.BringToFront();
			}
		}

		private void bReporting_MouseEnter(object sender, EventArgs e)
		{
			if (CProgram.GUIStatus.isDemo) return;

			bReporting.Image = (Image)CProgram.ProxyImages["openrep_mo"];
		}

		private void bReporting_MouseLeave(object sender, EventArgs e)
		{
			if (CProgram.GUIStatus.isDemo) return;
		
			bReporting.Image = (Image)CProgram.ProxyImages["openrep"];
		}

		private void CMainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
		    // Unregisters both license observers registered in the constructor, then clears the
		    // unsaved state so GUIStatus.needsSave is false once the form is gone.
		    CProgram.licensemanager.UnRegister(this.serverinfo);
		    CProgram.licensemanager.UnRegister(this);
            DiscardChanges();
        }
	}
}

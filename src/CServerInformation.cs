/*
 * A user control that shows one summary page of the proxy server: its version, host, OS, start and
 * update times, module versions, cluster state, per-service status icons and license details. On
 * load it sets localized captions and colors, then loadScreen fills the values from the shared
 * CProgram state, and loadScreen ends by calling UpdateLicenseInfo. UpdateLicenseInfo is also
 * reached as a license-manager observer through NotifyLicenseManager, which marshals onto the UI
 * thread, and from a timer tick. Clicking a service, section link or cluster value closes the main
 * form's drop-downs and asks the main form to open the matching page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
	/// <summary>
	/// Summary description for CServerInformation.
	/// </summary>
	public class CServerInformation : MyUserControl, ILicenseManagerObserver
	{
		const string NOINFO = "-";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblOS;
		private System.Windows.Forms.Label lblProxyVersion;
		private System.Windows.Forms.Label lblHost;
		private System.Windows.Forms.Label lblT3Version;
		private System.Windows.Forms.Label lblLastServerStart;
		private System.Windows.Forms.Label lblClustered;
		/// <summary>
		/// Sits at the same position as llblClusteredValue; loadScreen makes exactly one of the two
		/// visible, so the plain text shows when clustering is off and the link shows when it is
		/// on.
		/// </summary>
		private System.Windows.Forms.Label lClusteredValue;
		private System.Windows.Forms.Label lblLastUpdateValue;
		private System.Windows.Forms.Label lblLastServerStartValue;
		private System.Windows.Forms.Label lblT3VersionValue;
		private System.Windows.Forms.Label lblHostValue;
		private System.Windows.Forms.Label lblOSValue;
		private System.Windows.Forms.Label lblProxyVersionValue;
		/// <summary>
		/// Service status icons; each gets a pending, active or inactive image in loadScreen and
		/// opens its service page when clicked, like the label beside it.
		/// </summary>
		private System.Windows.Forms.PictureBox pbFTP;
		private System.Windows.Forms.PictureBox pbSMTP;
		private System.Windows.Forms.PictureBox pbPOP3;
		private System.Windows.Forms.PictureBox pbIMAP;
		private System.Windows.Forms.PictureBox pbNNTP;
		private System.Windows.Forms.PictureBox pbHTTP;
		private System.Windows.Forms.PictureBox pbSMTP_T;
		/// <summary>
		/// Left-docked panel with the product logo, the web and mail service lists and the
		/// last-update entry; setDesign gives it the status back color.
		/// </summary>
		private System.Windows.Forms.Panel pSI_status;
		private System.Windows.Forms.Label lblNNTPService;
		private System.Windows.Forms.Label lblIMAP4Service;
		private System.Windows.Forms.Label lblPOP3Service;
		private System.Windows.Forms.Label lblTSMTPService;
		private System.Windows.Forms.Label lblSMTPService;
		private System.Windows.Forms.Label lblHttpService;
		private System.Windows.Forms.Label lblFtpService;
		private System.Windows.Forms.LinkLabel lblLastUpdate;
		private System.Windows.Forms.LinkLabel llblMailservices;
		private System.Windows.Forms.LinkLabel llblWebservices;
		private System.Windows.Forms.Label lblServerInformation;
		private System.Windows.Forms.Label lblVDBVersionValue;
		private System.Windows.Forms.Label lblVDBVersion;
		private System.Windows.Forms.Label lblSDBVersionValue;
		private System.Windows.Forms.Label lblSDBVersion;
		private System.Windows.Forms.Label lblASVersionValue;
		private System.Windows.Forms.Label lblASVersion;
		private System.Windows.Forms.Label lblUDBVersionValue;
		private System.Windows.Forms.Label lblUDBVersion;
		private System.Windows.Forms.LinkLabel llblClusteredValue;
		private System.Windows.Forms.Label lblLicInfoValue;
		private System.Windows.Forms.Label lblLicInfo;
		private System.Windows.Forms.Label lblLicExpireValue;
		private System.Windows.Forms.Label lblLicExpire;
		private System.Windows.Forms.PictureBox pbxLogo;

		private System.Windows.Forms.Button btnRefreshView;
		/// <summary>
		/// The mail, web and wifi logos on the right side switch between a licensed and an
		/// unlicensed image in UpdateLicenseInfo.
		/// </summary>
		private System.Windows.Forms.PictureBox pbxMailLogo;
		private System.Windows.Forms.PictureBox pbxWebLogo;
		private System.Windows.Forms.PictureBox pbxWifiLogo;

		/// <summary>
		/// Observer callback from the license manager; it may arrive off the UI thread, so the
		/// label and image updates are run through Invoke.
		/// </summary>
		public void NotifyLicenseManager()
		{
			// Invoke runs the delegate on the thread that owns the control and waits for it, so
			// the caller returns only after the labels are updated.
			Invoke(new MethodInvoker(delegate
			{
				UpdateLicenseInfo();
			}));

		}

		public CServerInformation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void CServerInformation_Load(object sender, System.EventArgs e)
		{
			// Hidden while captions, colors and values are filled in, so the user never sees the
			// designer placeholder texts such as "lblHostValue".
			Hide();
			setText();
			setDesign();	
			// Starts the license fields as a dash; UpdateLicenseInfo, reached through loadScreen,
			// overwrites them when a license is present.
			lblLicExpireValue.Text =
				lblLicInfoValue.Text = "-";

			loadScreen();

			Show();
			

		}
		/// <summary>
		/// Fills every value on the page from the current configuration and shared program state;
		/// it is public and overridable, so it can be called again to refresh the whole screen.
		/// </summary>
		public override void loadScreen()
		{
			#region Retrieving Configs from Proxy ...
			CConfigFile_Validated.CfgServices	cfgSv			= CProgram.newconfig.GET_Services();	
			#endregion

			// Uses the logo stored by the last UpdateLicenseInfo call; UpdateLicenseInfo writes
			// pbxLogo back into CProgram.ProductLogo, so both stay in step.
			pbxLogo.BackgroundImage = CProgram.ProductLogo;
			pbxLogo.BackgroundImageLayout = ImageLayout.Stretch;

			// Service status
			pbFTP.Image =		(Image)(CProgram.ServicesPending.ftp	? CProgram.ProxyImages["pending"] :
								cfgSv.ftp						? CProgram.ProxyImages["activ"] :
																   CProgram.ProxyImages["inactiv"]);

			// Same rule as the FTP icon: a pending change wins over the configured state, so a
			// service that is being switched shows the pending image even if its config flag is
			// already set.
			pbHTTP.Image =		(Image)(CProgram.ServicesPending.http	? CProgram.ProxyImages["pending"] :
								cfgSv.http						? CProgram.ProxyImages["activ"] :
																   CProgram.ProxyImages["inactiv"]);

			pbSMTP.Image =		(Image)(CProgram.ServicesPending.smtp	? CProgram.ProxyImages["pending"] :
								cfgSv.smtp						? CProgram.ProxyImages["activ"] :
																   CProgram.ProxyImages["inactiv"]);

			pbSMTP_T.Image =	(Image)(CProgram.ServicesPending.tsmtp	? CProgram.ProxyImages["pending"] :
								cfgSv.tsmtp						? CProgram.ProxyImages["activ"] :
																   CProgram.ProxyImages["inactiv"]);
		
			pbPOP3.Image =		(Image)(CProgram.ServicesPending.pop	? CProgram.ProxyImages["pending"] :
								cfgSv.pop						? CProgram.ProxyImages["activ"] :
																   CProgram.ProxyImages["inactiv"]);
		
			pbIMAP.Image =		(Image)(CProgram.ServicesPending.imap	? CProgram.ProxyImages["pending"] :
								cfgSv.imap						? CProgram.ProxyImages["activ"] :
																   CProgram.ProxyImages["inactiv"]);

			pbNNTP.Image =		(Image)(CProgram.ServicesPending.nntp	? CProgram.ProxyImages["pending"] :
								cfgSv.nntp						? CProgram.ProxyImages["activ"] :
																   CProgram.ProxyImages["inactiv"]);

			string				err = "";
			
			// Both cluster texts are set on every load; the visibility line below decides which
			// one the user sees.
			lClusteredValue.Text = CLanguage.Get(proxyText.si_notclustered);
			llblClusteredValue.Text = CLanguage.Get(proxyText.si_clustered);
			btnRefreshView.Text = CLanguage.Get(proxyText.refresh_view);

			CConfigFile_Validated.CfgCluster cfgCL = CProgram.newconfig.GET_Cluster(ref err);
			// The inner assignment sets the link's visibility to cluster.enabled and returns that
			// value, so the plain label gets the opposite: enabled true shows the link, false
			// shows the plain text.
			lClusteredValue.Visible = !(llblClusteredValue.Visible = cfgCL.enabled);

			// In demo mode every server detail shows a dash instead of real values.
			if (CProgram.GUIStatus.isDemo)
			{
				lblProxyVersionValue.Text =
					lblHostValue.Text =
					lblOSValue.Text =
					lblLastServerStartValue.Text =
					lblLastUpdateValue.Text =
					lblT3VersionValue.Text =
					lblVDBVersionValue.Text =
					lblASVersionValue.Text =
					lblSDBVersionValue.Text =
					lblUDBVersionValue.Text = "-";
			}
			else
			{
				lblProxyVersionValue.Text = CProgram.ProxyInfo.Version;
				lblHostValue.Text = CProgram.ProxyInfo.Hostname;
				lblOSValue.Text = CProgram.ProxyInfo.OS;
				try
				{
					// Any exception, whether from reading the key or from a text that is not a
					// date, leaves a dash instead of breaking the load.
					lblLastServerStartValue.Text = Convert.ToDateTime(CProgram.infoStore.ReadValue("global/laststartdate")).ToString();
				}
				catch
				{
					lblLastServerStartValue.Text = "-";
				}
				try
				{
					lblLastUpdateValue.Text = Convert.ToDateTime(CProgram.infoStore.ReadValue("update/lastupdate")).ToString();
				}
				catch
				{
					lblLastUpdateValue.Text = "-";
				}
				string rreadVal = "";
				// The assignment inside the condition reads the key once into rreadVal; an empty
				// result shows a dash, any other text is shown unchanged. The same pattern repeats
				// for the next four modules.
				lblT3VersionValue.Text = (rreadVal = CProgram.infoStore.ReadValue("modules/ikarust3")) == "" ? "-" : rreadVal;
				lblVDBVersionValue.Text = (rreadVal = CProgram.infoStore.ReadValue("modules/vdb")) == "" ? "-" : rreadVal;
				lblASVersionValue.Text = (rreadVal = CProgram.infoStore.ReadValue("modules/antispam")) == "" ? "-" : rreadVal;
				lblSDBVersionValue.Text = (rreadVal = CProgram.infoStore.ReadValue("modules/sdb")) == "" ? "-" : rreadVal;
				lblUDBVersionValue.Text = (rreadVal = CProgram.infoStore.ReadValue("modules/udb")) == "" ? "-" : rreadVal;
			}

			UpdateLicenseInfo();

			// If the activity monitor was active, it is opened again after the page loads, so
			// switching to this page keeps it visible.
			if (CProgram.mainform.getMonitor != null)
			{
				if (CProgram.mainform.getMonitor.ActivityMonitorActive)
				{
					CProgram.mainform.showActivityMonitor();
				}
			}

		}

		/// <summary>
		/// Redraws only the license part of the page: user count, expiry and feature logos. With no
		/// active license every field is a dash and every feature logo shows its unlicensed image.
		/// </summary>
		public void UpdateLicenseInfo()
		{
			var license = CProgram.licensemanager.ActiveLicense;

			if (license != null)
			{		

				// -1 in either count marks it as unknown; with UserCountUsed 12 and UserCount 25
				// the label reads "12 / 25".
				if (license.UserCount != -1 && license.UserCountUsed != -1)
				{					
					lblLicInfoValue.Text = license.UserCountUsed.ToString() + " / " + license.UserCount.ToString();
				}				
				else
				{
					lblLicInfoValue.Text = "-";
				}

				lblLicExpireValue.Text = Convert.ToDateTime(license.Enddate).ToString();
				// Drops the last 9 characters of the converted date text; when the time is written
				// as a space plus an eight-character hh:mm:ss part, only the date remains.
				lblLicExpireValue.Text = lblLicExpireValue.Text.Substring(0, lblLicExpireValue.Text.Length - 9);

				// Wifi alone also depends on demo mode: in demo it shows the unlicensed image even
				// when the license has the feature.
				if (license.HasFeature("wifi") && !CProgram.GUIStatus.isDemo)
				{
					pbxWifiLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_wifi"];
				}
				else
				{
					pbxWifiLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_no_wifi"];
				}

				if (license.HasFeature("web"))
				{
					pbxWebLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_web"];
				}
				else
				{
					pbxWebLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_no_web"];
				}

				if (license.HasFeature("mail"))
				{
					pbxMailLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_mail"];
				}
				else
				{
					pbxMailLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_no_mail"];
				}

				CProgram.productName = "RALTANO gateway.security Configuration Center ";
				// The license branch does not change pbxLogo here, so this writes back the logo
				// that loadScreen set; the no-license branch first replaces it with the plain
				// proxy image.
				CProgram.ProductLogo = pbxLogo.BackgroundImage;
			}
			else
			{
				lblLicInfoValue.Text = "-";
				lblLicExpireValue.Text = "-";

				pbxLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy"];
				CProgram.productName = "RALTANO gateway.security Configuration Center ";
				CProgram.ProductLogo = pbxLogo.BackgroundImage;

				pbxWifiLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_no_wifi"];
				pbxWebLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_no_web"];
				pbxMailLogo.BackgroundImage = (Image)CProgram.ProxyImages["proxy_no_mail"];
				
			}
		}

		#region setText and setDesign
		/// <summary>
		/// Field captions get a trailing colon; the service entries under the two section links do
		/// not.
		/// </summary>
		private void setText()
		{
			lblServerInformation.Text = CLanguage.Get(proxyText.Menu_C_ServerInfo);
			lblProxyVersion.Text = CLanguage.Get(proxyText.si_version) + ":";
			lblHost.Text = CLanguage.Get(proxyText.si_host) + ":";
			lblOS.Text = CLanguage.Get(proxyText.si_os) + ":";
			lblLastServerStart.Text = CLanguage.Get(proxyText.si_lastserverstart) + ":";
			lblLastUpdate.Text = CLanguage.Get(proxyText.si_lastupdate) + ":";
			lblT3Version.Text = CLanguage.Get(proxyText.si_t3version) + ":";
			lblVDBVersion.Text = CLanguage.Get(proxyText.si_vdb) + ":";
			lblASVersion.Text = CLanguage.Get(proxyText.si_as) + ":";
			lblSDBVersion.Text = CLanguage.Get(proxyText.si_sdb) + ":";
			lblUDBVersion.Text = CLanguage.Get(proxyText.si_udb) + ":";
			lblClustered.Text = CLanguage.Get(proxyText.si_cluster) + ":";
			lblLicExpire.Text = CLanguage.Get(proxyText.si_licexpire) + ":";
			lblLicInfo.Text = CLanguage.Get(proxyText.si_licinfo) + ":";
			
			
			#region Services
			llblWebservices.Text = CLanguage.Get(proxyText.Menu_C_Websettings) + ":";
			// The service captions set here are also the keys the service click handlers pass to
			// OpenItem, so both come from the same language entries.
			lblHttpService.Text = CLanguage.Get(proxyText.ws_tv_http);
			lblFtpService.Text = CLanguage.Get(proxyText.ws_tv_ftp);

			llblMailservices.Text = CLanguage.Get(proxyText.Menu_C_Mailsettings) + ":";
			lblSMTPService.Text = CLanguage.Get(proxyText.ms_tv_smtp);
			lblTSMTPService.Text = CLanguage.Get(proxyText.ms_tv_tsmtp);
			lblPOP3Service.Text = CLanguage.Get(proxyText.ms_tv_pop3);
			lblIMAP4Service.Text = CLanguage.Get(proxyText.ms_tv_imap4);
			lblNNTPService.Text = CLanguage.Get(proxyText.ms_tv_nntp);
			#endregion
		}

		private void setDesign() 
		{
			this.BackColor = CMyDesign.BackColorContext;
			pSI_status.BackColor = CMyDesign.BackColorStatus;
		}
		#endregion

		/// <summary>
		/// Navigation handlers first close any open drop-down on the main form, then open the page
		/// by key; the section and update links use fixed keys.
		/// </summary>
		private void lwebservices_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem("ws");
		}

		private void lmailservices_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem("ms");
		}

		private void lLastUpdate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem("update");
		}

		private void FtpService_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();

			// Opens the service page by its localized display name, the same text setText put on
			// the label.
			CProgram.mainform.OpenItem(CLanguage.Get(proxyText.ws_tv_ftp));
		}

		private void HttpService_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem(CLanguage.Get(proxyText.ws_tv_http));
		}

		private void SmtpService_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem(CLanguage.Get(proxyText.ms_tv_smtp));
		}

		private void TsmtpService_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem(CLanguage.Get(proxyText.ms_tv_tsmtp));
		}

		private void PopService_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem(CLanguage.Get(proxyText.ms_tv_pop3));
		}

		private void NntpService_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem(CLanguage.Get(proxyText.ms_tv_nntp));
		}

		private void ImapService_Click(object sender, System.EventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem(CLanguage.Get(proxyText.ms_tv_imap4));
		}

		public override void showActivityMonitor()
		{
			CProgram.mainform.showActivityMonitor();
		}

		public override void closeActivityMonitor()
		{
			CProgram.mainform.closeActivityMonitor();
		}

		/// <summary>
		/// Shared hover handler for the service labels; it underlines the label so it reads as
		/// clickable.
		/// </summary>
		private void Label_MouseEnter(object sender, EventArgs e)
		{
			Label l = (Label)sender;

			l.Font = new Font(l.Font, FontStyle.Underline);
		}

		private void Label_MouseLeave(object sender, EventArgs e)
		{
			Label l = (Label)sender;

			// Regular replaces the whole font style, so any style the label had besides the
			// underline is dropped too.
			l.Font = new Font(l.Font, FontStyle.Regular);
		}

		private void llClusteredValue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DropDownDisselect();

			CProgram.mainform.OpenItem("cluster");
		}

		/// <summary>
		/// Also wired to clicks on plain labels, the status panel and the control's background, so
		/// clicking anywhere on the page closes open drop-downs.
		/// </summary>
		void DropDownDisselect()
		{
			CProgram.mainform.DropDownHideThemAll();
		}

		private void DropDownDisselect_Click(object sender, EventArgs e)
		{
			DropDownDisselect();
		}

		/// <summary>
		/// Each tick reloads only the license fields, not the server details.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			UpdateLicenseInfo();
		}		

		private void btnRefreshView_Click(object sender, EventArgs e)
		{
			// Only asks the license manager to reload; this handler does not itself redraw the
			// page.
			CProgram.licensemanager.Reload();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The InitializeComponent shown here never assigns components, so the null check keeps
			// Dispose from calling into a null container.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pbxWifiLogo = new System.Windows.Forms.PictureBox();
			this.pbxWebLogo = new System.Windows.Forms.PictureBox();
			this.pbxMailLogo = new System.Windows.Forms.PictureBox();
			this.btnRefreshView = new System.Windows.Forms.Button();
			this.lblLicExpireValue = new System.Windows.Forms.Label();
			this.lblLicExpire = new System.Windows.Forms.Label();
			this.lblLicInfoValue = new System.Windows.Forms.Label();
			this.lblLicInfo = new System.Windows.Forms.Label();
			this.llblClusteredValue = new System.Windows.Forms.LinkLabel();
			this.lblUDBVersionValue = new System.Windows.Forms.Label();
			this.lblUDBVersion = new System.Windows.Forms.Label();
			this.lblASVersionValue = new System.Windows.Forms.Label();
			this.lblASVersion = new System.Windows.Forms.Label();
			this.lblSDBVersionValue = new System.Windows.Forms.Label();
			this.lblSDBVersion = new System.Windows.Forms.Label();
			this.lblVDBVersionValue = new System.Windows.Forms.Label();
			this.lblVDBVersion = new System.Windows.Forms.Label();
			this.lblServerInformation = new System.Windows.Forms.Label();
			this.pSI_status = new System.Windows.Forms.Panel();
			this.pbNNTP = new System.Windows.Forms.PictureBox();
			this.pbIMAP = new System.Windows.Forms.PictureBox();
			this.lblNNTPService = new System.Windows.Forms.Label();
			this.lblLastUpdateValue = new System.Windows.Forms.Label();
			this.pbPOP3 = new System.Windows.Forms.PictureBox();
			this.lblIMAP4Service = new System.Windows.Forms.Label();
			this.lblPOP3Service = new System.Windows.Forms.Label();
			this.pbSMTP_T = new System.Windows.Forms.PictureBox();
			this.lblTSMTPService = new System.Windows.Forms.Label();
			this.pbSMTP = new System.Windows.Forms.PictureBox();
			this.lblSMTPService = new System.Windows.Forms.Label();
			this.lblHttpService = new System.Windows.Forms.Label();
			this.lblFtpService = new System.Windows.Forms.Label();
			this.pbHTTP = new System.Windows.Forms.PictureBox();
			this.pbFTP = new System.Windows.Forms.PictureBox();
			this.lblLastUpdate = new System.Windows.Forms.LinkLabel();
			this.llblMailservices = new System.Windows.Forms.LinkLabel();
			this.llblWebservices = new System.Windows.Forms.LinkLabel();
			this.pbxLogo = new System.Windows.Forms.PictureBox();
			this.lClusteredValue = new System.Windows.Forms.Label();
			this.lblLastServerStartValue = new System.Windows.Forms.Label();
			this.lblT3VersionValue = new System.Windows.Forms.Label();
			this.lblHostValue = new System.Windows.Forms.Label();
			this.lblOSValue = new System.Windows.Forms.Label();
			this.lblProxyVersionValue = new System.Windows.Forms.Label();
			this.lblClustered = new System.Windows.Forms.Label();
			this.lblLastServerStart = new System.Windows.Forms.Label();
			this.lblT3Version = new System.Windows.Forms.Label();
			this.lblHost = new System.Windows.Forms.Label();
			this.lblOS = new System.Windows.Forms.Label();
			this.lblProxyVersion = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pbxWifiLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWebLogo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxMailLogo)).BeginInit();
			this.pSI_status.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbNNTP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbIMAP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPOP3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSMTP_T)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSMTP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHTTP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFTP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// pbxWifiLogo
			// 
			this.pbxWifiLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.pbxWifiLogo.Location = new System.Drawing.Point(610, 300);
			this.pbxWifiLogo.Name = "pbxWifiLogo";
			this.pbxWifiLogo.Size = new System.Drawing.Size(169, 119);
			this.pbxWifiLogo.TabIndex = 70;
			this.pbxWifiLogo.TabStop = false;
			// 
			// pbxWebLogo
			// 
			this.pbxWebLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.pbxWebLogo.Location = new System.Drawing.Point(610, 176);
			this.pbxWebLogo.Name = "pbxWebLogo";
			this.pbxWebLogo.Size = new System.Drawing.Size(169, 119);
			this.pbxWebLogo.TabIndex = 69;
			this.pbxWebLogo.TabStop = false;
			// 
			// pbxMailLogo
			// 
			this.pbxMailLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.pbxMailLogo.Location = new System.Drawing.Point(610, 51);
			this.pbxMailLogo.Name = "pbxMailLogo";
			this.pbxMailLogo.Size = new System.Drawing.Size(169, 119);
			this.pbxMailLogo.TabIndex = 68;
			this.pbxMailLogo.TabStop = false;
			// 
			// btnRefreshView
			// 
			this.btnRefreshView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRefreshView.Location = new System.Drawing.Point(643, 435);
			this.btnRefreshView.Name = "btnRefreshView";
			this.btnRefreshView.Size = new System.Drawing.Size(107, 25);
			this.btnRefreshView.TabIndex = 67;
			this.btnRefreshView.Text = "btnRefreshView";
			this.btnRefreshView.UseVisualStyleBackColor = true;
			this.btnRefreshView.Click += new System.EventHandler(this.btnRefreshView_Click);
			// 
			// lblLicExpireValue
			// 
			this.lblLicExpireValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLicExpireValue.AutoSize = true;
			this.lblLicExpireValue.BackColor = System.Drawing.Color.Transparent;
			this.lblLicExpireValue.Location = new System.Drawing.Point(445, 411);
			this.lblLicExpireValue.Name = "lblLicExpireValue";
			this.lblLicExpireValue.Size = new System.Drawing.Size(100, 15);
			this.lblLicExpireValue.TabIndex = 65;
			this.lblLicExpireValue.Text = "lblLicExpireValue";
			this.lblLicExpireValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblLicExpireValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblLicExpire
			// 
			this.lblLicExpire.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLicExpire.BackColor = System.Drawing.Color.Transparent;
			this.lblLicExpire.Location = new System.Drawing.Point(265, 411);
			this.lblLicExpire.Name = "lblLicExpire";
			this.lblLicExpire.Size = new System.Drawing.Size(170, 15);
			this.lblLicExpire.TabIndex = 64;
			this.lblLicExpire.Text = "lblLicExpire";
			this.lblLicExpire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLicExpire.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblLicInfoValue
			// 
			this.lblLicInfoValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLicInfoValue.AutoSize = true;
			this.lblLicInfoValue.BackColor = System.Drawing.Color.Transparent;
			this.lblLicInfoValue.Location = new System.Drawing.Point(445, 441);
			this.lblLicInfoValue.Name = "lblLicInfoValue";
			this.lblLicInfoValue.Size = new System.Drawing.Size(86, 15);
			this.lblLicInfoValue.TabIndex = 63;
			this.lblLicInfoValue.Text = "lblLicInfoValue";
			this.lblLicInfoValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblLicInfoValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblLicInfo
			// 
			this.lblLicInfo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLicInfo.BackColor = System.Drawing.Color.Transparent;
			this.lblLicInfo.Location = new System.Drawing.Point(265, 441);
			this.lblLicInfo.Name = "lblLicInfo";
			this.lblLicInfo.Size = new System.Drawing.Size(170, 15);
			this.lblLicInfo.TabIndex = 62;
			this.lblLicInfo.Text = "lblLicInfo";
			this.lblLicInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLicInfo.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// llblClusteredValue
			// 
			this.llblClusteredValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.llblClusteredValue.AutoSize = true;
			this.llblClusteredValue.BackColor = System.Drawing.Color.Transparent;
			this.llblClusteredValue.Cursor = System.Windows.Forms.Cursors.Hand;
			this.llblClusteredValue.Location = new System.Drawing.Point(445, 371);
			this.llblClusteredValue.Name = "llblClusteredValue";
			this.llblClusteredValue.Size = new System.Drawing.Size(107, 15);
			this.llblClusteredValue.TabIndex = 1;
			this.llblClusteredValue.TabStop = true;
			this.llblClusteredValue.Text = "llblClusteredValue";
			this.llblClusteredValue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llClusteredValue_LinkClicked);
			// 
			// lblUDBVersionValue
			// 
			this.lblUDBVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblUDBVersionValue.AutoSize = true;
			this.lblUDBVersionValue.BackColor = System.Drawing.Color.Transparent;
			this.lblUDBVersionValue.Location = new System.Drawing.Point(445, 331);
			this.lblUDBVersionValue.Name = "lblUDBVersionValue";
			this.lblUDBVersionValue.Size = new System.Drawing.Size(117, 15);
			this.lblUDBVersionValue.TabIndex = 60;
			this.lblUDBVersionValue.Text = "lblUDBVersionValue";
			this.lblUDBVersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblUDBVersionValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblUDBVersion
			// 
			this.lblUDBVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblUDBVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblUDBVersion.Location = new System.Drawing.Point(265, 331);
			this.lblUDBVersion.Name = "lblUDBVersion";
			this.lblUDBVersion.Size = new System.Drawing.Size(170, 15);
			this.lblUDBVersion.TabIndex = 59;
			this.lblUDBVersion.Text = "lblUDBVersion";
			this.lblUDBVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblUDBVersion.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblASVersionValue
			// 
			this.lblASVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblASVersionValue.AutoSize = true;
			this.lblASVersionValue.BackColor = System.Drawing.Color.Transparent;
			this.lblASVersionValue.Location = new System.Drawing.Point(445, 271);
			this.lblASVersionValue.Name = "lblASVersionValue";
			this.lblASVersionValue.Size = new System.Drawing.Size(106, 15);
			this.lblASVersionValue.TabIndex = 58;
			this.lblASVersionValue.Text = "lblASVersionValue";
			this.lblASVersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblASVersionValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblASVersion
			// 
			this.lblASVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblASVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblASVersion.Location = new System.Drawing.Point(265, 271);
			this.lblASVersion.Name = "lblASVersion";
			this.lblASVersion.Size = new System.Drawing.Size(170, 15);
			this.lblASVersion.TabIndex = 57;
			this.lblASVersion.Text = "lblASVersion";
			this.lblASVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblASVersion.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblSDBVersionValue
			// 
			this.lblSDBVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSDBVersionValue.AutoSize = true;
			this.lblSDBVersionValue.BackColor = System.Drawing.Color.Transparent;
			this.lblSDBVersionValue.Location = new System.Drawing.Point(445, 301);
			this.lblSDBVersionValue.Name = "lblSDBVersionValue";
			this.lblSDBVersionValue.Size = new System.Drawing.Size(116, 15);
			this.lblSDBVersionValue.TabIndex = 56;
			this.lblSDBVersionValue.Text = "lblSDBVersionValue";
			this.lblSDBVersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblSDBVersionValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblSDBVersion
			// 
			this.lblSDBVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSDBVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblSDBVersion.Location = new System.Drawing.Point(265, 301);
			this.lblSDBVersion.Name = "lblSDBVersion";
			this.lblSDBVersion.Size = new System.Drawing.Size(170, 15);
			this.lblSDBVersion.TabIndex = 55;
			this.lblSDBVersion.Text = "lblSDBVersion";
			this.lblSDBVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSDBVersion.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblVDBVersionValue
			// 
			this.lblVDBVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblVDBVersionValue.AutoSize = true;
			this.lblVDBVersionValue.BackColor = System.Drawing.Color.Transparent;
			this.lblVDBVersionValue.Location = new System.Drawing.Point(445, 241);
			this.lblVDBVersionValue.Name = "lblVDBVersionValue";
			this.lblVDBVersionValue.Size = new System.Drawing.Size(115, 15);
			this.lblVDBVersionValue.TabIndex = 54;
			this.lblVDBVersionValue.Text = "lblVDBVersionValue";
			this.lblVDBVersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblVDBVersionValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblVDBVersion
			// 
			this.lblVDBVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblVDBVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblVDBVersion.Location = new System.Drawing.Point(265, 241);
			this.lblVDBVersion.Name = "lblVDBVersion";
			this.lblVDBVersion.Size = new System.Drawing.Size(170, 15);
			this.lblVDBVersion.TabIndex = 53;
			this.lblVDBVersion.Text = "lblVDBVersion";
			this.lblVDBVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblVDBVersion.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblServerInformation
			// 
			this.lblServerInformation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblServerInformation.AutoSize = true;
			this.lblServerInformation.BackColor = System.Drawing.Color.Transparent;
			this.lblServerInformation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.lblServerInformation.Location = new System.Drawing.Point(295, 51);
			this.lblServerInformation.Name = "lblServerInformation";
			this.lblServerInformation.Size = new System.Drawing.Size(123, 15);
			this.lblServerInformation.TabIndex = 52;
			this.lblServerInformation.Text = "lblServerInformation";
			this.lblServerInformation.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// pSI_status
			// 
			this.pSI_status.Controls.Add(this.pbNNTP);
			this.pSI_status.Controls.Add(this.pbIMAP);
			this.pSI_status.Controls.Add(this.lblNNTPService);
			this.pSI_status.Controls.Add(this.lblLastUpdateValue);
			this.pSI_status.Controls.Add(this.pbPOP3);
			this.pSI_status.Controls.Add(this.lblIMAP4Service);
			this.pSI_status.Controls.Add(this.lblPOP3Service);
			this.pSI_status.Controls.Add(this.pbSMTP_T);
			this.pSI_status.Controls.Add(this.lblTSMTPService);
			this.pSI_status.Controls.Add(this.pbSMTP);
			this.pSI_status.Controls.Add(this.lblSMTPService);
			this.pSI_status.Controls.Add(this.lblHttpService);
			this.pSI_status.Controls.Add(this.lblFtpService);
			this.pSI_status.Controls.Add(this.pbHTTP);
			this.pSI_status.Controls.Add(this.pbFTP);
			this.pSI_status.Controls.Add(this.lblLastUpdate);
			this.pSI_status.Controls.Add(this.llblMailservices);
			this.pSI_status.Controls.Add(this.llblWebservices);
			this.pSI_status.Controls.Add(this.pbxLogo);
			this.pSI_status.Dock = System.Windows.Forms.DockStyle.Left;
			this.pSI_status.Location = new System.Drawing.Point(0, 0);
			this.pSI_status.Name = "pSI_status";
			this.pSI_status.Size = new System.Drawing.Size(250, 474);
			this.pSI_status.TabIndex = 0;
			this.pSI_status.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// pbNNTP
			// 
			this.pbNNTP.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbNNTP.Location = new System.Drawing.Point(48, 363);
			this.pbNNTP.Name = "pbNNTP";
			this.pbNNTP.Size = new System.Drawing.Size(19, 34);
			this.pbNNTP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbNNTP.TabIndex = 49;
			this.pbNNTP.TabStop = false;
			this.pbNNTP.Click += new System.EventHandler(this.NntpService_Click);
			// 
			// pbIMAP
			// 
			this.pbIMAP.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbIMAP.Location = new System.Drawing.Point(48, 340);
			this.pbIMAP.Name = "pbIMAP";
			this.pbIMAP.Size = new System.Drawing.Size(19, 34);
			this.pbIMAP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbIMAP.TabIndex = 48;
			this.pbIMAP.TabStop = false;
			this.pbIMAP.Click += new System.EventHandler(this.ImapService_Click);
			// 
			// lblNNTPService
			// 
			this.lblNNTPService.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblNNTPService.AutoSize = true;
			this.lblNNTPService.BackColor = System.Drawing.Color.Transparent;
			this.lblNNTPService.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblNNTPService.Location = new System.Drawing.Point(73, 373);
			this.lblNNTPService.Name = "lblNNTPService";
			this.lblNNTPService.Size = new System.Drawing.Size(93, 15);
			this.lblNNTPService.TabIndex = 8;
			this.lblNNTPService.Text = "lblNNTPService";
			this.lblNNTPService.Click += new System.EventHandler(this.NntpService_Click);
			this.lblNNTPService.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
			this.lblNNTPService.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
			// 
			// lblLastUpdateValue
			// 
			this.lblLastUpdateValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLastUpdateValue.AutoSize = true;
			this.lblLastUpdateValue.BackColor = System.Drawing.Color.Transparent;
			this.lblLastUpdateValue.Location = new System.Drawing.Point(48, 440);
			this.lblLastUpdateValue.Name = "lblLastUpdateValue";
			this.lblLastUpdateValue.Size = new System.Drawing.Size(114, 15);
			this.lblLastUpdateValue.TabIndex = 10;
			this.lblLastUpdateValue.Text = "lblLastUpdateValue";
			this.lblLastUpdateValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// pbPOP3
			// 
			this.pbPOP3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbPOP3.Location = new System.Drawing.Point(48, 316);
			this.pbPOP3.Name = "pbPOP3";
			this.pbPOP3.Size = new System.Drawing.Size(19, 34);
			this.pbPOP3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbPOP3.TabIndex = 47;
			this.pbPOP3.TabStop = false;
			this.pbPOP3.Click += new System.EventHandler(this.PopService_Click);
			// 
			// lblIMAP4Service
			// 
			this.lblIMAP4Service.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblIMAP4Service.AutoSize = true;
			this.lblIMAP4Service.BackColor = System.Drawing.Color.Transparent;
			this.lblIMAP4Service.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblIMAP4Service.Location = new System.Drawing.Point(73, 350);
			this.lblIMAP4Service.Name = "lblIMAP4Service";
			this.lblIMAP4Service.Size = new System.Drawing.Size(94, 15);
			this.lblIMAP4Service.TabIndex = 7;
			this.lblIMAP4Service.Text = "lblIMAP4Service";
			this.lblIMAP4Service.Click += new System.EventHandler(this.ImapService_Click);
			this.lblIMAP4Service.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
			this.lblIMAP4Service.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
			// 
			// lblPOP3Service
			// 
			this.lblPOP3Service.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblPOP3Service.AutoSize = true;
			this.lblPOP3Service.BackColor = System.Drawing.Color.Transparent;
			this.lblPOP3Service.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblPOP3Service.Location = new System.Drawing.Point(73, 326);
			this.lblPOP3Service.Name = "lblPOP3Service";
			this.lblPOP3Service.Size = new System.Drawing.Size(92, 15);
			this.lblPOP3Service.TabIndex = 6;
			this.lblPOP3Service.Text = "lblPOP3Service";
			this.lblPOP3Service.Click += new System.EventHandler(this.PopService_Click);
			this.lblPOP3Service.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
			this.lblPOP3Service.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
			// 
			// pbSMTP_T
			// 
			this.pbSMTP_T.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbSMTP_T.Location = new System.Drawing.Point(48, 292);
			this.pbSMTP_T.Name = "pbSMTP_T";
			this.pbSMTP_T.Size = new System.Drawing.Size(19, 34);
			this.pbSMTP_T.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbSMTP_T.TabIndex = 46;
			this.pbSMTP_T.TabStop = false;
			this.pbSMTP_T.Click += new System.EventHandler(this.TsmtpService_Click);
			// 
			// lblTSMTPService
			// 
			this.lblTSMTPService.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTSMTPService.AutoSize = true;
			this.lblTSMTPService.BackColor = System.Drawing.Color.Transparent;
			this.lblTSMTPService.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTSMTPService.Location = new System.Drawing.Point(73, 302);
			this.lblTSMTPService.Name = "lblTSMTPService";
			this.lblTSMTPService.Size = new System.Drawing.Size(99, 15);
			this.lblTSMTPService.TabIndex = 5;
			this.lblTSMTPService.Text = "lblTSMTPService";
			this.lblTSMTPService.Click += new System.EventHandler(this.TsmtpService_Click);
			this.lblTSMTPService.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
			this.lblTSMTPService.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
			// 
			// pbSMTP
			// 
			this.pbSMTP.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbSMTP.Location = new System.Drawing.Point(48, 266);
			this.pbSMTP.Name = "pbSMTP";
			this.pbSMTP.Size = new System.Drawing.Size(19, 34);
			this.pbSMTP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbSMTP.TabIndex = 45;
			this.pbSMTP.TabStop = false;
			this.pbSMTP.Click += new System.EventHandler(this.SmtpService_Click);
			// 
			// lblSMTPService
			// 
			this.lblSMTPService.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblSMTPService.AutoSize = true;
			this.lblSMTPService.BackColor = System.Drawing.Color.Transparent;
			this.lblSMTPService.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblSMTPService.Location = new System.Drawing.Point(73, 276);
			this.lblSMTPService.Name = "lblSMTPService";
			this.lblSMTPService.Size = new System.Drawing.Size(92, 15);
			this.lblSMTPService.TabIndex = 4;
			this.lblSMTPService.Text = "lblSMTPService";
			this.lblSMTPService.Click += new System.EventHandler(this.SmtpService_Click);
			this.lblSMTPService.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
			this.lblSMTPService.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
			// 
			// lblHttpService
			// 
			this.lblHttpService.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblHttpService.AutoSize = true;
			this.lblHttpService.BackColor = System.Drawing.Color.Transparent;
			this.lblHttpService.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblHttpService.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.lblHttpService.Location = new System.Drawing.Point(73, 180);
			this.lblHttpService.Name = "lblHttpService";
			this.lblHttpService.Size = new System.Drawing.Size(82, 15);
			this.lblHttpService.TabIndex = 1;
			this.lblHttpService.Text = "lblHttpService";
			this.lblHttpService.Click += new System.EventHandler(this.HttpService_Click);
			this.lblHttpService.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
			this.lblHttpService.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
			// 
			// lblFtpService
			// 
			this.lblFtpService.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblFtpService.AutoSize = true;
			this.lblFtpService.BackColor = System.Drawing.Color.Transparent;
			this.lblFtpService.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFtpService.Location = new System.Drawing.Point(73, 202);
			this.lblFtpService.Name = "lblFtpService";
			this.lblFtpService.Size = new System.Drawing.Size(77, 15);
			this.lblFtpService.TabIndex = 2;
			this.lblFtpService.Text = "lblFtpService";
			this.lblFtpService.Click += new System.EventHandler(this.FtpService_Click);
			this.lblFtpService.MouseEnter += new System.EventHandler(this.Label_MouseEnter);
			this.lblFtpService.MouseLeave += new System.EventHandler(this.Label_MouseLeave);
			// 
			// pbHTTP
			// 
			this.pbHTTP.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbHTTP.Location = new System.Drawing.Point(48, 170);
			this.pbHTTP.Name = "pbHTTP";
			this.pbHTTP.Size = new System.Drawing.Size(19, 34);
			this.pbHTTP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbHTTP.TabIndex = 44;
			this.pbHTTP.TabStop = false;
			this.pbHTTP.Click += new System.EventHandler(this.HttpService_Click);
			// 
			// pbFTP
			// 
			this.pbFTP.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pbFTP.Location = new System.Drawing.Point(48, 192);
			this.pbFTP.Name = "pbFTP";
			this.pbFTP.Size = new System.Drawing.Size(19, 36);
			this.pbFTP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbFTP.TabIndex = 43;
			this.pbFTP.TabStop = false;
			this.pbFTP.Click += new System.EventHandler(this.FtpService_Click);
			// 
			// lblLastUpdate
			// 
			this.lblLastUpdate.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLastUpdate.AutoSize = true;
			this.lblLastUpdate.BackColor = System.Drawing.Color.Transparent;
			this.lblLastUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblLastUpdate.Location = new System.Drawing.Point(48, 419);
			this.lblLastUpdate.Name = "lblLastUpdate";
			this.lblLastUpdate.Size = new System.Drawing.Size(84, 15);
			this.lblLastUpdate.TabIndex = 9;
			this.lblLastUpdate.TabStop = true;
			this.lblLastUpdate.Text = "lblLastUpdate";
			this.lblLastUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lLastUpdate_LinkClicked);
			// 
			// llblMailservices
			// 
			this.llblMailservices.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.llblMailservices.AutoSize = true;
			this.llblMailservices.BackColor = System.Drawing.Color.Transparent;
			this.llblMailservices.Cursor = System.Windows.Forms.Cursors.Hand;
			this.llblMailservices.Location = new System.Drawing.Point(48, 250);
			this.llblMailservices.Name = "llblMailservices";
			this.llblMailservices.Size = new System.Drawing.Size(91, 15);
			this.llblMailservices.TabIndex = 3;
			this.llblMailservices.TabStop = true;
			this.llblMailservices.Text = "llblMailservices";
			this.llblMailservices.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lmailservices_LinkClicked);
			// 
			// llblWebservices
			// 
			this.llblWebservices.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.llblWebservices.AutoSize = true;
			this.llblWebservices.BackColor = System.Drawing.Color.Transparent;
			this.llblWebservices.Cursor = System.Windows.Forms.Cursors.Hand;
			this.llblWebservices.Location = new System.Drawing.Point(48, 154);
			this.llblWebservices.Name = "llblWebservices";
			this.llblWebservices.Size = new System.Drawing.Size(94, 15);
			this.llblWebservices.TabIndex = 0;
			this.llblWebservices.TabStop = true;
			this.llblWebservices.Text = "llblWebservices";
			this.llblWebservices.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lwebservices_LinkClicked);
			// 
			// pbxLogo
			// 
			this.pbxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pbxLogo.Location = new System.Drawing.Point(-2, -2);
			this.pbxLogo.Name = "pbxLogo";
			this.pbxLogo.Size = new System.Drawing.Size(250, 144);
			this.pbxLogo.TabIndex = 66;
			this.pbxLogo.TabStop = false;
			// 
			// lClusteredValue
			// 
			this.lClusteredValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lClusteredValue.AutoEllipsis = true;
			this.lClusteredValue.AutoSize = true;
			this.lClusteredValue.BackColor = System.Drawing.Color.Transparent;
			this.lClusteredValue.Location = new System.Drawing.Point(445, 371);
			this.lClusteredValue.Name = "lClusteredValue";
			this.lClusteredValue.Size = new System.Drawing.Size(94, 15);
			this.lClusteredValue.TabIndex = 42;
			this.lClusteredValue.Text = "lClusteredValue";
			this.lClusteredValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblLastServerStartValue
			// 
			this.lblLastServerStartValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLastServerStartValue.AutoSize = true;
			this.lblLastServerStartValue.BackColor = System.Drawing.Color.Transparent;
			this.lblLastServerStartValue.Location = new System.Drawing.Point(445, 171);
			this.lblLastServerStartValue.Name = "lblLastServerStartValue";
			this.lblLastServerStartValue.Size = new System.Drawing.Size(134, 15);
			this.lblLastServerStartValue.TabIndex = 38;
			this.lblLastServerStartValue.Text = "lblLastServerStartValue";
			this.lblLastServerStartValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLastServerStartValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblT3VersionValue
			// 
			this.lblT3VersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblT3VersionValue.AutoSize = true;
			this.lblT3VersionValue.BackColor = System.Drawing.Color.Transparent;
			this.lblT3VersionValue.Location = new System.Drawing.Point(445, 211);
			this.lblT3VersionValue.Name = "lblT3VersionValue";
			this.lblT3VersionValue.Size = new System.Drawing.Size(105, 15);
			this.lblT3VersionValue.TabIndex = 37;
			this.lblT3VersionValue.Text = "lblT3VersionValue";
			this.lblT3VersionValue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblT3VersionValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblHostValue
			// 
			this.lblHostValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblHostValue.AutoSize = true;
			this.lblHostValue.BackColor = System.Drawing.Color.Transparent;
			this.lblHostValue.Location = new System.Drawing.Point(445, 111);
			this.lblHostValue.Name = "lblHostValue";
			this.lblHostValue.Size = new System.Drawing.Size(76, 15);
			this.lblHostValue.TabIndex = 36;
			this.lblHostValue.Text = "lblHostValue";
			this.lblHostValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHostValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblOSValue
			// 
			this.lblOSValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblOSValue.AutoSize = true;
			this.lblOSValue.BackColor = System.Drawing.Color.Transparent;
			this.lblOSValue.Location = new System.Drawing.Point(445, 141);
			this.lblOSValue.Name = "lblOSValue";
			this.lblOSValue.Size = new System.Drawing.Size(67, 15);
			this.lblOSValue.TabIndex = 35;
			this.lblOSValue.Text = "lblOSValue";
			this.lblOSValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOSValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblProxyVersionValue
			// 
			this.lblProxyVersionValue.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblProxyVersionValue.AutoSize = true;
			this.lblProxyVersionValue.BackColor = System.Drawing.Color.Transparent;
			this.lblProxyVersionValue.Location = new System.Drawing.Point(445, 81);
			this.lblProxyVersionValue.Name = "lblProxyVersionValue";
			this.lblProxyVersionValue.Size = new System.Drawing.Size(120, 15);
			this.lblProxyVersionValue.TabIndex = 34;
			this.lblProxyVersionValue.Text = "lblProxyVersionValue";
			this.lblProxyVersionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblProxyVersionValue.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblClustered
			// 
			this.lblClustered.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblClustered.BackColor = System.Drawing.Color.Transparent;
			this.lblClustered.Location = new System.Drawing.Point(265, 371);
			this.lblClustered.Name = "lblClustered";
			this.lblClustered.Size = new System.Drawing.Size(170, 15);
			this.lblClustered.TabIndex = 33;
			this.lblClustered.Text = "lblClustered";
			this.lblClustered.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblClustered.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblLastServerStart
			// 
			this.lblLastServerStart.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblLastServerStart.BackColor = System.Drawing.Color.Transparent;
			this.lblLastServerStart.Location = new System.Drawing.Point(265, 171);
			this.lblLastServerStart.Name = "lblLastServerStart";
			this.lblLastServerStart.Size = new System.Drawing.Size(170, 15);
			this.lblLastServerStart.TabIndex = 25;
			this.lblLastServerStart.Text = "lblLastServerStart";
			this.lblLastServerStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblLastServerStart.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblT3Version
			// 
			this.lblT3Version.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblT3Version.BackColor = System.Drawing.Color.Transparent;
			this.lblT3Version.Location = new System.Drawing.Point(265, 211);
			this.lblT3Version.Name = "lblT3Version";
			this.lblT3Version.Size = new System.Drawing.Size(170, 15);
			this.lblT3Version.TabIndex = 24;
			this.lblT3Version.Text = "lblT3Version";
			this.lblT3Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblT3Version.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblHost
			// 
			this.lblHost.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblHost.BackColor = System.Drawing.Color.Transparent;
			this.lblHost.Location = new System.Drawing.Point(265, 111);
			this.lblHost.Name = "lblHost";
			this.lblHost.Size = new System.Drawing.Size(170, 15);
			this.lblHost.TabIndex = 16;
			this.lblHost.Text = "lblHost";
			this.lblHost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblHost.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblOS
			// 
			this.lblOS.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblOS.BackColor = System.Drawing.Color.Transparent;
			this.lblOS.Location = new System.Drawing.Point(265, 141);
			this.lblOS.Name = "lblOS";
			this.lblOS.Size = new System.Drawing.Size(170, 15);
			this.lblOS.TabIndex = 15;
			this.lblOS.Text = "lblOS";
			this.lblOS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblOS.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// lblProxyVersion
			// 
			this.lblProxyVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblProxyVersion.BackColor = System.Drawing.Color.Transparent;
			this.lblProxyVersion.Location = new System.Drawing.Point(265, 81);
			this.lblProxyVersion.Name = "lblProxyVersion";
			this.lblProxyVersion.Size = new System.Drawing.Size(170, 15);
			this.lblProxyVersion.TabIndex = 14;
			this.lblProxyVersion.Text = "lblProxyVersion";
			this.lblProxyVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblProxyVersion.Click += new System.EventHandler(this.DropDownDisselect_Click);
			// 
			// CServerInformation
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(700, 470);
			this.BackColor = System.Drawing.Color.Transparent;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.pbxWifiLogo);
			this.Controls.Add(this.pbxWebLogo);
			this.Controls.Add(this.pbxMailLogo);
			this.Controls.Add(this.btnRefreshView);
			this.Controls.Add(this.lblLicExpireValue);
			this.Controls.Add(this.lblLicExpire);
			this.Controls.Add(this.lblLicInfoValue);
			this.Controls.Add(this.lblLicInfo);
			this.Controls.Add(this.llblClusteredValue);
			this.Controls.Add(this.lblUDBVersionValue);
			this.Controls.Add(this.lblUDBVersion);
			this.Controls.Add(this.lblASVersionValue);
			this.Controls.Add(this.lblASVersion);
			this.Controls.Add(this.lblSDBVersionValue);
			this.Controls.Add(this.lblSDBVersion);
			this.Controls.Add(this.lblVDBVersionValue);
			this.Controls.Add(this.lblVDBVersion);
			this.Controls.Add(this.lblServerInformation);
			this.Controls.Add(this.pSI_status);
			this.Controls.Add(this.lClusteredValue);
			this.Controls.Add(this.lblLastServerStartValue);
			this.Controls.Add(this.lblT3VersionValue);
			this.Controls.Add(this.lblHostValue);
			this.Controls.Add(this.lblOSValue);
			this.Controls.Add(this.lblProxyVersionValue);
			this.Controls.Add(this.lblClustered);
			this.Controls.Add(this.lblLastServerStart);
			this.Controls.Add(this.lblT3Version);
			this.Controls.Add(this.lblHost);
			this.Controls.Add(this.lblOS);
			this.Controls.Add(this.lblProxyVersion);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "CServerInformation";
			this.Size = new System.Drawing.Size(788, 474);
			this.Load += new System.EventHandler(this.CServerInformation_Load);
			this.Click += new System.EventHandler(this.DropDownDisselect_Click);
			((System.ComponentModel.ISupportInitialize)(this.pbxWifiLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxWebLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxMailLogo)).EndInit();
			this.pSI_status.ResumeLayout(false);
			this.pSI_status.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbNNTP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbIMAP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbPOP3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSMTP_T)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbSMTP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbHTTP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbFTP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

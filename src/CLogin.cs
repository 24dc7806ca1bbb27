/*
 * Shows a login window that collects user, password and server, and offers an https link to the
 * server's web interface. The constructor reads the saved user and a comma-separated server list
 * from a current-user registry key. bok_Click copies the entries into static CProgram fields and
 * runs a modal loading dialog. It then saves the user and a reordered server list, and hides this
 * form while the main or reporting form runs modally. When CProgram.GUIStatus.isLogout comes back
 * set, the form reappears with the list reloaded and the password cleared; otherwise it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;


namespace SecurityProxyGUI
{
  public class CLogin : Form
  {
    /// <summary>
    /// Set by loading() when the loading dialog returns Cancel; bok_Click then exits the
    /// application instead of showing the login again.
    /// </summary>
    private bool kill;
    /// <summary>
    /// Server history in the same comma-separated form as the registry "Server" value, whose first
    /// entry becomes the selected server.
    /// </summary>
    private string servers = "";
    /// <summary>
    /// https address built from the server combo text by SetGuiLink and opened by the link label.
    /// </summary>
    private string _link;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox tbxUser;
    private System.Windows.Forms.Label lblServer;
    private System.Windows.Forms.Label lblPass;
    private System.Windows.Forms.Label lblUser;
    private MyComboBox cmbServer;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.MaskedTextBox mtbxPass;
    private System.Windows.Forms.PictureBox pbxLogo;
    private System.Windows.Forms.Panel pFooter;
    private System.Windows.Forms.Panel pTitle;
    private System.Windows.Forms.Label lblVersion;
    private MyComboBox cmbForm;
    private System.Windows.Forms.Label lblForm;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label lblInfoWebGui;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.LinkLabel llStartWebGui;
    private System.Windows.Forms.Label lblRemark;
    private System.Windows.Forms.Label lblInfoWebGui2;
    private System.Windows.Forms.GroupBox grpCC;
    private System.Windows.Forms.Label lblInfoCC;
    private System.Windows.Forms.ToolTip ttStartWebGui;
    private System.Windows.Forms.TextBox txtLink;

    public CLogin()
    {
      InitializeComponent();

      KeyPreview = true;
      Icon = CProgram.MainIcon;

      setText();

      // Konfigurationswerte laden
      pbxLogo.BackgroundImage = (System.Drawing.Image)CProgram.ProxyImages["logo_login"];
      pbxLogo.BackgroundImageLayout = ImageLayout.Stretch;
      pTitle.BackgroundImage = (System.Drawing.Image)CProgram.ProxyImages["header"];
      pFooter.BackgroundImage = (System.Drawing.Image)CProgram.ProxyImages["footer"];

      BackColor = CMyDesign.BackColorContext;      
      btnOK.BackColor = CMyDesign.BackColorButton;
      btnCancel.BackColor = CMyDesign.BackColorButton;

      // CreateSubKey opens the key or creates it; the user falls back to "root" when the value is
      // missing or empty.
      RegistryKey key = Registry.CurrentUser.CreateSubKey(CProgram.productRegKey);
      if (key != null)
        tbxUser.Text = (string)key.GetValue("User", "root");
      if (tbxUser.Text == "")
        tbxUser.Text = "root";

      // Example: "fw1,fw2" gives items fw1 and fw2 with fw1 selected, and an empty value becomes
      // "localhost". Split keeps empty pieces, so "a,,b" yields a blank item.
      servers = (string)key.GetValue("Server", "localhost");
      if (servers == "")
        servers = "localhost";
      cmbServer.Items.AddRange(servers.Split(new char[] { ',' }));
      cmbServer.SelectedIndex = 0;

      // The form is not visible yet here, so CLogin_Shown repeats this focus check.
      if (tbxUser.Text != "") mtbxPass.Focus();
    }

    /// <summary>
    /// Only forwards to the base property; sealing it means the constructor's assignment cannot
    /// reach a subclass override.
    /// </summary>
    public sealed override Color BackColor 
    {
      get => 
        base.BackColor;
      set
      { 
        base.BackColor = value;
      }
    }

    /// <summary>
    /// Rebuilds every localized caption and appends a demo marker to the title.
    /// </summary>
    public void setText()
    {
      Text = CProgram.productName + " " + CLanguage.Get(proxyText.login);
      if (CProgram.GUIStatus.isDemo)
        Text += " - \"DEMO MODE\"";

      lblUser.Text = CLanguage.Get(proxyText.username) + ":";
      lblPass.Text = CLanguage.Get(proxyText.password) + ":";
      lblServer.Text = CLanguage.Get(proxyText.LoginServer) + ":"; 
      lblForm.Text = CLanguage.Get(proxyText.form) + ":";
      lblInfoWebGui.Text = CLanguage.Get(proxyText.webguiinfo);
      lblInfoWebGui2.Text = CLanguage.Get(proxyText.webguiinfo2);
      lblRemark.Text = CLanguage.Get(proxyText.webguiremark);
      lblInfoCC.Text = CLanguage.Get(proxyText.infocc);
      // Matching the form background makes the read-only, borderless box look like plain text.
      txtLink.BackColor = this.BackColor;
      btnOK.Text = CLanguage.Get(proxyText.OK);
      grpCC.Text = CLanguage.Get(proxyText.logincc);
      btnCancel.Text = CLanguage.Get(proxyText.Cancel);

      llStartWebGui.Text = CLanguage.Get(proxyText.loginwebgui);

      // Linklabel mit Browser-Aufruf hinterlegen
      SetGuiLink();


      string[] strings = new string[2];
      strings[0] = CLanguage.Get(proxyText.configuration_center);
      strings[1] = CLanguage.Get(proxyText.Menu_C_Reporting);
      // The entry order matters because bok_Click switches on the index: 0 opens the main form, 1
      // opens reporting.
      cmbForm.DataSource = strings;
      cmbForm.SelectedIndex = (int)0;

      lblVersion.Text = "v" + CProgram.productVersion;
    }

    void SetGuiLink()
    {
      if (this.cmbServer.Text != null)
      { _link = string.Format("https://{0}", this.cmbServer.Text); }
      this.txtLink.Text = _link;
      this.llStartWebGui.Links.Clear();
      this.llStartWebGui.LinkArea = new System.Windows.Forms.LinkArea(0, this.llStartWebGui.Text.Length);
      this.ttStartWebGui.SetToolTip(this.llStartWebGui, _link);

    }

    /// <summary>
    /// In demo mode the empty-field check is skipped and the demo loading dialog replaces the
    /// server connection.
    /// </summary>
    private void bok_Click(object sender, EventArgs e)
    {
      if ((tbxUser.Text != "" && mtbxPass.Text != "" && cmbServer.Text != "") || CProgram.GUIStatus.isDemo)
      {
        CProgram.user = tbxUser.Text;
        CProgram.password = mtbxPass.Text;
        CProgram.server = cmbServer.Text;

        // New config objects on every successful submit, so a login after logout starts from empty
        // configuration state.
        CProgram.newconfig = new CConfigFile_Validated();
        CProgram.infoStore = new CConfigFile();
        CProgram.InfoStoreCount = "";

        // Hidden while the modal dialogs run, and made visible again on failure, cancel or logout.
        Visible = false;

        if (CProgram.GUIStatus.isDemo)
        {
          CLoad mydlg = new CLoad(1);

          if (mydlg.ShowDialog() == DialogResult.Yes)
          {
            CProgram.mainform = new CMainForm();
            CProgram.mainform.ShowDialog();
            CProgram.mainform.Dispose();
            CProgram.mainform = null;

            // The main form sets isLogout; here it decides between returning to this login and
            // closing it.
            if (CProgram.GUIStatus.isLogout)
            {
              cmbServer.Items.Clear();
              cmbServer.Items.AddRange(servers.Split(new char[] { ',' }));
              cmbServer.SelectedIndex = 0;

              CProgram.GUIStatus.isLogout = false;
              mtbxPass.Text = "";
              Visible = true;
              if (tbxUser.Text != "") mtbxPass.Focus();
              BringToFront();
            }
            else
              Close();
          }
          else
          {
            mtbxPass.Text = "";
            Visible = true;
            if (tbxUser.Text != "") mtbxPass.Focus();
            BringToFront();
          }
        }
        else
        {
          switch (cmbForm.SelectedIndex)
          {
            case 0:
              if (loading())
              {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(CProgram.productRegKey);
                if (key != null)
                  key.SetValue("User", tbxUser.Text);

                // Puts the current server first, followed by the other listed items. Example:
                // items a,b,c with b chosen gives "b,a,c", and a new entry d gives "d,a,b,c".
                servers = cmbServer.Text;
                foreach (string server in cmbServer.Items)
                {
                  if (server != cmbServer.Text)
                    servers += "," + server;
                }

                key.SetValue("Server", servers);
                // Flush forces the registry changes to be written out now.
                Registry.CurrentUser.Flush();

                CProgram.remotemanager.ReadEnv();

                CProgram.mainform = new CMainForm();
                // If the main form's constructor already set isLogout, it is not shown and the
                // login returns immediately.
                if (!CProgram.GUIStatus.isLogout)
                {
                  CProgram.mainform.ShowDialog();
                  CProgram.mainform.Dispose();
                  CProgram.mainform = null;
                }

                if (CProgram.GUIStatus.isLogout)
                {
                  cmbServer.Items.Clear();
                  cmbServer.Items.AddRange(servers.Split(new char[] { ',' }));
                  cmbServer.SelectedIndex = 0;

                  CProgram.GUIStatus.isLogout = false;
                  // The connection is closed on logout before the login is offered again.
                  CProgram.remotemanager.myconnection.close();
                  mtbxPass.Text = "";
                  Visible = true;
                  if (tbxUser.Text != "") mtbxPass.Focus();
                  BringToFront();
                }
                else
                  Close();
              }
              else
              {
                // A failed or cancelled load closes the connection, and kill then chooses between
                // retrying the login and exiting.
                CProgram.remotemanager.myconnection.close();
                if (!kill)
                {
                  mtbxPass.Text = "";
                  Visible = true;
                  BringToFront();
                }
                else
                  bcancel_Click(this, new EventArgs());
              }
              break;
            case 1:
              if (tbxUser.Text == "" || mtbxPass.Text == "" || cmbServer.Text == "")
              {
                MessageBox.Show(CLanguage.Get(proxyText.m_login_emptyuserorpass), CProgram.productName,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbxUser.Focus();
              }
              else
              {
                CProgram.user = tbxUser.Text;
                CProgram.password = mtbxPass.Text;
                CProgram.server = cmbServer.Text;

                CReporting myreporting = new CReporting();
                // If the reporting form's DialogResult is already Cancel after construction, the
                // dialog is not shown.
                if (myreporting.DialogResult != DialogResult.Cancel)
                {
                  Visible = false;

                  myreporting.ShowDialog();
                }

                // The password is cleared and the login shown again whatever the reporting dialog
                // returned.
                mtbxPass.Text = "";
                Visible = true;
              }
              break;
          }
        }
      }
      else
      {
        // Focus goes to the first empty field, checked in the order user, password, server.
        MessageBox.Show(CLanguage.Get(proxyText.m_login_emptyuserorpass), CProgram.productName,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
        if (tbxUser.Text == "")
          tbxUser.Focus();
        else if (mtbxPass.Text == "")
          mtbxPass.Focus();
        else
          cmbServer.Focus();
      }
    }

    private void bcancel_Click(object sender, EventArgs e)
    {
      // Application.Exit ends the whole application, not just this form.
      Application.Exit();
    }

    /// <summary>
    /// KeyPreview, set in the constructor, lets the form see these keys before the focused control
    /// does.
    /// </summary>
    private void CLogin_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter runs the same login as the OK button.
      if (e.KeyChar == (char)Keys.Return)
      {
        bok_Click(sender, e);
      }

      // Escape closes this form.
      if (e.KeyChar == (char)Keys.Escape)
      {
        Close();
      }
    }

    /// <summary>
    /// Returns true only for Yes. Cancel also sets kill, and any other result returns false with
    /// kill unchanged, so the login is offered again.
    /// </summary>
    private bool loading()
    {
      CLoad myForm = new CLoad(0);

      DialogResult dr = myForm.ShowDialog();

      if (dr == DialogResult.Yes)
      {
        return true;
      }

      if (dr == DialogResult.Cancel)
      {
        kill = true;
      }

      return false;
    }

    private void CLogin_Load(object sender, EventArgs e)
    {
      BringToFront();

      // In demo mode the first server and the first form entry stay fixed.
      cmbServer.Enabled = !CProgram.GUIStatus.isDemo;
      cmbForm.Enabled = !CProgram.GUIStatus.isDemo;
    }

    private void CLogin_Shown(object sender, EventArgs e)
    {
      if (tbxUser.Text != "") mtbxPass.Focus();
    }

    /// <summary>
    /// TextUpdate fires while the user types and TextChanged also covers list selection; both keep
    /// the link in step with the combo text.
    /// </summary>
    private void cmbServer_TextUpdate(object sender, EventArgs e)
    {
      SetGuiLink();
    }

    private void cmbServer_TextChanged(object sender, EventArgs e)
    {
      SetGuiLink();
    }

    private void llStartWebGui_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Process.Start hands the https address to the shell, which opens it in the default handler.
      Process.Start(_link);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// cmbServer and lblServer sit on the form itself, not in grpCC. btnCancel is the CancelButton
    /// with a Cancel DialogResult, and btnOK is the AcceptButton.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tbxUser = new System.Windows.Forms.TextBox();
      this.lblServer = new System.Windows.Forms.Label();
      this.lblPass = new System.Windows.Forms.Label();
      this.lblUser = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.mtbxPass = new System.Windows.Forms.MaskedTextBox();
      this.pbxLogo = new System.Windows.Forms.PictureBox();
      this.pFooter = new System.Windows.Forms.Panel();
      this.lblVersion = new System.Windows.Forms.Label();
      this.pTitle = new System.Windows.Forms.Panel();
      this.lblForm = new System.Windows.Forms.Label();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.cmbForm = new MyComboBox();
      this.lblInfoWebGui = new System.Windows.Forms.Label();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.llStartWebGui = new System.Windows.Forms.LinkLabel();
      this.lblRemark = new System.Windows.Forms.Label();
      this.lblInfoWebGui2 = new System.Windows.Forms.Label();
      this.lblInfoCC = new System.Windows.Forms.Label();
      this.grpCC = new System.Windows.Forms.GroupBox();
      this.cmbServer = new MyComboBox();
      this.ttStartWebGui = new System.Windows.Forms.ToolTip(this.components);
      this.txtLink = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
      this.pFooter.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.grpCC.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbxUser
      // 
      this.tbxUser.ForeColor = System.Drawing.Color.Black;
      this.tbxUser.Location = new System.Drawing.Point(101, 3);
      this.tbxUser.Name = "tbxUser";
      this.tbxUser.Size = new System.Drawing.Size(221, 21);
      this.tbxUser.TabIndex = 0;
      // 
      // lblServer
      // 
      this.lblServer.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lblServer.BackColor = System.Drawing.Color.Transparent;
      this.lblServer.Location = new System.Drawing.Point(108, 171);
      this.lblServer.Name = "lblServer";
      this.lblServer.Size = new System.Drawing.Size(181, 15);
      this.lblServer.TabIndex = 8;
      this.lblServer.Text = "lblServer";
      this.lblServer.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblPass
      // 
      this.lblPass.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lblPass.BackColor = System.Drawing.Color.Transparent;
      this.lblPass.Location = new System.Drawing.Point(3, 27);
      this.lblPass.Name = "lblPass";
      this.lblPass.Size = new System.Drawing.Size(92, 20);
      this.lblPass.TabIndex = 7;
      this.lblPass.Text = "lblPass";
      this.lblPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblUser
      // 
      this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lblUser.BackColor = System.Drawing.Color.Transparent;
      this.lblUser.Location = new System.Drawing.Point(3, 0);
      this.lblUser.Name = "lblUser";
      this.lblUser.Size = new System.Drawing.Size(92, 20);
      this.lblUser.TabIndex = 6;
      this.lblUser.Text = "lblUser";
      this.lblUser.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.AutoSize = true;
      this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(610, 601);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(110, 25);
      this.btnCancel.TabIndex = 5;
      this.btnCancel.Text = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.bcancel_Click);
      // 
      // btnOK
      // 
      this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.btnOK.AutoSize = true;
      this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnOK.Location = new System.Drawing.Point(98, 125);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(170, 25);
      this.btnOK.TabIndex = 4;
      this.btnOK.Text = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.bok_Click);
      // 
      // mtbxPass
      // 
      this.mtbxPass.BackColor = System.Drawing.Color.White;
      this.mtbxPass.ForeColor = System.Drawing.Color.Black;
      this.mtbxPass.Location = new System.Drawing.Point(101, 30);
      this.mtbxPass.Name = "mtbxPass";
      this.mtbxPass.PasswordChar = '*';
      this.mtbxPass.Size = new System.Drawing.Size(221, 21);
      this.mtbxPass.TabIndex = 1;
      // 
      // pbxLogo
      // 
      this.pbxLogo.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.pbxLogo.BackColor = System.Drawing.Color.Transparent;
      this.pbxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.pbxLogo.Location = new System.Drawing.Point(146, 41);
      this.pbxLogo.Name = "pbxLogo";
      this.pbxLogo.Size = new System.Drawing.Size(439, 103);
      this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbxLogo.TabIndex = 9;
      this.pbxLogo.TabStop = false;
      // 
      // pFooter
      // 
      this.pFooter.Controls.Add(this.lblVersion);
      this.pFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pFooter.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.pFooter.Location = new System.Drawing.Point(0, 632);
      this.pFooter.Name = "pFooter";
      this.pFooter.Size = new System.Drawing.Size(730, 35);
      this.pFooter.TabIndex = 10;
      // 
      // lblVersion
      // 
      this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblVersion.BackColor = System.Drawing.Color.Transparent;
      this.lblVersion.ForeColor = System.Drawing.Color.White;
      this.lblVersion.Location = new System.Drawing.Point(629, 11);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(89, 15);
      this.lblVersion.TabIndex = 12;
      this.lblVersion.Text = "lblVersion";
      this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // pTitle
      // 
      this.pTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.pTitle.Location = new System.Drawing.Point(0, 0);
      this.pTitle.Name = "pTitle";
      this.pTitle.Size = new System.Drawing.Size(730, 35);
      this.pTitle.TabIndex = 11;
      // 
      // lblForm
      // 
      this.lblForm.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lblForm.BackColor = System.Drawing.Color.Transparent;
      this.lblForm.Location = new System.Drawing.Point(3, 54);
      this.lblForm.Name = "lblForm";
      this.lblForm.Size = new System.Drawing.Size(92, 20);
      this.lblForm.TabIndex = 18;
      this.lblForm.Text = "lblForm";
      this.lblForm.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 231F));
      this.tableLayoutPanel1.Controls.Add(this.lblUser, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.lblPass, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.mtbxPass, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.tbxUser, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.cmbForm, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblForm, 0, 2);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(329, 89);
      this.tableLayoutPanel1.TabIndex = 19;
      // 
      // cmbForm
      // 
      this.cmbForm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbForm.BackColor = System.Drawing.Color.White;
      this.cmbForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbForm.ForeColor = System.Drawing.Color.Black;
      this.cmbForm.FormattingEnabled = true;
      this.cmbForm.Location = new System.Drawing.Point(101, 57);
      this.cmbForm.Name = "cmbForm";
      this.cmbForm.Size = new System.Drawing.Size(221, 23);
      this.cmbForm.TabIndex = 17;
      // 
      // lblInfoWebGui
      // 
      this.lblInfoWebGui.AutoSize = true;
      this.lblInfoWebGui.Location = new System.Drawing.Point(3, 0);
      this.lblInfoWebGui.Name = "lblInfoWebGui";
      this.lblInfoWebGui.Size = new System.Drawing.Size(84, 15);
      this.lblInfoWebGui.TabIndex = 20;
      this.lblInfoWebGui.Text = "lblInfoWebGui";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.tableLayoutPanel2.ColumnCount = 1;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.Controls.Add(this.lblInfoWebGui, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.llStartWebGui, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.lblRemark, 0, 4);
      this.tableLayoutPanel2.Controls.Add(this.lblInfoWebGui2, 0, 2);
      this.tableLayoutPanel2.Controls.Add(this.lblInfoCC, 0, 5);
      this.tableLayoutPanel2.Controls.Add(this.txtLink, 0, 3);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(36, 219);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 6;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel2.Size = new System.Drawing.Size(675, 206);
      this.tableLayoutPanel2.TabIndex = 22;
      // 
      // llStartWebGui
      // 
      this.llStartWebGui.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.llStartWebGui.AutoSize = true;
      this.llStartWebGui.Location = new System.Drawing.Point(3, 32);
      this.llStartWebGui.Name = "llStartWebGui";
      this.llStartWebGui.Size = new System.Drawing.Size(669, 15);
      this.llStartWebGui.TabIndex = 21;
      this.llStartWebGui.TabStop = true;
      this.llStartWebGui.Text = "llStartWebGui";
      this.llStartWebGui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.llStartWebGui.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llStartWebGui_LinkClicked);
      // 
      // lblRemark
      // 
      this.lblRemark.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblRemark.AutoSize = true;
      this.lblRemark.Location = new System.Drawing.Point(3, 130);
      this.lblRemark.Name = "lblRemark";
      this.lblRemark.Size = new System.Drawing.Size(64, 15);
      this.lblRemark.TabIndex = 23;
      this.lblRemark.Text = "lblRemark";
      // 
      // lblInfoWebGui2
      // 
      this.lblInfoWebGui2.AutoSize = true;
      this.lblInfoWebGui2.Location = new System.Drawing.Point(3, 65);
      this.lblInfoWebGui2.Name = "lblInfoWebGui2";
      this.lblInfoWebGui2.Size = new System.Drawing.Size(91, 15);
      this.lblInfoWebGui2.TabIndex = 24;
      this.lblInfoWebGui2.Text = "lblInfoWebGui2";
      // 
      // lblInfoCC
      // 
      this.lblInfoCC.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblInfoCC.AutoSize = true;
      this.lblInfoCC.Location = new System.Drawing.Point(3, 168);
      this.lblInfoCC.Name = "lblInfoCC";
      this.lblInfoCC.Size = new System.Drawing.Size(58, 15);
      this.lblInfoCC.TabIndex = 25;
      this.lblInfoCC.Text = "lblInfoCC";
      this.lblInfoCC.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // grpCC
      // 
      this.grpCC.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.grpCC.Controls.Add(this.tableLayoutPanel1);
      this.grpCC.Controls.Add(this.btnOK);
      this.grpCC.Location = new System.Drawing.Point(167, 448);
      this.grpCC.Name = "grpCC";
      this.grpCC.Size = new System.Drawing.Size(369, 156);
      this.grpCC.TabIndex = 23;
      this.grpCC.TabStop = false;
      this.grpCC.Text = "grpCC";
      // 
      // cmbServer
      // 
      this.cmbServer.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.cmbServer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      this.cmbServer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbServer.BackColor = System.Drawing.Color.White;
      this.cmbServer.ForeColor = System.Drawing.Color.Black;
      this.cmbServer.FormattingEnabled = true;
      this.cmbServer.Location = new System.Drawing.Point(315, 168);
      this.cmbServer.Name = "cmbServer";
      this.cmbServer.Size = new System.Drawing.Size(221, 23);
      this.cmbServer.TabIndex = 2;
      this.cmbServer.TextUpdate += new System.EventHandler(this.cmbServer_TextUpdate);
      this.cmbServer.TextChanged += new System.EventHandler(this.cmbServer_TextChanged);
      // 
      // txtLink
      // 
      this.txtLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.txtLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtLink.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtLink.Location = new System.Drawing.Point(3, 94);
      this.txtLink.Name = "txtLink";
      this.txtLink.ReadOnly = true;
      this.txtLink.Size = new System.Drawing.Size(669, 14);
      this.txtLink.TabIndex = 26;
      this.txtLink.TabStop = false;
      this.txtLink.Text = "txtLink";
      this.txtLink.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // CLogin
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.White;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(730, 667);
      this.Controls.Add(this.grpCC);
      this.Controls.Add(this.tableLayoutPanel2);
      this.Controls.Add(this.pFooter);
      this.Controls.Add(this.lblServer);
      this.Controls.Add(this.pTitle);
      this.Controls.Add(this.pbxLogo);
      this.Controls.Add(this.cmbServer);
      this.Controls.Add(this.btnCancel);
      this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.Black;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "CLogin";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Load += new System.EventHandler(this.CLogin_Load);
      this.Shown += new System.EventHandler(this.CLogin_Shown);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CLogin_KeyPress);
      ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
      this.pFooter.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.grpCC.ResumeLayout(false);
      this.grpCC.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  }
}

using System.Windows.Forms;
namespace SecurityProxyGUI
{
    partial class CMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sfdExportConfig = new System.Windows.Forms.SaveFileDialog();
            this.ofdImportConfig = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerNop = new System.Windows.Forms.Timer(this.components);
            this.bMainDropDown = new System.Windows.Forms.Button();
            this.pTitle = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bMainHelp = new System.Windows.Forms.Button();
            this.bMainFile = new System.Windows.Forms.Button();
            this.bMainSave = new SecurityProxyGUI.MyButton();
            this.bMonitorDropDown = new System.Windows.Forms.Button();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.bReporting = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.activityMonitor = new System.Windows.Forms.SplitContainer();
            this.pTitle.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activityMonitor)).BeginInit();
            this.activityMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // sfdExportConfig
            // 
            this.sfdExportConfig.DefaultExt = "conf";
            this.sfdExportConfig.FileName = "securityproxy.conf";
            this.sfdExportConfig.InitialDirectory = "C:\\Program Files (x86)\\Raltano\\security proxy\\conf";
            this.sfdExportConfig.FileOk += new System.ComponentModel.CancelEventHandler(this.sfdExportConfig_FileOk);
            // 
            // ofdImportConfig
            // 
            this.ofdImportConfig.DefaultExt = "conf";
            this.ofdImportConfig.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdImportConfig_FileOk);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerNop
            // 
            this.timerNop.Interval = 5000;
            this.timerNop.Tick += new System.EventHandler(this.timerNop_Tick);
            // 
            // bMainDropDown
            // 
            this.bMainDropDown.BackColor = System.Drawing.Color.Gray;
            this.bMainDropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bMainDropDown.FlatAppearance.BorderSize = 0;
            this.bMainDropDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bMainDropDown.Location = new System.Drawing.Point(10, 5);
            this.bMainDropDown.Name = "bMainDropDown";
            this.bMainDropDown.Size = new System.Drawing.Size(300, 26);
            this.bMainDropDown.TabIndex = 4;
            this.bMainDropDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bMainDropDown.UseVisualStyleBackColor = false;
            this.bMainDropDown.Click += new System.EventHandler(this.bMainDropDown_Click);
            this.bMainDropDown.MouseEnter += new System.EventHandler(this.bMainDropDown_MouseEnter);
            this.bMainDropDown.MouseLeave += new System.EventHandler(this.bMainDropDown_MouseLeave);
            // 
            // pTitle
            // 
            this.pTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pTitle.Controls.Add(this.panel1);
            this.pTitle.Controls.Add(this.bMainDropDown);
            this.pTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTitle.Location = new System.Drawing.Point(0, 0);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(784, 35);
            this.pTitle.TabIndex = 8;
            this.pTitle.Click += new System.EventHandler(this.DropDownDisselect_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.bMainHelp);
            this.panel1.Controls.Add(this.bMainFile);
            this.panel1.Controls.Add(this.bMainSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(655, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(129, 35);
            this.panel1.TabIndex = 9;
            // 
            // bMainHelp
            // 
            this.bMainHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bMainHelp.BackColor = System.Drawing.Color.Gray;
            this.bMainHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bMainHelp.FlatAppearance.BorderSize = 0;
            this.bMainHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bMainHelp.Location = new System.Drawing.Point(87, 5);
            this.bMainHelp.Name = "bMainHelp";
            this.bMainHelp.Size = new System.Drawing.Size(33, 25);
            this.bMainHelp.TabIndex = 7;
            this.bMainHelp.UseVisualStyleBackColor = false;
            this.bMainHelp.Click += new System.EventHandler(this.bMainHelp_Click);
            // 
            // bMainFile
            // 
            this.bMainFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bMainFile.BackColor = System.Drawing.Color.Gray;
            this.bMainFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bMainFile.FlatAppearance.BorderSize = 0;
            this.bMainFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bMainFile.Location = new System.Drawing.Point(45, 5);
            this.bMainFile.Name = "bMainFile";
            this.bMainFile.Size = new System.Drawing.Size(33, 25);
            this.bMainFile.TabIndex = 6;
            this.bMainFile.UseVisualStyleBackColor = false;
            this.bMainFile.Click += new System.EventHandler(this.bMainFile_Click);
            // 
            // bMainSave
            // 
            this.bMainSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bMainSave.BackColor = System.Drawing.Color.Gray;
            this.bMainSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bMainSave.FlatAppearance.BorderSize = 0;
            this.bMainSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bMainSave.Location = new System.Drawing.Point(10, 5);
            this.bMainSave.MyEnable = false;
            this.bMainSave.Name = "bMainSave";
            this.bMainSave.Size = new System.Drawing.Size(24, 25);
            this.bMainSave.TabIndex = 5;
            this.bMainSave.UseVisualStyleBackColor = false;
            this.bMainSave.Click += new System.EventHandler(this.bMainSave_Click);
            // 
            // bMonitorDropDown
            // 
            this.bMonitorDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bMonitorDropDown.BackColor = System.Drawing.Color.Gray;
            this.bMonitorDropDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bMonitorDropDown.FlatAppearance.BorderSize = 0;
            this.bMonitorDropDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bMonitorDropDown.Location = new System.Drawing.Point(10, 5);
            this.bMonitorDropDown.Name = "bMonitorDropDown";
            this.bMonitorDropDown.Size = new System.Drawing.Size(32, 24);
            this.bMonitorDropDown.TabIndex = 7;
            this.bMonitorDropDown.UseVisualStyleBackColor = false;
            this.bMonitorDropDown.Click += new System.EventHandler(this.bMonitorDropDown_Click);
            this.bMonitorDropDown.MouseEnter += new System.EventHandler(this.bMonitorDropDown_MouseEnter);
            this.bMonitorDropDown.MouseLeave += new System.EventHandler(this.bMonitorDropDown_MouseLeave);
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelStatus.Controls.Add(this.bReporting);
            this.panelStatus.Controls.Add(this.panel3);
            this.panelStatus.Controls.Add(this.bMonitorDropDown);
            this.panelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.panelStatus.Location = new System.Drawing.Point(0, 527);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(784, 35);
            this.panelStatus.TabIndex = 1;
            this.panelStatus.Click += new System.EventHandler(this.DropDownDisselect_MouseClick);
            // 
            // bReporting
            // 
            this.bReporting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bReporting.BackColor = System.Drawing.Color.Gray;
            this.bReporting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bReporting.FlatAppearance.BorderSize = 0;
            this.bReporting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bReporting.Location = new System.Drawing.Point(48, 5);
            this.bReporting.Name = "bReporting";
            this.bReporting.Size = new System.Drawing.Size(32, 24);
            this.bReporting.TabIndex = 9;
            this.bReporting.UseVisualStyleBackColor = false;
            this.bReporting.Click += new System.EventHandler(this.bReporting_Click);
            this.bReporting.MouseEnter += new System.EventHandler(this.bReporting_MouseEnter);
            this.bReporting.MouseLeave += new System.EventHandler(this.bReporting_MouseLeave);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbLogo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(602, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(182, 35);
            this.panel3.TabIndex = 8;
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbLogo.Location = new System.Drawing.Point(0, 0);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(181, 35);
            this.pbLogo.TabIndex = 9;
            this.pbLogo.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.activityMonitor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 492);
            this.panel2.TabIndex = 9;
            // 
            // activityMonitor
            // 
            this.activityMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.activityMonitor.BackColor = System.Drawing.Color.Transparent;
            this.activityMonitor.IsSplitterFixed = true;
            this.activityMonitor.Location = new System.Drawing.Point(0, -1);
            this.activityMonitor.Name = "activityMonitor";
            this.activityMonitor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // activityMonitor.Panel1
            // 
            this.activityMonitor.Panel1.AutoScroll = true;
            this.activityMonitor.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.activityMonitor.Panel2Collapsed = true;
            this.activityMonitor.Panel2MinSize = 0;
            this.activityMonitor.Size = new System.Drawing.Size(784, 495);
            this.activityMonitor.SplitterDistance = 470;
            this.activityMonitor.TabIndex = 10;
            // 
            // CMainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.pTitle);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "CMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CMainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CMainForm_FormClosed);
            this.Load += new System.EventHandler(this.CMainForm_Load);
            this.SizeChanged += new System.EventHandler(this.CMainForm_SizeChanged);
            this.Click += new System.EventHandler(this.DropDownDisselect_MouseClick);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CMainForm_HelpRequested);
            this.pTitle.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.activityMonitor)).EndInit();
            this.activityMonitor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SaveFileDialog sfdExportConfig;
        private OpenFileDialog ofdImportConfig;
        public System.Windows.Forms.Timer timerNop;
        private Button bMainDropDown;
        private Panel pTitle;
        private Button bMonitorDropDown;
        private Panel panelStatus;
        private Panel panel1;
        private Button bMainHelp;
        private Button bMainFile;
        private MyButton bMainSave;
        private Panel panel2;
        private SplitContainer activityMonitor;
        private Panel panel3;
        private PictureBox pbLogo;
        private Button bReporting;
        private Timer timer1;
    }
}

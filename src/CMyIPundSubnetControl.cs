using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
	/// <summary>
	/// Summary description for MyIPundSubnetControl.
	/// </summary>
	public class CMyIPundSubnetControl : System.Windows.Forms.UserControl
	{
		public CMyIPundSubnetControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			ip.onlyip = false;
		}
		private CMainForm main;
		/// <summary>
		/// Cached combined value in the form IP/prefix, rebuilt by ip_SetText after each edit and
		/// returned by MyText.
		/// </summary>
		private string _text = "";
		/// <summary>
		/// Inner margin in pixels that OnSizeChanged uses to place the three child controls.
		/// </summary>
		private int _padding = 4;

		#region Events

		public delegate void TextChangedHandler(object o,EventArgs e);
		public delegate void KeyDownHandler(object o,KeyEventArgs e);

		// Define the event handlers
		[Description("Fires when the Text changed."),
		Category("MyEvents")]
		public event TextChangedHandler MyTextChanged;
		
		[Category("MyEvents"),
        Description("Fires when a Key is Down.")]
		public event KeyDownHandler MyKeyDown;

		// Raise all the events
		protected virtual void OnMyTextChanged()
		{
			if(MyTextChanged!=null)
				MyTextChanged(this, new EventArgs());
		}
		protected virtual void OnMyKeyDown(KeyEventArgs e)
		{
			if(MyKeyDown!=null)
				MyKeyDown(this, e);
		}

		#endregion

		#region MyProperties	

		/// <summary>
		/// Text
		/// </summary>	
		[Category("MyProperties"),  
		RefreshProperties(RefreshProperties.Repaint),
		Description("Text für IP/Subnet-Control im Format: 0.0.0.0/0")]
		public string MyText
		{
			get
			{
				return _text;
			}
			set
			{
				// An empty value clears both fields and returns without storing the value here.
				if(value == null || value == "")
				{
					ip.Text = "";
					subnet.Text = "";
					return;
				}
				if(!value.Contains("/"))// Kein Slash, setze auf 32
				{
					value += "/32";
				}
				
			    subnet.Text = value.Substring(value.IndexOf("/")+1);
				ip.Text = value.Substring(0,value.IndexOf("/"));
				
				_text = value;
			}
		}
		
		/// <summary>
		/// IP-Text IP-Text setzen
		/// </summary>	
		[Category("MyProperties"),  
		RefreshProperties(RefreshProperties.Repaint),
		Description("IP-Text setzen")]
		public string MyTextIP
		{
			get
			{
				return ip.Text;
			}
		}

		/// <summary>
		/// Subnet-Text Subnet-Text setzen
		/// </summary>	
		[Category("MyProperties"),  
		RefreshProperties(RefreshProperties.Repaint),
		Description("Subnet-Text setzen")]
		public string MyTextSubnet
		{
			get
			{
				return subnet.Text;
			}
		}

		/// <summary>
		/// Enable / Disable
		/// </summary>	
		[Category("MyProperties"),  
		RefreshProperties(RefreshProperties.Repaint),
		Description("Enable / Disable")]
		public bool MyEnabled
		{
			get
			{
				return this.Enabled;
			}
			set
			{
				this.Enabled = value;
				ip.Enabled = value;
				subnet.Enabled = value;
				lslash.Enabled = value;
			}
		}

		#endregion

		#region Overrided Method
		protected override void OnSizeChanged(EventArgs e)
		{
			// The height is pinned to the IP field's height plus a margin above and below, and the
			// IP field gets 70 percent of the inner width: with the designer width of 162 and
			// padding 4, the inner width is 146 and the IP field asks for 102 pixels.
			this.Height = ip.Size.Height + 2*_padding;
			Int32 width = this.Size.Width - 4*_padding;
			Int32 height = this.Size.Height - 2*_padding;

			ip.Bounds = new Rectangle(_padding, Convert.ToInt32(_padding/2), Convert.ToInt32(width*0.7),height);
			// The slash and subnet positions use the children's actual widths after their bounds
			// are set, so a minimum size on the IP field or an auto-sized label shifts the
			// following controls; the subnet box takes the remaining width.
			lslash.Bounds = new Rectangle(ip.Size.Width + 2*_padding, Convert.ToInt32(_padding/2), 13, height);
			subnet.Bounds = new Rectangle(ip.Size.Width + lslash.Size.Width + 3*_padding, Convert.ToInt32(_padding/2),width - ip.Size.Width - lslash.Size.Width - _padding,height);
			
			base.OnSizeChanged(e);
		}
		protected override void OnFontChanged(EventArgs e)
		{
			lslash.Font = this.Font;
			subnet.Font = this.Font;
			
			base.OnFontChanged(e);
		}
		protected override void OnBackColorChanged(EventArgs e)
		{
			ip.BackColor = this.BackColor;
			subnet.BackColor = this.BackColor;
			lslash.BackColor = this.BackColor;
			
			base.OnBackColorChanged(e);
		}
		protected override void OnForeColorChanged(EventArgs e)
		{
			ip.ForeColor = this.ForeColor;
			subnet.ForeColor = this.ForeColor;
			lslash.ForeColor = this.ForeColor;
			
			base.OnForeColorChanged(e);
		}
		protected override void OnCursorChanged(EventArgs e)
		{
			ip.Cursor = this.Cursor;
			subnet.Cursor = this.Cursor;
			lslash.Cursor = this.Cursor;
			
			base.OnCursorChanged(e);
		}
		protected override void OnContextMenuStripChanged(EventArgs e)
		{
			ip.ContextMenuStrip = this.ContextMenuStrip;
			subnet.ContextMenuStrip = this.ContextMenuStrip;
			lslash.ContextMenuStrip = this.ContextMenuStrip;
			
			base.OnContextMenuStripChanged(e);
		}
		protected override void OnEnabledChanged(EventArgs e)
		{
			ip.Enabled = this.Enabled;
			subnet.Enabled = this.Enabled;
			lslash.Enabled = this.Enabled;
			
			base.OnEnabledChanged(e);
		}
		
		protected override void OnLeave(EventArgs e)
		{
			if((ip.Text == "0.0.0.0" && subnet.Text == "0") || ((ip.Text == "..." || ip.Text == "") && subnet.Text == ""))
			{
				base.OnLeave(e);
				return;
			}
			bool valid = true;
			if(!(ip.Text == "0.0.0.0" && subnet.Text != "0" || (ip.Text != "0.0.0.0" && subnet.Text == "0")))
			{
				base.OnLeave(e);
				return;
			}
			else
			{
				valid = false;
			}

			if(!valid)
			{
				// A rejected pair is reported, the control takes focus back and both fields are
				// cleared.
				MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidsubnetwithip), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Focus();
				subnet.Text = "";
				ip.Text = "";
			}

			base.OnLeave(e);
		}
		#endregion
		
		#region Intern Method

		private void ip_SetText()
		{
			if(ip.Text != "")
			{
				_text = ip.Text + "/";
                if (subnet.Text.Length > 0)
                    _text += subnet.Text;
                else
                    _text += "32";
			}
			else
			{
				_text = "";
			}
		}
		#endregion

		#region Controls-Event
		private void ip_TextChanged(object sender, System.EventArgs e)
		{
			ip_SetText();
			OnMyTextChanged();
		} 

		private void subnet_TextChanged(object sender, System.EventArgs e)
		{
			ip_SetText();
			OnMyTextChanged();						
		}

		private void ip_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar.ToString() == "/")
				subnet.Focus();
		}

		/// <summary>
		/// Key-down fires before the key's character reaches the field, so the cached text here
		/// still reflects the text from before this keystroke; the TextChanged handlers update it
		/// afterwards.
		/// </summary>
		private void ip_KeyDown(object sender, KeyEventArgs e)
		{
			ip_SetText();				
			OnMyKeyDown(e);
		}

		private void subnet_KeyDown(object sender, KeyEventArgs e)
		{
			ip_SetText();
			OnMyKeyDown(e);
		}
		public void setMain(CMainForm m)
		{
			main = m;
			ip.setMain(main);
		}
		private void subnet_Validating(object sender, CancelEventArgs e)
		{
			// Two empty fields are accepted as no value, and an IP without a prefix gets 32 before
			// the prefix is checked.
			if(ip.Text == "" && subnet.Text =="")
				return;
			if(ip.Text != "" && subnet.Text =="")
				subnet.Text = "32";
			
			if(ip.Text == "0.0.0.0" && subnet.Text != "0" || !CValidation.Subnetmask(subnet.Text))
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_nosubnet), CProgram.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				subnet.SelectAll();
				e.Cancel = true;
			}							
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.TextBox subnet;
		private System.Windows.Forms.Label lslash;
		private System.ComponentModel.IContainer components;
		private IPAddressControl ip;


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.subnet = new System.Windows.Forms.TextBox();
			this.lslash = new System.Windows.Forms.Label();
			this.ip = new SecurityProxyGUI.IPAddressControl();
			this.SuspendLayout();
			// 
			// subnet
			// 
			this.subnet.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.subnet.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.subnet.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.subnet.Location = new System.Drawing.Point(121, 4);
			this.subnet.MaxLength = 2;
			this.subnet.Name = "subnet";
			this.subnet.Size = new System.Drawing.Size(38, 13);
			this.subnet.TabIndex = 11;
			this.subnet.TextChanged += new System.EventHandler(this.subnet_TextChanged);
			this.subnet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.subnet_KeyDown);
			this.subnet.Validating += new System.ComponentModel.CancelEventHandler(this.subnet_Validating);
			// 
			// lslash
			// 
			this.lslash.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lslash.AutoSize = true;
			this.lslash.BackColor = System.Drawing.SystemColors.Window;
			this.lslash.Location = new System.Drawing.Point(103, 4);
			this.lslash.Name = "lslash";
			this.lslash.Size = new System.Drawing.Size(12, 13);
			this.lslash.TabIndex = 10;
			this.lslash.Text = "/";
			// 
			// ip
			// 
			this.ip.AllowInternalTab = true;
			this.ip.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ip.AutoHeight = true;
			this.ip.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.ip.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ip.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.ip.Location = new System.Drawing.Point(4, 4);
			this.ip.MinimumSize = new System.Drawing.Size(81, 13);
			this.ip.Name = "ip";
			this.ip.ReadOnly = false;
			this.ip.Size = new System.Drawing.Size(93, 13);
			this.ip.TabIndex = 9;
			this.ip.TextChanged += new System.EventHandler(this.ip_TextChanged);
			this.ip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ip_KeyDown);
			this.ip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip_KeyPress);
			// 
			// CMyIPundSubnetControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.subnet);
			this.Controls.Add(this.lslash);
			this.Controls.Add(this.ip);
			this.Name = "CMyIPundSubnetControl";
			this.Size = new System.Drawing.Size(162, 23);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}

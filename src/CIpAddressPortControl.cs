using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
namespace SecurityProxyGUI
{
	public class CIpAddressPortControl : System.Windows.Forms.UserControl
	{
		public delegate void TextChangedHandler(object o, System.EventArgs e);
		public delegate void KeyDownHandler(object o, System.Windows.Forms.KeyEventArgs e);
		private CMainForm main;
		private ushort _currentPort;
		private System.Net.IPAddress ipaddress;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox port;
		private System.Windows.Forms.Label lcolon;
		private IPAddressControl ip;
		private int _padding = 4;

		public CIpAddressPortControl()
		{
			// required for windows foms designer
			InitializeComponent();
		}
		public CIpAddressPortControl(string IP, ushort Port)
			: this()
		{
			this.IP = IP;
			this.Port = Port;
		}


		#region events
		/// <summary>
		/// Fires when the Text changed. Used by other objects when subscribing to the event.
		/// </summary>

		[Description("Fires when the Text changed.")]
		public event TextChangedHandler MyTextChanged;


		/// <summary>
		/// Fires when a Key is Down. Used by other objects when subscribing to the event.
		/// </summary>

		[Description("Fires when a Key is Down.")]
		public event KeyDownHandler MyKeyDown;


		/// <summary>
		/// Will be called when Text changed of TextBoxes.
		/// This will raise the <see cref="MyTextChanged"/> event.  Inheriting classes should call by the base class before
		/// processing data to ensure that events subscribers receive notification before the control state changes
		/// in ways the might be undesirable to them.::
		/// <code>
		/// protected override void handleTextChanged()
		/// {
		///     base.handleTextChanged();
		///     // do whatever we need to do
		/// }
		/// </code>
		/// </summary>
		protected virtual void handleTextChanged()
		{
			// Raised for edits in either box with empty EventArgs; subscribers cannot tell which
			// part changed.
			if (MyTextChanged != null)
				MyTextChanged(this, new System.EventArgs());
		}

		/// <summary>
		/// Will be called when KeyDown events.
		/// This will raise the <see cref="MyKeyDown"/> event.  Inheriting classes should call by the base class before
		/// processing data to ensure that events subscribers receive notification before the control state changes
		/// in ways the might be undesirable to them.::
		/// <code>
		/// protected override void handleKeyDown(System.Windows.Forms.KeyEventArgs e)
		/// {
		///     base.handleKeyDown(e);
		///     // do whatever we need to do
		/// }
		/// </code>
		/// </summary>
		protected virtual void handleKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			// The same KeyEventArgs instance is passed on, so a subscriber's changes to it are
			// seen by the box that raised it.
			if (MyKeyDown != null)
				MyKeyDown(this, e);
		}
		#endregion events


		#region Properties
		/// <summary>
		/// Text for IP:Port-Control : 0.0.0.0:0
		/// </summary>
		[Category("Properties"), Description("Text for IP:Port-Control : 0.0.0.0:0")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public string IpPort
		{
			get
			{
				// Built from ipaddress, so it shows the last parsed address, not what is typed in
				// the box.
				string s = (ipaddress != null) ? ipaddress.ToString() : "";
				if (port != null)
				{
					s = s + ":" + port.Text.ToString();
				}
				return s;
			}

			set
			{
				// Null or empty clears both boxes but leaves ipaddress and _currentPort unchanged.
				if ((value == null) || (value == ""))
				{
					ip.Text = "";
					port.Text = "";
					return;
				}
				// An address without ":port" leaves the port box empty, so Port falls back to
				// _currentPort.
				if (!value.Contains(":"))
					value += ":";
				port.Text = value.Substring(value.IndexOf(":") + 1);
				ip.Text = value.Substring(0, value.IndexOf(":"));
				try
				{
					if ((ip != null) && (ip.Text != ""))
						ipaddress = IPAddress.Parse(ip.Text);
				}
				catch (FormatException err)
				{
					MessageBox.Show(CLanguage.Get(proxyText.m_err_novalidinput) + ":" + err.Message, CProgram.productName,
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		/// <summary>
		/// Get IP address
		/// </summary>
		[Description("Get IP address"), RefreshProperties(RefreshProperties.Repaint)]
		[Category("Properties")]
		public string IP
		{
			// Sets only the box text; ipaddress changes only in validateIP or IpPort.
			get { return ip.Text; }
			set { ip.Text = value; }
		}
		/// <summary>
		/// Get port
		/// </summary>
		[Category("Properties")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Description("Get port")]
		public ushort Port
		{
			get
			{
				// Throws if the box holds text that is not a valid port; an empty box falls back
				// to _currentPort.
				if ((port.Text != null) && (port.Text != ""))
					return Convert.ToUInt16(port.Text);
				else
					return _currentPort;
			}
			set
			{
				// Zero is ignored: the box and _currentPort keep their values, so the fallback
				// only ever changes to a nonzero port.
				if (value != 0)
				{
					port.Text = value.ToString();
					_currentPort = value;
				}
			}
		}
		/// <summary>
		/// Enable/Disable component and subcomponents
		/// </summary>
		[RefreshProperties(RefreshProperties.Repaint)]
		[Category("Properties")]
		[Description("Enable / Disable")]
		public bool MyEnabled
		{
			get { return Enabled; }
			set
			{
				Enabled = value;
				ip.Enabled = value;
				port.Enabled = value;
				lcolon.Enabled = value;
			}
		}
		#endregion Properties

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.port = new System.Windows.Forms.TextBox();
			this.lcolon = new System.Windows.Forms.Label();
			this.ip = new IPAddressControl();
			this.SuspendLayout();
			// 
			// port
			// 
			this.port.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.port.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.port.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.port.Location = new System.Drawing.Point(121, 4);
			this.port.Name = "port";
			this.port.Size = new System.Drawing.Size(38, 13);
			this.port.TabIndex = 11;
			this.port.TextChanged += new System.EventHandler(this.port_TextChanged);
			this.port.KeyDown += new System.Windows.Forms.KeyEventHandler(this.port_KeyDown);
			// 
			// lcolon
			// 
			this.lcolon.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lcolon.AutoSize = true;
			this.lcolon.BackColor = System.Drawing.SystemColors.Window;
			this.lcolon.Location = new System.Drawing.Point(103, 4);
			this.lcolon.Name = "lcolon";
			this.lcolon.Size = new System.Drawing.Size(12, 13);
			this.lcolon.TabIndex = 10;
			this.lcolon.Text = ":";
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
			// CIpAddressPortControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.port);
			this.Controls.Add(this.lcolon);
			this.Controls.Add(this.ip);
			this.Name = "CIpAddressPortControl";
			this.Size = new System.Drawing.Size(162, 23);
			this.Leave += new System.EventHandler(this.CIpAddressPortControl_Leave);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region private methods
		# region event invoked methods
		private void CIpAddressPortControl_Leave(object sender, System.EventArgs e)
		{
			// ipaddress holds the last address that parsed, from validateIP or IpPort.
			// _currentPort holds the last nonzero port given to Port.
			if (!validateIP(ip.Text)) ip.Text = (ipaddress != null) ? ipaddress.ToString() : "";
			if (!validatePort(port.Text)) port.Text = _currentPort.ToString();
		}
		#endregion event invoked methods
		/// <summary>
		/// handle event on size changed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnSizeChanged(System.EventArgs e)
		{
			// Height is pinned to the address box height plus padding. With width 162 and padding
			// 4, now_width is 146 and the address box gets 102 (70 %, rounded).
			Height = ip.Size.Height + 2 * _padding;
			int now_width = Size.Width - 4 * _padding;
			int now_height = Size.Height - 2 * _padding;
			int t = System.Convert.ToInt32(now_width * 0.7);
			ip.Bounds = new Rectangle(_padding, _padding / 2, t, now_height);
			lcolon.Bounds = new Rectangle(ip.Size.Width + 2 * _padding, _padding / 2, 13, now_height);
			// Sizes are read back after assignment, so ip's 81-pixel minimum width and the
			// auto-sized colon label are taken into account.
			port.Bounds = new Rectangle(ip.Size.Width + lcolon.Size.Width + 3 * _padding, _padding / 2,
				now_width - ip.Size.Width - lcolon.Size.Width - _padding, now_height);
			base.OnSizeChanged(e);
		}
		/// <summary>
		/// handle event on font changed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnFontChanged(System.EventArgs e)
		{
			lcolon.Font = Font;
			port.Font = Font;
			base.OnFontChanged(e);
		}
		/// <summary>
		/// handle event on backcolor changed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnBackColorChanged(System.EventArgs e)
		{
			ip.BackColor = BackColor;
			port.BackColor = BackColor;
			lcolon.BackColor = BackColor;
			base.OnBackColorChanged(e);
		}
		/// <summary>
		/// handle event on forecolor changed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnForeColorChanged(System.EventArgs e)
		{
			ip.ForeColor = ForeColor;
			port.ForeColor = ForeColor;
			lcolon.ForeColor = ForeColor;
			base.OnForeColorChanged(e);
		}
		/// <summary>
		/// handle event on cursor changed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnCursorChanged(System.EventArgs e)
		{
			ip.Cursor = Cursor;
			port.Cursor = Cursor;
			lcolon.Cursor = Cursor;
			base.OnCursorChanged(e);
		}
		/// <summary>
		/// handle event on contextmenu changed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnContextMenuStripChanged(System.EventArgs e)
		{
			ip.ContextMenuStrip = ContextMenuStrip;
			port.ContextMenuStrip = ContextMenuStrip;
			lcolon.ContextMenuStrip = ContextMenuStrip;
			base.OnContextMenuStripChanged(e);
		}
		/// <summary>
		/// handle event on enabled changed / enable or disable controll
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnabledChanged(System.EventArgs e)
		{
			ip.Enabled = Enabled;
			port.Enabled = Enabled;
			lcolon.Enabled = Enabled;
			base.OnEnabledChanged(e);
		}
		/// <summary>
		/// workaround for strange behaviour of Leave - event
		/// </summary>
		/// <day>15.03.2010 </day>
		/// <param name="e"></param>
		protected override void OnLeave(System.EventArgs e)
		{
			if (!validateIP(ip.Text)) ip.Text = "";
			if (!validatePort(port.Text)) port.Text = "";
			base.OnLeave(e);
		}

		/// <summary>
		/// validates input of ipaddress
		/// </summary>
		/// <param name="txtIP"></param>
		/// <returns></returns>
		private bool validateIP(string txtIP)
		{
			try
			{
				// On success the address is kept in ipaddress, which IpPort returns and Leave
				// falls back to.
				ipaddress = IPAddress.Parse(txtIP);
			}
			catch (FormatException err)
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_noip) + ":" + err.Message, CProgram.productName,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}

		/// <summary>
		/// validates input of port
		/// </summary>
		/// <param name="txtPort"></param>
		/// <returns></returns>
		private bool validatePort(string txtPort)
		{
			try
			{
				// Accepts 0 to 65535. Letters or an empty box raise FormatException; a negative
				// value or one above 65535 raises OverflowException.
				System.Convert.ToUInt16(txtPort);
			}
			catch (FormatException err)
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_novalid_port) + ":" + err.Message, CProgram.productName,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			catch (OverflowException err)
			{
				MessageBox.Show(CLanguage.Get(proxyText.m_err_novalid_port) + ":" + err.Message, CProgram.productName,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		/// <summary>
		/// handle event on ip textbox changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ip_TextChanged(object sender, System.EventArgs e)
		{
			handleTextChanged();
		}



		/// <summary>
		/// handle event on port textbox changes
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void port_TextChanged(object sender, System.EventArgs e)
		{
			handleTextChanged();
		}


		/// <summary>
		/// handle event on Keypress
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ip_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A typed colon moves focus to the port box, so the value can be typed as
			// address:port.
			if (e.KeyChar.ToString() == ":") port.Focus();
		}
		/// <summary>
		/// handle event on KeyDown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ip_KeyDown(object sender, KeyEventArgs e)
		{
			handleKeyDown(e);
		}
		/// <summary>
		/// handle event on port KeyDown
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void port_KeyDown(object sender, KeyEventArgs e)
		{
			handleKeyDown(e);
		}
		#endregion privat methods

		/// <summary>
		/// give main-ref to all inner controls to manage events without messageloop
		/// </summary>
		/// <param name="m"></param>
		public void setMain(CMainForm m)
		{
			main = m;
			ip.setMain(main);
		}
	}
}

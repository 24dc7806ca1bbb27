using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Edit box for an IPv4 address: four octet fields separated by dots. Text is "a.b.c.d", or ""
    /// while every field is empty.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        private TextBox[] octets = new TextBox[4];
        private Label[] dots = new Label[3];
        private CMainForm main;
        private bool settingText;
        private bool autoHeight;

        public IPAddressControl()
        {
            SuspendLayout();
            for (int i = 0; i < 4; i++)
            {
                TextBox tb = new TextBox();
                tb.BorderStyle = BorderStyle.None;
                tb.MaxLength = 3;
                tb.TextAlign = HorizontalAlignment.Center;
                tb.Tag = i;
                tb.KeyPress += new KeyPressEventHandler(octet_KeyPress);
                tb.KeyDown += new KeyEventHandler(octet_KeyDown);
                tb.TextChanged += new EventHandler(octet_TextChanged);
                tb.Enter += new EventHandler(octet_Enter);
                octets[i] = tb;
                Controls.Add(tb);
                if (i < 3)
                {
                    dots[i] = new Label() { Text = ".", AutoSize = false, TextAlign = ContentAlignment.BottomCenter, BackColor = Color.Transparent };
                    Controls.Add(dots[i]);
                }
            }
            BackColor = Color.White;
            Size = new Size(120, 21);
            ResumeLayout(false);
        }

        #region properties
        /// <summary>
        /// Tab moves between the octets before it leaves the control.
        /// </summary>
        public bool AllowInternalTab { get; set; }

        /// <summary>
        /// The control keeps the height of one text line.
        /// </summary>
        public bool AutoHeight
        {
            get { return autoHeight; }
            set { autoHeight = value; LayoutOctets(); }
        }

        public bool ReadOnly
        {
            get { return octets[0].ReadOnly; }
            set
            {
                foreach (TextBox tb in octets)
                {
                    tb.ReadOnly = value;
                    tb.BackColor = BackColor;
                }
            }
        }

        /// <summary>
        /// Set on a service's listen address, where an empty field stands for every address.
        /// </summary>
        public bool ProtocollIP { get; set; }

        /// <summary>
        /// Cleared where the address is the first half of an address/subnet pair.
        /// </summary>
        public bool onlyip { get; set; } = true;

        public override string Text
        {
            get
            {
                bool empty = true;
                foreach (TextBox tb in octets)
                    empty &= tb.Text == "";
                if (empty)
                    return "";
                return string.Join(".", octets[0].Text, octets[1].Text, octets[2].Text, octets[3].Text);
            }
            set
            {
                // A text that is not an address (such as the placeholder of a listen address)
                // leaves the fields empty.
                string[] parts = (value ?? "").Split('.');
                bool valid = parts.Length == 4;
                foreach (string part in parts)
                    valid &= IsOctet(part);
                settingText = true;
                for (int i = 0; i < 4; i++)
                    octets[i].Text = valid ? parts[i] : "";
                settingText = false;
                OnTextChanged(EventArgs.Empty);
            }
        }
        #endregion

        public void setMain(CMainForm main)
        {
            this.main = main;
        }

        /// <summary>
        /// An octet is empty or a number from 0 to 255.
        /// </summary>
        public static bool IsOctet(string text)
        {
            int n;
            if (text == "")
                return true;
            foreach (char c in text)
                if (c < '0' || c > '9')
                    return false;
            return text.Length <= 3 && int.TryParse(text, out n) && n <= 255;
        }

        #region events
        private void octet_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int index = (int)tb.Tag;
            OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar))
                return;
            if (e.KeyChar == '.')
            {
                // A field still wholly selected, just entered, keeps the focus.
                if (index < 3 && tb.SelectionLength < tb.Text.Length)
                    octets[index + 1].Focus();
                e.Handled = true;
                return;
            }
            string text = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Insert(tb.SelectionStart, e.KeyChar.ToString());
            if (!IsOctet(text))
            {
                e.Handled = true;
                return;
            }
            // A full octet moves on to the next field.
            if (text.Length == 3 && index < 3)
                BeginInvoke(new MethodInvoker(() => octets[index + 1].Focus()));
        }

        /// <summary>
        /// Typing replaces the octet a field holds: it is selected once the click or the key that
        /// entered the field has been handled.
        /// </summary>
        private void octet_Enter(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(((TextBox)sender).SelectAll));
        }

        private void octet_KeyDown(object sender, KeyEventArgs e)
        {
            int index = (int)((TextBox)sender).Tag;
            OnKeyDown(e);
            if (e.KeyCode == Keys.Back && ((TextBox)sender).Text == "" && index > 0)
                octets[index - 1].Focus();
        }

        private void octet_TextChanged(object sender, EventArgs e)
        {
            if (settingText)
                return;
            OnTextChanged(e);
            if (main != null && ((TextBox)sender).Focused)
                main.setConfigChanged();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (AllowInternalTab && (keyData & Keys.KeyCode) == Keys.Tab)
            {
                int index = Array.IndexOf(octets, ActiveControl);
                int next = (keyData & Keys.Shift) == Keys.Shift ? index - 1 : index + 1;
                if (index >= 0 && next >= 0 && next < 4)
                {
                    octets[next].Focus();
                    octets[next].SelectAll();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            foreach (TextBox tb in octets)
                tb.BackColor = BackColor;
            base.OnBackColorChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutOctets();
        }

        private void LayoutOctets()
        {
            if (octets[3] == null)
                return;
            int dotWidth = 6;
            int width = Math.Max(12, (ClientSize.Width - 3 * dotWidth) / 4);
            int height = octets[0].PreferredHeight;
            if (autoHeight && Height < height + 4)
                Height = height + 4;
            int top = Math.Max(0, (ClientSize.Height - height) / 2);
            for (int i = 0; i < 4; i++)
            {
                octets[i].Bounds = new Rectangle(i * (width + dotWidth), top, width, height);
                if (i < 3)
                    dots[i].Bounds = new Rectangle(i * (width + dotWidth) + width, top, dotWidth, height);
            }
        }
        #endregion
    }
}

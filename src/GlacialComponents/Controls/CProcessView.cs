/*
 * Provides small Windows Forms helpers for a list control. Two type converters let the designer
 * serialize GLItem and GLSubItem objects through their parameterless constructors. Button strips
 * report each button press as a left mouse click on the hosting control, and a picture box carries
 * an extra string. CTextControl is an in-place editable label that swaps a hidden text box in and
 * out. ThemeRoutines declares uxtheme drawing calls. Images come from CProgram.ProxyImages and
 * selection colors from CMyDesign.
 */
namespace GlacialComponents.Controls
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Drawing.Design;
	using SecurityProxyGUI;

    #region GLItemConverter class

    /// <summary>
    /// Summary description for GLItemConverter.
    /// </summary>
    public class GLItemConverter : TypeConverter
    {
        /// <summary>
        /// Reports InstanceDescriptor support without checking the value; ConvertTo then decides
        /// whether it can actually build one.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, 
            object value, Type destinationType)
        {
            if(destinationType == typeof(InstanceDescriptor) && value is GLItem)
            {
                GLItem item = (GLItem)value;
                // An empty Type array selects the public parameterless constructor; if GLItem had
                // none, ci is null and the request falls through to the base converter.
                ConstructorInfo ci = typeof(GLItem).GetConstructor(new Type[] {});
                if(ci != null)
                {
                    // Passing false for isComplete tells the designer serializer that the
                    // constructor call alone does not rebuild the item, so it also writes the
                    // item's property assignments.
                    return new InstanceDescriptor(ci, null, false);
                }
            }
            return base.ConvertTo (context, culture, value, destinationType);
        }

    }
    #endregion

    #region GLSubItemConverter class

    /// <summary>
    /// Summary description for GLSubItemConverter.
    /// </summary>
    public class GLSubItemConverter : TypeConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(InstanceDescriptor))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, 
            object value, Type destinationType)
        {
            if(destinationType == typeof(InstanceDescriptor) && value is GLSubItem)
            {
                // Same lookup as for GLItem: only a parameterless GLSubItem constructor is
                // described, and the sub-item's properties are serialized separately.
                ConstructorInfo ci = typeof(GLSubItem).GetConstructor(new Type[] {});
                if(ci != null)
                {
                    return new InstanceDescriptor(ci, null, false);
                }
            }
            return base.ConvertTo (context, culture, value, destinationType);
        }

    }
    #endregion
    #region CPriorityButtonControl class

    /// <summary>
    /// Summary description for CPriorityButtonControl.
    /// </summary>
    public class CPriorityButtonControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The buttons are created here rather than in InitializeComponent, so they exist before
        /// the constructor configures them and callers can reach them directly through these public
        /// fields.
        /// </summary>
        public System.Windows.Forms.Button allup = new System.Windows.Forms.Button();
        public System.Windows.Forms.Button up = new System.Windows.Forms.Button();
        public System.Windows.Forms.Button down = new System.Windows.Forms.Button();
        public System.Windows.Forms.Button alldown = new System.Windows.Forms.Button();

        public CPriorityButtonControl()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// All four handlers raise this control's MouseClick with identical arguments (left button,
        /// one click, position 0,0), so the event arguments carry no trace of which button was
        /// pressed.
        /// </summary>
        private void down_Click(object sender, System.EventArgs e)
        {
            base.OnMouseClick(new System.Windows.Forms.MouseEventArgs(MouseButtons.Left,1,0,0,0));
        }

        private void up_Click(object sender, System.EventArgs e)
        {
            base.OnMouseClick(new System.Windows.Forms.MouseEventArgs(MouseButtons.Left,1,0,0,0));
        }

        private void alldown_Click(object sender, System.EventArgs e)
        {
            base.OnMouseClick(new System.Windows.Forms.MouseEventArgs(MouseButtons.Left,1,0,0,0));
        }

        private void allup_Click(object sender, System.EventArgs e)
        {
            base.OnMouseClick(new System.Windows.Forms.MouseEventArgs(MouseButtons.Left,1,0,0,0));
        }

        /// <summary>
        /// These Enable properties read and write the button's Enabled flag directly; the control
        /// keeps no copy of its own.
        /// </summary>
        public bool EnableUp
        {
            get {return up.Enabled;}
            set {up.Enabled = value;}
        }
        public bool EnableDown
        {
            get {return down.Enabled;}
            set {down.Enabled = value;}
        }
        public bool EnableAllUp
        {
            get {return allup.Enabled;}
            set {allup.Enabled = value;}
        }
        public bool EnableAllDown
        {
            get {return alldown.Enabled;}
            set {alldown.Enabled = value;}
        }

        /// <summary>
        /// Lays out four 16x16 buttons at x = 2, 22, 42 and 64 in a 90x20 strip. Each image is
        /// looked up by key in CProgram.ProxyImages and cast to Image.
        /// </summary>
        private void InitializeComponent()
        {
            this.allup.Click += new EventHandler(this.allup_Click);
            allup.Image = (Image)CProgram.ProxyImages["allup"];
            allup.Size = new Size(16,16);
            allup.Location = new Point(2,1);
            allup.BackColor = Color.White;

            this.up.Click += new EventHandler(this.up_Click);
            up.Image = (Image)CProgram.ProxyImages["up"];
            up.Size = new Size(16,16);
            up.Location = new Point(22,1);
            up.BackColor = Color.White;

            this.down.Click += new EventHandler(this.down_Click);
            down.Image = (Image)CProgram.ProxyImages["down"];
            down.Size = new Size(16,16);
            down.Location = new Point(42,1);
            down.BackColor = Color.White;

            this.alldown.Click += new EventHandler(this.alldown_Click);
            alldown.Image = (Image)CProgram.ProxyImages["alldown"];
            alldown.Size = new Size(16,16);
            alldown.Location = new Point(64,1);
            alldown.BackColor = Color.White;

            //
            // CPriorityButtonControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(allup);
            this.Controls.Add(up);
            this.Controls.Add(down);
            this.Controls.Add(alldown);
            this.Name = "CPriorityButtonControl";
            this.Size = new System.Drawing.Size(90, 20);
            this.ResumeLayout(false);

        }
    }
    #endregion

    #region CButtonControl class
    /// <summary>
    /// Summary description for CButtonControl.
    /// </summary>
    public class CButtonControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Button btn;

        public CButtonControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The setter only replaces the field; Controls still holds the button that
        /// InitializeComponent added, so a new button is not displayed.
        /// </summary>
        public Button Button
        {
            get{return btn;}
            set {btn = value;}
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn
            // 
            this.btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn.BackColor = Color.White;
            this.btn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btn.Location = new System.Drawing.Point(2, 1);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(16, 16);
            this.btn.TabIndex = 1;
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Cursor = Cursors.Hand;
            // 
            // CButtonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn);
            this.Name = "CButtonControl";
            this.Size = new System.Drawing.Size(20, 20);
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
    #region GLPictureBox class

    /// <summary>
    /// Summary description for GLPictureBox.
    /// </summary>
    public class GLPictureBox : System.Windows.Forms.PictureBox
    {
        private string text = "";
        public GLPictureBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores a string alongside the picture, starting empty; nothing in this class draws or
        /// reads it.
        /// </summary>
        public string MyText
        {
            get{return text;}
            set{text = value;}
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // GLPictureBox
            // 
            this.Name = "GLPictureBox";
            this.ResumeLayout(false);

        }
    }
    #endregion
    #region CTextControl class
    /// <summary>
    /// Shows a label and, while editing, a text box of the same anchors on top of it; only one of
    /// the two is visible at a time.
    /// </summary>
    public class CTextControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.TextBox tbx;
        private System.Windows.Forms.Label lbl;
        /// <summary>
        /// Only stored and returned through MyParent; no method here uses it.
        /// </summary>
        private GLItem parent;

        public CTextControl()
        {
            InitializeComponent();
        }
        public CTextControl(GLItem parent)
        {
            this.parent = parent;
            InitializeComponent();
        }
        public TextBox MyTextbox
        {
            get{return tbx;}
        }
        public Label MyLabel
        {
            get{return lbl;}
        }
        /// <summary>
        /// The getter reads the text box, but the setter writes both controls so they start in
        /// sync.
        /// </summary>
        public override string Text
        {
            get{ return tbx.Text;}
            set {lbl.Text = tbx.Text = value;}
        }
        
        public GLItem MyParent
        {
            get{return parent;}
            set{parent = value;}
        }
        /// <summary>
        /// Does nothing when the text box is disabled. It copies the label text first so editing
        /// starts from the shown value, then focuses the box so typing and LostFocus go to it.
        /// </summary>
        public void DoEdit()
        {
            if(tbx.Enabled == false)
                return;
            tbx.Text = lbl.Text;
            // The assignment yields true, so the text box becomes visible and the label hidden in
            // one statement.
            lbl.Visible = !(tbx.Visible = true);
            tbx.Focus(); 
        }
        /// <summary>
        /// takeText true commits the typed text to the label; false discards it by restoring the
        /// box from the label.
        /// </summary>
        public void EndEdit(bool takeText)
        {
            if(takeText)
                lbl.Text = tbx.Text;
            else
                tbx.Text = lbl.Text;
            lbl.Visible = !(tbx.Visible = false);
            Invalidate();
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.tbx = new System.Windows.Forms.TextBox();
			this.lbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbx
            // 
            this.tbx.BackColor = Color.White;
            this.tbx.Location = new System.Drawing.Point(0, 0);
            this.tbx.Name = "tbx";
            this.tbx.TabIndex = 1;
            this.tbx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbx.Visible = false;
            this.tbx.KeyDown += new KeyEventHandler(tbx_KeyDown);
            this.tbx.LostFocus += new EventHandler(tbx_LostFocus);
            this.lbl.Location = new Point(0,2);
            this.lbl.Anchor = tbx.Anchor;
            this.lbl.BackColor = Color.Transparent;
            this.lbl.Name = "lbl";
            this.lbl.TabIndex = 1;
            this.lbl.DoubleClick += new EventHandler(lbl_DoubleClick);
            this.lbl.MouseClick +=new MouseEventHandler(lbl_MouseClick);
            // 
            // CTextControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbx);
            this.Controls.Add(this.lbl);
            this.Name = "CTextControl";
            this.Size = tbx.Size;
            this.ResumeLayout(false);

        }
        #endregion

        private void lbl_DoubleClick(object sender, System.EventArgs e)
        {
        }

        private void lbl_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Editing starts only on a click on an already selected control; otherwise the click
            // is forwarded as this control's MouseClick, so a first click can select. The &
            // operators test exact key states: Ctrl+Shift together differs from both Keys.Control
            // and Keys.Shift, so it still starts editing.
            if(this.BackColor == CMyDesign.BackColorSelectedControl & ModifierKeys != Keys.Control & ModifierKeys != Keys.Shift)
                this.DoEdit();
            else
                base.OnMouseClick (e);
        }
        /// <summary>
        /// Leaving the text box, for example by clicking elsewhere, commits the edit as Return
        /// would.
        /// </summary>
        private void tbx_LostFocus(object sender, EventArgs e)
        {
            this.EndEdit(true);
        }

        private void tbx_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits and Escape reverts; every other key calls setConfigChanged(false) on
            // the main form before the key reaches the box.
            if(e.KeyCode == Keys.Return)
            { 
                EndEdit(true);
            }
            else if(e.KeyCode == Keys.Escape)
            { 
                EndEdit(false); 
            }
			else
				CProgram.mainform.setConfigChanged(false);
        }

        private void tbx_EnabledChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The label covers the control, so it needs the same context menu for right clicks on the
        /// text to show it.
        /// </summary>
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            lbl.ContextMenuStrip = this.ContextMenuStrip;
            base.OnContextMenuStripChanged (e);
        }
        /// <summary>
        /// Keeps the label's background equal to the control's and switches its text color between
        /// the selected and normal design colors, which is also what lbl_MouseClick tests to decide
        /// on editing.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            lbl.BackColor = this.BackColor;
            if(this.BackColor == CMyDesign.BackColorSelectedControl)
                lbl.ForeColor = CMyDesign.ForeColorSelectedControl;
            else lbl.ForeColor = CMyDesign.ForeColorControl; 
            base.OnBackColorChanged (e);
        }
    }
    #endregion
    #region ThemeRoutines class
    /// <summary>
    /// P/Invoke declarations for uxtheme.dll. A handle from OpenThemeData is passed to the Draw
    /// calls and released with CloseThemeData.
    /// </summary>
    internal sealed class ThemeRoutines
    {
        [DllImport("UXTHEME.DLL")]
        public static extern int IsThemeActive();

        [DllImport("UXTHEME.DLL")]
        public static extern IntPtr  OpenThemeData(IntPtr hWnd, [MarshalAs(UnmanagedType.LPTStr)]string classList);

        [DllImport("UXTHEME.DLL")]
        public static extern void CloseThemeData(IntPtr hTheme);

        /// <summary>
        /// Rectangles are passed by ref as the native calls expect pointers; clipRect limits where
        /// the background is painted.
        /// </summary>
        [DllImport("UXTHEME.DLL")]
        public static extern void DrawThemeBackground(IntPtr hTheme, IntPtr hDC, int partId, int stateId,
            ref RECT rect, ref RECT clipRect);

        [DllImport("UXTHEME.DLL")]
        public static extern void DrawThemeEdge(IntPtr hTheme, IntPtr hDC, int partId, int stateId,
            ref RECT destRect, uint edge, uint flags, ref RECT contentRect);

        [DllImport("UXTHEME.DLL")]
        public static extern void DrawThemeIcon(IntPtr hTheme, IntPtr hDC, int partId, int stateId,
            ref RECT rect, IntPtr hIml, int imageIndex);

        [DllImport("UXTHEME.DLL")]
        public static extern void DrawThemeText(IntPtr hTheme, IntPtr hDC, int partId, int stateId,
            [MarshalAs(UnmanagedType.LPTStr)]String text, int charCount, uint textFlags, uint textFlags2, ref RECT rect);

        [DllImport("UXTHEME.DLL")]
        public static extern void DrawThemeParentBackground(IntPtr hWnd, IntPtr hDC, ref RECT rect);

        /// <summary>
        /// Assigns or clears a visual style for a single window, independent of the theme handles
        /// above.
        /// </summary>
        [DllImport("UXTHEME.DLL")]
        public static extern void SetWindowTheme(IntPtr hWnd, string subAppName, string subIdList);

    }
    #endregion
}

using System;
using System.Windows.Forms;
using System.Drawing;
using SecurityProxyGUI;

namespace GlacialComponents.Controls
{
	public class GLLabel : Label
	{
		public GLLabel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Visual Enhancements
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// GLLabel
			// 
			this.Name = "GLLabel";
			this.BackColor = CMyDesign.BackColorControl;
            this.ForeColor = CMyDesign.ForeColorControl;

			this.ResumeLayout(false);		
		}
		#endregion

		#region Color Control
		/// <summary>
		/// Captures the event when the BackColor property is changed and changes 
		/// the ForeColor property accordingly.
		/// </summary>
		protected override void OnBackColorChanged(EventArgs e)
		{	
             // Any back color other than the selected one, including one set from outside, resets
             // the text to the normal control color.
             if (BackColor == CMyDesign.BackColorSelectedControl)
            {
                ForeColor = CMyDesign.ForeColorSelectedControl;
            }
            else
            {
                ForeColor = CMyDesign.ForeColorControl;
            }
			// Runs after ForeColor is changed, so BackColorChanged subscribers already see the
			// matching text color.
			base.OnBackColorChanged(e);
		}
		#endregion
	}
}

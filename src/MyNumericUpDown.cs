/*
 * Numeric input that reports a configuration change to the main form before normal key handling
 * runs. It does this when a key that CValidation.Number accepts is typed, or when Backspace or
 * Delete is pressed.
 */
using System.Windows.Forms;

namespace SecurityProxyGUI
{
    public class MyNumericUpDown : NumericUpDown
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (CValidation.Number(e.KeyChar.ToString()))
            {
                CProgram.mainform.setConfigChanged(false);
            }
            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                CProgram.mainform.setConfigChanged(false);
            }
            base.OnKeyDown(e);
        }
    }
}

/*
 * Binds the ComboBox's text to the Y scaling of an attached CActivityMonitorLine. Assigning MyLine
 * pushes the current text into the monitor, and each text change that passes CValidation.Number
 * updates it again. Validation puts invalid or zero text back to the monitor's current scaling.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace SecurityProxyGUI {
    public class CActivityMonitorComboBox : ComboBox {
        CActivityMonitorLine myLine;
        public CActivityMonitorComboBox() {
            Items.Clear();
        }

        /// <summary>
        /// The activity monitor whose Y scaling follows the text of this ComboBox.
        /// </summary>
        public CActivityMonitorLine MyLine {
            get {
                return myLine;
            }
            set {
                myLine = value;
                if (myLine != null) {
                    try {
                        // Text that Convert.ToInt32 cannot parse, such as an empty box, falls back
                        // to a scaling of 10.
                        myLine.ScalingY = Convert.ToInt32(this.Text);
                    } catch {
                        myLine.ScalingY = 10;
                    }
                }
            }
        }

        protected override void OnTextChanged(EventArgs e) {
            if (myLine == null) {
                return;
            }
            try {
                if (CValidation.Number(this.Text)) {
                    myLine.ScalingY = Convert.ToInt32(this.Text);
                }
            } catch {             }
            base.OnTextChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e) {
            int retval = -1;
            try {
                // If parsing fails, retval stays -1, so only a parsed 0 or a failed
                // CValidation.Number check resets the text; with no monitor attached the text
                // becomes "100".
                retval = Convert.ToInt32(this.Text);
            } catch {            }
            if (!CValidation.Number(this.Text) || retval==0) {
                this.Text = myLine != null ? myLine.ScalingY.ToString() : "100";
            }
            base.OnValidating(e);
        }
    }
}

/*
 * A ComboBox that blocks typed characters other than digits and backspace, while letting Ctrl or
 * Alt combinations through.
 */
using System;
using System.Windows.Forms;

namespace Multi_100.UserControls {
    public class GeneralAccountComboBox : ComboBox {
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e) {
            base.OnKeyPress(e);

            // Character 8 is backspace, and setting Handled after the base handler has run keeps
            // the rejected character out of the text.
            if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != 8) && (Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0) {
                e.Handled = true;
            }
        }
    }

}

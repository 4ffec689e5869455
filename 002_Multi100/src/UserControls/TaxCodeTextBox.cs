using System.Windows.Forms;

namespace Multi_100.UserControls
{
    /// <summary>
    /// Defines a control to edit a tax code.
    /// </summary>
    public class TaxCodeTextBox : TextBox
    {
        /// <summary>
        /// Handles the OnKeyPress event.
        /// </summary>
        /// <param name="e">Provides data for KeyPress.</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Backspace is allowed, and so is any key with Ctrl or Alt, so editing shortcuts still
            // work. Letters are checked with char.IsLetterOrDigit, so accented letters also pass.
            base.OnKeyPress(e);
            // Seul les caracteres alphanumeriques sont acceptes
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != 8 && (Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
                e.Handled = true;
        }
    }
}

using System.Windows.Forms;

namespace Multi_100.UserControls
{
    /// <summary>
    /// Defines a control to edit a general account.
    /// </summary>
    public class GeneralAccountTextBox : TextBox
    {
        /// <summary>
        /// Handles the OnKeyPress event.
        /// </summary>
        /// <param name="e">Provides data for KeyPress.</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Char 8 is Backspace, so deletion still works. While Ctrl or Alt is held, any
            // character passes, so shortcuts such as Ctrl+C and Ctrl+V keep working.
            base.OnKeyPress(e);
            // Seuls les chiffres sont acceptes
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && (Control.ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
                e.Handled = true;
        }
    }
}

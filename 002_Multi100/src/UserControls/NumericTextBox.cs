using System.Windows.Forms;

namespace Multi_100.UserControls
{
    /// <summary>
    /// Defines a numeric control.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// React to the <see cref="System.Windows.Forms.Control.KeyPress"/> event.
        /// </summary>
        /// <param name="e">A <see cref="System.Windows.Forms.KeyPressEventArgs"/> that contains the event data.</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters such as Backspace and Ctrl shortcuts skip the check so editing
            // stays possible.
            if (!char.IsControl(e.KeyChar))
            {
                decimal n = 0;

                string s = this.Text;
                if (string.IsNullOrEmpty(s))
                {
                    // An empty box is treated as "0", so the first typed character is tested in
                    // context. For example, typing "5" tests "50", which parses.
                    s = n.ToString();
                }
                // The key is tested at the caret position, as if already typed. The result must
                // parse as a decimal in the current culture, or the key is dropped.
                s = s.Insert(this.SelectionStart, e.KeyChar.ToString());

                if (!decimal.TryParse(s, out n))
                {
                    e.Handled = true;
                }
            }
        }
    }
}

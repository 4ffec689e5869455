using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Multi_100.UserControls
{
    /// <summary>
    /// Defines a control to edit a model name.
    /// </summary>
    public class ModelTextBox : TextBox
    {
        /// <summary>
        /// Handles the OnKeyPress event.
        /// </summary>
        /// <param name="e">Provides data for KeyPress.</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters such as Backspace and Ctrl shortcuts are always let through. Only
            // printable characters that Path.GetInvalidFileNameChars lists are rejected, so the
            // name can be used as a file name.
            if (!char.IsControl(e.KeyChar) && Path.GetInvalidFileNameChars().Contains(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}

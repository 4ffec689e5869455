using System.Windows.Forms;

namespace Multi_100.Forms.Utils
{
    /// <summary>
    /// An MDI child that is never maximized: a maximized state is put back to normal.
    /// </summary>
    public class UnMaximizableForm : Form
    {
        public UnMaximizableForm()
        {
            this.MaximizeBox = false;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            base.OnLayout(levent);
        }
    }
}

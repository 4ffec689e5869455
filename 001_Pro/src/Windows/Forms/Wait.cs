using System.Windows.Forms;

namespace Pro.Windows.Forms
{
    /// <summary>
    /// Shows the wait cursor over the application while a long task runs; Start and Stop may nest.
    /// </summary>
    public class Wait
    {
        #region Fields
        private static Wait _instance;
        private int _count;
        #endregion

        #region Constructors
        private Wait() { }
        #endregion

        #region Methods
        public static Wait GetInstance()
        {
            if (_instance == null)
                _instance = new Wait();
            return _instance;
        }

        public void Start()
        {
            _count++;
            Application.UseWaitCursor = true;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Stop()
        {
            if (_count > 0)
                _count--;
            if (_count == 0)
            {
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}

using System;
using System.Threading;

namespace Pro.Threading
{
    /// <summary>
    /// Helper class for running a WinForms app as a single instance
    /// Allowing only one instance of an app in the system.
    /// </summary>
    public class SingleInstanceApplication : IDisposable
    {
        #region Variables
        private Mutex _mutex;
        private Boolean _isMutexOwned;
        private Boolean _disposed;
        #endregion

        /// <summary>
        /// Initializes a new instance of the system mutex application.
        /// </summary>
        /// <param name="guid">Guid of mutex</param>
        /// <example>
        /// using (SingleInstanceApplication singleInstance = new SingleInstanceApplication(new Guid("{71E2CA5A-3498-4863-80F1-D30С41FDAC76}")))
        /// {
        ///   if (singleInstance.IsRunning == true)
        ///   {
        ///     return;
        ///   }
        /// }
        /// </example>
        public SingleInstanceApplication(Guid guid)
        {
            // The mutex is not owned on creation; IsRunning requests ownership. The name has no
            // "Global\" prefix, so it is per session.
            _mutex = new Mutex(false, guid.ToString());
            _isMutexOwned = false;
        }

        /// <summary>
        /// Finalizes the system mutex used to ensure that only one
        /// process has access to the system mutex.
        /// </summary>
        ~SingleInstanceApplication()
        {
            this.Dispose(false);
        }

        #region IDisposable member

        /// <summary>
        /// Is running property.
        /// </summary>
        public Boolean IsRunning
        {
            get
            {
                // A zero timeout tries without waiting. Read this only once: each successful read
                // by the owning thread adds to the recursion count, but Dispose releases only
                // once. An abandoned mutex makes WaitOne throw AbandonedMutexException.
                _isMutexOwned = _mutex.WaitOne(0, true); // Request ownership of the system mutex.
                return !_isMutexOwned;
            }
        }

        /// <summary>
        /// Releases the system mutex if it is owned.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(Boolean disposing)
        {
            if (!_disposed)
            {
                if (_mutex != null && _isMutexOwned)
                {
                    // ReleaseMutex works only on the owning thread, so it is skipped on the
                    // finalizer thread. Close still frees the handle.
                    if (disposing)
                    {
                        _mutex.ReleaseMutex(); // Release ownership of the system mutex.
                    }
                    _mutex.Close();
                    _mutex = null;
                    _isMutexOwned = false;
                }
                _disposed = true;
            }
        }

        /// <summary>
        /// Dispose system mutex used to ensure that only one instance process
        /// has access to the system mutex.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}

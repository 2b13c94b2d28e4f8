/*
 * Wraps an AutoResetEvent used as a lock. A nested lifespan object waits on the event when created
 * and signals it again when disposed, so one holder at a time runs between those two points.
 * Disposing the outer object disposes the event when it is owned.
 */
using System;
using System.Threading;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>
    /// Class takes ownership of an existing lock if provided and releases it at Dispose time.
    /// Returns a critical section life-span whose Dispose method must be called in order to
    /// release the borrowed lock.
    /// </summary>
    public class CustomSemaphore : IDisposable
    {
        private AutoResetEvent _mutex;
        private bool _ownsMutex = false;
        /// <summary>
        /// The passed event is marked as owned too, so disposing this object disposes the caller's
        /// event as well.
        /// </summary>
        public CustomSemaphore(AutoResetEvent mutex)
        {
            _mutex = mutex;
            _ownsMutex = true;
        }
        public CustomSemaphore()
        {
            // Created signaled, so the first wait passes at once and resets it; later waits block
            // until Set is called.
            _mutex = new AutoResetEvent(true);
            _ownsMutex = true;
        }

        private class CriticalSectionLifeSpan : IDisposable
        {
            private AutoResetEvent _mutex;
            public CriticalSectionLifeSpan(AutoResetEvent mutex)
            {
                _mutex = mutex;
                _mutex.WaitOne();
            }
            public void Dispose()
            {
                _mutex.Set();
            }
        }

        /// <summary>   Waits for the lock and returns the life-span that releases it on Dispose. </summary>
        public IDisposable Lock()
        {
            return new CriticalSectionLifeSpan(_mutex);
        }

        #region Finalizers
        //---------------------------------------------------------------------------------------------------
        //   Finalizers
        //---------------------------------------------------------------------------------------------------
        /// <summary>   Dispose value used to control chained behavior. </summary>
        private bool _disposedValue = false;
        /// <summary>   Dispose method. Will be chained if inheritance used. </summary>
        /// <param name="disposing">    True if called directly via IDisposable target. </param>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposedValue)
            {
                if (disposing)
                {
                    if (_ownsMutex == true)
                        _mutex.Dispose();
                }
            }
            // The flag makes repeated Dispose calls release the event only once.
            _disposedValue = true;
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion Finalizers
    }
}

/*
 * Holds one disposable element and disposes it when this wrapper is disposed. The setter stores
 * a new element and disposes the previous one.
 */
using BrireTo.SDK.LorvaDex.Interface;
using System;
using System.Threading;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   An dispose on set disposible. </summary>
    ///
    /// <seealso cref="IDisposable"/>
    public class DisposeOnSetDisposible<T> : IDisposable where T : IDisposable
    {
        /// <summary>   The element. </summary>
        private T _element;
        public T Element
        {
            set
            {
                var oldel = Interlocked.Exchange(ref _element, value);
                if (oldel != null)
                    oldel.Dispose();
            }
        }
        #region IDisposable
        //-------------------------------------------------------------------------------------------------
        //  IDisposable
        //-------------------------------------------------------------------------------------------------
        /// <summary>   Releases all resources used by this Tracker. </summary>
        public void Dispose()
        {
            // Swapping in the default atomically means that concurrent or repeated Dispose calls
            // dispose a given element only once.
            var oldel = Interlocked.Exchange(ref _element, default(T));
            if (oldel != null)
                oldel.Dispose();
        }
        #endregion IDisposable
    }
}

/*
 * Blocks the calling thread for the given number of milliseconds by waiting synchronously on a
 * one-shot Rx timer.
 */
using System;
using System.Reactive.Linq;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   A doze. </summary>
    public static class Doze
    {
        /// <summary>   Delays. </summary>
        /// <param name="timeMs">   The time milliseconds. </param>
        public static void Delay(int timeMs)
        {
            Observable.Timer(TimeSpan.FromMilliseconds(timeMs)).Wait();
        }
    }
}

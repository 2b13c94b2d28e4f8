/*
 * Carries a progress report for event handlers: a message, a percent complete, and a count out of
 * a total. These are stored in private fields, set either by the constructor or through the
 * properties, and read by handlers through the properties.
 */
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Additional information for progress events. </summary>
    public class ProgressEventArgs : EventArgs
    {
        private string _message;
        private int _percent;
        private int _count;
        private int _total;

        /// <summary>   Gets or sets the progress message. </summary>
        /// <value> The progress message. </value>
        public string Message { get => _message; set => _message = value; }
        /// <summary>   Gets or sets the percent complete. </summary>
        /// <value> The percent complete. </value>
        public int Percent { get => _percent; set => _percent = value; }
        /// <summary>   Gets or sets the count. </summary>
        /// <value> The count. </value>
        public int Count { get => _count; set => _count = value; }
        /// <summary>   Gets or sets the total. </summary>
        /// <value> The total. </value>
        public int Total { get => _total; set => _total = value; }


        /// <summary>   Initializes a new instance of the progress event args class. </summary>
        /// <param name="msg">      (Optional) The message. </param>
        /// <param name="percent">  (Optional) The percent complete. </param>
        /// <param name="count">    (Optional) Number of. </param>
        /// <param name="total">    (Optional) The total. </param>
        public ProgressEventArgs(string msg = null, int percent = 0, int count = 0, int total = 0)
        {
            // Every argument is optional, so new ProgressEventArgs() carries a null message and
            // zeros; callers supply values such as count 3, total 12 and percent 25 themselves,
            // because nothing here derives one from the others.
            _message = msg;
            _percent = percent;
            _count = count;
            _total = total;
        }
    }
}

/*
 * Carries the identifiers of an original item and its duplicate to event handlers. Both are
 * integers assigned through write-only properties, and both are zero until set.
 */
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Additional information for duplicate resolution events. </summary>
    public class DuplicateResolutionEventArgs : EventArgs
    {
        private int _originalID;
        private int _duplicateID;

        /// <summary>   Sets the original identifier. </summary>
        /// <value> The original identifier. </value>
        public int OriginalID { set => _originalID = value; }
        /// <summary>   Sets the identifier of the duplicate. </summary>
        /// <value> The identifier of the duplicate. </value>
        public int DuplicateID { set => _duplicateID = value; }
    }
}

using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Additional information for annotation changed events. </summary>
    public class AnnotationChangedEventArgs : EventArgs
    {
        /// <summary>   The note change. </summary>
        public AnnotChange noteChange;
    }
}

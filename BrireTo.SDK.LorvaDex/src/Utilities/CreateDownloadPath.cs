using System;
using System.Text.RegularExpressions;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   A create download path. </summary>
    public static class CreateDownloadPath
    {
        /// <summary>   (Immutable) the invalid path pattern. </summary>
        public static readonly Regex InvalidPathPattern = new Regex($"[{Regex.Escape(new String(System.IO.Path.GetInvalidPathChars()))}]");
        /// <summary>   (Immutable) the invalid file name pattern. </summary>
        public static readonly Regex InvalidFileNamePattern = new Regex($"[{Regex.Escape(new String(System.IO.Path.GetInvalidFileNameChars()))}]");
    }
}

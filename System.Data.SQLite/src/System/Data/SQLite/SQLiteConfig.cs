/*
 * Holds one process-wide boolean setting, true until a caller changes it.
 */
using System.Data.Common;
using System.Transactions;
using System.Resources;

namespace System.Data.SQLite
{
    public static class SQLiteConfig
    {
        /// <summary>
        /// Static, so every reader sees the last assigned value.
        /// </summary>
        public static bool ThrowOnDisposed { get; set; } = true;
    }
}

namespace System.Data.SQLite
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Cdecl must match the native convention; the return value decides whether the engine keeps
    /// retrying the lock.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int SQLiteBusyHandlerCallback(
        IntPtr pUserData, /* user-specified parameter */
        int sleepCount    /* number of times busy handler has been invoked */
    );
}

/*
 * Awaits boolean conditions. Run takes a check and a try count that defaults to 20. WaitUntil
 * waits on a precondition, and only its TimeSpan overload returns a bool, so only that overload
 * can report whether the wait succeeded.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface IAsyncConditional
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task Run(Func<bool> func, int tries = 20);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task WaitUntil(Func<bool> precondition);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<bool> WaitUntil(Func<bool> precondition, TimeSpan timeout);
    }
}

/*
 * Three read-only strings describe a build; Year is a string, so callers parse it if they need a
 * number.
 */
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LorvaDex.Interface {
    public interface IBuildConstants {
        string Version { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        string Type { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        string Year { [MethodImpl(MethodImplOptions.NoInlining)] get; }
    }
}

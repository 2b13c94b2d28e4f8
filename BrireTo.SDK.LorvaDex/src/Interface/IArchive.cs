/*
 * Lets an object serialize itself against another IArchive passed in.
 */
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LorvaDex.Interface {
    public interface IArchive {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Serialize(IArchive ar);
    }
}

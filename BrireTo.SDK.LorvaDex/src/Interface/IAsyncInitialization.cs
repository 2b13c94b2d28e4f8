/*
 * Exposes one Initialization task that callers can await before relying on the implementing
 * object.
 */
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface IAsyncInitialization
    {
        Task Initialization { [MethodImpl(MethodImplOptions.NoInlining)] get;  }
    }
}

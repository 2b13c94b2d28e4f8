/*
 * Bundles the shared services (environment, logging, data store provider, async waiting,
 * dispatcher helper and persistence) behind get-only properties, so a consumer can take a single
 * dependency.
 */
using BrireTo.SDK.LorvaDex.Utilities;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface ICommonUtilities
    {
        ILdEnvironment Environment { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        ILogProvider LogProvider { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        IDataStoreProvider DataStoreProvider { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        IAsyncConditional AsyncConditional { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        IDispatcherHelper DispatcherHelper { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        /// <summary>
        /// The property named Options returns the IPersistenceManager.
        /// </summary>
        IPersistenceManager Options { [MethodImpl(MethodImplOptions.NoInlining)] get; }
    }
}

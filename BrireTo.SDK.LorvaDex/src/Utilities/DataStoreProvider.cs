/*
 * Checks its two dependencies, keeps the path provider, and constructs an LdDispatch from the
 * environment without keeping a reference to it; DataStore.MonitorFile later schedules on
 * LdDispatch.Instance.EventLoop.
 */
using GalaSoft.MvvmLight.Ioc;
using BrireTo.SDK.LorvaDex.Interface;
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   A data store provider. </summary>
    /// <remarks>   Final Implementation. </remarks> 
    public class DataStoreProvider : IDataStoreProvider
    {
        /// <summary> (Immutable) the path provider. </summary>
        private readonly IPathProvider _pathProvider;
        /// <summary>   Constructor. </summary>
        /// <param name="pathProvider">     The path provider. </param>
        /// <param name="ldEnvironment">    The environment. </param>
        [PreferredConstructor]
        public DataStoreProvider(IPathProvider pathProvider, ILdEnvironment ldEnvironment)
        {
            // PreferredConstructor marks this constructor for MVVM Light's SimpleIoc; a null value
            // for either argument throws ArgumentNullException.
            _pathProvider = pathProvider ?? throw new ArgumentNullException(nameof(pathProvider));
            _ = ldEnvironment ?? throw new ArgumentNullException(nameof(ldEnvironment));
            _ = new LdDispatch(ldEnvironment);
        }
    }
}

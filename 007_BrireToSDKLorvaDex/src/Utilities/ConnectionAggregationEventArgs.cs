/*
 * Carries a connection change to event handlers: an integer identifier with the old and new
 * connections, assigned through write-only properties, and a Type value that can only be read.
 */
using BrireTo.SDK.LorvaDex.Interface;
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Additional information for connection aggregation events. </summary>
    public class ConnectionAggregationEventArgs : EventArgs
    {
        /// <summary>
        /// The get-only Type has no initializer and no constructor assigns it, so each instance
        /// reports the default ConnectionAggregationType value.
        /// </summary>
        private int _id;
        private ILDConnection _oldConn;
        private ILDConnection _newConn;

        /// <summary>   (Immutable) the type. </summary>
        public ConnectionAggregationType Type { get; }
        /// <summary>   Sets the identifier. </summary>
        /// <value> The identifier. </value>
        public int Id { set => _id = value; }
        /// <summary>   Sets the old connection. </summary>
        /// <value> The old connection. </value>
        public ILDConnection OldConnection { set => _oldConn = value; }
        /// <summary>   Sets a new connection. </summary>
        ///
        /// <value> A new connection. </value>
        public ILDConnection NewConnection { set => _newConn = value; }
    }
}

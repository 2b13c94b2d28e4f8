/*
 * Carries a connection change to event handlers: the kind of change, an integer identifier and
 * the old and new connections, each assigned and read through its property.
 */
using BrireTo.SDK.LorvaDex.Interface;
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Additional information for connection aggregation events. </summary>
    public class ConnectionAggregationEventArgs : EventArgs
    {
        private int _id;
        private ILDConnection _oldConn;
        private ILDConnection _newConn;

        /// <summary>   Gets or sets the type. </summary>
        public ConnectionAggregationType Type { get; set; }
        /// <summary>   Gets or sets the identifier. </summary>
        /// <value> The identifier. </value>
        public int Id { get => _id; set => _id = value; }
        /// <summary>   Gets or sets the old connection. </summary>
        /// <value> The old connection. </value>
        public ILDConnection OldConnection { get => _oldConn; set => _oldConn = value; }
        /// <summary>   Gets or sets a new connection. </summary>
        ///
        /// <value> A new connection. </value>
        public ILDConnection NewConnection { get => _newConn; set => _newConn = value; }
    }
}

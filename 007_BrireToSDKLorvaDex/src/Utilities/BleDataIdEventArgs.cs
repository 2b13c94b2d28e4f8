/*
 * Carries a byte payload for a Bluetooth device event, together with the device identifier and
 * flags for whether the device is connected and advertising.
 */
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>
    /// Every property is write-only and there is no constructor, so a new instance holds a null
    /// payload, a null identifier and both flags false until the raiser assigns them.
    /// </summary>
    public class BleDataIdEventArgs : EventArgs
    {
        #region Internals
        /// <summary>
        /// The array is stored by reference, so later changes to it by the raiser are visible
        /// through this instance.
        /// </summary>
        private byte[] _data;
        private string _id;
        private bool _isConnected;
        private bool _isAdvertising;
        #endregion Internals

        #region Properties
        //------------------------------------------------------------------------------------------------- 
        //   Properties 
        //------------------------------------------------------------------------------------------------- 
        /// <summary>   Sets the data. </summary>
        /// <value> The data. </value>
        public byte[] Data { set => _data = value; }
        /// <summary>   Sets the identifier. </summary>
        /// <value> The identifier. </value>
        public string Id { set => _id = value; }
        /// <summary>   Sets a value indicating whether  this object is connected. </summary>
        /// <value> True if this object is connected, false if not. </value>
        public bool IsConnected { set => _isConnected = value; }
        /// <summary>   Sets a value indicating whether  this object is advertising. </summary>
        /// <value> True if this object is advertising, false if not. </value>
        public bool IsAdvertisingData { set => _isAdvertising = value; }
        #endregion Properties
    }
}

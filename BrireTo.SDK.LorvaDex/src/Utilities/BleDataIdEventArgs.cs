/*
 * Carries a byte payload for a Bluetooth device event, together with the device identifier and
 * flags for whether the device is connected and advertising.
 */
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>
    /// There is no constructor, so a new instance holds a null payload, a null identifier and both
    /// flags false until the raiser assigns them; handlers read them through the properties.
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
        /// <summary>   Gets or sets the data. </summary>
        /// <value> The data. </value>
        public byte[] Data { get => _data; set => _data = value; }
        /// <summary>   Gets or sets the identifier. </summary>
        /// <value> The identifier. </value>
        public string Id { get => _id; set => _id = value; }
        /// <summary>   Gets or sets a value indicating whether  this object is connected. </summary>
        /// <value> True if this object is connected, false if not. </value>
        public bool IsConnected { get => _isConnected; set => _isConnected = value; }
        /// <summary>   Gets or sets a value indicating whether  this object is advertising. </summary>
        /// <value> True if this object is advertising, false if not. </value>
        public bool IsAdvertisingData { get => _isAdvertising; set => _isAdvertising = value; }
        #endregion Properties
    }
}

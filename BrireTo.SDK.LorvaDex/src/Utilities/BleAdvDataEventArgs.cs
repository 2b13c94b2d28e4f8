/*
 * Carries a Bluetooth Low Energy advertisement event: a device identifier, a meter key and the
 * advertised data. Each is held in a private field and assigned and read through its property; no
 * constructor sets them, so each starts at its type's default value until set.
 */
using BrireTo.SDK.LorvaDex.Interface;
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Additional information for BLE advertise data events. </summary>
    public class BleAdvDataEventArgs : EventArgs
    {
        private string _id;
        private string _meterKey;
        private LDBleAdvData _advData;

        /// <summary>   Gets or sets the identifier. </summary>
        /// <value> The identifier. </value>
        public string Id { get => _id; set => _id = value; }
        /// <summary>   Gets or sets the meter key. </summary>
        /// <value> The meter key. </value>
        public string MeterKey { get => _meterKey; set => _meterKey = value; }
        /// <summary>   Gets or sets Advertising Data. </summary>
        /// <value> Data describing the advertise. </value>
        public LDBleAdvData AdvData { get => _advData; set => _advData = value; }
    }
}

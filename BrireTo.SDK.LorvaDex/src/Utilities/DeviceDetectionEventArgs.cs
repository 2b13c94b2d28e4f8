/*
 * Carries what is known about a detected meter to event handlers: its meter type, serial number,
 * identifier and connection type, whether authentication is required, a known-meter entry and a
 * meter key. Each value sits in a private field and is assigned through a write-only property.
 */
using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.Legacy;
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Additional information for device detection events. </summary>
    public class DeviceDetectionEventArgs : EventArgs
    {
        /// <summary>
        /// No constructor sets these fields, so each starts at its type's default value and the
        /// authentication flag reads false until assigned.
        /// </summary>
        private MeterType _meterType;
        private string _serialNumber;
        private string _id;
        private ConnectionType _connectionType;
        private bool _authRequired;
        private KnownMeterEntry _entry;
        private string _meterKey;

        /// <summary>   Sets the type of the meter. </summary>
        /// <value> The type of the meter. </value>
        public MeterType MeterType { set => _meterType = value; }
        /// <summary>   Sets the serial number. </summary>
        /// <value> The serial number. </value>
        public string SerialNumber { set => _serialNumber = value; }
        /// <summary>   Sets the identifier. </summary>
        /// <value> The identifier. </value>
        public string Id { set => _id = value; }
        /// <summary>   Sets the type of the connection. </summary>
        /// <value> The type of the connection. </value>
        public ConnectionType ConnectionType { set => _connectionType = value; }
        /// <summary>   Sets a value indicating whether the authentication required. </summary>
        /// <value> True if authentication required, false if not. </value>
        public bool AuthRequired { set => _authRequired = value; }
        /// <summary>   Sets the entry. </summary>
        /// <value> The entry. </value>
        public KnownMeterEntry Entry { set => _entry = value; }
        /// <summary>   Sets the meter key. </summary>
        /// <value> The meter key. </value>
        public string MeterKey { set => _meterKey = value; }
    }
}

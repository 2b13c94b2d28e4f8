/*
 * Exposes what was read from an instrument's agency approval seal. It offers identity and
 * calibration values (agency acronym, versions, model, preamp, microphone info, certified and
 * corrected sensitivity, seal state and flags, two time values) alongside Invalid flags, one per
 * kind of check. Validate takes nothing and returns nothing, so anything it determines reaches
 * callers through the instance's properties or an exception. SealBreakingErrors reports parse
 * problems as a ParseError value. Every property here is read-only.
 */
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Core;

namespace BrireTo.SDK.LorvaDex.Interface
{
    /// <summary>
    /// The twelve Invalid booleans are independent, so several failures can be true at once, and a
    /// caller wanting one verdict must combine them. SealValidString is a string, not a bool.
    /// Timestamp and CalDateTime are raw uint values that callers convert themselves.
    /// CertifiedMicSensitivity and ActualMicSensitivity are separate floats, so the effect of
    /// corrections shows as their difference.
    /// </summary>
    public interface IAgencyApprovalInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Validate();

        /// <summary>
        /// Returns a ParseError rather than a bool, so it can carry more than the single
        /// InvalidParseError flag. The interface does not tie the two members together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ParseError SealBreakingErrors();

        /// <summary>
        /// HasAgencyApprovalOption is a positive flag and InvalidOption a negative one. The
        /// interface does not require them to be opposites.
        /// </summary>
        bool HasAgencyApprovalOption { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get if LDAA Sensitivity is Valid True/False
        /// </summary>
        /// <returns>True/False</returns>
        string SealValidString { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the firmware version contained in the approved list
        /// </summary>
        bool IsFirmwareApproved { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get approved agency name
        /// </summary>
        /// <returns>Regulatory agency name</returns>
        string AgencyAcronym { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get LDAA Seal timestamp
        /// </summary>
        /// <returns>Timestamp</returns>
        uint Timestamp { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get last calibration date/time
        /// </summary>
        uint CalDateTime { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get microphone sensitivity certified (mV/Pa)
        /// </summary>
        /// <returns>Microphone certified sensitivity</returns>
        float CertifiedMicSensitivity { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get microphone sensitivity with corrections
        /// </summary>
        /// <returns>Microphone sensitivity</returns>
        float ActualMicSensitivity { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get LDAA Seal sensitivity state
        /// </summary>
        /// <returns>Seal sensitivity state</returns>
        uint SealState { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get LDAA Seal sensitivity flags
        /// </summary>
        /// <returns>Seal sensitivity flags</returns>
        uint SealStateFlags { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get LDAA Seal preamp type
        /// </summary>
        /// <returns>Preamp name string</returns>
        string PreampName { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get LDAA Seal firmware version
        /// </summary>
        /// <returns>Agency Approved version string</returns>
        string AgencyFirmwareVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get Seal Hardware version
        /// </summary>
        /// <returns>Hardware version</returns>
        string HardwareVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get LDAA Seal model string
        /// </summary>
        /// <returns>Model string</returns>
        string FullModelString { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Get microphone info
        /// </summary>
        /// <returns>Microphone info</returns>
        string MicrophoneInfo { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the parsing seal invalid based on merging seal and options
        /// </summary>
        bool InvalidMerged { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the calibration data in the parsed seal invalid based on the instrument
        /// </summary>
        bool InvalidCalibration { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is th sensitivity data in the parsed seal invalid based on the instrument 
        /// </summary>
        bool InvalidSensitivity { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the installed with the agency approval option
        /// </summary>
        bool InvalidOption { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the firmware approved
        /// </summary>
        bool InvalidFirmware { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the seal's hardware version for the given thing that was provided?  Preamp?
        /// </summary>
        bool InvalidHardware { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Does the microphone match the type apropriate for the given agency
        /// </summary>
        bool InvalidMic { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// does the internal correction data match the expected ranges?  Does it exist at all?
        /// </summary>
        bool InvalidMicCorrection { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the mode field set to disabled
        /// </summary>
        bool InvalidMode { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the meter model of an invalid type? SDR?
        /// </summary>
        bool InvalidNF30 { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Is the preamp type not an agency approved type for the meter?
        /// </summary>
        bool InvalidPreamp { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// does the seal de-serializer not match (corrupt stream)
        /// </summary>
        bool InvalidParseError { [MethodImpl(MethodImplOptions.NoInlining)] get; }
    }
}

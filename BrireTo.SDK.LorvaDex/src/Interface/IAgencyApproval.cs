/*
 * Declares the lookups that tie a firmware version to an approving agency. GetAgency comes in
 * three overloads that add the meter type and then whether agency approval is enabled. The
 * interface also offers a per-meter, per-agency list of approved firmware versions and a unique
 * file id. Every member returns a plain value, and no state is exposed.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Legacy;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface IAgencyApproval
    {
        /// <summary>
        /// Checks the hold version to determine see if it is an agency approved firmware
        /// </summary>
        /// <param name="version">The firmware version</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Agency GetAgency(string version);

        /// <summary>
        /// Checks the hold version to determine see if it is an agency approved firmware
        /// </summary>
        /// <param name="version">The firmware version</param>
        /// <param name="meterType">Which meterType is being updated</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Agency GetAgency(string version, MeterType meterType);

        /// <summary>
        /// Checks the hold version to determine see if it is an agency approved firmware
        /// </summary>
        /// <param name="version">The firmware version</param>
        /// <param name="meterType">Which meterType is being updated</param>
        /// <param name="enabled">Is agnecy approval in the target options.  Available for Mx21 and SLM only?</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Agency GetAgency(string version, MeterType meterType, bool enabled);

        /// <summary>
        /// The id is derived from four inputs: the meter type, the serial string, a 64-bit
        /// timestamp and a 32-bit sequence id. The string format belongs to the implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetUniqueFileId(MeterType meterType, string serial, ulong timestamp, uint sequenceId);

        /// <summary>
        /// Get Approved version list
        /// </summary>
        /// <param name="meterType">Which meterType is being updated</param>
        /// <param name="agency">Which agency to get</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        List<string> GetApprovedFirmwareList(MeterType meterType, Agency agency);
    }
}

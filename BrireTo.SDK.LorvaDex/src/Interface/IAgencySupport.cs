/*
 * Holds a settable agency-support state (enabled flag, approved-firmware flag and agency). It also
 * offers asynchronous firmware checks whose parameter lists follow the three GetAgency overloads
 * of IAgencyApproval.
 */
using System;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BrireTo.SDK.LorvaDex.Legacy;

namespace BrireTo.SDK.LorvaDex.Interface
{
    public interface IAgencySupport 
    {
        bool IsAgencySupportEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get;  [MethodImpl(MethodImplOptions.NoInlining)] set; }
        bool IsFirmwareAgencyApproved { [MethodImpl(MethodImplOptions.NoInlining)] get;  [MethodImpl(MethodImplOptions.NoInlining)] set; }

        Agency Agency { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// Each check resolves to a pair: Item1 is whether the version is approved, and Item2 is
        /// the agency.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ValueTuple<bool, Agency>> CheckAgencyApprovedFirmware(string version);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ValueTuple<bool, Agency>> CheckAgencyApprovedFirmware(string version, MeterType meterType);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ValueTuple<bool, Agency>> CheckAgencyApprovedFirmware(string version, MeterType meterType, bool isEnabled);
    }
}

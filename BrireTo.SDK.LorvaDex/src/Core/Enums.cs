/*
 * Collects the enumerations the library shares: metric bit flags that carry display, metric-id,
 * column-order and data-type attributes, two parallel timer-mode enums, file translation kinds,
 * the firmware update vocabulary, user permission flags, version comparison results, verbatim
 * transfer file kinds and summary-row visibility. Most of these enums number their members
 * implicitly after an explicit first value, so inserting a member in the middle of one of them
 * renumbers every member after it.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using BrireTo.SDK.LorvaDex.Interface;
using BrireTo.SDK.LorvaDex.Legacy;

namespace BrireTo.SDK.LorvaDex.Core
{
    /// <summary>
    /// Every member other than None is a single bit of a 32-bit unsigned value, so metrics combine
    /// with bitwise OR. For example, Tms | Bump is 4 | 8 = 12, and (value &amp; Bump) != 0 picks
    /// Bump back out.
    /// </summary>
    [EditBandAdjustable(false)]
    [Flags]
    public enum TimeHistoryMetricFlags_NoFlag : UInt32
    {
        [IncludeInLinearGraph(false)]
        None = 0,    // None must stay as value 0

        /// <summary>
        /// PwrSrc and Motion both carry ColumnOrder(12), so column order alone does not give these
        /// two a unique position.
        /// </summary>
        [DisplayString("GIDS_powerSource", DisplayStringType.DisplayString)]
        [MetricId(MetricId.PwrSource)]
        [ColumnOrder(12)]
        [DataType(typeof(string))]
        PwrSrc = (UInt32)1 << 0,	

        [DisplayString("GIDS_overload", DisplayStringType.DisplayString)]
        [MetricId(MetricId.Overload)]
        [ColumnOrder(13)]
        [DataType(typeof(string))]
        Overload = (UInt32)1 << 1,	

        [DisplayString("Tms", DisplayStringType.DisplayString)]
        [MetricId(MetricId.Tms)]
        [ColumnOrder(1)]
        [DataType(typeof(Int32))]
        Tms = (UInt32)1 << 2,	

        [DisplayString("GIDS_bump", DisplayStringType.DisplayString)]
        [MetricId(MetricId.Bump)]
        [ColumnOrder(11)]
        [DataType(typeof(string))]
        Bump = (UInt32)1 << 3,

        [DisplayString("GIDS_motion", DisplayStringType.DisplayString)]
        [MetricId(MetricId.Motion)]
        [ColumnOrder(12)]
        [DataType(typeof(string))]
        Motion = (UInt32)1 << 4,

        /// <summary>
        /// 255 is the largest column order here, so an ascending sort by it puts Invalid after
        /// every other column.
        /// </summary>
        [DisplayString("GIDS_invalid", DisplayStringType.DisplayString)]
        [MetricId(MetricId.Invalid)]
        [ColumnOrder(255)]
        [DataType(typeof(string))]
        Invalid = (UInt32)1 << 5,
    }

    /// <summary>
    /// TimerMode and TimerMode_t use the same values 0 to 3, so a cast maps one onto the other by
    /// number. For example, (TimerMode)TimerMode_t.TIMER_MODE_DAILY is TimerMode.Daily.
    /// </summary>
    public enum TimerMode
    {
        Manual = 0,
        TimedStop = 1,
        Daily = 2,
        Continuous = 3,
    }

    public enum TimerMode_t
    {
        TIMER_MODE_MANUAL = 0,      // Continuous measurement
        TIMER_MODE_TIMED_STOP = 1,  // Measure until time
        TIMER_MODE_DAILY = 2,       // Measure from to time daily
        TIMER_MODE_CONT = 3,        // Continuous measurement
    }

    public enum TranslateType
    {
        LDBin = 0,
        Slmdl,    // .sld
        Hvm100,   // 4.xx old code that responds to sldhtm/100.97/dat_file/...  (20 character file names)
        Hvm200,   // 5.xx new code that responds to htm/200.97/dat_file/...  (59 character file names)
        Spartan,  // 5.xx code with archive files
        HVM200Raw, // HVM200 filename with .dat extension
        Invalid,
    }

    /// <summary>
    /// Numeric order does not follow meaning: InvalidDowngrade (3) and UpgradeWithWarning (4) come
    /// after Upgrade (2), so a test such as direction &gt;= Upgrade also matches InvalidDowngrade.
    /// </summary>
    public enum UpdateDirection
    {
        Downgrade = 0,
        SameVersion,  // also Equal
        Upgrade,
        InvalidDowngrade,
        UpgradeWithWarning,
    }

    /// <summary>
    /// Enums for update file types. Reflects the previous file name patterns as well as M831 bundles.
    /// </summary>
    public enum UpdateFileType
    {
        Unknown = 0,
        M831CFirmware,
        M831COptions,
        M831Firmware,
        M831Options,
        Mx21Firmware,
        Mx21Options,
        M730Firmware,
        M730Options,
        LxTFirmware,
        LxTOptions,
        Hvm200Firmware,
        Hvm200Options,
        Hvm100Firmware,
        IntEtFirmware,
        /// <summary>
        /// Count is 15, one past IntEtFirmware. That equals the number of members before it,
        /// Unknown included, so it can size an array indexed by file type.
        /// </summary>
        Count
    }

    public enum UpdateProgressStage
    {
        Undefined = 0,
        ShowDialog,
        PreBoot,
        AwaitingPreBoot,
        PreBootComplete,
        MassStorage,
        ExpectDfu,
        Upload,
        UploadComplete,
        Unbundle,
        UnbundleStage2,
        UnbundleComplete,
        Reboot,
        Error,
        AwaitingConnect,
        Completed
    }

    public enum UpdateProgressView
    {
        None = 0,
        Prepare,
        Update,
        Wait,
        Complete,
    }

    public enum UpdateType
    {
        Firmware = 0,
        Options,
        IntEt,
        RebootOnly,
        Count,
    }

    public enum UpgradeType
    {
        Firmware = 0,
        Options,
    }

    /// <summary>
    /// Enums for user permissions. Combination of flags.  Reset is an invalid value, it is used to
    /// indicate passwords needs to be set for first time use
    /// </summary>
    [Flags]
    public enum UserPermissions {
        /// <summary>
        /// Guest, User, Admin and Super are the separate bits 1, 2, 4 and 8, so roles combine; for
        /// example, User | Admin is 6. Reset is Int32.MinValue, the sign bit alone, so it overlaps
        /// none of those bits and any value containing it is negative.
        /// </summary>
        None = 0,
        Guest = 1,
        User = 2,
        Admin = 4,
        Super = 8,
        Reset = Int32.MinValue,
    }
    
    /// <summary>
    /// Same and Equal are both 1, one value under two names. GreaterOrEqual (3) and LessOrEqual (4)
    /// are distinct values, not combinations of Greater or Less with Equal.
    /// </summary>
    public enum VerCompare
    {
        Less = 0, 
        Same = 1,
        Equal = 1,
        Greater = 2, 
        GreaterOrEqual = 3,
        LessOrEqual = 4,
        Invalid = 5,
    }

    /// <summary>
    /// Identifies the master (based on the short name of the file, for example, MPROP01A.DAT is type 1) for uploading files to the meter
    /// </summary>
    public enum VerbatimTransferFileType
    {
        /// <summary>
        /// Numbering starts at 1 with no member for 0, so default(VerbatimTransferFileType) has no
        /// name. The last member, CaBundle, is 12.
        /// </summary>
        MeasurementProperties = 1,  // MPROP01A.DAT for 831C
        EventTriggers,              // TPROP01A.DAT for 831C, 841, ...
        DataInternal,               // XXX123.DAT for 831C, 841, ...
        DataUsb,                    // Files written to USB
        Firmware,                   // Downloaded from website, either MassStorage or Bundle
        SslCertificate,
        SslPrivateKey,
        SslPemFile,                 // Written by meter
        EmailCertificate,
        SanitizedDatabase,              
        ResourceFile,               // String resource database
        CaBundle,
    }

    /// <summary>
    /// Flags for initial state of a row in the summary table
    /// </summary>
    public enum VisibleState : byte
    {
        /// <summary>
        /// These values are distinct states rather than bits, and Visible is 0, so a zero byte
        /// reads as Visible.
        /// </summary>
        Visible = 0,
        Hidden = 1,
        Collapsed = 2,
    }
}

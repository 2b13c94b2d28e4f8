/*
 * Holds the results of one measuring interval for several detectors: start and end times, run and
 * pause times, overloads, levels, peaks, statistics and octave band spectra. Values enter only
 * through write-only setters, either from code or from Json.NET, which can fill the public setters
 * from JSON. Per-detector arrays share one index, and the two-dimensional grids are indexed by
 * detector first. The grids and the initialization flag carry JsonIgnore, so an interval built
 * from JSON leaves them at their defaults. The class is declared equatable with other intervals.
 */
using System;
using Newtonsoft.Json;

using BrireTo.SDK.LorvaDex.Core;

namespace BrireTo.SDK.LorvaDex.Legacy
{
    public partial class SpartanInterval: IEquatable<SpartanInterval>
    {
        #region Members
        MeasHistSpartan_t measHist;
        UInt32 flags;
        Int64 startTime;
        Single runTime;
        Single pauseTime;
        Int64 endTime;
        UInt32 srNumber;
        OverloadSpartan_t overloads;
        /// <summary>
        /// lweq, sel, peak, peakTime and currentProfile are indexed by detector, so entry i of each
        /// array belongs to the same detector and the arrays should be the same length.
        /// </summary>
        Single[] lweq;
        Single[] sel;
        /// <summary>
        /// Each value grid pairs with its time grid, so min[d,t] occurred at minTime[d,t] and
        /// max[d,t] occurred at maxTime[d,t]; paired grids need the same shape.
        /// </summary>
        Single[,] min;
        Int64[,] minTime;
        Single[,] max;
        Int64[,] maxTime;
        Single[,] lwteq;
        Single[] peak;
        Int64[] peakTime;
        Single[] currentProfile;
        Single[] lnValues;
        ObaData48Bins_t obaData;
        ObaData48Bins2_t obaData2;
        SpectraInfo_t fullOctaveSpectra;
        SpectraInfo_t thirdOctaveSpectra;
        /// <summary>
        /// Starts false; only the IsInitialized setter changes it, since JSON input skips it.
        /// </summary>
        bool isInitialized;

        #endregion Members

        #region Properties
        public MeasHistSpartan_t MeasHist { set => this.measHist = value; }
        public UInt32 Flags { set => this.flags = value; } //!< was int in MFC, changed to UInt32.
        public Int64 StartTime { set => this.startTime = value; }  //!< time_t was migrated as long in .net.
        public Single RunTime { set => this.runTime = value; }
        public Single PauseTime { set => this.pauseTime = value; }
        public Int64 EndTime { set => this.endTime = value; } //!< time_t was migrated as long in .net.
        public UInt32 SRNumber { set => this.srNumber = value; }  //!< UInt32
        public OverloadSpartan_t Overloads { set => this.overloads = value; }
        public Single[] Lweq { set => this.lweq = value; } //!< per detector.
        public Single[] SEL { set => this.sel = value; } //!< per detector.
        /// <summary>
        /// Json.NET skips these grid setters, so after reading JSON, min, minTime, max, maxTime and
        /// lwteq stay null until code assigns them.
        /// </summary>
        [JsonIgnore()]
        public Single[,] Min { set => this.min = value; } //!< [det][tow]
        [JsonIgnore()]
        public Int64[,] MinTime { set => this.minTime = value; } //!< time_t is not usable in json. [det][tow]
        [JsonIgnore()]
        public Single[,] Max { set => this.max = value; } //!< [det][tow]
        [JsonIgnore()]
        public Int64[,] MaxTime { set => this.maxTime = value; } //!< time_t is not usable in json. [det][tow]
        [JsonIgnore()]
        public Single[,] Lwteq { set => this.lwteq = value; } //!< [det][tow]
        public Single[] Peak { set => this.peak = value; } //!< per detector. peak value observed in measuring cycle.
        public Int64[] PeakTime { set => this.peakTime = value; } //!< time_t was migrated as long in .net. (00:00:00 UTC, January 1, 1970)  per detector. Time at which peak occurred.
        public Single[] CurrentProfile { set => this.currentProfile = value; }  //!< per detector.
        public Single[] LnValues { set => this.lnValues = value; }
        /*!< extended octave band data. */
        public ObaData48Bins_t ObaData { set => this.obaData = value; } //!< [48]
        /*!< extended octave band data;  0.1dB bandwidth */
        public ObaData48Bins2_t ObaData2 { set => this.obaData2 = value; } //!< [48]
        /// <summary>
        /// Full and third octave spectra share the SpectraInfo_t type but live in separate fields,
        /// so assigning one does not touch the other.
        /// </summary>
        public SpectraInfo_t FullOctaveSpectra { set => this.fullOctaveSpectra = value; }
        public SpectraInfo_t ThirdOctaveSpectra { set => this.thirdOctaveSpectra = value; }





        [JsonIgnore()]
        public bool IsInitialized { set => isInitialized = value; } //!< To define whether initialization is already executed. to sidestep re-initialize issue.
        #endregion Properties

        #region Construction
        #endregion Construction

        #region Methods
        #endregion Methods
    }
}

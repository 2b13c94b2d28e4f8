/*
 * Wraps a loaded measurement record for a tab screen. The Record setter stores the record, and
 * most other members read from it or write into its parameter record. The sound members hand
 * position, volume and length to an assigned player, so Player must be set before they are used
 * because they read it without a null check. Disposal releases the record through the IsDisposed
 * setter, and after that any member that reads _file directly, such as Count or the info blocks,
 * would throw.
 */
namespace BrireTo.SDK.VelveDor.ViewModels
{
    #region using

    using System;
    using Humanizer;
    using BrireTo.SDK.LorvaDex;
    using BrireTo.SDK.LorvaDex.Interface;
    using BrireTo.SDK.LorvaDex.Legacy;
    using BrireTo.SDK.LorvaDex.Utilities;
    using BrireTo.SDK.LDConnectionStd;
    using BrireTo.SDK.LDModelsStd.Meters;
    using BrireTo.SDK.LDStrings;
    using BrireTo.SDK.VelveDor.Base;
    using BrireTo.SDK.VelveDor.Interface;
    using BrireTo.SDK.VelveDor.Reports.Rtf;
    using BrireTo.SDK.VelveDor.SpartanWorkerClasses;
    using BrireTo.SDK.VelveDor.ViewModels.FileManagement;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ReactiveUI;
    #endregion

    public class SpartanFileViewModel : TabViewModelBase, ILegacyCompliant, IDisposable, IFileViewLayout, IFileViewModelBase
    {
        private string _header;

        private SpartanRecord _file;

        private readonly IPathProvider _pathProvider;

        private readonly JsonSettingsFileIO _settingsFileInteraction;

        private readonly DeviceType _deviceType;

        private int _currentSRec;

        private string _tempFilePath;

        private MeterType _model;

        private AudioPlayer _player;

        private double _htmlButtonsPanelHeight;

        private bool _cSharpVisible;

        private bool _hvmGraphsVisible;

        private bool _isDisposed;

        private bool selectingSoundRec;

        private readonly string _infoBlockText1;

        private readonly string _infoBlockText2;

        private readonly string _infoBlockText3;

        private readonly string _infoBlockText4;

        public AudioPlayer Player { set => _player = value; }

        public string BaseUrl { private get; set; }

        public string FileName { get; }

        public string SerialNumber { get; }

        double IFileViewLayout.HtmlButtonsPanelHeight { set => _htmlButtonsPanelHeight = value; }

        bool IFileViewLayout.CSharpVisible { set => _cSharpVisible = value; }

        bool IFileViewLayout.HvmGraphsVisible { set => _hvmGraphsVisible = value; }

        bool IFileViewLayout.UseHtmlGraphs { get; } = false;

        public SpartanRecord Record
        {
            set
            {
                _file = value;

                _currentSRec            = _file.SRecCount;



                // The device type comes from the parameter record's type code. Either listed type
                // sets IsEvent700V3 to true, and any other type leaves the flag unchanged.
                if (LTSystemToolsStd.LTDeviceManagement.getDeviceType(_file.PRec.recordType) == DeviceType.EVENT700V3)
                {
                    IsEvent700V3 = true;
                }
                else if (LTSystemToolsStd.LTDeviceManagement.getDeviceType(_file.PRec.recordType) == DeviceType.BRAVO1400V3)
                {
                    IsEvent700V3 = true;
                }
            }
        }

        public override bool IsDisposed
        {
            set
            {
                _isDisposed = value;

                // Only a true value releases the record; setting false just clears the flag.
                // Nulling the field afterwards stops a later true from disposing the same record
                // twice.
                if (value)
                {
                    if (_file != null)
                    {
                        _file.Dispose();
                        _file = null;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The flag check means the cleanup runs once however often Dispose is called, but
            // base.Dispose is still reached on every call.
            if (! _isDisposed)
            {
                if (disposing)
                {
                    // RefreshFile runs only on explicit disposal, not on the finalizer path, and
                    // it runs while the record is still loaded.
                    RefreshFile();
                }

                IsDisposed = true;
            }

            base.Dispose(disposing);
        }

        public void GenerateReport()
        {
        }

        public void Play()
        {
        }

        public void Stop()
        {

        }

        public void Pause()
        {
        }

        public void SetModifiedSettings(JObject modifiedSettings)
        {
        }

        /// <summary>
        /// With no record loaded this gives false instead of throwing.
        /// </summary>
        public bool IsAgencySupportEnabled => _file?.SupportsAgencyCalDue ?? false;

        #region sound record related code

        public int Count => _file.SRecCount;

        /// <summary>
        /// Seconds are turned into a TimeSpan before the player gets them, so 12.5 becomes 12.5
        /// seconds.
        /// </summary>
        public double Position { set => _player.CurrentTime = TimeSpan.FromSeconds(value); }

        /// <summary>
        /// While selectingSoundRec is false this gives the length of the player's whole sound
        /// record; while it is true it gives the length of the current sound.
        /// </summary>
        public double Length => ! selectingSoundRec
                                     ? _player.SoundRecord.GetTotalSoundRecordingTime()
                                     : _player.CurrentSound.GetTotalSoundRecordingTime();

        public double Volume { set => _player.Volume = value; }

        [KoObservable(TwoWay = true)]
        public Int32 NoMotionWarningPeriod
        {
            set
            {
                if (_file != null)
                {
                    // The value is passed through RoundUpValue(1) before it is stored. When no
                    // record is loaded, the value is dropped and no change notification is raised.
                    _file.PRec.NoMotionWarningPeriod =  value.RoundUpValue(1);

                    this.RaisePropertyChanged(nameof(NoMotionWarningPeriod));
                }
            }
        }
        #endregion

        #region static contructs

        /// <summary>
        /// All four info blocks show the parameter record's serial number, and each needs a loaded
        /// record.
        /// </summary>
        public override string InfoBlock1 => _file.PRec.SerialNumber;

        public override string InfoBlock2 => _file.PRec.SerialNumber;

        public override string InfoBlock3 => _file.PRec.SerialNumber;

        public override string InfoBlock4 => _file.PRec.SerialNumber;
        #endregion
    }
}

/*
 * Holds the settings and audio stream of one sound recording and writes them to an MFC-style
 * archive. Every field is filled through its property and read by Serialize, so all values must be
 * set before Serialize runs. Serialize(IArchive) forwards to
 * Serialize(MfcArchive), which acts only when the archive is storing. In that case it writes the
 * wave stream with a fresh header when there is at least one channel, then the format fields in a
 * fixed order.
 */
using System;
using System.IO;
using System.Security.Permissions;
using System.Security;

using Newtonsoft.Json;

using BrireTo.SDK.LorvaDex.Archive;
using BrireTo.SDK.LorvaDex.Core;
using BrireTo.SDK.LorvaDex.Interface;


namespace BrireTo.SDK.LorvaDex.Legacy
{
    [Serializable()]
    public class SoundRecord : IArchive
    {
        #region Members

        // Format chunk.
        int type;
        int sampleRate;
        int id;
        int numSamples;
        int channels;
        int bitsPerSample;
        int preRecord;
        AudioFormat format;

        Stream dataStream;  //!< Stream containing audio chunk.
        long dataOffset;    //!< Data start offset.
        int dataSize;     //!< Length of data.
        float gain;   //!< Gain used prior to any recording.

        #endregion Members

        #region Properties

        /// <summary>
        /// No getters exist, so none of these values can be read back from the record itself.
        /// </summary>
        public int NumSamples { set => this.numSamples = value; }
        public int Type { set => this.type = value; }
        public int SampleRate { set => this.sampleRate = value; }
        public int NumBitsPerSample { set => this.bitsPerSample = value; }
        public int Channels { set => this.channels = value; }
        public int DataSize { set => this.dataSize = value; } //!< length of data stream.
        public int Id { set => this.id = value; }

        public AudioFormat Format { set => this.format = value; }
        public Stream DataStream { set => this.dataStream = value; }

        public byte[] Data { get; set; } //!< raw data.


        public long DataOffset { set => this.dataOffset = value; }
        public int PreRecord {set => this.preRecord = value; }
        public float Gain { set => this.gain = value; }

        #endregion Properties

        #region Construction

        #endregion Construction

        #region Methods
        public void Serialize(IArchive ar)
        {
            // The cast throws InvalidCastException if any other IArchive type is passed, so
            // callers must supply an MfcArchive.
            this.Serialize((MfcArchive)ar);
        }

        public void Serialize(MfcArchive ar)
        {
            // There is no branch for loading, so an archive that is loading leaves the record
            // unchanged.
            if (ar.IsStoring)
            {
                // channels defaults to 0, so a record whose Channels was never set skips the wave
                // chunk and writes only the fields below.
                if (channels > 0)
                {
                    WaveArchive.Serialize(dataStream, new Wav_HeaderType(), ar);
                }
                // This sequence is the layout of the stored record, so inserting, removing or
                // reordering any call changes the archive format.
                ar.Serialize(id);
                ar.Serialize(numSamples);
                ar.Serialize(channels);
                ar.Serialize(bitsPerSample);
                ar.Serialize(preRecord);
                ar.Serialize(type);
                ar.Write(0);
                ar.Serialize(sampleRate);
                ar.Write(Data);
                    ar.Serialize(dataOffset);

            }
        }
        #endregion Methods
    }
}

/*
 * Plays short sound clips through one always-running mixer that outputs 44.1 kHz stereo float.
 * Each clip is decoded once into a float array, trying WAV first and MP3 as a fallback, and stored
 * under a string key. Play wraps the cached array in a new provider that tracks its own position
 * and hands it to the mixer, so repeated plays can overlap. Plays of the same key within 500 ms of
 * the last accepted play are dropped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace Regular30.Help_functions
{
    public class SoundEffect : IDisposable
    {
        private readonly IWavePlayer _outputDevice;
        private readonly MixingSampleProvider _mixer;
        /// <summary>
        /// Maps each key to its decoded clip. The constructor fills key "1", and AddSound replaces
        /// any entry that has the same key.
        /// </summary>
        private readonly Dictionary<string, CachedSound> _sounds = new Dictionary<string, CachedSound>();
        /// <summary>
        /// Holds the time of the last accepted play per key. Dropped calls do not update it, so the
        /// 500 ms window counts from the last sound actually started.
        /// </summary>
        private readonly Dictionary<string, DateTime> _lastPlayed = new Dictionary<string, DateTime>();
     
        public SoundEffect()
        {
            _outputDevice = new WaveOutEvent();
            _mixer = new MixingSampleProvider(WaveFormat.CreateIeeeFloatWaveFormat(44100, 2))
            {
                ReadFully = true // Forces the mixer to continue producing samples even for gaps
            };
            // The device starts once, with the mixer as its only source, and keeps pulling samples
            // from it. Sounds are later added as mixer inputs instead of restarting playback.
            _outputDevice.Init(_mixer);
            _outputDevice.Play();
            // The clip for key "1" is decoded here, so a resource that cannot be decoded makes the
            // constructor throw.
            _sounds["1"] = new CachedSound(global::Regular30.Properties.Resources.ClickW);
        }

        public void AddSound(string key, object soundResource)
        {
            _sounds[key] = new CachedSound(soundResource);
        }

        public void Play(string key)
        {
            // Keys that were never registered are ignored silently.
            if (_sounds.TryGetValue(key, out CachedSound cachedSound))
            {
                if (_lastPlayed.TryGetValue(key, out var lastPlayedTime))
                {
                    // Example: plays requested at 0, 300 and 600 ms sound at 0 and 600 ms. The
                    // call at 300 ms returns without playing.
                    if ((DateTime.Now - lastPlayedTime).TotalMilliseconds < 500) // Adjust the Time Difference caused by Mouse Scrolling that can trigger the sound 
                    {
                        return; // Throttle the sound playback
                    }
                }
                _lastPlayed[key] = DateTime.Now;

                // A new provider per play gives that play its own read position over the shared
                // data. When the data runs out it returns short reads, which the NAudio mixer
                // treats as the end of that input.
                _mixer.AddMixerInput(new CachedSoundSampleProvider(cachedSound));
            }
        }

        public void Dispose()
        {
            // Only the output device is released here; cached sounds are plain arrays.
            _outputDevice.Dispose();
        }
    }

    public class CachedSound
    {
        public float[] AudioData { get; private set; }
        public WaveFormat WaveFormat { get; private set; }

        public CachedSound(object soundResource)
        {
            byte[] soundData;
            // A resource stream is copied into a byte array first, so the same data can be read
            // again from position 0 if WAV parsing fails.
            if (soundResource is System.IO.UnmanagedMemoryStream stream)
            {
                using (var memStream = new System.IO.MemoryStream())
                {
                    stream.CopyTo(memStream);
                    soundData = memStream.ToArray();
                }
            }
            else if (soundResource is byte[] byteArray)
            {
                soundData = byteArray;
            }
            else
            {
                // Any other object type, including null, is rejected.
                throw new ArgumentException("Unsupported resource type for sound data.");
            }

            using (var memStream = new System.IO.MemoryStream(soundData))
            {
                WaveStream readerStream = null;
                try
                {
                    readerStream = new WaveFileReader(memStream);
                }
                catch
                {
                    // Any failure in the WAV reader leads here. The stream is rewound and decoded
                    // as MP3, and an MP3 failure propagates to the caller.
                    memStream.Position = 0;
                    readerStream = new Mp3FileReader(memStream);
                }
                using (readerStream)
                using (var resampler = new WaveChannel32(readerStream))
                {
                    // WaveChannel32 turns the source into 32-bit float stereo, which is resampled to
                    // 44.1 kHz when needed, and that is the format stored for playback.
                    ISampleProvider sampleProvider = resampler.ToSampleProvider();
                    // The mixer only accepts inputs whose format matches its own, so any rate
                    // other than 44100 is converted before the format is stored.
                    if (sampleProvider.WaveFormat.SampleRate != 44100)
                        sampleProvider = new WdlResamplingSampleProvider(sampleProvider, 44100);
                    WaveFormat = sampleProvider.WaveFormat;
                    // Cap the preallocation to avoid unnecessary large initial allocations
                    int maxSamplesCount = WaveFormat.SampleRate * WaveFormat.Channels * 10; // Maximum samples count for 10 seconds of audio
                    // Length is in bytes and each 32-bit float takes 4 bytes, so this only
                    // estimates the capacity. It is limited to the 10-second count, which is 44100
                    // × 2 × 10 = 882000 for stereo.
                    var samplesList = new List<float>(Math.Min((int)(resampler.Length / 4), maxSamplesCount));
                    float[] buffer = new float[resampler.WaveFormat.SampleRate * resampler.WaveFormat.Channels];
                    int samplesRead;
                    // Reading stops at the end of the stream or once the cap is reached. The inner
                    // loop copies only what still fits, so a 12-second clip is cut to its first 10
                    // seconds.
                    while ((samplesRead = sampleProvider.Read(buffer, 0, buffer.Length)) > 0 && samplesList.Count < maxSamplesCount)
                    {
                        for (int i = 0, cnt = Math.Min(samplesRead, maxSamplesCount - samplesList.Count); i < cnt; i++)
                        {
                            samplesList.Add(buffer[i]);
                        }
                    }
                    AudioData = samplesList.ToArray();
                }
            }
        }
    }

    public class CachedSoundSampleProvider : ISampleProvider
    {
        private readonly CachedSound _cachedSound;
        private long _position;

        public CachedSoundSampleProvider(CachedSound cachedSound)
        {
            _cachedSound = cachedSound;
        }

        public int Read(float[] buffer, int offset, int count)
        {
            // Copies whatever remains, up to count. Example: with 1000 samples, position 900 and
            // count 441, it copies 100 samples and the next call returns 0.
            var availableSamples = Math.Min(_cachedSound.AudioData.Length - _position, count);
            Array.Copy(_cachedSound.AudioData, _position, buffer, offset, availableSamples);
            _position += availableSamples;
            return (int)availableSamples;
        }

        public WaveFormat WaveFormat => _cachedSound.WaveFormat;
    }
}

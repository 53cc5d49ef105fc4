// Stand-in for the engine's audio types. No sound is played: an AudioSource keeps its state and
// plays its clip in time (unscaled, as audio is), so a clip that does not loop stops playing once
// its length has passed. AudioSettings keeps its configuration.
using System;

namespace UnityEngine
{
    public sealed partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        public int channels { get; private set; }
        public int frequency { get; private set; }
        public int samples { get; private set; }
        /// <summary>Seconds: samples over frequency.</summary>
        public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }

        /// <summary>A clip from a PCM WAV file's header: its "fmt " and "data" chunks; null when it is no WAV.</summary>
        internal static AudioClip FromWav(byte[] b)
        {
            if (b.Length < 12 || b[0] != 'R' || b[1] != 'I' || b[2] != 'F' || b[3] != 'F') return null;
            AudioClip clip = new AudioClip();
            int bits = 16;
            for (int pos = 12; pos + 8 <= b.Length;)
            {
                string id = System.Text.Encoding.ASCII.GetString(b, pos, 4);
                int size = BitConverter.ToInt32(b, pos + 4);
                if (id == "fmt ")
                {
                    clip.channels = BitConverter.ToInt16(b, pos + 10);
                    clip.frequency = BitConverter.ToInt32(b, pos + 12);
                    bits = BitConverter.ToInt16(b, pos + 22);
                }
                else if (id == "data" && clip.channels > 0)
                {
                    clip.samples = size / (clip.channels * Math.Max(1, bits / 8));
                }
                pos += 8 + size + (size & 1);
            }
            return clip;
        }
    }

    public class AudioBehaviour : Behaviour
    {
    }

    public sealed class AudioSource : AudioBehaviour
    {
        float mPlayed;      // seconds played before mSince
        float mSince;
        bool mPlaying, mPaused;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get { return mPlaying && clip != null && (loop || Played < clip.length); } }
        float Played { get { return mPlayed + (mPlaying ? Time.unscaledTime - mSince : 0f); } }

        /// <summary>Starts the clip from its beginning, or goes on from where Pause left it.</summary>
        public void Play()
        {
            if (!mPaused) mPlayed = 0f;
            mPaused = false;
            mPlaying = true;
            mSince = Time.unscaledTime;
        }

        public void Pause()
        {
            if (!isPlaying) return;
            mPlayed = Played;
            mPlaying = false;
            mPaused = true;
        }

        public void Stop()
        {
            mPlaying = mPaused = false;
            mPlayed = 0f;
        }
    }

    public enum AudioSpeakerMode { Stereo = 2 }

    public struct AudioConfiguration
    {
        public AudioSpeakerMode speakerMode;
    }

    public static class AudioSettings
    {
        static AudioConfiguration sConfig;

        public static AudioConfiguration GetConfiguration() { return sConfig; }

        /// <summary>Applies the configuration: the output restarts, so the sources that are playing stop.</summary>
        public static bool Reset(AudioConfiguration config)
        {
            sConfig = config;
            foreach (AudioSource s in Object.FindObjectsOfType<AudioSource>()) s.Stop();
            return true;
        }
    }
}

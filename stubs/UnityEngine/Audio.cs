// Stand-in for the engine's audio types. No sound is played.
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
}

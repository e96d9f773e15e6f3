// Stand-in for XNA Game Studio 3.1 (Microsoft.Xna.Framework.Audio, XACT). Silent: the engine,
// wave bank and sound bank files must exist (they are placeholders) but are not read, so any cue
// or category name is accepted; a cue plays nothing and is over as soon as it is played.
// Categories keep the volume they are given.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Xna.Framework.Audio
{
    public class AudioEngine
    {
        readonly Dictionary<string, AudioCategory> categories = new Dictionary<string, AudioCategory>();

        /// <summary>The path is relative to the program's folder; backslashes separate folders.</summary>
        public AudioEngine(string settingsFile) => XactFile.Check(settingsFile);

        /// <summary>The same category object for the same name, so its volume is kept.</summary>
        public AudioCategory GetCategory(string name)
        {
            if (!categories.TryGetValue(name, out AudioCategory category))
                categories[name] = category = new AudioCategory();
            return category;
        }

        public void Update() { }
    }

    public class WaveBank
    {
        public WaveBank(AudioEngine audioEngine, string nonStreamingWaveBankFilename) =>
            XactFile.Check(nonStreamingWaveBankFilename);
    }

    public class SoundBank
    {
        public SoundBank(AudioEngine audioEngine, string filename) => XactFile.Check(filename);

        /// <summary>A new cue each call, as in XACT.</summary>
        public Cue GetCue(string name) => new Cue();
    }

    public class Cue
    {
        bool played;

        public void Play() => played = true;

        /// <summary>False until played; a silent cue is over at once.</summary>
        public bool IsStopped => played;
    }

    public class AudioCategory
    {
        internal AudioCategory() { }

        float volume = 1f;

        public void SetVolume(float volume) => this.volume = volume;
    }

    static class XactFile
    {
        public static void Check(string path)
        {
            string file = Game.ProgramFile(path);
            if (!File.Exists(file))
                throw new FileNotFoundException("XACT file not found: " + path, file);
        }
    }
}

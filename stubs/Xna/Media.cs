// Stand-in for XNA Game Studio 3.1 (Microsoft.Xna.Framework.Media). No video is decoded or
// shown and no sound is played: VideoPlayer prints "video NAME" when it starts another video, and
// reports Playing until the video's length has passed in game time (Game.Tick's clock). Its
// texture is blank, named after the video.
using System;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Media
{
    public enum MediaState { Stopped, Playing }

    public class Video
    {
        internal Video(string name, TimeSpan duration)
        {
            Name = name;
            Duration = duration;
        }

        /// <summary>The asset name it was loaded under, e.g. "Video/OpenTitle".</summary>
        public string Name { get; }

        /// <summary>Zero for a blank placeholder.</summary>
        public TimeSpan Duration { get; }
    }

    public class VideoPlayer : IDisposable
    {
        Video last;      // the last video given to Play since the last Stop: it is not printed again
        Video playing;   // the video running now, or null
        TimeSpan started;

        /// <summary>
        /// Starts the video unless it is still running; prints "video NAME" unless it is the one
        /// last given since Stop, so a screen calling Play every frame prints once. A null video
        /// plays nothing (the game may look up one that is missing).
        /// </summary>
        public void Play(Video video)
        {
            if (video == null)
            {
                playing = null;
                return;
            }
            if (video == playing && State == MediaState.Playing)
                return;
            if (video != last)
            {
                string name = video.Name;
                Console.Out.WriteLine("video " + name.Substring(name.LastIndexOf('/') + 1));
            }
            last = video;
            playing = video;
            started = Game.Now;
        }

        public void Stop()
        {
            playing = null;
            last = null;
        }

        public MediaState State =>
            playing != null && Game.Now - started < playing.Duration ? MediaState.Playing : MediaState.Stopped;

        public Texture2D GetTexture() => new Texture2D(last?.Name ?? "(no video)", 0, 0);

        public void Dispose() => Stop();
    }
}

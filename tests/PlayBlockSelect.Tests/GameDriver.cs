using System;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

// The stand-in's pad, Guide and Console.Out are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlayBlockSelect.Tests
{
    /// <summary>
    /// Runs the real Game1 through the stand-in: Tick() steps, pad lines fed as the README's
    /// lines, and what the stand-in prints captured.
    /// </summary>
    sealed class GameDriver : IDisposable
    {
        public readonly Game1 Game;
        readonly StringWriter output = new StringWriter();
        readonly TextWriter previousOut;

        /// <summary>The storage root every game of this test process saves under.</summary>
        public static readonly string StorageRoot = Path.Combine(Path.GetTempPath(), "PlayBlockSelect.Tests." + Environment.ProcessId);

        public GameDriver()
        {
            Environment.SetEnvironmentVariable("XNA_STORAGE_ROOT", StorageRoot);
            GamePad.Reset();
            Guide.SimulateTrialMode = true;
            previousOut = Console.Out;
            Console.SetOut(output);
            Game = new Game1();
        }

        public GameData Data => Game.myGameControl.myGameData;

        public string Output => output.ToString();

        public T Screen<T>() => Game.Components.OfType<T>().Single();

        public void Tick(int steps = 1)
        {
            for (int i = 0; i < steps; i++)
            {
                Game.Tick();
            }
        }

        /// <summary>Ticks until the condition holds; fails after maxSteps.</summary>
        public void TickUntil(Func<bool> condition, int maxSteps = 5000)
        {
            for (int i = 0; i < maxSteps; i++)
            {
                if (condition())
                {
                    return;
                }
                Game.Tick();
            }
            throw new TimeoutException("condition not met after " + maxSteps + " steps; state " + Data.mainGameState + "/" + Data.currentStateState);
        }

        /// <summary>Feeds one line of the default 100 ms and ticks through its hold and release.</summary>
        public void Press(string line)
        {
            GamePad.Feed(line);
            Tick(12);
        }

        /// <summary>The source rectangle of the named sprite of a map as SpriteBatch.LastFrame prints it: "(x,y,width,height)".</summary>
        public string Clip(string map, string name)
        {
            Rectangle r = Data.getRect(name, map);
            return "(" + r.X + "," + r.Y + "," + r.Width + "," + r.Height + ")";
        }

        /// <summary>The start of the line SpriteBatch.LastFrame holds for the named sprite of a map drawn at (x, y).</summary>
        public string Sprite(string map, string name, float x, float y)
        {
            return "Images/" + map + " " + Clip(map, name) + " at (" + x + "," + y + ")";
        }

        /// <summary>From the title video to the Startup menu, once the settings load is done and the music has settled.</summary>
        public void ToStartMenu()
        {
            TickUntil(() => Output.Contains("video OpenTitle"));
            Press("A");
            TickUntil(() => Screen<StartMenuDraw>().isActive && !Data.isOverRideVideo && Data.loadType == "X"
                && Data.myStartMenuData.musicVolume == Data.myStartMenuData.holdMusicVolume);
        }

        /// <summary>From the title video, through the start menu's Play list, to the Organize screen.</summary>
        public void StartHardGame()
        {
            ToStartMenu();
            Press("A");
            // Play opens on its first row; the cursor stops at the last row, Hard.
            for (int i = 0; i < 5; i++)
            {
                Press("Down");
            }
            Press("A");
            TickUntil(() => Data.mainGameState == GameData.mainState.Organize && Data.currentStateState == GameData.currentState.Active);
        }

        public void Dispose()
        {
            Console.SetOut(previousOut);
            GamePad.Reset();
        }
    }
}

// Stand-in for XNA Game Studio 3.1 (Microsoft.Xna.Framework.Input). There is no real pad or
// mouse: player One's pad is driven by text lines (standard input, or GamePad.Feed), the other
// pads are not connected, the D-pad, triggers and right stick are never used, vibration is only
// printed, and the mouse reads (0, 0).
//
// A line names what is held together: A B X Y Start Back, and Up Down Left Right for the left
// stick pushed fully (two make a diagonal), in any case, optionally ending in a hold time in
// milliseconds (default 100): "Up Left A", "Right 160". The pad holds it that long in game time
// (1/60 s steps), then is released as long before the next line is taken. "Wait N" leaves the pad
// idle N ms; "Screen" prints the last frame's sprites; "Unplug" and "Plug" pull player One's pad
// out (not connected, nothing held) and put it back. While a Guide message box is shown the pad
// reads idle and the lines answer the box instead (Up/Down move the focus, A picks, B dismisses),
// each taking its hold time and gap as a pad line does; Unplug and Plug never answer a box.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Input
{
    public enum ButtonState { Released, Pressed }

    public struct GamePadButtons
    {
        internal bool a, b, x, y, start, back;

        public ButtonState A => Of(a);
        public ButtonState B => Of(b);
        public ButtonState X => Of(x);
        public ButtonState Y => Of(y);
        public ButtonState Start => Of(start);
        public ButtonState Back => Of(back);

        static ButtonState Of(bool held) => held ? ButtonState.Pressed : ButtonState.Released;
    }

    public struct GamePadThumbSticks
    {
        internal Vector2 left;

        public Vector2 Left => left;
    }

    /// <summary>The D-pad is never pressed: the lines move the left stick.</summary>
    public struct GamePadDPad
    {
        public ButtonState Up => ButtonState.Released;
        public ButtonState Down => ButtonState.Released;
        public ButtonState Left => ButtonState.Released;
        public ButtonState Right => ButtonState.Released;
    }

    public struct GamePadState
    {
        internal GamePadButtons buttons;
        internal GamePadThumbSticks thumbSticks;
        internal bool connected;

        public GamePadButtons Buttons => buttons;
        public GamePadThumbSticks ThumbSticks => thumbSticks;
        public GamePadDPad DPad => new GamePadDPad();
        public bool IsConnected => connected;
    }

    public static class GamePad
    {
        const int DefaultHoldMs = 100;
        static readonly GamePadState Idle = new GamePadState { connected = true };

        static readonly Queue<string> lines = new Queue<string>();   // shared with the reader thread
        static Thread reader;

        // Game thread only: the state of the current phase, the ticks left in it (counting the
        // current one), and the released gap that follows it.
        static GamePadState phaseState = Idle;
        static int phaseTicks, gapTicks;
        static bool vibrating, unplugged;

        /// <summary>Queues a line, as if typed on standard input. Safe from any thread.</summary>
        public static void Feed(string line)
        {
            lock (lines)
                lines.Enqueue(line);
        }

        /// <summary>Clears the queued lines, releases and plugs in the pad and closes any Guide message box.</summary>
        public static void Reset()
        {
            lock (lines)
                lines.Clear();
            phaseState = Idle;
            phaseTicks = gapTicks = 0;
            vibrating = false;
            unplugged = false;
            Guide.Reset();
        }

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            if (playerIndex != PlayerIndex.One || unplugged)
                return new GamePadState();
            return Guide.IsVisible ? Idle : phaseState;
        }

        public static bool SetVibration(PlayerIndex playerIndex, float leftMotor, float rightMotor)
        {
            if (playerIndex != PlayerIndex.One)
                return false;
            bool on = leftMotor != 0 || rightMotor != 0;
            if (on != vibrating)
                Console.Out.WriteLine(on ? "vibration on" : "vibration off");
            vibrating = on;
            return true;
        }

        internal static void StartReadingStandardInput()
        {
            if (reader != null)
                return;
            reader = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                    Feed(line);
            });
            reader.IsBackground = true;
            reader.Start();
        }

        /// <summary>Moves the schedule on by one 1/60 s step; called by Game.Tick before Update.</summary>
        internal static void Advance()
        {
            if (phaseTicks > 0)
                phaseTicks--;
            while (phaseTicks == 0)
            {
                if (gapTicks > 0)
                {
                    phaseState = Idle;
                    phaseTicks = gapTicks;
                    gapTicks = 0;
                    break;
                }
                phaseState = Idle;
                string line;
                lock (lines)
                {
                    if (lines.Count == 0)
                        break;
                    line = lines.Dequeue();
                }
                Take(line);
            }
        }

        // Game time in whole 1/60 s steps, to the nearest.
        static int Ticks(int ms) => (int)(((long)ms * 60 + 500) / 1000);

        static void Take(string line)
        {
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return;
            string first = words[0].ToLowerInvariant();
            int count = words.Length;
            int ms = DefaultHoldMs;
            if (count > 1 && int.TryParse(words[count - 1], out int given) && given >= 0)
            {
                ms = given;
                count--;
            }

            if (first == "screen" && words.Length == 1)
            {
                SpriteBatch.PrintLastFrame();
                return;
            }
            if ((first == "unplug" || first == "plug") && words.Length == 1)
            {
                unplugged = first == "unplug";
                Console.Out.WriteLine(unplugged ? "pad unplugged" : "pad plugged in");
                return;
            }
            if (first == "wait" && count == 1)
            {
                phaseTicks = Ticks(ms);
                return;
            }

            GamePadState state = Idle;
            bool up = false, down = false, left = false, right = false;
            for (int i = 0; i < count; i++)
            {
                switch (words[i].ToLowerInvariant())
                {
                    case "a": state.buttons.a = true; break;
                    case "b": state.buttons.b = true; break;
                    case "x": state.buttons.x = true; break;
                    case "y": state.buttons.y = true; break;
                    case "start": state.buttons.start = true; break;
                    case "back": state.buttons.back = true; break;
                    case "up": up = true; break;
                    case "down": down = true; break;
                    case "left": left = true; break;
                    case "right": right = true; break;
                    default:
                        Console.Out.WriteLine("input: unknown word '" + words[i] + "', line skipped: " + line.Trim());
                        return;
                }
            }
            state.thumbSticks.left = new Vector2((right ? 1 : 0) - (left ? 1 : 0), (up ? 1 : 0) - (down ? 1 : 0));

            // A shown message box takes the line as its answer, and the pad stays idle meanwhile.
            if (Guide.IsVisible)
            {
                Guide.AnswerMessageBox(up, down, state.buttons.a, state.buttons.b);
                state = Idle;
            }
            phaseState = state;
            phaseTicks = Math.Max(1, Ticks(ms));
            gapTicks = Ticks(ms);
        }
    }

    public struct MouseState
    {
        public int X => 0;
        public int Y => 0;
    }

    public static class Mouse
    {
        public static MouseState GetState() => new MouseState();
    }
}

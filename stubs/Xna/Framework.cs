// Stand-in for XNA Game Studio 3.1 (Microsoft.Xna.Framework): the game loop, components, game
// time and the math types the game uses. It opens no window and does not catch up with extra
// Updates when it falls behind; Run paces fixed 1/60 s steps in real time and Tick runs one step
// at once. Input lines for the pad come from standard input (see Input.cs).
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;

namespace Microsoft.Xna.Framework
{
    public class Game : IDisposable
    {
        // 1/60 s, the fixed step. TimeSpan cannot hold it exactly, so the clock counts steps.
        static readonly TimeSpan Step = TimeSpan.FromTicks(TimeSpan.TicksPerSecond / 60);

        /// <summary>Game time of the step being run, read by the video player.</summary>
        internal static TimeSpan Now { get; private set; }

        readonly GameComponentCollection components = new GameComponentCollection();
        readonly ContentManager content = new ContentManager();
        internal GraphicsDeviceManager graphicsManager;
        long steps;
        bool initialized, exiting, disposed;

        public GameComponentCollection Components => components;
        public ContentManager Content => content;
        public GraphicsDevice GraphicsDevice => graphicsManager?.GraphicsDevice;
        public bool IsMouseVisible { get; set; }

        /// <summary>Initializes the components in the order they were added, then loads content.</summary>
        protected virtual void Initialize()
        {
            for (int i = 0; i < components.Count; i++)
                components[i].Initialize();
            LoadContent();
        }

        protected virtual void LoadContent() { }
        protected virtual void UnloadContent() { }

        protected virtual void Update(GameTime gameTime)
        {
            for (int i = 0; i < components.Count; i++)
                components[i].Update(gameTime);
        }

        protected virtual void Draw(GameTime gameTime)
        {
            for (int i = 0; i < components.Count; i++)
                if (components[i] is DrawableGameComponent drawable)
                    drawable.Draw(gameTime);
        }

        public void Exit() => exiting = true;

        /// <summary>
        /// Runs one 1/60 s step without waiting: initialization on the first call, then the pad's
        /// input schedule, finished Guide callbacks, Update and Draw.
        /// </summary>
        public void Tick()
        {
            if (!initialized)
            {
                initialized = true;
                graphicsManager?.CreateDevice();
                Initialize();
            }
            steps++;
            Now = TimeSpan.FromTicks(steps * TimeSpan.TicksPerSecond / 60);
            GameTime gameTime = new GameTime(Step);
            GamePad.Advance();
            Guide.RunFinishedCallbacks();
            Update(gameTime);
            SpriteBatch.StartFrame();
            Draw(gameTime);
            SpriteBatch.EndFrame();
        }

        /// <summary>Reads pad lines from standard input and ticks at 60 steps a second until Exit.</summary>
        public void Run()
        {
            GamePad.StartReadingStandardInput();
            Stopwatch clock = Stopwatch.StartNew();
            long done = 0;
            while (!exiting)
            {
                Tick();
                done++;
                TimeSpan ahead = TimeSpan.FromTicks(done * TimeSpan.TicksPerSecond / 60) - clock.Elapsed;
                if (ahead > TimeSpan.Zero)
                    Thread.Sleep(ahead);
            }
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            if (initialized)
                UnloadContent();
        }

        /// <summary>A file in the program's folder; backslashes in the name are folder separators.</summary>
        internal static string ProgramFile(string relativePath) =>
            Path.Combine(AppContext.BaseDirectory, relativePath.Replace('\\', '/'));
    }

    public class GameTime
    {
        internal GameTime(TimeSpan elapsedGameTime) => ElapsedGameTime = elapsedGameTime;

        public TimeSpan ElapsedGameTime { get; }
    }

    public class GameComponent
    {
        public GameComponent(Game game) => Game = game;

        public Game Game { get; }

        public virtual void Initialize() { }
        public virtual void Update(GameTime gameTime) { }
    }

    public class DrawableGameComponent : GameComponent
    {
        public DrawableGameComponent(Game game) : base(game) { }

        public GraphicsDevice GraphicsDevice => Game.GraphicsDevice;

        /// <summary>As in XNA, a drawable component loads its content when it is initialized.</summary>
        public override void Initialize()
        {
            base.Initialize();
            LoadContent();
        }

        protected virtual void LoadContent() { }
        public virtual void Draw(GameTime gameTime) { }
    }

    public class GameComponentCollection : Collection<GameComponent> { }

    public class GraphicsDeviceManager
    {
        readonly Game game;

        public GraphicsDeviceManager(Game game)
        {
            this.game = game;
            game.graphicsManager = this;
        }

        public int PreferredBackBufferWidth { get; set; } = 800;
        public int PreferredBackBufferHeight { get; set; } = 600;
        public GraphicsDevice GraphicsDevice { get; private set; }

        /// <summary>Made when the game starts, with the back buffer size preferred then.</summary>
        internal void CreateDevice() =>
            GraphicsDevice = new GraphicsDevice(new Viewport(PreferredBackBufferWidth, PreferredBackBufferHeight));
    }

    public enum PlayerIndex { One, Two, Three, Four }

    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public static Vector2 Zero => new Vector2(0, 0);

        public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.X + b.X, a.Y + b.Y);
    }

    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    public static class MathHelper
    {
        public static float Lerp(float value1, float value2, float amount) => value1 + (value2 - value1) * amount;

        /// <summary>Eases from value1 to value2 along 3t² - 2t³, with amount clamped to 0..1.</summary>
        public static float SmoothStep(float value1, float value2, float amount)
        {
            float t = Math.Clamp(amount, 0f, 1f);
            return Lerp(value1, value2, t * t * (3f - 2f * t));
        }
    }
}

// Stand-in for XNA Game Studio 3.1 (Microsoft.Xna.Framework.Graphics). Nothing is rendered: a
// texture has no pixels, only its asset name and size, Clear does nothing, and SpriteBatch records
// each sprite of a frame (texture name, source rectangle, position, alpha, layer depth) instead of
// drawing it. Rotation, origin, scale, effects and blend modes are accepted and not used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Microsoft.Xna.Framework.Graphics
{
    public struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte A { get; set; }

        public static Color White => new Color(255, 255, 255, 255);
        public static Color Black => new Color(0, 0, 0, 255);
    }

    public class Texture2D
    {
        internal Texture2D(string name, int width, int height)
        {
            Name = name;
            Width = width;
            Height = height;
        }

        /// <summary>The asset name it was loaded under, e.g. "Images/StartMenu".</summary>
        public string Name { get; set; }
        public int Width { get; }
        public int Height { get; }
    }

    public struct Viewport
    {
        internal Viewport(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }

    public class GraphicsDevice
    {
        internal GraphicsDevice(Viewport viewport) => Viewport = viewport;

        public Viewport Viewport { get; }

        public void Clear(Color color) { }
    }

    public enum SpriteBlendMode { AlphaBlend }
    public enum SpriteSortMode { Deferred, FrontToBack }
    public enum SaveStateMode { None }
    public enum SpriteEffects { None, FlipHorizontally, FlipVertically }

    public class SpriteBatch
    {
        // Lines of the frame being drawn, and of the last frame Game.Tick finished.
        static List<string> frame = new List<string>();
        static IReadOnlyList<string> lastFrame = new List<string>();

        /// <summary>
        /// The sprites of the last completed frame, one line each in the order they were drawn
        /// (after each batch's sort), e.g.
        /// "Images/StartMenu (0,0,1280,720) at (0,0) alpha 255 depth 0.5".
        /// </summary>
        public static IReadOnlyList<string> LastFrame => lastFrame;

        internal static void StartFrame() => frame = new List<string>();

        internal static void EndFrame() => lastFrame = frame;

        /// <summary>Prints the last frame to Console.Out, after a header line.</summary>
        internal static void PrintLastFrame()
        {
            IReadOnlyList<string> lines = lastFrame;
            Console.Out.WriteLine("screen: " + lines.Count + " sprites");
            foreach (string line in lines)
                Console.Out.WriteLine(line);
        }

        List<(float depth, string line)> batch;
        SpriteSortMode sortMode;

        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
            if (graphicsDevice == null)
                throw new ArgumentNullException(nameof(graphicsDevice));
        }

        public void Begin(SpriteBlendMode blendMode, SpriteSortMode sortMode, SaveStateMode stateMode)
        {
            if (batch != null)
                throw new InvalidOperationException("Begin cannot be called again until End has been called.");
            batch = new List<(float, string)>();
            this.sortMode = sortMode;
        }

        public void Draw(Texture2D texture, Vector2 position, Rectangle? sourceRectangle, Color color,
            float rotation, Vector2 origin, float scale, SpriteEffects effects, float layerDepth)
        {
            if (batch == null)
                throw new InvalidOperationException("Begin must be called before Draw.");
            if (texture == null)
                throw new ArgumentNullException(nameof(texture));
            string source = "(whole)";
            if (sourceRectangle is Rectangle r)
                source = "(" + r.X + "," + r.Y + "," + r.Width + "," + r.Height + ")";
            batch.Add((layerDepth, (texture.Name ?? "(unnamed)") + " " + source
                + " at (" + Number(position.X) + "," + Number(position.Y) + ")"
                + " alpha " + color.A + " depth " + Number(layerDepth)));
        }

        /// <summary>Ends the batch; FrontToBack draws the lowest depth first, so the highest is on top.</summary>
        public void End()
        {
            if (batch == null)
                throw new InvalidOperationException("Begin must be called before End.");
            IEnumerable<(float depth, string line)> sprites = batch;
            if (sortMode == SpriteSortMode.FrontToBack)
                sprites = sprites.OrderBy(s => s.depth);
            frame.AddRange(sprites.Select(s => s.line));
            batch = null;
        }

        static string Number(float value) => value.ToString(CultureInfo.InvariantCulture);
    }
}

/*
 * Holds the drawing state of one start-menu item: position, rotation, scale, origin, texture, clip
 * rectangle, colour, layer order, a target alpha, a display state and an isVideo flag.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayBlockSelect
{
    class StartMenuDisplayData
    {               
        public Vector2 myPosition = new Vector2();
        public float rotation;
        public float scale = 1f;
        public Vector2 origin = Vector2.Zero;
        public Texture2D myTextureMap;
        public Rectangle mySpriteClipRectangle = new Rectangle();
        public SpriteEffects spriteEffect;
        public string lastImage = "";
        public string baseImageName = "";
        public Color myColor = Color.White;
        public float order = 0.5f;
        public string myTextureMapName = "";
        /// <summary>
        /// Defaults to Starting, the enum's first member.
        /// </summary>
        public DisplayState displayState;
        public byte targetAlpha = 255;
        public enum DisplayState
        {
            Starting,
            Waiting,
            Ending,
            NotStarted
        }
        public bool isVideo;

    }
}

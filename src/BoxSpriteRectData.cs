/*
 * Pairs an image name and a base image name with a rectangle.
 */
using Microsoft.Xna.Framework;

namespace PlayBlockSelect
{
    public class BoxSpriteRectData
    {
        public string imageName = "";
        public string baseImageName = "";
        public Rectangle rect = new Rectangle();
    }
}

/*
 * Pairs a loaded Video with a name string and an integer deleteId.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    public class VideoMapData
    {
        public Video myVideo;
        public string videoName = "";
        public int deleteId;
    }
}

/*
 * Holds one animated display item and steps it over time. update fades the colour's alpha in or
 * out and, for buttons, cycles an image frame. A step happens only after the elapsed time fills
 * one changeSpan, which is 30 ms by default.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PlayBlockSelect
{
    class VideoDisplayData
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
        public DisplayState displayState;
        public DisplayType displayType;
        public TimeSpan changeSpan = TimeSpan.FromMilliseconds(30);
        private double changeProgress = 0;
        public byte targetAlpha = 255;
        public int animatedMaxFrame;
        public int animatedMinFrame;
        public int currentFrame;
        public string findTag = "X";

        public void update(double elapsedTime)
        {
            // Progress counts spans elapsed. Once past 1 it resets to 0 and drops the remainder,
            // so one update makes at most one step. Example: at 30 ms per span, 16 ms updates
            // reach 1.07 on the second call, which triggers a step.
            changeProgress += elapsedTime / changeSpan.TotalMilliseconds;

            if (changeProgress > 1)
            {
                changeProgress = 0;
                if (displayState == DisplayState.Starting)
                {
                    if (myColor.A < targetAlpha)
                    {
                        // Steps of 5, the last one stopping on the target, so Waiting is set.
                        myColor.A = (byte)Math.Min(myColor.A + 5, targetAlpha);
                    }

                    if (myColor.A == targetAlpha)
                    {
                        displayState = DisplayState.Waiting;
                    }
                }
                else if (displayState == DisplayState.Ending)
                {
                    // Fading out subtracts 10 while alpha is above 11, then snaps to 0 and marks
                    // NotStarted. Starting from 25, alpha goes to 15, then 5, then 0.
                    if (myColor.A > 11)
                    {
                        myColor.A -= 10;

                    }
                    else
                    {
                        myColor.A = 0;
                        displayState = DisplayState.NotStarted;
                    }
                }
                if (displayType == DisplayType.Button)
                {
                    // Frames run from animatedMinFrame to animatedMaxFrame and wrap around. The
                    // image name is baseImageName, an underscore and the frame padded to five
                    // digits, so frame 7 ends in _00007.
                    currentFrame++;
                    if (currentFrame > animatedMaxFrame)
                    {
                        currentFrame = animatedMinFrame;
                    }
                    lastImage = baseImageName + "_" + currentFrame.ToString("D5");
                }
            }



        }
        public enum DisplayState
        {
            Starting,
            Waiting,
            Ending,
            NotStarted
        }

        public enum DisplayType
        {
            Static,
            CompanyName,
            Button
        }
        public bool isVideo;
    }
}

/*
 * Keeps one sprite's placement and fade state and steps it once per changeSpan, 30 ms unless a
 * caller changes it. Starting fades alpha up to targetAlpha, Ending fades it down to zero, and
 * Button sprites loop their frames between animatedMinFrame and animatedMaxFrame.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayBlockSelect
{
    class CompanyDisplayData
    {
        public Vector2 myPosition = new Vector2();
        public float rotation;
        public float scale = 1.0f;
        public Vector2 origin = Vector2.Zero;
        public Rectangle mySpriteClipRectangle = new Rectangle();

        public string lastImage = "";
        public string baseImageName = "";

        public Texture2D myTextureMap;
        public Color myColor = Color.White;
        public float order = .50f;
        public string myTextureMapName = "";
        public SpriteEffects spriteEffect;

        public DisplayState displayState;

        /// <summary>
        /// Public, so callers may change the step length. Progress above 1.0 triggers one step, and
        /// the remainder is dropped.
        /// </summary>
        public TimeSpan changeSpan = TimeSpan.FromMilliseconds(30.0);  // How often the image changes
        double changeProgress;  // Progress toward the next change

        public byte targetAlpha = 255;
        public int currentFrame = 0;
        public bool isVideo;

        public string findTag = "X";

        public enum DisplayState
        {
            Starting, Waiting, Ending, NotStarted
        }

        public DisplayType displayType;

        public int animatedMaxFrame;
        public int animatedMinFrame;

        public enum DisplayType
        {
            Static, CompanyName, Button
        }

        public  void update(double elapsedTime)
        {
            // in ms
            changeProgress += elapsedTime / changeSpan.TotalMilliseconds;

            // Handle Frame changing
            if (changeProgress > 1.0)
            {
                changeProgress = 0;
                if (displayState == DisplayState.Starting)
                {
                    // Alpha rises by 5 per step, and the state becomes Waiting only when alpha
                    // equals targetAlpha exactly. Going from 0 to 255 takes 51 steps.
                    if (myColor.A < targetAlpha)
                    {
                        myColor.A = (byte)(myColor.A + 5);
                    }
                    if (myColor.A == targetAlpha)
                    {
                        displayState = DisplayState.Waiting;
                    }
                }
                else if (displayState == DisplayState.Ending)
                {
                    // Ending lowers alpha by 10 while it is above 11, then sets it to 0 and
                    // returns to NotStarted. From 255 that takes 24 steps to reach 15, one step to
                    // 5, and a last step to 0.
                    if (myColor.A > 11)
                    {
                        myColor.A = (byte)(myColor.A - 10);
                    }
                    else
                    {
                        myColor.A = 0;
                        displayState = DisplayState.NotStarted;
                    }
                }
                // Button frames advance whatever the fade state and wrap from animatedMaxFrame
                // back to animatedMinFrame. The name inserts an underscore, so base "Btn" at frame
                // 2 gives "Btn_00002".
                if (displayType == DisplayType.Button)
                {
                    currentFrame++;
                    if (currentFrame > animatedMaxFrame)
                    {
                        currentFrame = animatedMinFrame;
                    }
                    lastImage = baseImageName + "_" + currentFrame.ToString("D5");
                }
            }
        }
    }
}

/*
 * Holds one sprite of a score display and fades it. update takes the elapsed milliseconds and acts
 * at most once per tick of just over 30 ms: while Starting it raises alpha by 5 until it hits
 * targetAlpha, while Ending it lowers alpha by 10 until it reaches 0 and NotStarted, and Button
 * items cycle their frames. Waiting and NotStarted leave alpha alone.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PlayBlockSelect
{
    class FinalScoreDisplayData
    {
        //Graphics
        public Vector2 myPosition = new Vector2();
        public float rotation;
        public float scale = 1;
        public Vector2 origin = Vector2.Zero;
        public Rectangle mySpriteClipRectangle = new Rectangle();
        public string lastImage = "";
        public string baseImageName = "";
        public Color myColor = Microsoft.Xna.Framework.Graphics.Color.White;
        public float order = 0.5f;
        public string myTextureMapName = "";
        public Texture2D myTextureMap;
        public SpriteEffects spriteEffect;

        //Animations
        public TimeSpan changeSpan = TimeSpan.FromMilliseconds(30);

        //states
        public enum DisplayState { Starting, Waiting, Ending, NotStarted};
        public DisplayState displayState = DisplayState.Starting;

        //Process trackers
        private double changeProgress = 0;

        //settings
        public bool isVideo = false;
        public byte targetAlpha = 255;
        public string findTag = "X";

        //animation logic
        public enum DisplayType { Static, CompanyName, Button};
        public DisplayType displayType = DisplayType.Static;

        public int animatedMaxFrame = 0;
        public int animatedMinFrame = 0;
        public int currentFrame = 0;

        public void update(double elapsedTime)
        {
            changeProgress += elapsedTime / changeSpan.TotalMilliseconds;

            if (changeProgress > 1)
            {
                changeProgress = 0;
                
                // The default white color already has alpha 255, so with targetAlpha 255 the first
                // tick goes straight to Waiting.
                if (displayState == DisplayState.Starting)
                {
                    if (myColor.A < targetAlpha)
                    {
                        myColor.A += 5;
                    }
                    // Tested apart from the raise so the state changes on the same tick the target
                    // is reached: 250 + 5 = 255 goes to Waiting at once.
                    if (myColor.A == targetAlpha)
                    {
                        displayState = DisplayState.Waiting;
                    }
                }
                else if (displayState ==DisplayState.Ending)
                {
                    // From 255: 245, 235, ..., 15, 5; then 5 is not above 11, so alpha snaps to 0
                    // and the fade stops.
                    if (myColor.A > 11)
                    {
                        myColor.A-= 10;
                    }
                    else
                    {
                        myColor.A = 0;
                        displayState = DisplayState.NotStarted;
                        
                    }

                }
                // Runs in every state; with min 0 and max 3 the frames go 1, 2, 3, 0, 1, because
                // the counter is raised before it is checked.
                if (displayType == DisplayType.Button)
                {
                    currentFrame += 1;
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

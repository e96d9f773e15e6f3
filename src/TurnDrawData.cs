/*
 * Draw settings for one animated sprite, plus a clock-driven step, currentImageName, that the
 * owner calls with elapsed milliseconds. Each call adds time to changeProgress. When that passes
 * 1, meaning 30 ms have elapsed, one step runs for the sprite's displayType and the remainder is
 * dropped. GridLine and tagDelete sprites wait pauseFrame steps, fade in by 15 alpha per step to
 * Waiting, and after an outside switch to Ending fade out to End. Bar sprites shrink from the
 * left. Scrolling sprites take their alpha from their X position. Static and NumberDelete have no
 * branch, so they never change here.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayBlockSelect
{
    class TurnDrawData
    {
        private TimeSpan changeSpanWaitState = TimeSpan.FromMilliseconds(1300);
        /// <summary>
        /// Length of one animation step. Steps are counted per call, so at most one step runs per
        /// call even after a long frame.
        /// </summary>
        private TimeSpan changeSpan = TimeSpan.FromMilliseconds(30);


        public Vector2 myPosition = new Vector2();
        public float scale = 1.0f;
        public Vector2 origin = Vector2.Zero;
        public Rectangle mySpriteClipRectangle = new Rectangle(); 
        public string lastImage = "";
        public string baseImageName = "";
        public Color myColor = Color.White;
        public float order = 0.5f;
        public string myTextureMapName = "";
        public float rotation = 0.0f;
        public Texture2D myTextureMap;
        public SpriteEffects spriteEffect = SpriteEffects.None;

        /// <summary>
        /// Bar step count so far. The Bar branch stops at frameGoal.
        /// </summary>
        public int currentFrame; //bar steps are 15px each
        public int pauseFrame; //how long to pause per frame
        public int frameGoal; //value to reach for animation

        private double changeProgress; 
        private double changeWaitProgress;
        private int waitAge = 1300;

        public string searchTag = "X";

        public DisplayTypeEnum displayType;
        public CurrentDisplayState currentState;

        public int remainingTurns; //number of turns this draw event will be active.

        public void currentImageName(double elapsedTime)
        {

            this.changeProgress += (elapsedTime / this.changeSpan.TotalMilliseconds);
            this.changeWaitProgress += (elapsedTime / this.changeSpanWaitState.TotalMilliseconds);


            // Reset to 0 instead of subtracting 1, so leftover time is lost and the average step
            // rate depends on the frame length.
            if (this.changeProgress > 1)
            {
                this.changeProgress = 0;

                if (displayType == DisplayTypeEnum.GridLine)
                {
                    // From alpha 0, sixteen steps reach 240. The next step snaps to 255 and
                    // switches to Waiting. The 230 limit stops the byte from wrapping past 255.
                    if (currentState == CurrentDisplayState.Startup)
                    {
                        if (pauseFrame > 0)
                        {
                            pauseFrame--;
                        }
                        else if (myColor.A < 230)
                        {
                            myColor.A += 15;
                        }
                        else
                        {
                            myColor.A = 255;
                            currentState = CurrentDisplayState.Waiting;

                        }
                    }
                    else if (currentState == CurrentDisplayState.Ending)
                    {
                        // From 255, seventeen steps lower alpha to 0 and mark End. Checking for
                        // more than 15 stops the byte from wrapping below 0.
                        if (pauseFrame > 0)
                        {
                            pauseFrame--;
                        }
                        else if (myColor.A > 15)
                        {
                            myColor.A -= 15;
                        }
                        else
                        {
                            myColor.A = 0;
                            currentState = CurrentDisplayState.End;
                        }
                    }

                }
                else if (displayType == DisplayTypeEnum.Bar)
                {
                    // Each step moves the clip window and the screen position right by 15 and
                    // narrows the width by 15. The bar loses 15 px on its left while the rest
                    // stays in the same place. The state never changes here.
                    if (currentState == CurrentDisplayState.Startup)
                    {
                        if (currentFrame < frameGoal)
                        {


                            currentFrame += 1;
                            mySpriteClipRectangle.X += 15;
                            myPosition.X += 15;
                            mySpriteClipRectangle.Width -= 15;


                        }
                    }
                }
                else if (displayType == DisplayTypeEnum.Scrolling)
                {
                    // Alpha ramps up over X from 0 to 200: X 100 gives 127 and X 200 would give
                    // 255. It stays 255 up to 700 and ramps down from 700 to 955, so X 800 gives
                    // 155. Past 955 the last alpha is kept.
                    if (myPosition.X < 0)
                    {
                        myColor.A = 0;
                    }
                    else if (myPosition.X < 200)
                    {
                        myColor.A = (byte)(myPosition.X * 1.275f);
                    }
                    else if (myPosition.X > 700f & myPosition.X <= 955f)
                    {
                        myColor.A = (byte)(255f - (myPosition.X - 700f));
                    }
                    else if (myPosition.X < 700f)
                    {
                        myColor.A = 255;
                    }
                }
                else if (displayType == DisplayTypeEnum.tagDelete)
                {
                    if (currentState == CurrentDisplayState.Startup)
                    {
                        if (pauseFrame > 0)
                        {
                            pauseFrame--;
                        }
                        else if (myColor.A < 235)
                        {
                            // The 235 limit gives the same result as the GridLine 230 limit when
                            // starting from alpha 0: 240, then 255.
                            myColor.A += 15;
                        }
                        else
                        {
                            myColor.A = 255;
                            currentState = CurrentDisplayState.Waiting;

                        }
                    }
                    else if (currentState == CurrentDisplayState.Ending)
                    {
                        if (pauseFrame > 0)
                        {
                            pauseFrame--;
                        }
                        else if (myColor.A > 15)
                        {
                            myColor.A -= 15;
                        }
                        else
                        {
                            myColor.A = 0;
                            currentState = CurrentDisplayState.End;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Waiting holds until another class sets Ending. TurnDraw stops drawing a sprite once it
        /// is End.
        /// </summary>
        public enum CurrentDisplayState
        {
            Startup, Waiting, Ending, End, P1,P2,P3
        }

        public enum DisplayTypeEnum
        {
            Static, GridLine, Bar, Scrolling, NumberDelete, tagDelete
        }
    }
}

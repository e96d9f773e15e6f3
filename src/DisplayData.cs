/*
 * Holds what one sprite needs to be drawn from a texture map, plus a small frame animator.
 * currentImageName takes the elapsed milliseconds and, at most once per tick of just over 30 ms,
 * moves currentFrame and rebuilds lastImage as baseImageName plus the frame padded to five digits;
 * the caller then looks up the clip rectangle for lastImage, as OrganizeDraw does. displayType
 * picks the rule, and Name, Purity and AnimateLoop items are left unchanged. VideoData is a
 * separate plain record.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace PlayBlockSelect
{
    public class DisplayData
    {
        //Graphics
        public enum DisplayTypeEnum { Char, CharBox, Purity, Name, AnimateLoop, AnimateTarget };
        public DisplayTypeEnum displayType;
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
        public int currentFrame = 0;
        public int frameGoal = 0;
        /// <summary>
        /// Wait time for the Char rule's Waiting state; starts at 1300 ms and is rebuilt from
        /// waitAge after each wait.
        /// </summary>
        private TimeSpan changeSpanWaitState = TimeSpan.FromMilliseconds(1300);
        private TimeSpan changeSpan = TimeSpan.FromMilliseconds(30);
        private int waitAge = 1300;

        //readability
        public int p1Goal = 0;
        public int p2Goal = 0;
        public int p3Goal = 0;

        public enum CurrentDisplayState { Startup, Waiting, P1, P2, P3 };
        public CurrentDisplayState currentState = CurrentDisplayState.Startup;
        
        private double changeProgress = 0;
        private double changeWaitProgress = 0;

        public void currentImageName(double elapsedTime)
        {
            changeProgress += elapsedTime / changeSpan.TotalMilliseconds;
            changeWaitProgress += elapsedTime / changeSpanWaitState.TotalMilliseconds;

            // Zeroing instead of subtracting means a long frame still advances only one step; at
            // 16.7 ms per call a tick needs two calls.
            if (changeProgress > 1)
            {
                changeProgress = 0;
                if (displayType == DisplayTypeEnum.Char)
                {
                    if (currentState != CurrentDisplayState.Waiting)
                    {
                        if (currentFrame < frameGoal)
                        {
                            currentFrame += 1;
                        }
                        else if (currentFrame > frameGoal)
                        {
                            currentFrame -= 1;
                        }
                        else
                        {
                            // Reaching the goal starts the wait and restarts its counter, so the
                            // pause is measured from here.
                            currentFrame = frameGoal;
                            currentState = CurrentDisplayState.Waiting;
                            changeWaitProgress = 0;
                        }
                        lastImage = baseImageName + currentFrame.ToString("D5");
                    }
                    else if (currentState == CurrentDisplayState.Waiting)
                    {
                        if (changeWaitProgress > 1)
                        {
                            // Goals go p1 to p2, then alternate p3, p2, p3; e.g. with frameGoal
                            // starting at p1 = 0, p2 = 10 and p3 = 5 it climbs 0 to 10, falls to
                            // 5, then climbs to 10 again. If two goals are equal the first
                            // matching test wins.
                            if (frameGoal == p1Goal)
                            {
                                frameGoal = p2Goal;
                            }
                            else if (frameGoal == p2Goal)
                            {
                                frameGoal = p3Goal;
                            }
                            else if (frameGoal == p3Goal)
                            {
                                frameGoal = p2Goal;
                            }
                            // Each wait is 600 ms longer than the last: 1300, 1900, 2500 ms and so
                            // on.
                            waitAge += 600;
                            changeSpanWaitState = TimeSpan.FromMilliseconds(waitAge);
                            currentState = CurrentDisplayState.Startup;
                        }
                    }
                }
                else if (displayType == DisplayTypeEnum.CharBox)
                {
                    // CharBox counts up only once, in Startup; a frame above the goal is set
                    // straight to it, and lastImage is rebuilt on every tick even while Waiting.
                    if (currentState == CurrentDisplayState.Startup)
                    {
                        if (currentFrame < frameGoal)
                        {
                            currentFrame += 1;
                        }
                        else
                        {
                            currentFrame = frameGoal;
                            currentState = CurrentDisplayState.Waiting;
                        }
                    }
                    lastImage = baseImageName + currentFrame.ToString("D5");
                }
                else if (displayType == DisplayTypeEnum.Name)
                {

                }
                else if (displayType == DisplayTypeEnum.AnimateTarget)
                {
                    if (currentFrame != p1Goal)
                    {
                        currentFrame += 1;
                    }
                    lastImage = baseImageName + currentFrame.ToString("D5");
                }
            }
        }
    }

    public class VideoData
    {
        public string videoName = "X";
        public int order;
        public bool isPaused;
        public int purity;
        public int damage;
    }
}

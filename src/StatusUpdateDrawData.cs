/*
 * Holds one sprite's draw settings plus a small animation that currentImageName advances. Elapsed
 * time is added up against a 30 ms span, and each time it passes one span a single step is
 * applied. The step depends on displayType and currentState. Static and tagDelete entries count
 * pauseFrame down and then fade in or out by 15 alpha. Bar entries trim their clip window from the
 * left, and Scrolling entries take their alpha from their X position. NumberDelete has no branch,
 * so such entries are never changed here.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Graphics;

namespace PlayBlockSelect
{
    class StatusUpdateDrawData
    {
        public Vector2 myPosition = new Vector2();
        public float rotation;
        public float scale = 1;
        public Vector2 origin = Vector2.Zero;
        public Rectangle mySpriteClipRectangle = new Rectangle();
        public string lastImage = "";
        public string baseImageName = "";
        public Color myColor = Color.White;        
        public float order = .5f;        
        public Texture2D myTextureMap;
        public SpriteEffects spriteEffect;
        public string myTextureMapName = "";        
        public int currentFrame;        
        public int pauseFrame;        
        public int frameGoal;                
        public DisplayTypeEnum displayType;
        public CurrentDisplayState currentState;
        /// <summary>
        /// Fraction of the 30 ms step span built up so far; it is reset to 0, dropping any
        /// overshoot, each time a step is taken.
        /// </summary>
        private double changeProgress = 0;
        private double changeWaitProgress = 0;
        private TimeSpan changeSpanWaitState = TimeSpan.FromMilliseconds(1300);
        private TimeSpan changeSpan = TimeSpan.FromMilliseconds(30);
        private int waitAge = 1300;
        public int remainingTurns = 0;
        public string searchTag = "X";        

        public void currentImageName(double elapsedTime)
        {
            changeProgress += elapsedTime / changeSpan.TotalMilliseconds;
            changeWaitProgress += elapsedTime / changeSpanWaitState.TotalMilliseconds;           
            if (changeProgress > 1)
            {
                changeProgress = 0;                
                if (displayType == DisplayTypeEnum.Static)
                {
                    if (currentState == CurrentDisplayState.Startup)
                    {
                        // Fading in from 0 takes 17 steps: 15 steps reach 225, the next gives 240,
                        // and since 240 is not below 230 alpha snaps to 255 and the state becomes
                        // Waiting. The 230 bound keeps the byte from wrapping past 255.
                        if (pauseFrame > 0) { pauseFrame--; }
                        else if (myColor.A < 230) { myColor.A += 15; }
                        else { myColor.A = 255; currentState = CurrentDisplayState.Waiting; }
                    }
                    else if (currentState == CurrentDisplayState.Ending)
                    {
                        // Subtraction stops once alpha is 15 or less and alpha is set to 0, so the
                        // byte never wraps below zero; End marks the entry as fully transparent.
                        if (pauseFrame > 0) { pauseFrame--; }
                        else if (myColor.A > 15) { myColor.A -= 15; }
                        else { myColor.A = 0; currentState = CurrentDisplayState.End; }
                    }
                }
                else if (displayType == DisplayTypeEnum.Bar)
                {
                    // Each step moves the clip window and the position right by 15 and narrows the
                    // width by 15. The left edge is trimmed while the right edge stays where it
                    // was, so frameGoal 4 trims 60 pixels.
                    if (currentState == CurrentDisplayState.Startup && currentFrame<frameGoal)
                    {
                        currentFrame++;
                        mySpriteClipRectangle.X += 15;
                        myPosition.X += 15;
                        mySpriteClipRectangle.Width -= 15;
                    }
                }
                else if (displayType == DisplayTypeEnum.Scrolling)
                {                    
                    // Alpha follows X. Below 0 it is 0. From 0 to under 200 it ramps as X*1.275,
                    // so X=100 gives 127. From 200 to under 700 it is 255. Above 700 up to 955 it
                    // falls by one per pixel, so X=800 gives 155. At exactly 700, or beyond 955,
                    // alpha is left as it was.
                    if (myPosition.X < 0) { myColor.A = 0; }
                    else if (myPosition.X < 200) { myColor.A = (byte)(myPosition.X*1.275f); }
                    else if (myPosition.X > 700 & myPosition.X<=955) { myColor.A = (byte)(255-(myPosition.X-700)); }
                    else if (myPosition.X < 700) { myColor.A = 255; }
                }
                else if(displayType == DisplayTypeEnum.tagDelete)
                {
                    if (currentState == CurrentDisplayState.Startup)
                    {
                        // Same fade as Static but with a bound of 235: 225 steps to 240, which is
                        // not below 235, so alpha snaps to 255.
                        if (pauseFrame > 0) { pauseFrame--; }
                        else if (myColor.A < 235) { myColor.A += 15; }
                        else { myColor.A = 255; currentState = CurrentDisplayState.Waiting; }
                    }
                    else if (currentState == CurrentDisplayState.Ending)
                    {
                        if (pauseFrame > 0) { pauseFrame--; }
                        else if (myColor.A > 15) { myColor.A -= 15; }
                        else { myColor.A = 0; currentState = CurrentDisplayState.End;}
                    }
                }
            }
        }

        /// <summary>
        /// Startup has value 0, so a new entry begins fading in without its state being set.
        /// </summary>
        public enum CurrentDisplayState
        {
            Startup=0,
            Waiting,
            Ending,
            End,
            P1,
            P2,
            P3,
        }

        public enum DisplayTypeEnum
        {
            Static=0,
            Bar,
            Scrolling,
            NumberDelete,
            tagDelete,
        }


    }
}

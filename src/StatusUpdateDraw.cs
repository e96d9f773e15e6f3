/*
 * Runs the status-update screen as a drawable game component. start takes the GameData, builds a
 * transparent layout and sets isActive; from then on Update and Draw work on myDisplayData. The
 * screen moves through displayState: entries fade in, the fee counts up in steps of
 * amountIncrement while the net counts down, a continue button fades in, and an A press fades
 * everything out. Every change to a shown figure rebuilds the whole list through loadImages. The
 * figures live in myGameData.myStatusUpdateData, which shutdown replaces with a fresh instance, so
 * each start needs newly filled data.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Graphics;

namespace PlayBlockSelect
{
    public class StatusUpdateDraw:Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Gates both Update and Draw; within this class only start sets it true and only shutdown
        /// sets it false.
        /// </summary>
        public bool isActive=false;
        private SpriteBatch spriteBatch;
        private GameData myGameData;
        private TimeSpan timeSoFar=TimeSpan.Zero;
        private Vector2 testVector= new Vector2(0,100);
        /// <summary>
        /// The fee value currently on screen; it climbs from 0 towards feeAmount and is clamped to
        /// it at the end.
        /// </summary>
        private long displayFeeAmount=0;
        private Vector2 myVector= new Vector2(0, 0);
        public displayState myState = displayState.Start;
        private List<StatusUpdateDrawData> myDisplayData = new List<StatusUpdateDrawData>();
        public GamePadControl myGamePad = new GamePadControl();
        /// <summary>
        /// Fraction of changeSpan elapsed since the last counting step; a step fires once it
        /// exceeds 1.
        /// </summary>
        private double changeProgess = 0;
        /// <summary>
        /// Half the rendered width of the final net and fee strings, used to centre each number on
        /// x=640.
        /// </summary>
        private int NetXPosition;
        private int FineXPosition;
        private long amountIncrement = 0;
        private TimeSpan changeSpan = TimeSpan.FromMilliseconds(50);     

        public StatusUpdateDraw(Game game) : base(game)
        {

        }

        public void start(GameData gameData) 
        {
            myGameData = gameData;
            myState = displayState.Start;
            displayFeeAmount = 0;
            // Both widths are measured on the final figures rather than the changing ones. The
            // left edge of each number therefore stays fixed while the count runs, even if its
            // string grows or shrinks.
            NetXPosition = getTotalNumberWidth(myGameData.myStatusUpdateData.finalNet.ToString("C0"));
            NetXPosition = NetXPosition/2;
            FineXPosition = getTotalNumberWidth(myGameData.myStatusUpdateData.feeAmount.ToString("C0"));
            FineXPosition = FineXPosition / 2;
            // Alpha 0 makes every entry start invisible; their Startup state then fades them in
            // during Update.
            loadImages(0);
            isActive = true;
            // The fee is counted in 40 steps. Integer division drops the remainder (a fee of 1,010
            // gives 25 per step, a fee under 40 gives 1), and the final step clamps to the exact
            // figures.
            amountIncrement = Math.Max(1, myGameData.myStatusUpdateData.feeAmount / 40);
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Rebuilds every entry from scratch with the given alpha, so it is called again whenever a
        /// shown number changes. Entries created at 255 still begin in Startup, but they settle to
        /// Waiting on their first step because they are already opaque.
        /// </summary>
        private void loadImages(byte Alpha)
        {
            myDisplayData.Clear();
            //display background
            StatusUpdateDrawData drawData = new StatusUpdateDrawData();            
            drawData.baseImageName = "StatusUpdate";//1st part
            drawData.displayType = StatusUpdateDrawData.DisplayTypeEnum.Static;
            drawData.lastImage = drawData.baseImageName;
            drawData.myTextureMapName = "StatusUpdate";//2nd part      
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);   
            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);
            drawData.myPosition = new Vector2(0, 0);//3rd part - is often dynamic            
            drawData.myColor.A = Alpha;
            drawData.order = 0.05f;
            myDisplayData.Add(drawData);
            //display company
            drawData = new StatusUpdateDrawData();
            drawData.baseImageName = myGameData.myStatusUpdateData.companyName;//1st part
            drawData.displayType = StatusUpdateDrawData.DisplayTypeEnum.Static;
            drawData.lastImage = drawData.baseImageName;
            drawData.myTextureMapName = "StatusUpdate";//2nd part      
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);       
            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);
            // Centres the name horizontally: a 300-pixel-wide name gets X=150 and is drawn from
            // x=490, putting its middle at 640.
            int X = drawData.mySpriteClipRectangle.Width / 2;
            drawData.myPosition= new Vector2(640-X,400);//3rd part - is often dynamic
            drawData.myColor.A = Alpha;
            drawData.order = 0.15f;
            myDisplayData.Add(drawData);
            //display sub-title                        
            drawData = new StatusUpdateDrawData();
            // The subtitle sprite follows the status type: StartUp, Fee or LawSuit give "StartUp",
            // "Fines" or "Lawsuits".
            if (myGameData.myStatusUpdateData.myStatus == StatusUpdateData.StatusType.StartUp) { drawData.baseImageName = "StartUp"; }
            else if(myGameData.myStatusUpdateData.myStatus == StatusUpdateData.StatusType.Fee) { drawData.baseImageName = "Fines"; }
            else if (myGameData.myStatusUpdateData.myStatus == StatusUpdateData.StatusType.LawSuit) { drawData.baseImageName = "Lawsuits"; }
            drawData.displayType = StatusUpdateDrawData.DisplayTypeEnum.Static;
            drawData.lastImage = drawData.baseImageName;
            drawData.myTextureMapName = "StatusUpdate";//2nd part   
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);   
            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);
            X = drawData.mySpriteClipRectangle.Width / 2;
            drawData.myPosition = new Vector2(640 - X, 340);//3rd part - is often dynamic            
            drawData.myColor.A = Alpha;
            drawData.order = 0.15f;
            myDisplayData.Add(drawData);
            // The net is drawn at y=200 and the fee at y=500, each from its precomputed left edge.
            drawNumber(myGameData.myStatusUpdateData.currentNet.ToString("C0"), (640-NetXPosition), 200, StatusUpdateDrawData.DisplayTypeEnum.Static, Alpha);
            drawNumber(displayFeeAmount.ToString("C0"), (640 - FineXPosition), 500, StatusUpdateDrawData.DisplayTypeEnum.Static, Alpha);
        }

        /// <summary>
        /// Draws one sprite per character, using the character itself as the sprite name in the
        /// "StatusUpdate" atlas. Commas sit 35 pixels lower and "$" 10 higher, and x advances by
        /// each glyph's own width plus a 1-pixel gap.
        /// </summary>
        private void drawNumber(string amount, int x, int y, StatusUpdateDrawData.DisplayTypeEnum type, byte alpha)
        {
            char[] charArray = amount.ToCharArray();
            string textValue = "";
            for (int i = 0; i < charArray.Length; i++)
            {
                textValue = charArray[i].ToString();
                if (textValue == ",") { staticNumber(x, y + 35, textValue, type, alpha); }
                else if (textValue == "$") { staticNumber(x, y - 10, textValue, type, alpha); }
                else { staticNumber(x, y, textValue, type, alpha); }
                x += myGameData.getRect(textValue, "StatusUpdate").Width + 1;
            }
        }

        /// <summary>
        /// Measures a string with the same spacing drawNumber uses: each glyph's width plus 1,
        /// minus the trailing gap. With widths 20 and 30, "$5" gives 21+31-1 = 51; start halves
        /// that to 25, so the number begins at x=615.
        /// </summary>
        private int getTotalNumberWidth(string amount)
        {
            char[] charArray = amount.ToCharArray();
            int totalWidth = 0;
            string textValue = "";
            for (int i = 0; i < charArray.Length; i++)
            {
                textValue = charArray[i].ToString();
                totalWidth = myGameData.getRect(textValue, "StatusUpdate").Width+totalWidth;
                totalWidth++;
            }
            return totalWidth - 1;
        }

        private void staticNumber(int x, int y, string imageName, StatusUpdateDrawData.DisplayTypeEnum type, byte Alpha)
        {
            StatusUpdateDrawData drawData = new StatusUpdateDrawData();            
            drawData.baseImageName = imageName;//1st part
            drawData.displayType = type;
            drawData.lastImage = drawData.baseImageName;
            drawData.myTextureMapName = "StatusUpdate";//2nd part
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);
            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);            
            drawData.myPosition = new Vector2(x, y);
            drawData.myColor.A = Alpha;
            drawData.order = 0.1f;
            myDisplayData.Add(drawData);
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(this.GraphicsDevice);
        }

        /// <summary>
        /// Clears both flags and swaps the shared status data for a new empty instance, so a later
        /// start must be handed freshly filled data.
        /// </summary>
        private void shutdown() {
            isActive = false;
            myGameData.myStatusUpdateData = new StatusUpdateData();
            myGameData.isDisplayStatusUpdate = false;
        }

        public override void Update(GameTime gameTime)
        {
            if (isActive)
            {
                // The state switches to Animating as soon as any entry reaches full alpha, but the
                // loop still ticks the remaining entries that frame.
                if (myState == displayState.Start)
                {
                    //cycle through the display data first for the "fade in" effect and number display
                    foreach (StatusUpdateDrawData dData in myDisplayData)
                    {
                        dData.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        if (dData.myColor.A == 255) { myState = displayState.Animating; }
                    }
                }
                else if (myState == displayState.Animating)
                {
                    // Progress is a fraction of the 50 ms changeSpan. With 20 ms frames it grows
                    // by 0.4 per frame and passes 1 on the third frame, giving one step about
                    // every 60 ms. The reset to 0 drops any overshoot.
                    changeProgess += gameTime.ElapsedGameTime.TotalMilliseconds / changeSpan.TotalMilliseconds;
                    if (changeProgess > 1)
                    {
                        changeProgess = 0;
                        displayFeeAmount += amountIncrement;
                        // Each step moves the same amount from net to fee, so their sum stays
                        // constant until the final clamp.
                        myGameData.myStatusUpdateData.currentNet -= amountIncrement;                        
                        myGameData.mySFX.Add("CrankA");
                        // The last step may overshoot the fee, so both figures are snapped to
                        // feeAmount and finalNet before the final rebuild.
                        if (displayFeeAmount >= myGameData.myStatusUpdateData.feeAmount)
                        {
                            myGameData.mySFX.Add("CoinDrop");
                            myState = displayState.Finished;
                            displayFeeAmount = myGameData.myStatusUpdateData.feeAmount;
                            myGameData.myStatusUpdateData.currentNet = myGameData.myStatusUpdateData.finalNet;
                            loadImages(255);
                            //Display final Continue button
                            StatusUpdateDrawData drawData = new StatusUpdateDrawData();                           
                            drawData.displayType = StatusUpdateDrawData.DisplayTypeEnum.Static;
                            drawData.lastImage = "ContinueA";//1st part                            
                            drawData.myTextureMapName = "StatusUpdate";//2nd part  
                            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);             
                            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);
                            drawData.myPosition = new Vector2(839, 565);//3rd part - is often dynamic           
                            // The continue button starts transparent while everything else was
                            // just rebuilt at 255, so it is the only entry that fades in during
                            // Finished.
                            drawData.myColor.A = 0;
                            drawData.order = 0.15f;
                            myDisplayData.Add(drawData);
                        }
                        else
                        {
                            // Rebuilding at full alpha shows the new fee and net values without
                            // replaying the fade.
                            loadImages(255);
                        }
                        //cycle through the display data
                        foreach (StatusUpdateDrawData dData in myDisplayData)
                        {
                            dData.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        }
                    }
                }
                else if (myState == displayState.Finished)
                {
                    foreach (StatusUpdateDrawData dData in myDisplayData)
                    {
                        dData.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                    }
                }
                else if (myState == displayState.ShuttingDown)
                {
                    //cycle through the display data
                    foreach (StatusUpdateDrawData dData in myDisplayData)
                    {
                        dData.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        if (dData.myColor.A == 0)
                        {
                            // The screen ends as soon as any single entry reaches zero alpha;
                            // break stops ticking the rest once it is inactive.
                            shutdown(); //sets all data back to empty - for next time.
                            break;
                        }
                    }
                }
                //************** Button Presses
                //check gamepad buttons
                if (myGamePad.padAPressed & myState != displayState.ShuttingDown)
                {
                    // An A press outside ShuttingDown always beeps. During Animating it jumps both
                    // figures to their final values but leaves the state unchanged. The next
                    // counting step then pushes the fee past feeAmount and runs the finishing
                    // branch, which adds the continue button. In Start or Finished the press
                    // begins the fade-out instead.
                    myGameData.mySFX.Add("SingleBeep");
                    if (myState == displayState.Animating) 
                    {
                        myGameData.mySFX.Add("CoinDrop");
                        displayFeeAmount = myGameData.myStatusUpdateData.feeAmount;
                        myGameData.myStatusUpdateData.currentNet = myGameData.myStatusUpdateData.finalNet;
                        loadImages(255);
                    }
                    else
                    {
                        myState = displayState.ShuttingDown;
                        foreach (StatusUpdateDrawData dData in myDisplayData)
                        {
                            dData.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                            // Every entry is switched to Ending at the same moment so they all
                            // fade out together.
                            dData.currentState = StatusUpdateDrawData.CurrentDisplayState.Ending;
                        }
                    }
                }
            }
            
            base.Update(gameTime);
        }
        
        public override void Draw(GameTime gameTime)
        {
            if (isActive)
            {
                // Sprites are sorted by their order value before being drawn with alpha blending.
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.FrontToBack, SaveStateMode.None);
                foreach (StatusUpdateDrawData drawData in myDisplayData)
                {
                    // Entries whose X lies outside 0 to 1280 are not drawn.
                    if (drawData.myPosition.X >= 0 & drawData.myPosition.X <= 1280)
                    {
                        spriteBatch.Draw(drawData.myTextureMap, drawData.myPosition, drawData.mySpriteClipRectangle, drawData.myColor,
                            drawData.rotation, drawData.origin, drawData.scale, drawData.spriteEffect, drawData.order);
                    }                    
                }
                spriteBatch.End();
            }            
        }

        /// <summary>
        /// Phases of the screen, advanced in Update: fading in, counting the fee, waiting for a
        /// press, and fading out.
        /// </summary>
        public enum displayState
        {
            Start = 0,
            Animating,
            Finished,
            ShuttingDown,
        }
    }
}

/*
 * Runs the end-of-game score screen as a drawable component that does nothing until isActive is
 * set, and start() resets it. Update walks displayState from Startup through TotalNet, Earnings,
 * Base, Bonus and FinalScore to Waiting. Each step calls loadImages, which adds that row's sprites
 * and raises currentGoal by the row's score. Meanwhile updateScore counts the big total toward
 * currentGoal, and a step advances only after the count catches up and changeSpan passes. Pressing
 * A skips the animation; pressing it while Waiting marks the sprites as ending, starts the final
 * video and then sets the game state to Exit.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;


namespace PlayBlockSelect
{
    public class TextureMapsData
    {
        public string textureMapName = "Blank";
        public Texture2D textureMap;
        public int deleteId;


    }


    public class FinalScoreDraw : Microsoft.Xna.Framework.DrawableGameComponent
    {
        public enum displayStateEnum { Startup, TotalNet, Earnings, Base, Bonus, FinalScore, Waiting, Shutdown, Video }
        SpriteBatch spriteBatch;
        public bool isActive = false;
        MouseState current_mouse = new MouseState();
        public GamePadControl myGamePad = new GamePadControl();
        Vector2 myVector = new Vector2(0, 0);
        /// <summary>
        /// Every sprite on the screen; Draw renders them all, and deleteTag removes the counter
        /// digits before each redraw.
        /// </summary>
        List<FinalScoreDisplayData> myDisplayList = new List<FinalScoreDisplayData>();
       
                public displayStateEnum displayState;
        /// <summary>
        /// Wait per step after the counter catches up: 600 ms normally, cut to 1 ms by an A press
        /// so each remaining step passes in a single frame.
        /// </summary>
        TimeSpan changeSpan = TimeSpan.FromMilliseconds(600);
        /// <summary>
        /// Fraction of changeSpan elapsed; it returns to 0 when a step advances and is held at 0
        /// while the counter is moving.
        /// </summary>
        double changeProgress = 0;
        /// <summary>
        /// currentFinalNumber is the total shown in big digits, and currentGoal is the sum of the
        /// scores revealed so far, which the shown total counts toward.
        /// </summary>
        int currentFinalNumber = 0;
        int currentGoal = 0;
        public GameData myGameData = new GameData();
        /// <summary>
        /// Set by an A press; makes updateScore jump straight to the goal.
        /// </summary>
        bool isOverRide = false;

        public FinalScoreDraw(Game game)
            : base(game)
        {

        }

        public override void Initialize()
        {

            base.Initialize();
        }

        /// <summary>
        /// Resets the counters, timing and sprite list and loads the Startup sprites, whose banner
        /// depends on the difficulty setting, so GameData must be filled in first. It does not set
        /// isActive.
        /// </summary>
        public void start()
        {
            displayState = displayStateEnum.Startup;
            currentGoal = 0;
            changeProgress = 0;
            currentFinalNumber = 0;
            changeSpan = TimeSpan.FromMilliseconds(600);
            isOverRide = false;
            myDisplayList.Clear();
            loadImages();

        }

        //called when game starts
        protected override void LoadContent()
        {

            spriteBatch = new SpriteBatch(GraphicsDevice);
        }

        public override void Update(GameTime gameTime)
        {
            // Nothing runs while inactive or while GameData's video override is set; Draw uses the
            // same test.
            if (isActive && !myGameData.isOverRideVideo)
            {
                current_mouse = Mouse.GetState();
                myVector.X = current_mouse.X;
                myVector.Y = current_mouse.Y;

                // The counter moves before input is read, so an A press in this frame affects
                // counting from the next frame.
                updateScore();
                if (myGamePad.padAPressed)
                {
                    myGameData.mySFX.Add("SingleBeep");
                        // Outside Waiting, the 1 ms span makes changeProgress pass 1 within one
                        // frame and isOverRide snaps the counter to its goal. In Waiting, the
                        // press starts shutdown.
                        if (displayState != displayStateEnum.Waiting)
                        {
                           
                            changeSpan = TimeSpan.FromMilliseconds(1);
                            isOverRide = true;
                        }
                        else
                        {
                            displayState = displayStateEnum.Shutdown;
                          
                            // Marks every sprite as ending, so the Shutdown check below can watch
                            // their alpha.
                            foreach (FinalScoreDisplayData myData in myDisplayList)
                            {
                                if(myData.displayState != FinalScoreDisplayData.DisplayState.Ending){
                                    myData.displayState = FinalScoreDisplayData.DisplayState.Ending;
                              
                                }
                            }


                        }
                   
                }

                // Shutdown ends at the first Ending sprite found with alpha 5 or less; break stops
                // the search, so getFinalScoreVideo is called once.
                if (displayState == displayStateEnum.Shutdown)
                {
                    foreach (FinalScoreDisplayData myData in myDisplayList)
                    {
                        if (myData.displayState == FinalScoreDisplayData.DisplayState.Ending)
                        {
                            if (myData.myColor.A <= 5){
                                displayState = displayStateEnum.Video;
                                myGameData.getFinalScoreVideo();
                                break;

                            }

                        }
                         

                    }
                    
                }
                else if (displayState == displayStateEnum.Video && !myGameData.isOverRideVideo)
                {
                    // Because of the else, this is reached on a later frame than the switch to
                    // Video. The block runs only while isOverRideVideo is clear, so the exit waits
                    // until the video no longer holds the screen.
                    isActive = false;
                    myGameData.currentStateState = GameData.currentState.Exit;
                }


                // At about 16.7 ms per frame and a 600 ms span, progress grows by about 0.028 per
                // frame, so a step takes about 36 frames once the counter stops.
                changeProgress += gameTime.ElapsedGameTime.TotalMilliseconds / changeSpan.TotalMilliseconds;
              
                // Progress is held at 0 while counting, so the 600 ms wait starts only after the
                // counter reaches its goal.
                if (currentGoal == currentFinalNumber)
                {
                    if (changeProgress > 1)
                    {
                        changeProgress = 0;
                            // Waiting, Shutdown and Video have no case and stay put here;
                            // loadImages still runs but adds nothing for them.
                            switch (displayState)
                            {
                                case displayStateEnum.Startup:
                                    displayState = displayStateEnum.TotalNet;
                                    break;
                                case displayStateEnum.TotalNet:
                                    displayState = displayStateEnum.Earnings;
                                    break;
                                case displayStateEnum.Earnings:
                                    displayState = displayStateEnum.Base;
                                    break;
                                case displayStateEnum.Base:
                                    displayState = displayStateEnum.Bonus;
                                    break;
                                case displayStateEnum.Bonus:
                                    displayState = displayStateEnum.FinalScore;
                                    break;
                                case displayStateEnum.FinalScore:
                                    displayState = displayStateEnum.Waiting;
                                    break;
                            }
                            // Loads the new state's sprites and raises currentGoal, so counting
                            // resumes on the next frame.
                            loadImages();           
                    }
                }
                else
                {
                    changeProgress = 0;
                }

                // Lets each sprite advance its own timing with the frame's elapsed milliseconds.
                foreach (FinalScoreDisplayData myData in myDisplayList)
                {
                    myData.update(gameTime.ElapsedGameTime.TotalMilliseconds);
                }
               
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Moves the big counter one step per frame and redraws it. While more than 5 below the
        /// goal and not overridden, it steps by 50 while the gap exceeds 500, 25 while it exceeds
        /// 250, and 5 otherwise, playing a crank sound each frame; otherwise it snaps to the goal
        /// with a coin sound. From 0 to 800 it reaches 300 in 50s, 550 in 25s and 795 in 5s, then
        /// snaps to 800.
        /// </summary>
        private void updateScore()
        {
            if (currentGoal == currentFinalNumber)
            {
                return;
            }

            if (currentFinalNumber + 5 < currentGoal && !isOverRide)
            {
                myGameData.mySFX.Add("CrankA");
                int dif = currentGoal - currentFinalNumber;
                deleteTag("DeleteMe");
                if (dif > 500)
                {
                    currentFinalNumber += 50;
                }
                else if (dif > 250)
                {
                    currentFinalNumber += 25;
                }
                else
                {
                    currentFinalNumber += 5;
                }
                // The pattern groups by thousands, so 12345 draws as 12,345. The old digits are
                // removed first so frames do not pile up.
                drawNumber(currentFinalNumber.ToString("####,###,###"), 528, 472, true);
            }
            else
            {
                myGameData.mySFX.Add("CoinDrop");
                currentFinalNumber = currentGoal;
                deleteTag("DeleteMe");
                drawNumber(currentFinalNumber.ToString("####,###,###"), 528, 472, true);
            }


        }


        /// <summary>
        /// Adds the sprites for the current displayState, each starting fully transparent and
        /// clipped from the FinalGrade texture map by image name, then adds that row's score to
        /// currentGoal. Rows step down 80 px; labels sit at x 0 with depth .1 and grade letters at
        /// x 1040 with depth .13. Calling it twice for one state adds both the sprites and the
        /// score twice.
        /// </summary>
        public void loadImages()
        {
            FinalScoreDisplayData myData = new FinalScoreDisplayData();

            if (displayState == displayStateEnum.Startup)
            {

                myData = new FinalScoreDisplayData();
                myData.baseImageName = "Final-GradeTxt";
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(132, 82);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .1f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                myData = new FinalScoreDisplayData();
                // With a setting other than these three, baseImageName keeps whatever
                // FinalScoreDisplayData starts with.
                if (myGameData.difficulySetting == GameData.difficultySettingEnum.Easy)
                {
                    myData.baseImageName = "Final-GradeEasy";
                }
                else if (myGameData.difficulySetting == GameData.difficultySettingEnum.Normal)
                {
                    myData.baseImageName = "Final-GradeNormal";
                }
                else if (myGameData.difficulySetting == GameData.difficultySettingEnum.Hard)
                {
                    myData.baseImageName = "Final-GradeHard";
                }

                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(0, 449);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .1f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);
            }
            else if (displayState == displayStateEnum.TotalNet)
            {
                myData = new FinalScoreDisplayData();
                myData.baseImageName = "Total-Net";
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(0, 129);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .1f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                // Small digits come from a preformatted string and are tagged "None", so they stay
                // until the screen is reset.
                this.drawNumber(this.myGameData.myFinalGradeData.totalNet, 532, 158, false);

                myData = new FinalScoreDisplayData();
                myData.baseImageName = this.myGameData.myFinalGradeData.totalNetGrade;
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(1040, 143);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .13f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                // updateScore then counts the big total up by this amount before the next row can
                // appear.
                this.currentGoal += this.myGameData.myFinalGradeData.scoreA;

            }
            else if (displayState == displayStateEnum.Earnings)
            {
                myData = new FinalScoreDisplayData();
                // Hard uses its own label image for this row.
                if (this.myGameData.difficulySetting == GameData.difficultySettingEnum.Hard)
                {
                    myData.baseImageName = "Positive-Earnings-RatioHard";

                }
                else
                {
                    myData.baseImageName = "Positive-Earnings-Ratio";
                }
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(0, 209);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .1f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                this.drawNumber(this.myGameData.myFinalGradeData.earningsRatio, 532, 238, false);

                myData = new FinalScoreDisplayData();
                myData.baseImageName = this.myGameData.myFinalGradeData.earngingsGrade;
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(1040, 223);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .13f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                this.currentGoal += this.myGameData.myFinalGradeData.scoreB;

            }
            else if (displayState == displayStateEnum.Base)
            {
                // Hard again picks its own label; the number and grade follow the same layout as
                // the rows above.
                myData = new FinalScoreDisplayData();
                if (this.myGameData.difficulySetting == GameData.difficultySettingEnum.Hard)
                {
                    myData.baseImageName = "Revenue-Cost-BaseHard";

                }
                else
                {
                    myData.baseImageName = "Revenue-Cost-Base";
                }
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(0, 289);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .1f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                this.drawNumber(this.myGameData.myFinalGradeData.baseRatio, 532, 318, false);

                myData = new FinalScoreDisplayData();
                myData.baseImageName = this.myGameData.myFinalGradeData.baseGrade;
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(1040, 303);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .13f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                this.currentGoal += this.myGameData.myFinalGradeData.scoreC;


            }
            else if (displayState == displayStateEnum.Bonus)
            {
                // The bonus row has only a label and a number, no grade letter.
                myData = new FinalScoreDisplayData();

                myData.baseImageName = "Bonus";

                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(0, 369);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .1f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                this.drawNumber(this.myGameData.myFinalGradeData.bonusNumber, 532, 398, false);

                this.currentGoal += this.myGameData.myFinalGradeData.scoreD;
            }
            else if (displayState == displayStateEnum.FinalScore)
            {
                // Adds the final grade, the ethic image and the continue prompt. No score is
                // added, because the counter already sits at its goal when this state is reached.
                myData = new FinalScoreDisplayData();
                myData.baseImageName = this.myGameData.myFinalGradeData.finalGrade;
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(1040, 481);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .13f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                myData = new FinalScoreDisplayData();
                myData.baseImageName = this.myGameData.myFinalGradeData.eithic;
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(532, 523);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .13f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);

                myData = new FinalScoreDisplayData();
                myData.baseImageName = "ContinueA";
                myData.lastImage = myData.baseImageName;
                myData.myPosition = new Vector2(563, 563);
                myData.myTextureMapName = "FinalGrade";
                myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
                myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
                myData.myColor = new Color(255, 255, 255, 0);
                myData.order = .13f;
                myData.changeSpan = TimeSpan.FromMilliseconds(10);
                this.myDisplayList.Add(myData);


            }
        }


        /// <summary>
        /// Draws the string one character at a time as sprites named by the character, prefixed
        /// with "b" for the big set. Each glyph advances x by its width less 5, so glyphs overlap
        /// slightly, and a space advances 5 with no sprite. "$" is raised 4 px and "," lowered 16
        /// px (26 px when big), and these offsets are undone afterwards so later glyphs stay on the
        /// baseline. For "$1,2", "$" sits at y-4, "1" at y, "," at y+16 and "2" back at y.
        /// </summary>
        public void drawNumber(string amount, int _x, int y, bool isBig)
        {

            char[] myArr = amount.ToCharArray();
            string myStr = "";
            int x = _x;
            for (int i = 0; i < myArr.Length; i++)
            {

                myStr = myArr[i].ToString();

                if (myStr == "$")
                {
                    y -= 4;
                }
                else if (myStr == ",")
                {
                    y += 16;  
                }
                else if (myStr == "(")
                {
                   y = y;
                }
                else if (myStr == ")")
                {
                    y = y;
                }

                if (isBig && myStr == ",")
                {
                    y += 10;
                }


                if (myStr == " ")
                {
                    x += 5;
                }
                else if (isBig == true)
                {
                    // Big digits are tagged so updateScore can delete them before each redraw.
                    x += drawStaticNumber("b" + myStr, x, y, "DeleteMe") - 5;
                }
                else
                {
                    x += drawStaticNumber(myStr, x, y, "None") - 5;
                }

                if (myStr == "$")
                {
                    y += 4;
                }
                else if (myStr == ",")
                {
                    y -= 16;
                  
                }
                else if (myStr == "(")
                {
                    y = y;
                }
                else if (myStr == ")")
                {
                    y = y;
                }

                if (isBig && myStr == ",")
                {
                    y -= 10;
                }
            }
        }

        /// <summary>
        /// Collects the matches first and removes them afterwards, because removing from
        /// myDisplayList inside its own foreach would throw InvalidOperationException.
        /// </summary>
        public void deleteTag(string tag)
        {
            List<FinalScoreDisplayData> myList = new List<FinalScoreDisplayData>();
            foreach (FinalScoreDisplayData myData in myDisplayList)
            {
                if (myData.findTag == tag)
                {
                    myList.Add(myData);
                }
            }

            foreach (FinalScoreDisplayData myData in myList)
            {
                this.myDisplayList.Remove(myData);

            }
        }

        /// <summary>
        /// Adds one glyph sprite at depth .12 and returns its clip width, which drawNumber uses to
        /// place the next glyph. Counter digits tagged "DeleteMe" are opaque at once because they
        /// are replaced every frame while counting; other glyphs start transparent like the rest of
        /// the screen.
        /// </summary>
        public int drawStaticNumber(string imageName, int x, int y, string tag)
        {

            FinalScoreDisplayData myData = new FinalScoreDisplayData();
            myData.baseImageName = imageName;

            myData.lastImage = myData.baseImageName;
            myData.myPosition = new Vector2(x, y);
            myData.myTextureMapName = "FinalGrade";
            myData.myTextureMap = myGameData.getTextureMap(myData.myTextureMapName);
            myData.mySpriteClipRectangle = myGameData.getRect(myData.lastImage, myData.myTextureMapName);
            myData.myColor = new Color(255, 255, 255, 0);
            if (tag == "DeleteMe")
            {
                myData.myColor = new Color(255, 255, 255, 255);
            }
            myData.order = .12f;

            myData.changeSpan = TimeSpan.FromMilliseconds(10);
            myData.findTag = tag;



                this.myDisplayList.Add(myData);


            return myData.mySpriteClipRectangle.Width;               
        }

        /// <summary>
        /// Clears to black and draws every sprite, passing its order value as the layer depth for
        /// FrontToBack sorting; skipped under the same conditions as Update.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            if (isActive && !myGameData.isOverRideVideo)
            {
                this.GraphicsDevice.Clear(Color.Black);

                spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.FrontToBack, SaveStateMode.None);
                foreach (FinalScoreDisplayData myData in myDisplayList)
                {
                    spriteBatch.Draw(myData.myTextureMap, myData.myPosition, myData.mySpriteClipRectangle, myData.myColor, myData.rotation, myData.origin, myData.scale, SpriteEffects.None, myData.order);
                }

                spriteBatch.End();
            }
        }
    }
}

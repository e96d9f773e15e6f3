/*
 * Shows a box-selection screen as an XNA drawable component and fades it in and out through a
 * state machine that follows flags raised by a BoxControl. start hands the shared GameData to this
 * component and its BoxControl, picks a blue or red background from the play-block state, and
 * enters StartUp. Each Update first steps the BoxControl, then reacts to its showActivateMenu,
 * closeWindow and shutdown flags. It advances a progress value that SmoothStep turns into two
 * alpha factors: multiplier for the background and box sprites, and multiplierMenu for the cheat
 * menu or continue prompt. Draw scales each sprite's alpha by one of those factors and offsets
 * everything by the current shake. When the CloseDown fade ends, the component deactivates and
 * sets GameData's state to Exit.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace PlayBlockSelect
{
    public class BoxSelectDraw: DrawableGameComponent
    {
        GraphicsDevice device;
        BoxControl myBoxControl = new BoxControl();
        SpriteBatch spriteBatch;
        public bool isActive;
        /// <summary>
        /// StartUp fades in over 1000 ms and Normal holds full alpha. The three ShowMenu states
        /// fade the menu in over 500 ms, hold it, then fade it out over 250 ms. AskToCloseStart
        /// fades the prompt in over 1250 ms and AskToClose holds it. CloseDown fades everything out
        /// over 550 ms and then exits.
        /// </summary>
        public enum BoxSelectDrawStateEnum
        {
            StartUp,
            AskToCloseStart,
            AskToClose,
            CloseDown,
            Normal,
            ShowMenuStart,
            ShowMenuNormal,
            ShowMenuClose


        }
        public BoxSelectDrawStateEnum boxSelectDrawState;
        /// <summary>
        /// Alpha factor from 0 to 1 for the background and BoxControl's display list;
        /// multiplierMenu plays the same role for the menu or prompt layer.
        /// </summary>
        public float multiplier;
        public float multiplierMenu;
       
        
        /// <summary>
        /// Fraction of the current timed transition already elapsed. It is reset to 0 only when a
        /// transition completes, so a state entered before that continues from the value already
        /// reached.
        /// </summary>
        double changeProgess;

        /// <summary>
        /// Length of the current transition; each timed state reassigns it before adding elapsed
        /// time.
        /// </summary>
        TimeSpan changeSpan = TimeSpan.FromMilliseconds(1000);

        Texture2D myBackground;



        public Vector2 myVector = new Vector2(461, 309);
        /// <summary>
        /// Screen position of the ActivateCheatA sprite drawn with the menu.
        /// </summary>
        public Vector2 myActivateVector = new Vector2(375, 129);
        BoxSelectDisplayData buttonY = new BoxSelectDisplayData();
        BoxSelectDisplayData buttonB = new BoxSelectDisplayData();
        BoxSelectDisplayData continueText = new BoxSelectDisplayData();
        public GameData myGameData = new GameData();


        /// <summary>
        /// Offset added to every sprite drawn while BoxControl.doShake is set, and zero otherwise.
        /// </summary>
        Vector2 shakeVector = Vector2.Zero;

        /// <summary>
        /// The same instance is handed to the BoxControl in LoadContent.
        /// </summary>
        public GamePadControl myGamePad = new GamePadControl();



        public BoxSelectDraw(Game game)
            : base(game)
        {

        }

        public override void Initialize()
        {
            device = this.Game.GraphicsDevice;
            base.Initialize();

           
        }
       

        /// <summary>
        /// gameData is bound before loadButtonRect runs, because the button textures and rectangles
        /// are looked up through myGameData. Revenue selects the blue background and Cost the red
        /// one; either way shutdown and showActivateMenu are cleared and startUp is called.
        /// closeWindow is cleared and the state is reset to StartUp on every call.
        /// </summary>
        public void start(GameData gameData)
        {
            myBoxControl.myGameData = gameData;
            myGameData = gameData;
            loadButtonRect();


            if (myBoxControl.myGameData.myRandomBoxChoices.playBlockState == BoxControl.stateMainTypeEnum.Revenue)
            {
                myBackground = myGameData.getTextureMap("BackgroundBlue");

                myBoxControl.stateMainType = BoxControl.stateMainTypeEnum.Revenue;

                myBoxControl.shutdown = false;
                myBoxControl.showActivateMenu = false;
                myBoxControl.startUp();
            }
            else if (myBoxControl.myGameData.myRandomBoxChoices.playBlockState == BoxControl.stateMainTypeEnum.Cost)
            {
                myBackground = myGameData.getTextureMap("BackgroundRed");

                myBoxControl.stateMainType = BoxControl.stateMainTypeEnum.Cost;

                myBoxControl.shutdown = false;
                myBoxControl.showActivateMenu = false;
                myBoxControl.startUp();
            }

            // isActive gates both Update and Draw, so nothing is drawn until start has run.
            isActive = true;

            myBoxControl.closeWindow = false;
            boxSelectDrawState = BoxSelectDrawStateEnum.StartUp;
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            myBoxControl.myGamePad = myGamePad;
        }
       

        public override void Update(GameTime gameTime)
        {
            // While the component is inactive or GameData is overriding with video, the whole
            // update is skipped, including base.Update.
            if (isActive & myGameData.isOverRideVideo == false)
            {
               
                // Shake offsets are the random draw minus the midpoint, so a draw of 7 with range
                // 10 and midpoint 5 gives an X offset of 2.
                if (myBoxControl.doShake)
                {
                    shakeVector.X = getRandomShake(10, 5);
                    shakeVector.Y = getRandomShake(4, 2);
                }
                else
                {
                    shakeVector = Vector2.Zero;
                }
                
                if (isActive == true)
                {
                    // The BoxControl is stepped first so the flags tested below reflect this
                    // frame's input.
                    myBoxControl.update(gameTime.ElapsedGameTime.TotalMilliseconds);

                    // The flags are checked in priority order. The menu can only open from Normal.
                    // closeWindow starts the prompt unless the state is already AskToClose or
                    // shutdown is set. shutdown switches to CloseDown only when neither earlier
                    // branch fired.
                    if (myBoxControl.showActivateMenu == true & boxSelectDrawState == BoxSelectDrawStateEnum.Normal)
                    {
                        boxSelectDrawState = BoxSelectDrawStateEnum.ShowMenuStart;
                    }
                    else if ((myBoxControl.closeWindow == true) & boxSelectDrawState != BoxSelectDrawStateEnum.AskToClose & myBoxControl.shutdown != true)
                        {
                        boxSelectDrawState = BoxSelectDrawStateEnum.AskToCloseStart;
                    }
                    else if (myBoxControl.shutdown == true)
                    {
                        // CloseDown fades the continue prompt's layer; from a cheat menu it starts
                        // hidden.
                        if (boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuStart | boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuNormal | boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuClose)
                        {
                            multiplierMenu = 0;
                        }
                        boxSelectDrawState = BoxSelectDrawStateEnum.CloseDown;
                    }




                    // At 16.67 ms per frame each frame adds about 0.0167, so progress passes 1
                    // after roughly 60 frames and the state becomes Normal. The test is > 1, so a
                    // value of exactly 1 still goes through SmoothStep and yields 1.
                    if (boxSelectDrawState == BoxSelectDrawStateEnum.StartUp)
                    {
                        changeSpan = TimeSpan.FromMilliseconds(1000);

                        changeProgess = changeProgess + (gameTime.ElapsedGameTime.TotalMilliseconds/ changeSpan.TotalMilliseconds);

                        if (changeProgess > 1)
                        {
                            changeProgess = 0;
                            boxSelectDrawState = BoxSelectDrawStateEnum.Normal;
                            multiplier = 1;
                        }
                        else
                        {
                            multiplier = MathHelper.SmoothStep(0, 1, (float)changeProgess);
                        }


                    }
                    else if (boxSelectDrawState == BoxSelectDrawStateEnum.Normal)
                    {
                        multiplier = 1;
                    }
                    else if (boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuStart)
                    {
                        // Over 500 ms the background dims from 1 to 0.25 while the menu rises from
                        // 0 to 1. At progress 0.5, SmoothStep gives 0.5, so multiplier is 0.625
                        // and multiplierMenu is 0.5.
                        changeSpan = TimeSpan.FromMilliseconds(500);

                        changeProgess = changeProgess + (gameTime.ElapsedGameTime.TotalMilliseconds / changeSpan.TotalMilliseconds);



                        // The button animations advance only while their layer is shown. The clip
                        // rectangle is re-read from the NumberButtons map using lastImage as
                        // currentImageName leaves it.
                        buttonY.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonY.mySpriteClipRectangle = myGameData.getRect(buttonY.lastImage, "NumberButtons");

                        buttonB.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonB.mySpriteClipRectangle = myGameData.getRect(buttonB.lastImage, "NumberButtons");

                        if (changeProgess > 1)
                        {
                            changeProgess = 0;
                            boxSelectDrawState = BoxSelectDrawStateEnum.ShowMenuNormal;
                            multiplier = 0.25F;
                            multiplierMenu = 1;
                        }
                        else
                        {
                            multiplier = MathHelper.SmoothStep(1, 0.25F, (float)changeProgess);
                            multiplierMenu = MathHelper.SmoothStep(0, 1, (float)changeProgess);
                        }






                        // If the menu closes before the opening fade finishes, the close fade
                        // starts from the alpha the opening fade had reached.
                        if (myBoxControl.showActivateMenu != true)
                        {
                            // For example, at progress 0.3 the menu alpha is 3·0.09 − 2·0.027 =
                            // 0.216. Flipping to 0.7 gives SmoothStep(1, 0, 0.7) = 1 − 0.784 =
                            // 0.216, so there is no jump. If the opening fade finished this same
                            // frame, progress is already 0 and the close fade starts from full
                            // alpha.
                            if (boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuStart)
                            {
                                changeProgess = 1 - changeProgess;
                            }
                            boxSelectDrawState = BoxSelectDrawStateEnum.ShowMenuClose;
                        }
                    }
                    else if (boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuNormal)
                    {
                        buttonY.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonY.mySpriteClipRectangle = myGameData.getRect(buttonY.lastImage, "NumberButtons");

                        buttonB.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonB.mySpriteClipRectangle = myGameData.getRect(buttonB.lastImage, "NumberButtons");

                        // These are re-asserted every frame so the hold values stay fixed while
                        // the menu is open.
                        multiplier = 0.25F;
                        multiplierMenu = 1;

                        if (myBoxControl.showActivateMenu != true)
                        {
                            boxSelectDrawState = BoxSelectDrawStateEnum.ShowMenuClose;
                        }
                    }
                    else if (boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuClose)
                    {
                        buttonY.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonY.mySpriteClipRectangle = myGameData.getRect(buttonY.lastImage, "NumberButtons");

                        buttonB.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonB.mySpriteClipRectangle = myGameData.getRect(buttonB.lastImage, "NumberButtons");


                        // The menu fades out over 250 ms, back to Normal with multiplier 1 and
                        // multiplierMenu 0.
                        changeSpan = TimeSpan.FromMilliseconds(250);

                        changeProgess = changeProgess + (gameTime.ElapsedGameTime.TotalMilliseconds / changeSpan.TotalMilliseconds);
                        if (changeProgess > 1)
                        {
                            changeProgess = 0;
                            boxSelectDrawState = BoxSelectDrawStateEnum.Normal;
                            multiplier = 1;
                            multiplierMenu = 0;
                        }
                        else
                        {
                            multiplier = MathHelper.SmoothStep(0.25F, 1, (float)changeProgess);
                            multiplierMenu = MathHelper.SmoothStep(1, 0, (float)changeProgess);
                        }
                    }
                    else if (boxSelectDrawState == BoxSelectDrawStateEnum.AskToCloseStart)
                    {
                        buttonY.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonY.mySpriteClipRectangle = myGameData.getRect(buttonY.lastImage, "NumberButtons");
                        // Only multiplierMenu changes here, so the background keeps whatever alpha
                        // it had when the prompt began. Only buttonY is animated because the
                        // prompt draws only that button.
                        changeSpan = TimeSpan.FromMilliseconds(1250);

                        changeProgess = changeProgess + (gameTime.ElapsedGameTime.TotalMilliseconds / changeSpan.TotalMilliseconds);

                        if (changeProgess > 1)
                        {
                            changeProgess = 0;
                            boxSelectDrawState = BoxSelectDrawStateEnum.AskToClose;

                            multiplierMenu = 1;
                        }
                        else
                        {
                            multiplierMenu = MathHelper.SmoothStep(0, 1, (float)changeProgess);
                        }
                    }
                    else if (boxSelectDrawState == BoxSelectDrawStateEnum.AskToClose)
                    {
                        buttonY.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonY.mySpriteClipRectangle = myGameData.getRect(buttonY.lastImage, "NumberButtons");
                    }
                    else if (boxSelectDrawState == BoxSelectDrawStateEnum.CloseDown)
                    {
                        buttonY.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                        buttonY.mySpriteClipRectangle = myGameData.getRect(buttonY.lastImage, "NumberButtons");


                        // Progress carried in from an unfinished earlier state shortens this fade.
                        changeSpan = TimeSpan.FromMilliseconds(550);

                        changeProgess = changeProgess + (gameTime.ElapsedGameTime.TotalMilliseconds / changeSpan.TotalMilliseconds);

                        // On completion isActive goes false, so this is the last Update and Draw
                        // this component performs until start is called again.
                        if (changeProgess > 1)
                        {
                            changeProgess = 0;

                            multiplierMenu = 0;
                            multiplier = 0;
                            isActive = false;
                            myGameData.currentStateState = GameData.currentState.Exit;
                        }
                        else
                        {
                            // Both layers fade out together over 550 ms; a layer below the fade's
                            // alpha stays where it is until the fade reaches it.
                            multiplier = Math.Min(multiplier, MathHelper.SmoothStep(1, 0, (float)changeProgess));
                            multiplierMenu = Math.Min(multiplierMenu, MathHelper.SmoothStep(1, 0, (float)changeProgess));
                        }
                    }

                }

                base.Update(gameTime);
            }


        }
        /// <summary>
        /// Only the alpha byte is scaled and RGB is left as is, which fades the sprite under the
        /// non-premultiplied AlphaBlend mode used in Draw. For example, 255 × 0.25 = 63.75
        /// truncates to 63.
        /// </summary>
        Color colorAlphaMultiplier(Color myColor)
        {
            Color c = myColor;
            c.A = (byte)((float)c.A * multiplier);
            return c;
        }
        Color colorAlphaMultiplierMenu(Color myColor)
        {
            Color c = myColor;
            c.A = (byte)((float)c.A * multiplierMenu);
            return c;
        }

        /// <summary>
        /// Subtracting midPoint lets the offset go negative; a draw of 3 with midPoint 5 gives −2.
        /// </summary>
        float getRandomShake(int range, int midPoint)
        {
            int t = myGameData.myUtilities.getRandomRange(range);
            t = t - midPoint;
            return (float)t;
        }


        /// <summary>
        /// buttonY and buttonB are animated sprite sequences, and continueText is a single static
        /// image. All three come from the NumberButtons texture map, so myGameData must already be
        /// set.
        /// </summary>
        void loadButtonRect()
        {
            buttonY.currentFrame = 0;
            buttonY.baseImageName = "AButton_";
            buttonY.numberGoal = 47;
            buttonY.displayType = BoxSelectDisplayData.DisplayTypeEnum.Button;
            buttonY.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
            buttonY.myPosition.X= 765;
            buttonY.myPosition.Y = 260;
            buttonY.order = 1;
            // D5 pads the frame to five digits, so frame 0 gives "AButton_00000" and buttonB's
            // frame 24 gives "BButton_00024".
            buttonY.lastImage = buttonY.baseImageName + buttonY.currentFrame.ToString("D5");
            buttonY.myTextureMapName = "NumberButtons";
            buttonY.myTextureMap = myGameData.getTextureMap("NumberButtons");

            buttonB.currentFrame = 24;
            buttonB.baseImageName = "BButton_";
            buttonB.numberGoal = 47;
            buttonB.myPosition.X = 517;
            buttonB.myPosition.Y = 260;
            buttonB.order = 1;
            buttonB.displayType = BoxSelectDisplayData.DisplayTypeEnum.Button;
            buttonB.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
            buttonB.lastImage = buttonB.baseImageName + buttonB.currentFrame.ToString("D5");
            buttonB.myTextureMapName = "NumberButtons";
            buttonB.myTextureMap = myGameData.getTextureMap("NumberButtons");


            continueText.baseImageName = "Continue";
            buttonB.numberGoal = 47;
            continueText.myPosition.X = 692;
            continueText.myPosition.Y = 383;
            continueText.order = 1;
            continueText.displayType = BoxSelectDisplayData.DisplayTypeEnum.StripText;
            continueText.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
            continueText.lastImage = continueText.baseImageName;
            continueText.myTextureMapName = "NumberButtons";
            continueText.myTextureMap = myGameData.getTextureMap("NumberButtons");
            // The continue text's clip rectangle is fetched once here, while the buttons'
            // rectangles are refreshed in Update as their frames change.
            continueText.mySpriteClipRectangle = myGameData.getRect(continueText.lastImage, "NumberButtons");
        }

      

        public override void Draw(GameTime gameTime)
        {
            if (isActive & myGameData.isOverRideVideo == false)
            {
                // FrontToBack sorts sprites by their layer depth instead of call order. The
                // background uses depth 0 and the ActivateCheatA sprite uses 0.9.
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.FrontToBack, SaveStateMode.None);

                spriteBatch.Draw(myBackground, Vector2.Zero+shakeVector, null, colorAlphaMultiplier(Color.White), 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 0f);
                // BoxControl's display list uses multiplier, so it dims together with the
                // background while the menu is open.
                foreach (BoxSelectDisplayData d in myBoxControl.myDisplayList)
                {
                    spriteBatch.Draw(d.myTextureMap, d.myPosition + shakeVector, d.mySpriteClipRectangle, colorAlphaMultiplier(d.myColor), d.rotation, d.origin, d.scale, SpriteEffects.None, d.order);
                }


                // The menu layer includes the character list, the activate sprite and both
                // buttons, all faded with multiplierMenu.
                if (boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuStart | boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuNormal | boxSelectDrawState == BoxSelectDrawStateEnum.ShowMenuClose)
                {
                    foreach (DisplayData d in myBoxControl.myDisplayCharList)
                    {

                        spriteBatch.Draw(d.myTextureMap, d.myPosition + shakeVector, d.mySpriteClipRectangle, colorAlphaMultiplierMenu(d.myColor), d.rotation, d.origin, d.scale, d.spriteEffect, d.order);
                    }
                    spriteBatch.Draw(myGameData.getTextureMap("RandomChoice"), myActivateVector+ shakeVector, myGameData.getRect("ActivateCheatA", "RandomChoice"), colorAlphaMultiplierMenu(Color.White), 0f, Vector2.Zero, 1.0f, SpriteEffects.None, .9f);

                    // The position is restored on every draw because the prompt branch below moves
                    // the same buttonY object to (820, 354).
                    buttonY.myPosition.X = 765;
                    buttonY.myPosition.Y = 260;
                    spriteBatch.Draw(buttonY.myTextureMap, buttonY.myPosition+ shakeVector, buttonY.mySpriteClipRectangle, colorAlphaMultiplierMenu(buttonY.myColor), buttonY.rotation, Vector2.Zero, 1.0f, SpriteEffects.None, buttonY.order);

                    spriteBatch.Draw(buttonB.myTextureMap, buttonB.myPosition + shakeVector, buttonB.mySpriteClipRectangle, colorAlphaMultiplierMenu(buttonB.myColor), buttonB.rotation, Vector2.Zero, 1.0f, SpriteEffects.None, buttonB.order);
                }

                else if (boxSelectDrawState == BoxSelectDrawStateEnum.AskToCloseStart | boxSelectDrawState == BoxSelectDrawStateEnum.AskToClose | boxSelectDrawState == BoxSelectDrawStateEnum.CloseDown)
                {
                    spriteBatch.Draw(continueText.myTextureMap, continueText.myPosition+ shakeVector, continueText.mySpriteClipRectangle, colorAlphaMultiplierMenu(continueText.myColor), continueText.rotation, Vector2.Zero, 1.0f, SpriteEffects.None, continueText.order);


                    buttonY.myPosition.X = 820;
                    buttonY.myPosition.Y = 354;
                    spriteBatch.Draw(buttonY.myTextureMap, buttonY.myPosition + shakeVector, buttonY.mySpriteClipRectangle, colorAlphaMultiplierMenu(buttonY.myColor), buttonY.rotation, Vector2.Zero, 1.0f, SpriteEffects.None, buttonY.order);
                }

                spriteBatch.End();

            }
        }
    }
    
}

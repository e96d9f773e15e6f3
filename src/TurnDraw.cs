/*
 * Game component that plays the end-of-turn screen. TurnControl fills the shared myDisplayData
 * list with turn sprites, and EventControl shows an overlay when the turn raises an event. start
 * links both controls to the same game data, list and gamepad, then starts the turn. Update
 * advances the turn until an event is pending; pressing A dismisses the event, and pressing A
 * after the turn finishes starts a timed fade that ends in the Exit state. Draw shows event
 * sprites while any are still visible, and otherwise the turn sprites.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace PlayBlockSelect
{
    public class TurnDraw : DrawableGameComponent
    {

        public bool isActive;

        SpriteBatch spriteBatch;

        public GamePadControl myGamePad = new GamePadControl();

        GameData myGameData;
        List<TurnDrawData> myDisplayData = new List<TurnDrawData>();

        public int currentTurn = 1;

        /// <summary>
        /// One fade step is due after each 10 ms of elapsed time.
        /// </summary>
        TimeSpan changeSpan = TimeSpan.FromMilliseconds(10);
        Vector2 myVector = new Vector2(0f, 0f);

        MouseState current_mouse = new MouseState();
        TurnControl myTurnControl = new TurnControl();
        EventControl myEventControl = new EventControl();

        TimeSpan timeSoFar = TimeSpan.Zero;

        /// <summary>
        /// Public so owners can read or set it; it is not read in this file.
        /// </summary>
        public long lastNet = 0;

        Vector2 testVector = new Vector2(0f, 100f);

        /// <summary>
        /// Alpha scale for the turn sprites, from 1 (opaque) down to 0. The shutdown fade steps it
        /// down.
        /// </summary>
        private float multiplier = 1.0f;
        private double changeProgess = 0d;
        /// <summary>
        /// Set once an event overlay has been started, so EventControl.start runs only once per
        /// event.
        /// </summary>
        private bool displayEvent = false;
        private bool shutdown = false;

        public TurnDraw(Game game)
            : base(game)
        {
        }

        public override void Initialize()
        {

            base.Initialize();
        }

        /// <summary>
        /// Clears the fade state from any earlier turn, so the component can be reused.
        /// </summary>
        public void start(GameData gameData)
        {
            myGameData = gameData;
            // TurnControl writes into the same list object that Draw iterates, so the list must
            // not be replaced after this.
            myTurnControl.myDisplayData = myDisplayData;
            myTurnControl.myGameData = myGameData;
            myEventControl.myGameData = myGameData;
            myEventControl.myGamePad = myGamePad;
            shutdown = false;
            multiplier = 1.0f;

            displayEvent = false;
            myTurnControl.start();

        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
        }

        /// <summary>
        /// Sets alpha from progress alone and ignores the incoming alpha. Progress 0.25 gives 255 -
        /// 63.75, which becomes 191.
        /// </summary>
        private Color alphaMultiplier(Color myColor, double changeProgress)
        {
            myColor.A = (byte)(MathHelper.Lerp(255, 0, (float)changeProgress));

            return myColor;
        }

        public override void Update(GameTime gameTime)
        {

            if (this.isActive)
            {

                current_mouse = Mouse.GetState();
                myVector.X = current_mouse.X;
                myVector.Y = current_mouse.Y;

                // Progress resets to 0 rather than carrying the remainder. At about 16.7 ms per
                // frame it passes 1 on each frame, so the fade drops 0.1 per frame and reaches
                // Exit after roughly ten frames.
                if(shutdown)
                {
                    this.changeProgess += (gameTime.ElapsedGameTime.TotalMilliseconds / this.changeSpan.TotalMilliseconds);
                    if (this.changeProgess > 1)
                    {
                        this.changeProgess = 0;
                        multiplier -= .1f;
                        if (multiplier < 0f)
                        {
                            multiplier = 0f;
                            this.myGameData.currentStateState = GameData.currentState.Exit;
                        }
                    }
                }

                // With no event pending, the A press only counts once TurnControl reports that it
                // has finished.
                if (myTurnControl.hasEvent == false)
                {
                    myTurnControl.update(gameTime);

                    if (myTurnControl.isFinished == true && myGamePad.padAPressed )
                    {
                        myGameData.mySFX.Add("SingleBeep");
                        shutdown = true;
                        multiplier = 1.0f;
                        changeProgess = 0.0;
                    }
                }
                else
                {
                    // The turn keeps updating behind the event overlay.
                    myTurnControl.update(gameTime);

                    if (myGamePad.padAPressed == true )
                    {
                        displayEvent = false;
                        myTurnControl.hasEvent = false;
                        myGameData.mySFX.Add("SingleBeep");

                        // Event sprites are set to Ending rather than removed. They fade out
                        // through their own updates, and Draw keeps them on screen until every one
                        // reaches End.
                        foreach (TurnDrawData myDraw in myEventControl.myEventDisplay)
                        {
                            myDraw.currentState = TurnDrawData.CurrentDisplayState.Ending;
                        }

                        // A nonzero fee shows the status update next; the days wait for it.
                        if (myGameData.myStatusUpdateData.feeAmount != 0)
                        {
                            myGameData.isDisplayStatusUpdate = true;

                        }
                    }

                }

                // Runs every frame, in both branches, so ending event sprites keep fading after
                // dismissal.
                myEventControl.update(gameTime);


                // Starts the overlay on the first frame an event is seen. displayEvent stops later
                // frames from restarting it until A clears both flags.
                if (myTurnControl.hasEvent && !displayEvent)
                {
                    displayEvent = true;
                    changeProgess = 0d;
                    myEventControl.start();
                }

            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Scales the sprite's own alpha by the fade. An alpha of 200 at multiplier 0.5 draws at
        /// 100.
        /// </summary>
        private Color alphaMultiplier(Color myColor)
        {
            Color tempColor = myColor;

            tempColor.A = (byte)(tempColor.A * multiplier);

            return tempColor;
        }

        public override void Draw(GameTime gameTime)
        {

            if (this.isActive)
            {

                spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.FrontToBack, SaveStateMode.None);

                    // Becomes true if any event sprite is not yet at End. While that holds, the
                    // turn display is hidden completely.
                    bool isDisplay = false;

                    foreach (TurnDrawData eventDisplayData in myEventControl.myEventDisplay)
                    {
                        if (eventDisplayData.currentState != TurnDrawData.CurrentDisplayState.End)
                        {
                            isDisplay = true;
                            spriteBatch.Draw(eventDisplayData.myTextureMap,
                                    eventDisplayData.myPosition,
                                    eventDisplayData.mySpriteClipRectangle,
                                    eventDisplayData.myColor,
                                    eventDisplayData.rotation,
                                    eventDisplayData.origin,
                                    eventDisplayData.scale,
                                    eventDisplayData.spriteEffect,
                                    eventDisplayData.order);
                        }
                    }

                    if (isDisplay == false )
                    {
                        foreach (TurnDrawData turnDisplayData in myDisplayData)
                        {
                            // Only sprites whose X lies from 0 to 1280 inclusive are drawn;
                            // scrolling sprites outside that span are skipped.
                            if (turnDisplayData.myPosition.X >= 0 & turnDisplayData.myPosition.X <= 1280)
                            {
                                spriteBatch.Draw(turnDisplayData.myTextureMap,
                                    turnDisplayData.myPosition,
                                    turnDisplayData.mySpriteClipRectangle,
                                    alphaMultiplier(turnDisplayData.myColor),
                                    turnDisplayData.rotation,
                                    turnDisplayData.origin,
                                    turnDisplayData.scale,
                                    turnDisplayData.spriteEffect,
                                    turnDisplayData.order);
                            }
                        }
                    }

                spriteBatch.End();
            }
            
        }
    }
}

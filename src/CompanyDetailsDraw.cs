/*
 * Runs the company details screen as an XNA drawable component. start hands it the game data and
 * resets its CompanyListControl, Update advances that control and plays or stops a video, and Draw
 * renders each display item. start disposes the VideoPlayer that LoadContent created, so
 * LoadContent has to run first. While isActive is false, Update and Draw add no work of their own.
 * When the list control reaches its Exit display state, the component stops the video, deactivates
 * itself and sets the game data's current state to Exit, which GameControl.update reads to move
 * on.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    public class CompanyDetailsDraw : DrawableGameComponent
    {
        /// <summary>
        /// Set from outside and cleared here when the list control exits; start does not set it.
        /// </summary>
        public bool isActive;
        private GraphicsDevice device;

        private SpriteBatch spriteBatch;
        private CompanyListControl myCompanyListControl = new CompanyListControl();
        private Vector2 myVector;
        private MouseState current_mouse = new MouseState();
        private GameData myGameData;

        private VideoPlayer videoPlayerA ;

        /// <summary>
        /// Scales alpha in colorAlphaMultiplier: with A = 200 and multiplier 0.5, the result has A
        /// = 100.
        /// </summary>
        public float multiplier = 1f;

        public GamePadControl myGamePad = new GamePadControl();

        public CompanyDetailsDraw(Game game)
            : base(game) { }

        public override void Initialize()
        {
            device = this.Game.GraphicsDevice;
            base.Initialize();
        }

        public void start(GameData gameData) 
        {

            // Resets the list control to its CompanyList state before it rebuilds its list from
            // the new game data.
            myCompanyListControl.displayState = CompanyListControl.displayStateEnum.NotStarted;
            myCompanyListControl.mainState = CompanyListControl.mainStateEnum.CompanyList;
            myGameData = gameData;
            myCompanyListControl.myGameData = myGameData;
            myCompanyListControl.addCompanyList();
            // A fresh player for each showing; the last one is released first.
            videoPlayerA.Dispose();
            videoPlayerA = new VideoPlayer();
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(base.GraphicsDevice);
            myCompanyListControl.myGamePad = myGamePad;
            videoPlayerA = new VideoPlayer();
        }

        public override void Update(GameTime gameTime)
        {

            if (isActive)
            {
                current_mouse = Mouse.GetState();
                myVector.X = current_mouse.X;
                myVector.Y = current_mouse.Y;
                myCompanyListControl.update(gameTime.ElapsedGameTime.TotalMilliseconds);
                bool isVideoFound = false;
                // Any item flagged isVideo starts the video mapped from its baseImageName. When no
                // item is flagged in this frame, playback stops.
                foreach (CompanyDisplayData myCompanyDisplayData in myCompanyListControl.myDisplayList)
                {
                    if (myCompanyDisplayData.isVideo)
                    {
                        videoPlayerA.Play(myGameData.getVideoMap(myCompanyDisplayData.baseImageName));
                    
                        isVideoFound = true;
                    }
                }
                if (!isVideoFound)
                {
                    videoPlayerA.Stop();
                }
                    // This check comes after the video pass, so on the exit frame the video stops
                    // even if an item has just started it.
                    if (myCompanyListControl.displayState == CompanyListControl.displayStateEnum.Exit)
                    {
                        videoPlayerA.Stop();
                       isActive = false;
                      myGameData.currentStateState = GameData.currentState.Exit;
                    }


            }
            base.Update(gameTime);
            
        }
        Color colorAlphaMultiplier(Color myColor)
        {

            Color newColor = myColor;
            newColor.A = (byte)(newColor.A * multiplier);


            return newColor;
        }

        public override void Draw(GameTime gameTime)
        {
            if (isActive)
            {
                // Deferred sorting draws items in list order. Each item's order is passed as layer
                // depth, but in this mode it does not reorder them.
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Deferred, SaveStateMode.None);
                foreach (CompanyDisplayData myCompanyDisplayData in myCompanyListControl.myDisplayList)
                {
                    // Video items use the player's current frame as their texture, and other items
                    // use their own texture map. Position, clip, colour, rotation, origin, scale
                    // and depth come from the item in both cases.
                    if (myCompanyDisplayData.isVideo)
                    {
                    spriteBatch.Draw(videoPlayerA.GetTexture(), myCompanyDisplayData.myPosition, myCompanyDisplayData.mySpriteClipRectangle, myCompanyDisplayData.myColor
              , myCompanyDisplayData.rotation,
               myCompanyDisplayData.origin, myCompanyDisplayData.scale, SpriteEffects.None, myCompanyDisplayData.order);

                    }
                    else
                    {
                        spriteBatch.Draw(myCompanyDisplayData.myTextureMap, myCompanyDisplayData.myPosition, myCompanyDisplayData.mySpriteClipRectangle, myCompanyDisplayData.myColor
                  , myCompanyDisplayData.rotation,
                   myCompanyDisplayData.origin, myCompanyDisplayData.scale, SpriteEffects.None, myCompanyDisplayData.order);
                    }
                }
                spriteBatch.End();
            }
        }


    }

}

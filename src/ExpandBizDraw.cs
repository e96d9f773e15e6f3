/*
 * Game component for the business-expansion screen. start hands the game data and the shared
 * gamepad to an ExpandBizControl, which builds the sprites in myDisplayList. While isActive, each
 * Update passes elapsed milliseconds to that control. Draw renders its list. Once the control
 * raises shutdown, every sprite fades over about ten updates, then the component deactivates
 * itself and sets the game state to Exit.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PlayBlockSelect
{
    public class ExpandBizDraw : DrawableGameComponent
    {

        public bool isActive;


        GraphicsDevice device;
        SpriteBatch spriteBatch;

        GameData myGameData;

        public GamePadControl myGamePad = new GamePadControl();

        ExpandBizControl myExpandBizControl = new ExpandBizControl();

        Vector2 myVector = new Vector2(0f, 0f);

        MouseState current_mouse = new MouseState();

        bool shutdown;
        /// <summary>
        /// Fade amount from 0 (sprites as built) to 1 (fully transparent). It is reset only in
        /// start.
        /// </summary>
        float multiplier;
        Color replacedColor;

        public ExpandBizDraw(Game game) : base(game)
        {
        }

        public override void Initialize()
        {


            base.Initialize();
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);

        }

        /// <summary>
        /// Must run before isActive is set. Otherwise Update would use a control with no game data,
        /// and the fade would keep its old value.
        /// </summary>
        public void start(GameData gameData)
        {
            shutdown = false;
            multiplier = 0.0f;

            myGameData = gameData;

            // The control reads the same GamePadControl instance that the owner updates through
            // the public field.
            myExpandBizControl.myGamePad = myGamePad;
            myExpandBizControl.start(myGameData);
        }


        public override void Update(GameTime gameTime)
        {
            if (this.isActive)
            {

                current_mouse = Mouse.GetState();
                myVector.X = current_mouse.X;
                myVector.Y = current_mouse.Y;

                myExpandBizControl.update(gameTime.ElapsedGameTime.TotalMilliseconds);

                // The fade steps by update count, not by elapsed time, so faster frame rates
                // finish it sooner.
                if (myExpandBizControl.shutdown)
                {
                    multiplier += .1f;
                    // Clamping to 1 before Exit keeps the last drawn frame fully transparent
                    // rather than overshooting.
                    if (multiplier > 1.0f)
                    {
                        multiplier = 1.0f;
                        this.isActive = false;
                        myGameData.currentStateState = GameData.currentState.Exit;
                        
                    }

                }

            }

            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            if (this.isActive)
            {

                spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.FrontToBack, SaveStateMode.None);

                foreach (CompanyDisplayData temp in myExpandBizControl.myDisplayList)
                {
                    replacedColor = temp.myColor;
                    // Interpolates each sprite's own alpha toward 0. At multiplier 0.5, an alpha
                    // of 200 draws at 100. The stored color in the list is left unchanged.
                    replacedColor.A = (byte)(MathHelper.Lerp((float)temp.myColor.A, 0f, multiplier));
                    spriteBatch.Draw(temp.myTextureMap,
                                        temp.myPosition,
                                        temp.mySpriteClipRectangle,
                                        replacedColor,
                                        temp.rotation,
                                        temp.origin,
                                        temp.scale,
                                        SpriteEffects.None,
                                        temp.order);

                }


                spriteBatch.End();
            }
        }
    }
}

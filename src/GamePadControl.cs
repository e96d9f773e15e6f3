using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace PlayBlockSelect
{
    /// <summary>
    /// The one pad every screen reads, refreshed once a frame by Game1. padAPressed, padBPressed
    /// and padYPressed are true only in the frame a press begins, so a held button fires once.
    /// joyLeftDirection is where the left stick (or the D-pad) points now: "N", "S", "E", "W",
    /// "NE", "NW", "SE", "SW", or "X" when centred.
    /// </summary>
    public class GamePadControl
    {
        public PlayerIndex myPlayer;
        public bool padAPressed;
        public bool padBPressed;
        public bool padYPressed;
        public string joyLeftDirection = "X";

        /// <summary>
        /// Set and cleared by the game, read by Game1 to drive the motors; getCurrentGamePad
        /// leaves it as it is.
        /// </summary>
        public bool vibrate;

        GamePadButtons previousButtons;

        /// <summary>
        /// How far an axis must be pushed to count as a direction.
        /// </summary>
        const float stickThreshold = 0.5f;

        /// <summary>
        /// Takes the pad's state at start as the state the first frame is compared with, so a
        /// button already held then does not count as a press.
        /// </summary>
        public void initiate(GamePadState state)
        {
            previousButtons = state.Buttons;
        }

        public void getCurrentGamePad(GamePadButtons buttons, GamePadThumbSticks thumbSticks, GamePadDPad dPad, PlayerIndex player)
        {
            myPlayer = player;
            padAPressed = buttons.A == ButtonState.Pressed && previousButtons.A == ButtonState.Released;
            padBPressed = buttons.B == ButtonState.Pressed && previousButtons.B == ButtonState.Released;
            padYPressed = buttons.Y == ButtonState.Pressed && previousButtons.Y == ButtonState.Released;
            previousButtons = buttons;

            string vertical = "";
            if (thumbSticks.Left.Y > stickThreshold || dPad.Up == ButtonState.Pressed)
            {
                vertical = "N";
            }
            else if (thumbSticks.Left.Y < -stickThreshold || dPad.Down == ButtonState.Pressed)
            {
                vertical = "S";
            }

            string horizontal = "";
            if (thumbSticks.Left.X > stickThreshold || dPad.Right == ButtonState.Pressed)
            {
                horizontal = "E";
            }
            else if (thumbSticks.Left.X < -stickThreshold || dPad.Left == ButtonState.Pressed)
            {
                horizontal = "W";
            }

            joyLeftDirection = vertical + horizontal;
            if (joyLeftDirection == "")
            {
                joyLeftDirection = "X";
            }
        }
    }
}

/*
 * Runs a real Game1 through GameDriver and checks the pad readings every screen uses. A press
 * counts in one frame however long it is held. An unplugged pad keeps bringing back the disconnect
 * box until it is plugged in again. The left stick reports compass directions, and vibrate stays
 * set. framesPressed feeds one pad line and counts the ticks on which a reading is true.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace PlayBlockSelect.Tests
{
    /// <summary>The one GamePadControl of Game1, as every screen reads it, fed by pad lines.</summary>
    public class GamePadControlTests
    {
        /// <summary>
        /// A 100 ms line takes 12 ticks (GameDriver.Press), so a 500 ms hold needs about 60. The 70
        /// ticks cover the hold and its release, and a held button firing again would push the
        /// count above 1.
        /// </summary>
        static int framesPressed(GameDriver game, string line, Func<GamePadControl, bool> pressed)
        {
            GamePad.Feed(line);
            int frames = 0;
            for (int i = 0; i < 70; i++)
            {
                game.Tick();
                if (pressed(game.Game.myGamePad))
                {
                    frames++;
                }
            }
            return frames;
        }

        [Fact]
        public void APressFiresInOneFrameAndAHeldButtonDoesNotFireAgain()
        {
            using (GameDriver game = new GameDriver())
            {
                Assert.Equal(1, framesPressed(game, "A 500", pad => pad.padAPressed));
                Assert.Equal(1, framesPressed(game, "B 500", pad => pad.padBPressed));
                Assert.Equal(1, framesPressed(game, "Y 500", pad => pad.padYPressed));
                // Two 150 ms lines in a row count one frame each: the release between them lets A
                // fire again.
                Assert.Equal(2, framesPressed(game, "A 150", pad => pad.padAPressed) + framesPressed(game, "A 150", pad => pad.padAPressed));
            }
        }

        [Fact]
        public void AHeldAOnTheStartMenuOpensPlayAndGoesNoFurther()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();

                // A is held for 500 ms and then 60 more ticks pass, long enough for a repeat to
                // show. No video has started and the start menu is still up.
                game.Press("A 500");
                game.Tick(60);

                Assert.False(game.Data.isOverRideVideo);
                Assert.Empty(game.Data.myVideoDataList);
                Assert.True(game.Screen<StartMenuDraw>().isActive);
            }
        }

        [Fact]
        public void AnUnpluggedPadKeepsTheDisconnectBoxUpUntilItIsPluggedInAgain()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                // Counts every disconnect box printed so far, so a box shown again counts as a new
                // one.
                Func<int> disconnectBoxes = () => Regex.Matches(game.Output, "message box: Controller Disconnected").Count;

                game.Press("Unplug");
                Assert.True(Guide.IsVisible);
                Assert.Equal(1, disconnectBoxes());
                // A pressed while still unplugged brings the box up again, so the count goes to 2.
                game.Press("A");
                Assert.Equal(2, disconnectBoxes());

                game.Press("Plug");
                game.Press("A");
                // After the pad is plugged in and A is pressed, the 30 ticks let the guide close;
                // no third box appears.
                game.Tick(30);
                Assert.False(Guide.IsVisible);
                Assert.Equal(2, disconnectBoxes());

                // A now reaches the start menu: Play opens, with its Overview row.
                game.Press("A");
                Assert.Contains(game.Sprite("StartMenu", "Overview", 620, 252) + " alpha 255 depth 0.1", SpriteBatch.LastFrame);
            }
        }

        [Fact]
        public void TheStickGivesDiagonalsAndXWhenCentred()
        {
            using (GameDriver game = new GameDriver())
            {
                GamePad.Feed("Up Left");
                game.Tick();
                Assert.Equal("NW", game.Game.myGamePad.joyLeftDirection);
                game.Tick(6);
                Assert.Equal("X", game.Game.myGamePad.joyLeftDirection);
            }
        }

        [Fact]
        public void VibrateIsKeptUntilTheGameClearsIt()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tick();
                game.Game.myGamePad.vibrate = true;
                game.Press("A");
                Assert.True(game.Game.myGamePad.vibrate);
                Assert.Contains("vibration on", game.Output);
            }
        }
    }
}

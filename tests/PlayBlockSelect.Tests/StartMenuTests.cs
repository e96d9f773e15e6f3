/*
 * Drives the start menu through a GameDriver with pad presses and checks what it draws and plays.
 * A sprite counts as drawn when a line of SpriteBatch.LastFrame starts with GameDriver.Sprite's
 * text for a StartMenu clip at a position. Videos are read from "video" lines in game.Output, and
 * state from GameData flags such as isOverRideVideo and isVideoFadeMusic. Each test owns and
 * disposes its GameDriver, and all but the difficulty test reach the menu with ToStartMenu.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace PlayBlockSelect.Tests
{
    /// <summary>The start menu's rows, videos, volumes and fade, played with pad lines from the title.</summary>
    public class StartMenuTests
    {
        /// <summary>Moves the cursor down the given number of rows; "Down 83" is held for one 75 ms step.</summary>
        static void down(GameDriver game, int rows)
        {
            for (int i = 0; i < rows; i++)
            {
                game.Press("Down 83");
            }
        }

        static bool drawn(GameDriver game, string name, float x, float y)
        {
            // The space after the prefix stops a match on a line whose sprite text only starts the
            // same way.
            string start = game.Sprite("StartMenu", name, x, y) + " ";
            return SpriteBatch.LastFrame.Any(line => line.StartsWith(start));
        }

        /// <summary>The cursor (Shape-1) on a Startup row: x 570, 45 pixels a row from y 195.</summary>
        static bool cursorOnRow(GameDriver game, int row)
        {
            // Row 1 is at y 195, row 4 at 330 and row 6 at 420.
            return drawn(game, "Shape-1", 570, 195 + 45 * (row - 1));
        }

        /// <summary>The names of the videos played so far, in order.</summary>
        static string[] videos(GameDriver game)
        {
            // Multiline lets ^ match at every line start, so each "video NAME" line counts, in
            // output order; OpenTitle comes first here because it plays before the menu.
            return Regex.Matches(game.Output, @"^video (\S+)", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToArray();
        }

        /// <summary>
        /// The stand-in's Game keeps Exit() in a private flag that only ends Run(); Run() would read
        /// standard input and tick on in real time if the game had not exited, so the flag is read.
        /// </summary>
        static bool hasExited(GameDriver game)
        {
            // The private field is read by name, so renaming it makes GetField return null and the
            // test throw.
            return (bool)typeof(Game).GetField("exiting", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game.Game);
        }

        [Fact]
        public void TheCursorMovesARowDownAndUpAndBGoesBackFromPlayToTheFirstMenu()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                game.Press("Down 83");
                Assert.True(cursorOnRow(game, 2));
                game.Press("Up 83");
                Assert.True(cursorOnRow(game, 1));

                // A on row 1 opens the Play submenu, seen by its Overview sprite; B must restore
                // the first menu with the cursor on row 1 and Quit drawn.
                game.Press("A");
                Assert.True(drawn(game, "Overview", 620, 252));
                game.Press("B");
                Assert.True(cursorOnRow(game, 1));
                Assert.True(drawn(game, "Quit", 600, 387));
                Assert.False(drawn(game, "Overview", 620, 252));
            }
        }

        [Fact]
        public void OverviewPlaysTheFullOverviewWithTheMusicFadingThenThePlayMenuIsBack()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                game.Press("A");
                // A second A is queued with Feed and ticks run until the overview takes over;
                // music fading must already be on at that moment.
                GamePad.Feed("A");
                game.TickUntil(() => game.Data.isOverRideVideo);
                Assert.True(game.Data.isVideoFadeMusic);

                // After the video ends, one more tick draws the Play submenu again.
                game.TickUntil(() => !game.Data.isOverRideVideo, 10);
                game.Tick();
                Assert.Equal(new[] { "OpenTitle", "FullOverview" }, videos(game));
                Assert.True(drawn(game, "Overview", 620, 252));
            }
        }

        [Fact]
        public void HowToPlaysBasicsTurnsAndCheatsEachAfterAnA()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                down(game, 1);
                // The first A opens How To Play and the second plays Basics; each further A plays
                // Turns, then Cheats, then returns to the submenu.
                game.Press("A");
                game.Press("A");
                Assert.Equal(new[] { "OpenTitle", "Basics" }, videos(game));
                game.Press("A");
                Assert.Equal(new[] { "OpenTitle", "Basics", "Turns" }, videos(game));
                game.Press("A");
                Assert.Equal(new[] { "OpenTitle", "Basics", "Turns", "Cheats" }, videos(game));
                game.Press("A");
                Assert.False(game.Data.isOverRideVideo);
                Assert.True(drawn(game, "How-Do-I-Play_", 620, 252));
            }
        }

        [Fact]
        public void InTrialModeAnUnlockedEndVideoIsShownLockedAndAPlaysNothing()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                // WinGood is unlocked directly in the settings, yet in trial mode row 3 still
                // draws it LOCKED, and A plays no video.
                game.Data.myStartMenuData.addUnlockable("WinGood");
                down(game, 2);
                game.Press("A");
                Assert.True(drawn(game, "V-Good", 150, 250));
                Assert.True(drawn(game, "LOCKED", 250, 260));

                game.Press("A");
                Assert.False(game.Data.isOverRideVideo);
                Assert.Equal(new[] { "OpenTitle" }, videos(game));
            }
        }

        [Fact]
        public void CreditsPlayUntilAThenTheMenuIsBack()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                down(game, 3);
                game.Press("A");
                // Credits are still playing after 30 ticks and end only on A, which returns the
                // cursor to row 4, where down(3) put it.
                game.Tick(30);
                Assert.Equal(new[] { "OpenTitle", "Credits" }, videos(game));
                Assert.True(game.Data.isOverRideVideo);

                game.Press("A");
                Assert.False(game.Data.isOverRideVideo);
                Assert.True(cursorOnRow(game, 4));
            }
        }

        [Fact]
        public void QuitInTrialModePlaysBoxSpinAndExitsAfterA()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                down(game, 4);
                game.Press("A");
                game.Tick(30);
                Assert.Equal(new[] { "OpenTitle", "BoxSpin" }, videos(game));
                // Exit is requested only by the A pressed after BoxSpin has started.
                Assert.False(hasExited(game));

                game.Press("A");
                Assert.True(hasExited(game));
            }
        }

        [Fact]
        public void BuyGameWithNobodySignedInOpensNoMarketplaceAndTheMenuStays()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                down(game, 5);
                game.Press("A");
                game.Tick(30);
                // With nobody signed in, no marketplace line appears, the state stays Start, no
                // video takes over and the cursor stays on row 6.
                Assert.DoesNotContain("marketplace: nothing bought", game.Output);
                Assert.Equal(GameData.mainState.Start, game.Data.mainGameState);
                Assert.False(game.Data.isOverRideVideo);
                Assert.True(cursorOnRow(game, 6));
                Assert.True(drawn(game, "Buy-Game", 600, 432));
            }
        }

        [Fact]
        public void AFadingVideoTakesTheMusicDownToZeroAndAfterwardsBackToTheHeldVolume()
        {
            using (GameDriver game = new GameDriver())
            {
                // Bought, so the unlocked WinGood plays: paused, it holds the fade until A.
                Guide.SimulateTrialMode = false;
                game.ToStartMenu();
                StartMenuData settings = game.Data.myStartMenuData;
                settings.addUnlockable("WinGood");
                down(game, 2);
                game.Press("A");
                GamePad.Feed("A");
                // Ticks run until the fade starts, then twenty ticks record musicVolume.
                game.TickUntil(() => game.Data.isVideoFadeMusic);

                List<float> volumes = new List<float>();
                for (int i = 0; i < 20; i++)
                {
                    game.Tick();
                    volumes.Add(settings.musicVolume);
                }
                Assert.Contains("video WinGood", game.Output);
                // The first reading must lie between 0.01 and the held volume minus 0.01, so it
                // has dropped but not to zero; the order check shows it never rises, and the last
                // reading is 0.
                Assert.InRange(volumes[0], 0.01f, settings.holdMusicVolume - 0.01f);
                Assert.Equal(volumes.OrderByDescending(v => v), volumes);
                Assert.Equal(0f, volumes.Last());

                // A ends the paused video, and within 10 ticks the fade flag is off and
                // musicVolume equals holdMusicVolume exactly.
                game.Press("A");
                game.Tick(10);
                Assert.False(game.Data.isVideoFadeMusic);
                Assert.Equal(settings.holdMusicVolume, settings.musicVolume);
            }
        }

        [Fact]
        public void BDuringTheDifficultyFadeChangesNothingAndTheGameStarts()
        {
            using (GameDriver game = new GameDriver())
            {
                // The menu is reached with queued lines instead of ToStartMenu, so the final B
                // arrives while the difficulty choice fades; the wait ends when the pad reports B.
                game.TickUntil(() => game.Output.Contains("video OpenTitle"));
                foreach (string line in new[] { "Wait 300", "A", "Wait 300", "A", "Down 83", "A", "B" })
                {
                    GamePad.Feed(line);
                }
                game.TickUntil(() => game.Game.myGamePad.padBPressed);
                Assert.NotEmpty(SpriteBatch.LastFrame);
                // No sprite of that frame is at alpha 255, showing the screen is still fading when
                // B lands.
                Assert.All(SpriteBatch.LastFrame, line => Assert.DoesNotContain("alpha 255", line));

                GamePad.Feed("Wait 3000");
                // After a further wait and 180 ticks, Intro has played and Organize is active, so
                // B cancelled nothing.
                game.Tick(180);
                Assert.Contains("video Intro", game.Output);
                Assert.True(game.Screen<OrganizeDraw>().isActive);
                Assert.Equal(GameData.mainState.Organize, game.Data.mainGameState);
            }
        }

        [Fact]
        public void TwoLeftsFromAHundredShowEightyOnTheMusicVolumeScreen()
        {
            using (GameDriver game = new GameDriver())
            {
                game.ToStartMenu();
                // Both volumes are set to 1 so two Lefts give 0.8, shown as 80; the presses below
                // take the same path as openVolumeScreen to the Music row.
                game.Data.myStartMenuData.musicVolume = game.Data.myStartMenuData.holdMusicVolume = 1f;
                down(game, 1);
                game.Press("A");
                down(game, 2);
                game.Press("A");
                game.Press("Left 83");
                game.Press("Left 83");

                // drawNumberRaw: one sprite a digit from x 900 on the Music-Volume row (y 342), each
                // the width of the one before, less 1, to the right.
                float zeroX = 900 + game.Data.getRect("8", "StartMenu").Width - 1;
                // Each line is cut at " alpha" so only name, clip and position are compared; if
                // the 8 clip were 20 pixels wide, the 0 would be expected at x 919.
                Assert.Equal(
                    new[] { game.Sprite("StartMenu", "8", 900, 342), game.Sprite("StartMenu", "0", zeroX, 342) },
                    SpriteBatch.LastFrame.Where(line => line.EndsWith(" depth 0.13")).Select(line => line.Substring(0, line.IndexOf(" alpha"))));
            }
        }
    }
}

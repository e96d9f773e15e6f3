/*
 * Checks the opening. After 30 ticks the title video has been printed and the start menu is not
 * yet active. A then opens it in the Start state, and its frame draws only StartMenu sprites, none
 * with an empty source rectangle.
 */
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace PlayBlockSelect.Tests
{
    public class GameStartTests
    {
        [Fact]
        public void TitleVideoPlaysThenAOpensTheStartMenu()
        {
            using (GameDriver game = new GameDriver())
            {
                game.Tick(30);
                Assert.Contains("video OpenTitle", game.Output);
                Assert.False(game.Screen<StartMenuDraw>().isActive);

                game.Press("A");
                game.Tick();

                Assert.True(game.Screen<StartMenuDraw>().isActive);
                Assert.Equal(GameData.mainState.Start, game.Data.mainGameState);
                Assert.NotEmpty(SpriteBatch.LastFrame);
                Assert.All(SpriteBatch.LastFrame, line => Assert.StartsWith("Images/StartMenu ", line));
                Assert.DoesNotContain(SpriteBatch.LastFrame, line => line.Contains("(0,0,0,0)"));
            }
        }
    }
}

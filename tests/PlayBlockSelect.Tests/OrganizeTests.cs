using System.Linq;
using Xunit;

namespace PlayBlockSelect.Tests
{
    /// <summary>The Organize screen of the real Game1, played with pad lines.</summary>
    public class OrganizeTests
    {
        [Fact]
        public void TheTeamBoxMovesTheSelectedCharacterToTheTeamTheStickPicks()
        {
            using (GameDriver game = new GameDriver())
            {
                game.StartHardGame();
                GameData data = game.Data;

                // B opens the team box on Amaya, the stick picks team B, A moves her there.
                game.Press("B");
                game.Press("Right 167");
                game.Press("A");

                Assert.Equal(new[] { "Erin" }, data.myTeamList[0].myTeamMembers.Select(c => c.name));
                Assert.Equal(new[] { "Nia", "Pradeep", "Amaya" }, data.myTeamList[1].myTeamMembers.Select(c => c.name));
                Assert.True(game.Screen<OrganizeDraw>().isActive);

                // With teams B and C at work the stick finds no other team, and A leaves Erin in A.
                data.myTeamList[1].isAssigned = data.myTeamList[2].isAssigned = true;
                game.Press("B");
                game.Press("Right 167");
                game.Tick(8);
                Assert.True(PlayThroughTests.shows(game, "ASelectGlow", "Organize"));
                game.Press("A");
                Assert.False(PlayThroughTests.shows(game, "AssignBox", "Organize"));
                Assert.Equal(new[] { "Erin" }, data.myTeamList[0].myTeamMembers.Select(c => c.name));
            }
        }

        [Fact]
        public void ALaterVisitListingFewerCharactersLosesNoCharacterToBAndA()
        {
            using (GameDriver game = new GameDriver())
            {
                game.StartHardGame();
                GameData data = game.Data;
                // The first visit lists all six; the stick goes on to Will, the last (a 167 ms line
                // takes 20 ticks).
                for (int i = 0; i < 5; i++)
                {
                    game.Press("Right 167");
                    game.Tick(8);
                }
                Assert.True(PlayThroughTests.shows(game, "WillGlow", "Organize"));
                game.Press("A");
                game.TickUntil(() => data.mainGameState == GameData.mainState.PickBiz);
                // The next visit comes when a team is done; a team still at work is not listed.
                PlayThroughTests.playUntil(game, () => data.mainGameState == GameData.mainState.Organize && data.currentStateState == GameData.currentState.Active);
                Assert.Contains(data.myTeamList, team => team.isAssigned);

                // B and A move the character lit on this visit, which is one listed here.
                game.Press("B");
                game.Press("A");

                Assert.All(data.myCharList, c => Assert.Contains(data.myTeamList, team => team.myTeamMembers.Contains(c)));
                Assert.Equal(6, data.myTeamList.Sum(team => team.myTeamMembers.Count));
            }
        }
    }
}

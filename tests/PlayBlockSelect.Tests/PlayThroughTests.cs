using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PlayBlockSelect.Tests
{
    /// <summary>Whole jobs through the real Game1, GameControl and screens, played with pad lines.</summary>
    public class PlayThroughTests
    {
        static readonly string[] companyNames = { "BeFoogled", "Erron", "FEAR-News-Network", "Cheapy-Mart", "Von-Burger", "NCI" };
        static readonly string[] companyDirections = { "Up Left", "Up", "Up Right", "Down Left", "Down", "Down Right" };

        /// <summary>The stick line that points at the first company no team is working on.</summary>
        static string freeCompanyDirection(GameData data)
        {
            int i = Array.FindIndex(companyNames, name => !data.myCompanyList.Single(c => c.companyName == name).assignedToATeam && !data.myTeamList.Any(t => t.isAssigned && t.myCompany.companyName == name));
            return companyDirections[i];
        }

        /// <summary>One player's move: a free company on the list, another box in the box game, else A.</summary>
        static void play(GameDriver game)
        {
            if (game.Data.mainGameState == GameData.mainState.PickBiz && game.Data.currentStateState == GameData.currentState.Active)
            {
                game.Press(freeCompanyDirection(game.Data) + " A");
            }
            else if (game.Data.mainGameState == GameData.mainState.GetRandomBox)
            {
                game.Press("Right");
                game.Press("A");
            }
            else
            {
                game.Press("A");
            }
        }

        static void playUntil(GameDriver game, Func<bool> condition)
        {
            for (int moves = 0; !condition(); moves++)
            {
                Assert.True(moves < 3000, "stuck at " + game.Data.mainGameState + " on day " + game.Data.currentTurn);
                play(game);
            }
        }

        /// <summary>A Hard game in which team A has chosen BeFoogled on the company list.</summary>
        static void pickTheFirstCompany(GameDriver game)
        {
            game.StartHardGame();
            playUntil(game, () => game.Data.mainGameState == GameData.mainState.PickBiz && game.Data.currentStateState == GameData.currentState.Active);
            game.Press("Up Left A");
        }

        [Fact]
        public void AGameGoesFromTheStartMenuThroughTurnsToTheFinalScoreAndBack()
        {
            using (GameDriver game = new GameDriver())
            {
                game.StartHardGame();
                GameData data = game.Data;
                Assert.Equal(GameData.difficultySettingEnum.Hard, data.difficulySetting);
                Assert.Contains("video Intro", game.Output);
                Assert.True(game.Screen<OrganizeDraw>().isActive);
                Assert.Equal(new[] { 2, 2, 2 }, data.myTeamList.Select(t => t.myTeamMembers.Count));

                // Organize: B opens the team box on Amaya, the stick picks team B, A moves her there.
                game.Press("B");
                game.Press("Right 167");
                game.Press("A");
                Assert.Equal(new[] { "Erin" }, data.myTeamList[0].myTeamMembers.Select(c => c.name));
                Assert.Contains(data.myCharList[0], data.myTeamList[1].myTeamMembers);
                game.Press("A");
                game.TickUntil(() => data.mainGameState == GameData.mainState.PickBiz && data.currentStateState == GameData.currentState.Active);
                Assert.Equal("A", data.currentTeam.teamName);

                // Up Left picks BeFoogled; A on its details page starts it and charges its start-up cost.
                game.Press("Up Left A");
                Assert.Same(data.myCompanyList[0], data.currentSelectedCompany);
                playUntil(game, () => data.isDisplayStatusUpdate);
                Assert.Equal(StatusUpdateData.StatusType.StartUp, data.myStatusUpdateData.myStatus);
                Assert.Equal(-data.myCompanyList[0].startupCost, data.CurrentNet);
                Assert.True(data.currentTeam.isAssigned);

                // Its two box games, revenue then cost, then the next team's pick.
                List<BoxControl.stateMainTypeEnum> boxGames = new List<BoxControl.stateMainTypeEnum>();
                playUntil(game, () =>
                {
                    if (game.Screen<BoxSelectDraw>().isActive)
                    {
                        boxGames.Add(data.myRandomBoxChoices.playBlockState);
                    }
                    return data.mainGameState == GameData.mainState.PickBiz;
                });
                Assert.Equal(new[] { BoxControl.stateMainTypeEnum.Revenue, BoxControl.stateMainTypeEnum.Cost }, boxGames.Distinct());
                Assert.NotEqual("X", data.myCompanyList[0].getPendingLetter(0));
                Assert.NotEqual("X", data.myCompanyList[0].getPendingLetter(1));
                Assert.Equal("B", data.currentTeam.teamName);

                // Every team placed, the days run until a team is done and goes back to Organize.
                playUntil(game, () => data.mainGameState == GameData.mainState.Turn);
                Assert.All(data.myTeamList, team => Assert.True(team.isAssigned));
                playUntil(game, () => data.mainGameState == GameData.mainState.Organize);
                Assert.True(data.currentTurn > 1);
                Assert.Equal(data.currentTurn - 1, data.getHighestTurnHistory());
                Assert.Contains(data.myCompanyList, c => c.hasBeenStarted);

                // Another round, then the rest of the days, the final score and the end video.
                playUntil(game, () => data.mainGameState == GameData.mainState.ExpandBiz);
                playUntil(game, () => data.mainGameState == GameData.mainState.Score);
                Assert.Equal(49, data.currentTurn);
                Assert.Equal(48, data.myTurnList.Count);
                FinalGradeData grades = data.myFinalGradeData;
                Assert.Equal(grades.scoreA + grades.scoreB + grades.scoreC + grades.scoreD, grades.finalScore);
                Assert.NotEqual(new FinalGradeData().totalNet, grades.totalNet);
                playUntil(game, () => data.mainGameState == GameData.mainState.Start);
                Assert.Matches("video (YouLose|WinGood|WinEvil)", game.Output);
                game.TickUntil(() => game.Screen<StartMenuDraw>().isActive);
                Assert.False(game.Screen<FinalScoreDraw>().isActive);
            }
        }

        [Fact]
        public void ACheatHurtsACharacterThenPlaysTheCheatVideo()
        {
            using (GameDriver game = new GameDriver())
            {
                pickTheFirstCompany(game);
                playUntil(game, () => game.Data.mainGameState == GameData.mainState.GetRandomBox);
                // Level 0 makes every box a cheat box but one A, so one of the team's two picks
                // opens a cheat.
                BoxChoiceData boxes = game.Data.myRandomBoxChoices;
                boxes.level = 0;
                boxes.value1 = boxes.value2 = boxes.value3 = boxes.value4 = 0;
                boxes.value5 = 1;

                playUntil(game, () => game.Output.Contains("video RevenueCheat1"));

                TeamData team = game.Data.myTeamList[0];
                CharacterData hurt = team.myTeamMembers.Single(c => c.purity < 100);
                Assert.True(hurt.purity <= 100 - 50);
                string output = game.Output;
                Assert.Contains("vibration on", output);
                Assert.True(output.IndexOf("video " + hurt.name + (hurt.isAlive ? "Hurt" : "Dead")) < output.IndexOf("video RevenueCheat1"));
                playUntil(game, () => game.Data.totalRevenueCheats == 1);
            }
        }

        [Fact]
        public void ThePauseMenusRestartStartsANewGameOnTheOrganizeScreen()
        {
            using (GameDriver game = new GameDriver())
            {
                pickTheFirstCompany(game);
                playUntil(game, () => game.Data.mainGameState == GameData.mainState.ExpandBiz || game.Data.mainGameState == GameData.mainState.Turn);
                TeamData firstTeam = game.Data.myTeamList[0];

                game.Press("Start");
                Assert.Contains("message box: Game Options", game.Output);
                game.Press("A");
                game.TickUntil(() => game.Data.currentStateState == GameData.currentState.Active);

                Assert.Equal(GameData.mainState.Organize, game.Data.mainGameState);
                Assert.True(game.Screen<OrganizeDraw>().isActive);
                Assert.False(game.Screen<TurnDraw>().isActive);
                Assert.False(game.Screen<ExpandBizDraw>().isActive);
                Assert.NotSame(firstTeam, game.Data.myTeamList[0]);
                Assert.Equal(1, game.Data.currentTurn);
                Assert.Equal(0, game.Data.CurrentNet);
                game.Press("A");
                game.TickUntil(() => game.Data.mainGameState == GameData.mainState.PickBiz && game.Data.currentStateState == GameData.currentState.Active);
            }
        }
    }
}

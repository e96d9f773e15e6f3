using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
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

        internal static void playUntil(GameDriver game, Func<bool> condition)
        {
            for (int moves = 0; !condition(); moves++)
            {
                Assert.True(moves < 3000, "stuck at " + game.Data.mainGameState + " on day " + game.Data.currentTurn);
                play(game);
            }
        }

        /// <summary>Whether the last frame drew the sprite of that name from its map, fully opaque.</summary>
        internal static bool shows(GameDriver game, string sprite, string map)
        {
            Assert.NotEqual(0, game.Data.getRect(sprite, map).Width);
            string clip = " " + game.Clip(map, sprite) + " at ";
            return SpriteBatch.LastFrame.Any(line => line.Contains(clip) && line.Contains(" alpha 255 "));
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

                // Organize: A goes on with the teams as they are.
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
                // Level 0 makes every box a cheat box but twenty A boxes, and picks enough for every
                // box are given, so a pick opens a cheat while an A box is left for the cheat to
                // flip (with none left, BoxControl.doCheats would wait for one for ever).
                BoxChoiceData boxes = game.Data.myRandomBoxChoices;
                boxes.level = 0;
                boxes.value1 = boxes.value2 = boxes.value3 = boxes.value4 = 0;
                boxes.value5 = 20;
                boxes.totalChoices = 45;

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
        public void TheBoxGameFadesInItsStripThenStartsItsLabelsAndPickCount()
        {
            using (GameDriver game = new GameDriver())
            {
                pickTheFirstCompany(game);
                playUntil(game, () => game.Screen<BoxSelectDraw>().isActive);

                // The strip fades in, then its labels run to their fifth frame and the count to the
                // team's two picks.
                game.TickUntil(() => shows(game, "NBlank_0NoBlur_00008", "NumberButtons"), 300);
                Assert.True(shows(game, "RevenueBox", "RandomChoice"));
                Assert.True(shows(game, "Revenue_00005", "RandomChoice"));
                Assert.True(shows(game, "Picks_00005", "RandomChoice"));
            }
        }

        [Fact]
        public void ABoxGameOffersOnlyTheCheatsTheGameCanPlayOut()
        {
            using (GameDriver game = new GameDriver())
            {
                pickTheFirstCompany(game);
                GameData data = game.Data;
                // A track has five cheat videos: four revenue cheats taken leave one.
                data.totalRevenueCheats = 4;
                playUntil(game, () => data.mainGameState == GameData.mainState.GetRandomBox);
                Assert.Equal(1, data.myRandomBoxChoices.totalCheats);

                // With nobody left alive to pay, the cost boxes offer none.
                data.currentTeam.myTeamMembers.ForEach(c => c.isAlive = false);
                playUntil(game, () => data.myRandomBoxChoices.playBlockState == BoxControl.stateMainTypeEnum.Cost);
                Assert.Equal(0, data.myRandomBoxChoices.totalCheats);
            }
        }

        [Fact]
        public void AStartedCompanyPickedAgainOpensItsExpansionsAndAStartsTheChosenOnesBoxGame()
        {
            using (GameDriver game = new GameDriver())
            {
                game.StartHardGame();
                GameData data = game.Data;
                // BeFoogled as if started in an earlier round.
                CompanyData beFoogled = data.myCompanyList[0];
                beFoogled.hasBeenStarted = true;
                game.Press("A");
                game.TickUntil(() => data.mainGameState == GameData.mainState.PickBiz && data.currentStateState == GameData.currentState.Active);

                // Picked on the list, A on its details page opens the expand screen.
                game.Press("Up Left A");
                game.Press("A");
                game.TickUntil(() => data.mainGameState == GameData.mainState.ExpandBiz && data.currentStateState == GameData.currentState.Active);
                Assert.True(game.Screen<ExpandBizDraw>().isActive);
                Assert.True(shows(game, "(current)", "CompanyExpand"));
                Assert.False(shows(game, "(total)", "CompanyExpand"));

                // Y switches between the current figures and the totals.
                game.Press("Y");
                Assert.True(shows(game, "(total)", "CompanyExpand"));
                Assert.False(shows(game, "(current)", "CompanyExpand"));
                game.Press("Y");
                Assert.True(shows(game, "(current)", "CompanyExpand"));

                // Two steps right to the third expansion; A takes it.
                game.Press("Right 167");
                game.Press("Right 167");
                game.Press("A");
                game.TickUntil(() => data.mainGameState == GameData.mainState.GetRandomBox && data.currentStateState == GameData.currentState.Active);
                Assert.Same(beFoogled.myCompanyExpandList.Single(e => e.id == 2), data.myRandomBoxChoices.companyExpandData);
                Assert.Same(beFoogled, data.currentTeam.myCompany);
                Assert.True(game.Screen<BoxSelectDraw>().isActive);
                Assert.False(game.Screen<ExpandBizDraw>().isActive);
            }
        }

        [Fact]
        public void ThePauseMenuOverAStatusUpdateRestartsOnTheOrganizeScreenOrGoesToTheMainMenu()
        {
            using (GameDriver game = new GameDriver())
            {
                GameData data = game.Data;
                pickTheFirstCompany(game);
                playUntil(game, () => game.Screen<StatusUpdateDraw>().isActive);
                TeamData firstTeam = data.myTeamList[0];

                // Restart, the first button, drops the start-up status screen.
                game.Press("Start");
                Assert.Contains("message box: Game Options", game.Output);
                game.Press("A");
                game.TickUntil(() => data.currentStateState == GameData.currentState.Active);

                Assert.Equal(GameData.mainState.Organize, data.mainGameState);
                Assert.True(game.Screen<OrganizeDraw>().isActive);
                Assert.False(game.Screen<StatusUpdateDraw>().isActive);
                Assert.False(data.isDisplayStatusUpdate);
                Assert.NotSame(firstTeam, data.myTeamList[0]);
                Assert.Equal(1, data.currentTurn);
                Assert.Equal(0, data.CurrentNet);

                // Main Menu, the second button, over the new game's start-up status screen.
                game.Press("A");
                game.TickUntil(() => data.mainGameState == GameData.mainState.PickBiz && data.currentStateState == GameData.currentState.Active);
                game.Press("Up Left A");
                playUntil(game, () => game.Screen<StatusUpdateDraw>().isActive);
                game.Press("Start");
                game.Press("Down");
                game.Press("A");

                Assert.True(game.Screen<StartMenuDraw>().isActive);
                Assert.False(game.Screen<StatusUpdateDraw>().isActive);
                Assert.False(shows(game, "Hard", "StartMenu"));
                game.Press("A");
                Assert.True(shows(game, "Hard", "StartMenu"));
            }
        }
    }
}

/*
 * Tests GameData's rules directly, without Game1 or any screen. Each test builds a fresh game with
 * newGame, calls its methods in the order play would, and asserts on the public fields they leave
 * behind. The tests cover restarting, a company's start-up charge and box games, a company
 * finishing when its turns run out, the 48-day limit, cheats that hurt team members, and the final
 * grades with the end video they choose. Several tests set fields such as remainingTurns,
 * hasBeenStarted or isAssigned by hand to reach a state without playing up to it.
 */
using System.Linq;
using Xunit;

namespace PlayBlockSelect.Tests
{
    /// <summary>The rules the GameData game state and flow carry.</summary>
    public class GameDataTests
    {
        /// <summary>
        /// restartGame is called on the new object because every test reads the teams, companies
        /// and characters it fills in.
        /// </summary>
        static GameData newGame()
        {
            GameData data = new GameData();
            data.restartGame();
            return data;
        }

        /// <summary>
        /// Single throws when no expansion, or more than one, has that id, so a wrong id fails the
        /// test at once rather than acting on another entry.
        /// </summary>
        static CompanyExandData expansion(CompanyData company, int id)
        {
            return company.myCompanyExpandList.Single(e => e.id == id);
        }

        /// <summary>
        /// A turn, a cheat count and Hard are set before restartGame, so each assertion shows what
        /// the restart resets. The 75,000,000 BeFoogled start-up cost is the one built with Hard
        /// chosen.
        /// </summary>
        [Fact]
        public void RestartGameBuildsANewGameOnTheChosenDifficulty()
        {
            GameData data = newGame();
            data.myTurnList.Add(new TurnData());
            data.totalCostCheats = 3;
            data.difficulySetting = GameData.difficultySettingEnum.Hard;
            data.restartGame();

            Assert.Empty(data.myTurnList);
            Assert.Equal(1, data.currentTurn);
            Assert.Equal(0, data.totalCostCheats);
            Assert.Equal("X", data.currentTeam.teamName);
            Assert.Equal(GameData.mainState.Organize, data.mainGameState);
            Assert.Equal(75000000, data.myCompanyList.Single(c => c.companyName == "BeFoogled").startupCost);
            Assert.Equal(new[] { "A", "B", "C" }, data.myTeamList.Select(t => t.teamName));
            // Assert.Equal compares two sequences item by item, so the character list must hold
            // exactly the members of teams A, B and C, in that order.
            Assert.Equal(data.myCharList, data.myTeamList.SelectMany(t => t.myTeamMembers));
        }

        /// <summary>
        /// Team A starts Cheapy-Mart, the fourth company in the list, and the net drops by its
        /// start-up cost. Expansion 1 then sets up a Cost box game without a multiplier, while
        /// expansion 2 sets one up with a multiplier.
        /// </summary>
        [Fact]
        public void AStartedCompanyIsChargedOnceAndItsBoxesFollowTheExpansion()
        {
            GameData data = newGame();
            data.currentTeam = data.myTeamList[0];
            data.myTeamList[0].myTeamMembers[1].isAlive = false;
            data.assignCurrnetCompany("Cheapy-Mart");
            CompanyData company = data.currentSelectedCompany;
            Assert.Same(data.myCompanyList[3], company);

            data.assignTeamToStartCompany();
            Assert.True(data.currentTeam.isAssigned);
            Assert.Same(company, data.currentTeam.myCompany);
            Assert.Equal(-company.startupCost, data.CurrentNet);
            Assert.True(data.isDisplayStatusUpdate);
            Assert.Equal(-company.startupCost, data.myStatusUpdateData.finalNet);

            CompanyExandData costBase = expansion(company, 1);
            data.addRandomBoxData(company, costBase);
            Assert.Same(costBase, data.myRandomBoxChoices.companyExpandData);
            Assert.Equal(BoxControl.stateMainTypeEnum.Cost, data.myRandomBoxChoices.playBlockState);
            Assert.False(data.myRandomBoxChoices.isAMultiplier);
            // With team A's second member dead, this box game gets one pick.
            Assert.Equal(1, data.myRandomBoxChoices.totalChoices);
            data.addRandomBoxData(company, expansion(company, 2));
            Assert.True(data.myRandomBoxChoices.isAMultiplier);

            // Once the company is marked started, team B's attempt to start it leaves B unassigned
            // and charges nothing, so the net still shows one start-up cost.
            company.hasBeenStarted = true;
            data.currentTeam = data.myTeamList[1];
            data.assignTeamToStartCompany();
            Assert.False(data.currentTeam.isAssigned);
            Assert.Equal(-company.startupCost, data.CurrentNet);
        }

        [Fact]
        public void ACompanyFinishesWhenItsTurnsRunOutAndFreesItsTeam()
        {
            GameData data = newGame();
            data.currentTeam = data.myTeamList[0];
            data.assignCurrnetCompany("Cheapy-Mart");
            CompanyData company = data.currentSelectedCompany;
            data.assignTeamToStartCompany();
            company.assignedToATeam = true;
            expansion(company, 0).pendingLetterChange = "A";
            expansion(company, 1).pendingLetterChange = "B";
            // With two turns left, the company is still running after the first updateGameTurn and
            // is finished by the second, which comes after updateTurnCounter.
            company.remainingTurns = 2;

            Assert.False(data.updateGameTurn());
            Assert.True(data.currentTeam.isAssigned);
            Assert.False(company.hasBeenStarted);
            data.updateTurnCounter();
            Assert.False(data.updateGameTurn());

            Assert.True(company.hasBeenStarted);
            Assert.False(company.assignedToATeam);
            Assert.False(data.currentTeam.isAssigned);
            Assert.Equal("A", expansion(company, 0).rating);
            Assert.Equal("X", expansion(company, 1).pendingLetterChange);
            Assert.Equal(company.baseRevenue, company.RevenueCurrent);
            // The cost comes from base revenue times the multiplier for the pending letter B. For
            // example, a base revenue of 1,000,000 with a multiplier of 0.5 would give 500,000,
            // and the cast to long drops any fraction.
            Assert.Equal((long)(company.baseRevenue * company.getBaseCostMultiplier("B")), company.CostCurrent);

            // From the next day the company books its net every day.
            long net = data.CurrentNet;
            data.updateTurnCounter();
            Assert.False(data.updateGameTurn());
            Assert.Equal(net + company.AdjNetCurrent, data.CurrentNet);
            Assert.Equal(data.CurrentNet, data.myTurnList.Last().net);
            // Three updateGameTurn calls, on days 1, 2 and 3 with updateTurnCounter between them,
            // give a highest turn of 3.
            Assert.Equal(3, data.getHighestTurnHistory());

            // A worse letter on a later round leaves the rating as it is.
            expansion(company, 0).pendingLetterChange = "F";
            company.remainingTurns = 1;
            // One turn left and the team marked as working again let this single updateGameTurn
            // finish a second round on the same day.
            data.currentTeam.isAssigned = true;
            data.updateGameTurn();
            Assert.Equal("A", expansion(company, 0).rating);
        }

        /// <summary>
        /// Days 1 to 48 each return false. After the 48th updateTurnCounter the next updateGameTurn
        /// returns true and adds no turn, so the list stays at 48.
        /// </summary>
        [Fact]
        public void TheDaysRunOutAfterTheFortyEighth()
        {
            GameData data = newGame();
            for (int day = 1; day <= 48; day++)
            {
                Assert.False(data.updateGameTurn());
                Assert.InRange(data.currentMarket, 1, 100);
                data.updateTurnCounter();
            }

            Assert.True(data.updateGameTurn());
            Assert.Equal(48, data.myTurnList.Count);
            Assert.Equal(48, data.getHighestTurnHistory());
        }

        [Fact]
        public void ACheatHurtsALivingTeamMemberAndCanKillThem()
        {
            GameData data = newGame();
            data.currentTeam = data.myTeamList[0];
            CharacterData amaya = data.currentTeam.myTeamMembers[0];
            // With the other member dead, Amaya is the only living target, so the test knows whom
            // the cheat hits.
            data.currentTeam.myTeamMembers[1].isAlive = false;

            data.doCharCheat();
            VideoData hurt = data.myVideoDataList.Single();
            Assert.Equal("AmayaHurt", hurt.videoName);
            Assert.Equal(1, hurt.order);
            Assert.True(hurt.isPaused);
            Assert.Equal(100, hurt.purity);
            Assert.InRange(hurt.damage, 25, 90);
            Assert.Equal(100 - hurt.damage, amaya.purity);

            // A purity of 10 is below the lowest damage allowed above (25). The recorded damage is
            // therefore the 10 purity she has left, and she dies.
            amaya.purity = 10;
            data.myVideoDataList.Clear();
            data.doCharCheat();
            VideoData dead = data.myVideoDataList.Single();
            Assert.Equal("AmayaDead", dead.videoName);
            Assert.Equal(10, dead.damage);
            Assert.Equal(0, amaya.purity);
            Assert.False(amaya.isAlive);
        }

        /// <summary>
        /// In the first game a misc cost leaves a negative net, which is shown in parentheses, and
        /// grade F throughout. Losing plays YouLose over the screens and unlocks nothing.
        /// </summary>
        [Fact]
        public void TheFinalGradesAndTheEndVideoFollowTheGame()
        {
            GameData data = newGame();
            data.myCompanyList[0].addMiscCost(245345129);
            data.addFinalGradeResults();
            FinalGradeData grades = data.myFinalGradeData;
            Assert.Equal("$ (245,345,129)", grades.totalNet);
            Assert.Equal("F", grades.totalNetGrade);
            Assert.Equal("0%", grades.earningsRatio);
            Assert.Equal("6", grades.bonusNumber);
            Assert.Equal(600, grades.finalScore);
            Assert.Equal("F", grades.finalGrade);
            Assert.Equal("Very-Good", grades.eithic);
            data.getFinalScoreVideo();
            Assert.Equal("YouLose", data.myVideoDataList.Single().videoName);
            Assert.True(data.isOverRideVideo);
            Assert.Empty(data.myStartMenuData.unlockables);

            data = newGame();
            CompanyData company = data.myCompanyList[0];
            company.addCurrentRevenue(950000000);
            expansion(company, 0).rating = "A";
            expansion(company, 1).rating = "C";
            // Three of the four history days (-1, 5, 5, 5) are positive, which matches the 75%
            // earnings ratio asserted below.
            foreach (long net in new long[] { -1, 5, 5, 5 })
            {
                TurnData day = new TurnData();
                day.turnType = TurnData.turnTypeEnum.History;
                day.net = net;
                data.myTurnList.Add(day);
            }
            data.totalRevenueCheats = 5;
            data.myCharList[5].isAlive = false;
            data.addFinalGradeResults();
            grades = data.myFinalGradeData;
            Assert.Equal("$ 950,000,000", grades.totalNet);
            Assert.Equal(new[] { "A", "B", "B", "B" }, new[] { grades.totalNetGrade, grades.earngingsGrade, grades.baseGrade, grades.finalGrade });
            Assert.Equal(new[] { "75%", "80%", "5" }, new[] { grades.earningsRatio, grades.baseRatio, grades.bonusNumber });
            Assert.Equal(1000 + 750 + 750 + 500, grades.finalScore);
            Assert.Equal("Evil", grades.eithic);
            // Called twice, yet only one WinEvil video is queued and one unlockable added.
            data.getFinalScoreVideo();
            data.getFinalScoreVideo();
            Assert.Equal("WinEvil", data.myVideoDataList.Single().videoName);
            Assert.Equal(new[] { "WinEvil" }, data.myStartMenuData.unlockables);
            // The win leaves loadType at S; GameDriver.ToStartMenu waits for X.
            Assert.Equal("S", data.loadType);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace PlayBlockSelect.Tests
{
    /// <summary>The days screen, its events and status updates, through the real Game1.</summary>
    public class TurnTests
    {
        /// <summary>A Hard game whose three teams have started companies, on the first day's screen.</summary>
        static GameData startTheDays(GameDriver game)
        {
            game.StartHardGame();
            PlayThroughTests.playUntil(game, () => game.Data.mainGameState == GameData.mainState.Turn);
            game.TickUntil(() => game.Data.currentStateState == GameData.currentState.Active);
            return game.Data;
        }

        static bool onScreen(string spriteStart) => SpriteBatch.LastFrame.Any(s => s.StartsWith(spriteStart));

        static bool eventShown(int id) => onScreen("Images/Events/Event" + id + " (0,0,0,0) at (0,20) alpha 255 ");

        /// <summary>The start of the line of a sprite of the days screen's map, as drawn at full alpha.</summary>
        static string turnsSprite(GameDriver game, string name, int x, int y)
        {
            return game.Sprite("Turns", name, x, y) + " alpha 255 ";
        }

        /// <summary>
        /// Lets the days run, pressing A whenever the screen waits for it (an event's picture fully
        /// shown, a status update's figures counted, the Continue prompt), until the condition holds.
        /// </summary>
        static void playDaysUntil(GameDriver game, Func<bool> condition)
        {
            string continuePrompt = turnsSprite(game, "Continue", 539, 565);
            for (int steps = 0; !condition(); steps++)
            {
                Assert.True(steps < 20000, "stuck at " + game.Data.mainGameState + " on day " + game.Data.currentTurn);
                if (eventShown(game.Data.currentEventId) || onScreen(continuePrompt)
                    || (game.Data.isDisplayStatusUpdate && game.Screen<StatusUpdateDraw>().myState == StatusUpdateDraw.displayState.Finished))
                {
                    game.Press("A");
                }
                else
                {
                    game.Tick();
                }
            }
        }

        /// <summary>
        /// The days screen's event deck (private to its TurnControl; no public way to arrange an
        /// event) cut down to the given lawsuits. Their odds grow on every draw and are never reset,
        /// so at 100 they pass every roll.
        /// </summary>
        static void dealOnly(GameDriver game, params int[] ids)
        {
            const BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
            object turnControl = typeof(TurnDraw).GetField("myTurnControl", field).GetValue(game.Screen<TurnDraw>());
            object events = typeof(TurnControl).GetField("myEventDataControl", field).GetValue(turnControl);
            List<EventData> deck = (List<EventData>)typeof(EventDataControl).GetField("eventDataList", field).GetValue(events);
            deck.RemoveAll(e => !ids.Contains(e.id));
            deck.ForEach(e => e.odds = 100);
        }

        /// <summary>A company that earned money and runs the very evil expansion its lawsuit needs.</summary>
        static CompanyData sueable(GameData data, string name, CompanyExandData.BizExpandTypeEnum evil)
        {
            CompanyData company = data.myCompanyList.Single(c => c.companyName == name);
            company.myCompanyExpandList.Single(e => e.type == evil).rating = "C";
            company.addCurrentRevenue(100000000);
            return company;
        }

        [Fact]
        public void AnEventsFineIsBookedAsItsCompanysCostAndAClosesTheStatusUpdate()
        {
            using (GameDriver game = new GameDriver())
            {
                GameData data = startTheDays(game);
                CompanyData erron = sueable(data, "Erron", CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil);
                dealOnly(game, 59);
                long cost = erron.CostTotal;
                long net = data.CurrentNet;

                game.TickUntil(() => eventShown(59), 300);
                long fee = data.myStatusUpdateData.feeAmount;
                Assert.True(fee > 0);
                Assert.Equal(cost + fee, erron.CostTotal);
                Assert.Equal(net - fee, data.CurrentNet);

                game.Press("A");
                StatusUpdateDraw status = game.Screen<StatusUpdateDraw>();
                Assert.True(status.isActive);
                Assert.Equal("Erron", data.myStatusUpdateData.companyName);
                Assert.Equal(StatusUpdateData.StatusType.LawSuit, data.myStatusUpdateData.myStatus);
                game.TickUntil(() => status.myState == StatusUpdateDraw.displayState.Finished, 600);
                game.Press("A");
                game.TickUntil(() => !data.isDisplayStatusUpdate, 120);
                Assert.False(status.isActive);
                game.TickUntil(() => data.currentTurn == 2, 200);
            }
        }

        [Fact]
        public void AnEventAfterAFineIsShownAndDismissedAndTheDaysGoOn()
        {
            using (GameDriver game = new GameDriver())
            {
                GameData data = startTheDays(game);
                sueable(data, "Erron", CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil);
                sueable(data, "Cheapy-Mart", CompanyExandData.BizExpandTypeEnum.CostVeryEvil);
                dealOnly(game, 59, 67);

                // Each day's draw takes one of the two lawsuits; each is shown, A dismisses it and
                // its fine's status update, then the next day is played.
                List<int> shown = new List<int>();
                for (int i = 0; i < 2; i++)
                {
                    game.TickUntil(() => !shown.Contains(data.currentEventId) && eventShown(data.currentEventId), 600);
                    shown.Add(data.currentEventId);
                    int day = data.currentTurn;
                    game.Press("A");
                    Assert.True(data.isDisplayStatusUpdate);
                    playDaysUntil(game, () => data.currentTurn > day);
                }
                Assert.Equal(new[] { 59, 67 }, shown.OrderBy(id => id));
            }
        }

        [Fact]
        public void TheSecondDayIsShownWhenTheGraphZoomsIn()
        {
            using (GameDriver game = new GameDriver())
            {
                GameData data = startTheDays(game);
                // Once day 2 is played, the graph of a net under $100 million changes to the zoomed
                // scale and the screen is drawn again; the day's digit sits at (620,193). Team A's
                // company is done that day too, so the days stop there and Continue waits for A.
                data.myTeamList[0].myCompany.remainingTurns = 2;
                string dayTwo = turnsSprite(game, "2", 620, 193);

                playDaysUntil(game, () => data.currentTurn == 3);
                game.Tick(180);

                Assert.True(onScreen(dayTwo), "day 2 was never shown");
                Assert.True(onScreen(turnsSprite(game, "$100-Million", 270, 204)));
                Assert.True(onScreen(turnsSprite(game, "Continue", 539, 565)));
                Assert.Equal(3, data.currentTurn);
            }
        }

        [Fact]
        public void ACompanyDoneOnTheLastDayLeadsToTheFinalScoreNotBackToOrganize()
        {
            using (GameDriver game = new GameDriver())
            {
                GameData data = startTheDays(game);
                // Every team's company is done on day 48; days 1 to 47 are played straight through
                // GameData before the screen plays its first.
                foreach (TeamData team in data.myTeamList)
                {
                    team.myCompany.remainingTurns = 48;
                }
                for (int day = 1; day < 48; day++)
                {
                    data.updateGameTurn();
                    data.updateTurnCounter();
                }

                playDaysUntil(game, () => data.mainGameState != GameData.mainState.Turn);

                Assert.Equal(GameData.mainState.Score, data.mainGameState);
                Assert.Equal(48, data.myTurnList.Count);
                Assert.All(data.myTeamList, team => Assert.True(team.myCompany.hasBeenStarted));
                game.TickUntil(() => game.Screen<FinalScoreDraw>().isActive, 10);
            }
        }
    }
}

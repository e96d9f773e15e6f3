/*
 * Checks that drawing event 30 cuts BeFoogled's startup cost to 70%: a restarted GameData feeds an
 * EventDataControl, which draws events until 30 comes up, and the result is compared with the cost
 * read just before that draw.
 */
using System.Linq;
using Xunit;

namespace PlayBlockSelect.Tests
{
    public class EventTests
    {
        [Fact]
        public void TheBeFoogledStartupEventScalesItsCompany()
        {
            GameData data = new GameData();
            data.restartGame();
            CompanyData beFoogled = data.myCompanyList.Single(c => c.companyName == "BeFoogled");
            EventDataControl events = new EventDataControl();
            events.myGameData = data;
            events.start(1);

            // One event a draw, as the turn screen checks each day; the others may change costs too.
            long startupCost;
            int draws = 0;
            do
            {
                Assert.True(++draws < 20000, "event 30 was never drawn");
                startupCost = beFoogled.startupCost;
            }
            while (events.getEvent() != 30);

            // The cast truncates the decimal product, so a cost of 1001 gives 700.7, expected as
            // 700.
            Assert.Equal((long)(startupCost * .7m), beFoogled.startupCost);
        }
    }
}

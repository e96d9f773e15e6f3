/*
 * Runs a turn-based random event system over the companies held in myGameData. start(1) builds the
 * event list, made of fifteen general events plus a fixed set of events for each of six company
 * names, and works out which events are available. getEvent then rechecks availability, rolls a
 * number and picks one qualifying event at random. The chosen event changes company revenue,
 * expansion multiplier bounds, startup cost, fines or government size. Every effect marks its
 * event played, so that event cannot be picked again until start(1) rebuilds the list.
 */
using System.Collections.Generic;

namespace PlayBlockSelect
{
    /// <summary>
    /// Holds the per-game list of EventData entries and the GameData they act on. The availability
    /// methods only set isAvailable and odds. The effect methods change company and game figures,
    /// then set isAvailable to false and hasBeenPlayed to true, and that flag is what stops an
    /// event from being picked twice.
    /// </summary>
    public class EventDataControl
    {
        /// <summary>
        /// Rebuilt only by start(1), which clears it and then has loadEvents fill it. Entries keep
        /// their odds and hasBeenPlayed flags from turn to turn, so events whose odds climb by one
        /// per check keep that growth until the list is rebuilt.
        /// </summary>
        private List<EventData> eventDataList = new List<EventData>();
        /// <summary>
        /// Shared game state that is read and written throughout. myCompanyList supplies the
        /// companies that events attach to and change, myUtilities supplies the random numbers,
        /// governmentSize gates the general events, and myStatusUpdateData receives fines.
        /// Companies must already be in myCompanyList when start(1) runs, because loadEvents
        /// attaches events only to the companies present at that moment.
        /// </summary>
        public GameData myGameData = new GameData();
        
        /// <summary>
        /// Initialises the event list on the first turn only; for any other turn value it returns
        /// at once and leaves the list as it is. Calling it again with 1 throws away all played
        /// flags and accumulated odds.
        /// </summary>
        public void start(int currentTurn)
        {
            if (currentTurn == 1)
            {
                // Clearing comes first because loadEvents only appends; without it, a second
                // start(1) would leave two copies of every event in the list.
                eventDataList.Clear();
                loadEvents();
                // One availability pass runs right after loading, so isAvailable and odds are set
                // before the first getEvent. getEvent runs its own pass as well, so for events
                // whose odds grow by one per pass, this call adds one extra step.
                processEventAvailable();
            }
        }

        /// <summary>
        /// Recomputes availability and odds for every loaded event by sending it to the checker for
        /// its group. Ids 5 to 19 go to GeneralEventAvailable; every other id goes to the checker
        /// of the company block that adds it in loadEvents. Each call counts as one pass, and
        /// checkers that add one to odds do so on every pass where their condition holds. An id
        /// with no case here is left untouched.
        /// </summary>
        public void processEventAvailable()
        {
            foreach (EventData e in eventDataList)
            {
                switch (e.id)
                {
                    case 5:
                        GeneralEventAvailable(e);
                        break;
                    case 6:
                        GeneralEventAvailable(e);
                        break;
                    case 7:
                        GeneralEventAvailable(e);
                        break;
                    case 8:
                        GeneralEventAvailable(e);
                        break;
                    case 9:
                        GeneralEventAvailable(e);
                        break;
                    case 10:
                        GeneralEventAvailable(e);
                        break;
                    case 11:
                        GeneralEventAvailable(e);
                        break;
                    case 12:
                        GeneralEventAvailable(e);
                        break;
                    case 13:
                        GeneralEventAvailable(e);
                        break;
                    case 14:
                        GeneralEventAvailable(e);
                        break;
                    case 15:
                        GeneralEventAvailable(e);
                        break;
                    case 16:
                        GeneralEventAvailable(e);
                        break;
                    case 17:
                        GeneralEventAvailable(e);
                        break;
                    case 18:
                        GeneralEventAvailable(e);
                        break;
                    case 19:
                        GeneralEventAvailable(e);
                        break;
                    // Ids 30 to 35 and 73 to 78 are the per-company startup events and
                    // letter-rated events; ids 50 to 72 are the per-company expansion events. Each
                    // id is routed to the checker that matches the company block adding it in
                    // loadEvents, so e.company is set for every id from here down.
                    case 30:
                        BeFoogledEventAvailable(e);
                        break;
                    case 31:
                        ErronEventAvailable(e);
                        break;
                    case 32:
                        FearEventAvailable(e);
                        break;
                    case 33:
                        NCIEventAvailable(e);
                        break;
                    case 34:
                        CheapyEventAvailable(e);
                        break;
                    case 35:
                        VonBurgerEventAvailable(e);
                        break;
                    case 50:
                        BeFoogledEventAvailable(e);
                        break;
                    case 51:
                        BeFoogledEventAvailable(e);
                        break;
                    case 52:
                        BeFoogledEventAvailable(e);
                        break;
                    case 53:
                        VonBurgerEventAvailable(e);
                        break;
                    case 54:
                        VonBurgerEventAvailable(e);
                        break;
                    case 55:
                        VonBurgerEventAvailable(e);
                        break;
                    case 56:
                        VonBurgerEventAvailable(e);
                        break;
                    case 57:
                        ErronEventAvailable(e);
                        break;
                    case 58:
                        ErronEventAvailable(e);
                        break;
                    case 59:
                        ErronEventAvailable(e);
                        break;
                    case 60:
                        FearEventAvailable(e);
                        break;
                    case 61:
                        FearEventAvailable(e);
                        break;
                    case 62:
                        FearEventAvailable(e);
                        break;
                    case 63:
                        FearEventAvailable(e);
                        break;
                    case 64:
                        FearEventAvailable(e);
                        break;
                    case 65:
                        CheapyEventAvailable(e);
                        break;
                    case 66:
                        CheapyEventAvailable(e);
                        break;
                    case 67:
                        CheapyEventAvailable(e);
                        break;
                    case 68:
                        CheapyEventAvailable(e);
                        break;
                    case 69:
                        NCIEventAvailable(e);
                        break;
                    case 70:
                        NCIEventAvailable(e);
                        break;
                    case 71:
                        NCIEventAvailable(e);
                        break;
                    case 72:
                        NCIEventAvailable(e);
                        break;
                    case 73:
                        BeFoogledEventAvailable(e);
                        break;
                    case 74:
                        ErronEventAvailable(e);
                        break;
                    case 75:
                        FearEventAvailable(e);
                        break;
                    case 76:
                        CheapyEventAvailable(e);
                        break;
                    case 77:
                        VonBurgerEventAvailable(e);
                        break;
                    case 78:
                        NCIEventAvailable(e);
                        break;
                }
            }
        }

        /// <summary>
        /// Picks and applies at most one event, returning its id, or 0 when none qualifies. It
        /// refreshes availability and draws one roll. It counts the available events whose odds
        /// reach that roll, draws a second number with getRandomRange(count), then walks the list
        /// again and applies the event at that position. The list order set by loadEvents therefore
        /// decides which event each pick value maps to.
        /// </summary>
        public int getEvent()
        {
            int selectedEvent = 0, count = 0;

            // Availability has to be current before counting. Effects applied on earlier calls may
            // have changed played flags, government size or company figures that the checkers
            // read.
            processEventAvailable();
            
            // A single roll is shared by every event in this call. The qualifying sets are
            // therefore nested: an event that qualifies on a high roll also qualifies on every
            // lower roll.
            int roll = myGameData.myUtilities.getRandomRange(100);

            foreach (EventData e in eventDataList)
            {
                // An event qualifies when its odds are at least the roll, so higher odds let it in
                // on more rolls. With odds 70, a roll of 45 qualifies and a roll of 80 does not;
                // an event with odds 0 qualifies only on a roll of 0 or below.
                if (e.isAvailable && e.odds >= roll)
                {
                    count++;
                }
            }

            // When no event qualifies, nothing is applied and selectedEvent stays 0, which is the
            // value the caller receives.
            if (count > 0)
            {
                // The second draw chooses only among the qualifying events. The loop below must
                // use the same test as the counting loop above so that positions line up. Nothing
                // between the two loops changes isAvailable, odds or the roll.
                int pick = myGameData.myUtilities.getRandomRange(count);
                count = 0;

                foreach (EventData e in eventDataList)
                {
                    if (e.isAvailable && e.odds >= roll)
                    {
                        // count is reused here as a running position. It is raised before the
                        // comparison, so the first qualifying event is position 1, the second is
                        // position 2, and so on. With three qualifying events, a pick of 2 applies
                        // the second one; a pick of 0, or one above 3, matches no event and
                        // getEvent returns 0.
                        count++;

                        if (pick == count)
                        {
                            // processEvent applies the effect and marks the event played, so later
                            // availability passes skip it until start(1) rebuilds the list. The
                            // break makes sure only one event is applied per call.
                            processEvent(e);
                            
                            selectedEvent = e.id;

                            break;
                        }
                    }
                }
            }

            return selectedEvent;
        }

        /// <summary>
        /// Sends an event to the effect for its id. Every id that loadEvents adds has a case here,
        /// and each handler reached ends by setting isAvailable to false and hasBeenPlayed to true.
        /// The decimals passed to the generic helpers are scale factors: 1.10m raises a value by 10
        /// percent, and .90m lowers it by 10 percent.
        /// </summary>
        private void processEvent(EventData e)
        {
            switch (e.id)
            {
                // Ids 5 and 6 change only the government size; see doNothingEvent.
                case 5:
                    doNothingEvent(e);
                    break;
                case 6:
                    doNothingEvent(e);
                    break;
                case 7:
                    // genericBaseCost scales the bounds of expansion id 1 on every company, not
                    // just one. A factor of 1.10m turns bounds of 1.0 and 2.0 into 1.10 and 2.20.
                    genericBaseCost(e, 1.10m);
                    break;
                case 8:
                    genericBaseCost(e, 1.05m);
                    break;
                case 9:
                    // Event 9 cuts revenue by 10 percent on every company, then raises the id 1
                    // expansion bounds by 10 percent on every company.
                    genericBothCostRevenue(e, .90m, 1.10m);
                    break;
                case 10:
                    event10(e);
                    break;
                case 11:
                    genericBaseCost(e, 1.07m);
                    break;
                case 12:
                    // genericBaseRevenue also applies to every company. A factor of 1.2m turns a
                    // baseRevenue of 1000 into 1200, while .8m turns it into 800.
                    genericBaseRevenue(e, 1.2m);
                    break;
                case 13:
                    genericBaseRevenue(e, .8m);
                    break;
                case 14:
                    genericBaseRevenue(e, .7m);
                    break;
                case 15:
                    genericBaseCost(e, .8m);
                    break;
                case 16:
                    genericBothCostRevenue(e, .75m, 1.2m);
                    break;
                case 17:
                    genericBaseRevenue(e, .75m);
                    break;
                case 18:
                    genericBaseCost(e, .85m);
                    break;
                case 19:
                    genericBaseRevenue(e, .5m);
                    break;
                case 30:
                    // Ids 30 to 35 raise the named company's baseRevenue and lower its
                    // startupCost. Von-Burger gets a smaller change (1.25 and .9) than the other
                    // names (1.5 and .7). With a baseRevenue of 1000 and a startupCost of 1000, id
                    // 30 gives 1500 and 700.
                    GenericStartupBonus(e, "BeFoogled", 1.5m, .7m);
                    break;
                case 31:
                    GenericStartupBonus(e, "Erron", 1.5m, .7m);
                    break;
                case 32:
                    GenericStartupBonus(e, "FEAR-News-Network", 1.5m, .7m);
                    break;
                case 33:
                    GenericStartupBonus(e, "NCI", 1.5m, .7m);
                    break;
                case 34:
                    GenericStartupBonus(e, "Cheapy-Mart", 1.5m, .7m);
                    break;
                case 35:
                    GenericStartupBonus(e, "Von-Burger", 1.25m, .9m);
                    break;
                case 50:
                    event50(e);
                    break;
                case 51:
                    event51(e);
                    break;
                case 52:
                    event52(e);
                    break;
                case 53:
                    event53(e);
                    break;
                case 54:
                    event54(e);
                    break;
                case 55:
                    event55(e);
                    break;
                case 56:
                    event56(e);
                    break;
                case 57:
                    event57(e);
                    break;
                case 58:
                    event58(e);
                    break;
                case 59:
                    event59(e);
                    break;
                case 60:
                    event60(e);
                    break;
                case 61:
                    event61(e);
                    break;
                case 62:
                    event62(e);
                    break;
                case 63:
                    event63(e);
                    break;
                case 64:
                    event64(e);
                    break;
                case 65:
                    event65(e);
                    break;
                case 66:
                    event66(e);
                    break;
                case 67:
                    event67(e);
                    break;
                case 68:
                    event68(e);
                    break;
                case 69:
                    event69(e);
                    break;
                case 70:
                    event70(e);
                    break;
                case 71:
                    event71(e);
                    break;
                case 72:
                    event72(e);
                    break;
                case 73:
                    // Ids 73 to 78 halve baseRevenue and pass 1 as the startup factor, so
                    // startupCost keeps its value.
                    GenericStartupBonus(e, "BeFoogled", .5m, 1);
                    break;
                case 74:
                    GenericStartupBonus(e, "Erron", .5m, 1);
                    break;
                case 75:
                    GenericStartupBonus(e, "FEAR-News-Network", .5m, 1);
                    break;
                case 76:
                    GenericStartupBonus(e, "Cheapy-Mart", .50m, 1);
                    break;
                case 77:
                    GenericStartupBonus(e, "Von-Burger", .50m, 1);
                    break;
                case 78:
                    GenericStartupBonus(e, "NCI", .5m, 1);
                    break;
                // An id with no case here passes through with no change and is not marked played.
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills eventDataList with fresh entries, each unavailable and unplayed. Ids 5 to 19 come
        /// first, with no company. Then each company in myCompanyList gets a fixed set of ids,
        /// chosen by an exact, case-sensitive match on companyName and tied to that company. A
        /// company whose name matches none of the six blocks gets no events, and two companies with
        /// the same name each get their own copies. The order of entries here is the order getEvent
        /// counts in.
        /// </summary>
        private void loadEvents()
        {
            EventData eventData = new EventData();

            eventData.id = 1;
            eventData.isAvailable = false;
            eventData.hasBeenPlayed = false;

            // General events 5 to 19 have no company set. Their checker and effects read only
            // myGameData and do not touch e.company.
            for (int i = 5; i <= 19; i++)
            {
                eventData = new EventData();
                eventData.id = i;
                eventData.isAvailable = false;
                eventData.hasBeenPlayed = false;

                eventDataList.Add(eventData);
            }

            foreach(CompanyData company in myGameData.myCompanyList)
            {
                // BeFoogled gets ids 50, 51, 52, 30 and 73. Each company block below follows the
                // same layout: its expansion events first, then its startup event, then its
                // letter-rated event.
                if (company.companyName == "BeFoogled")
                {
                    eventData = new EventData();
                    eventData.id = 50;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    // Every company-group checker and effect reads and changes this company
                    // through e.company.
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 51;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 52;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 30;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 73;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);
                }
                else if (company.companyName == "Von-Burger")
                {
                    eventData = new EventData();
                    eventData.id = 53;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 54;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 55;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 56;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 35;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 77;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);
                }
                else if (company.companyName == "Erron")
                {
                    eventData = new EventData();
                    eventData.id = 57;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 58;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 59;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 31;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);
                    
                    eventData = new EventData();
                    eventData.id = 74;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);
                }
                else if (company.companyName == "FEAR-News-Network")
                {
                    eventData = new EventData();
                    eventData.id = 60;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 61;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 62;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 63;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 64;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 32;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 75;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);
                }
                else if (company.companyName == "Cheapy-Mart")
                {
                    eventData = new EventData();
                    eventData.id = 65;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 66;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 67;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 68;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 34;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 76;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);
                }
                else if (company.companyName == "NCI")
                {
                    eventData = new EventData();
                    eventData.id = 69;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 70;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 71;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 72;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 33;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);

                    eventData = new EventData();
                    eventData.id = 78;
                    eventData.isAvailable = false;
                    eventData.hasBeenPlayed = false;
                    eventData.company = company;
                    eventDataList.Add(eventData);
                }
            }
        }

        /// <summary>
        /// Availability for the NCI events. Played events are skipped, so they keep the isAvailable
        /// false that their effect left. For the others, isAvailable is reset to false and set to
        /// true only when the condition holds, so an event that stops qualifying drops out on the
        /// next pass. Odds are assigned only in the true branch; otherwise they keep their last
        /// value.
        /// </summary>
        private void NCIEventAvailable(EventData e)
        {
            if (!e.hasBeenPlayed)
            {
                switch (e.id)
                {
                    // Ids 69 to 71 each need one expansion type rated something other than "X",
                    // and id 72 needs both CostVeryGood and CostVeryEvil. All four use a fixed
                    // odds of 70.
                    case 69:
                        e.isAvailable = false;
                        if(getExpandByType(CompanyExandData.BizExpandTypeEnum.CostGood, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 70;
                        }
                        break;
                    case 70:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.CostVeryGood, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 70;
                        }
                        break;
                    case 71:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.CostVeryEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 70;
                        }
                        break;
                    case 72:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.CostVeryGood, e.company).rating != "X" && getExpandByType(CompanyExandData.BizExpandTypeEnum.CostVeryEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 70;
                        }
                        break;
                    // Id 78 reads the BaseCost rating. F gives odds 10, D gives 8 and C gives 4;
                    // B, A or any other letter gives 0, so for those companies the event is
                    // available but qualifies only on a roll of 0 or below.
                    case 78:
                        e.isAvailable = false;
                        if(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseCost) != "X")
                        {
                            e.isAvailable = true;
                            e.odds = oddsBasedOnLetter(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseCost), 10, 8, 4, 0, 0);
                        }
                        break;
                    // Startup event 33 needs both getPendingLetter(0) and the BaseRevenue rating
                    // to be "X". Ids 30 to 35 use this same test in every company checker, each
                    // with odds 5.
                    case 33:
                        e.isAvailable = false;
                        if (e.company.getPendingLetter(0) == "X" && e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Availability for the Erron events, using the same skip-if-played, reset-then-set pattern
        /// as the NCI checker.
        /// </summary>
        private void ErronEventAvailable(EventData e)
        {
            if (!e.hasBeenPlayed)
            {
                switch (e.id)
                {
                    case 57:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    // Id 58 also needs netCurrent above 0 on this pass. A company at or below zero
                    // stays ineligible until its net turns positive again.
                    case 58:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, e.company).rating != "X" && e.company.netCurrent > 0)
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    case 59:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            // Id 59 does not assign its odds; it adds one on each pass where
                            // RevenueVeryEvil is rated, so its chance grows the longer that holds.
                            // Starting from 0, start(1) leaves it at 1, and each later getEvent
                            // adds one more before rolling.
                            e.odds += 1;
                        }
                        break;
                    case 31:
                        e.isAvailable = false;
                        if (e.company.getPendingLetter(0) == "X" && e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    // Id 74 maps the BaseRevenue letter through oddsBasedOnLetter, so an F-rated
                    // company gets odds 10 and a C-rated one gets 4.
                    case 74:
                        e.isAvailable = false;
                        if (e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) != "X")
                        {
                            e.isAvailable = true;
                            e.odds = oddsBasedOnLetter(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue), 10, 8, 4, 0, 0);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Availability for the FEAR-News-Network events, using the same pattern as the other
        /// company checkers.
        /// </summary>
        private void FearEventAvailable(EventData e)
        {
            if (!e.hasBeenPlayed)
            {
                switch (e.id)
                {
                    // Ids 60 and 61 need a good revenue expansion while RevenueEvil is still rated
                    // "X". Id 64 needs RevenueGood and RevenueEvil both rated, and gets odds 50.
                    case 60:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueGood, e.company).rating != "X" && getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueEvil, e.company).rating == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 3;
                        }
                        break;
                    case 61:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, e.company).rating != "X" && getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueEvil, e.company).rating == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 3;
                        }
                        break;
                    case 62:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            // Ids 62 and 63 set their odds to 5 when they first qualify and then
                            // add one per pass. Any value below 5 becomes 5, then 6 and 7 on later
                            // passes; a value already at 5 or above just gains one.
                            if (e.odds < 5)
                            {
                                e.odds = 5;
                            }
                            else
                            {
                                e.odds += 1;
                            }
                        }
                        break;
                    case 63:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            if (e.odds < 5)
                            {
                                e.odds = 5;
                            }
                            else
                            {
                                e.odds += 1;
                            }
                        }
                        break;
                    case 64:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueGood, e.company).rating != "X" &&
                            getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 50;
                        }
                        break;
                    case 32:
                        e.isAvailable = false;
                        if (e.company.getPendingLetter(0) == "X" && e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    case 75:
                        e.isAvailable = false;
                        if (e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) != "X")
                        {
                            e.isAvailable = true;
                            e.odds = oddsBasedOnLetter(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue), 10, 8, 4, 0, 0);
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Availability for the Von-Burger events, using the same pattern as the other company
        /// checkers.
        /// </summary>
        private void VonBurgerEventAvailable(EventData e)
        {
            if (!e.hasBeenPlayed)
            {
                switch (e.id)
                {
                    case 53:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueGood, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    case 54:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 2;
                        }
                        break;
                    // Id 55 grows its odds by one on each qualifying pass, the same way as id 59.
                    case 55:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds += 1;
                        }
                        break;
                    // Id 56 needs both RevenueVeryEvil and RevenueVeryGood rated, and gets odds
                    // 20.
                    case 56:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, e.company).rating != "X" &&
                            getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 20;
                        }
                        break;
                    case 35:
                        e.isAvailable = false;
                        if (e.company.getPendingLetter(0) == "X" && e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    case 77:
                        e.isAvailable = false;
                        if(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) != "X")
                        {
                            e.isAvailable = true;
                            e.odds = oddsBasedOnLetter(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue), 10, 8, 4, 0, 0);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Availability for the BeFoogled events, using the same pattern. The odds are fixed: 15
        /// for id 50, 10 for id 51, 5 for ids 52 and 30, and the letter table for id 73.
        /// </summary>
        private void BeFoogledEventAvailable(EventData e)
        {
            if (!e.hasBeenPlayed)
            {
                switch (e.id)
                {
                    case 50:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 15;
                        }
                        break;
                    case 51:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.RevenueEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 10;
                        }
                        break;
                    case 52:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.CostVeryGood, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    case 30:
                        e.isAvailable = false;
                        if(e.company.getPendingLetter(0) == "X" && e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    case 73:
                        e.isAvailable = false;
                        if(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) != "X")
                        {
                            e.isAvailable = true;
                            e.odds = oddsBasedOnLetter(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue), 10, 8, 4, 0, 0);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Availability for the Cheapy-Mart events, using the same pattern as the other company
        /// checkers.
        /// </summary>
        private void CheapyEventAvailable(EventData e)
        {
            if (!e.hasBeenPlayed)
            {
                switch (e.id)
                {
                    case 65:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.CostGood, e.company).rating != "X" &&
                            getExpandByType(CompanyExandData.BizExpandTypeEnum.CostEvil, e.company).rating == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 2;
                        }
                        break;
                    // Id 66 qualifies when either CostQuestionable or CostEvil is rated, and gains
                    // one odds on each qualifying pass.
                    case 66:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.CostQuestionable, e.company).rating != "X" ||
                            getExpandByType(CompanyExandData.BizExpandTypeEnum.CostEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds += 1;
                        }
                        break;
                    // Id 67 uses the same odds rule as FEAR ids 62 and 63: a floor of 5, then one
                    // more per pass.
                    case 67:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.CostVeryEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            if (e.odds < 5)
                            {
                                e.odds = 5;
                            }
                            else
                            {
                                e.odds += 1;
                            }
                        }
                        break;
                    case 68:
                        e.isAvailable = false;
                        if (getExpandByType(CompanyExandData.BizExpandTypeEnum.CostGood, e.company).rating != "X" &&
                            getExpandByType(CompanyExandData.BizExpandTypeEnum.CostEvil, e.company).rating != "X")
                        {
                            e.isAvailable = true;
                            e.odds = 40;
                        }
                        break;
                    case 34:
                        e.isAvailable = false;
                        if (e.company.getPendingLetter(0) == "X" && e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue) == "X")
                        {
                            e.isAvailable = true;
                            e.odds = 5;
                        }
                        break;
                    // Id 76 reads the BaseCost rating for both its check and its odds. Its effect,
                    // reached through processEvent, halves baseRevenue.
                    case 76:
                        e.isAvailable = false;
                        if (e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseCost) != "X")
                        {
                            e.isAvailable = true;
                            e.odds = oddsBasedOnLetter(e.company.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseCost), 10, 8, 4, 0, 0);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the first expansion in the company's list whose type matches, scanning in list
        /// order. When none matches, it returns a new CompanyExandData instead of null, so callers
        /// can read .rating directly. The rating of that new object is whatever the
        /// CompanyExandData constructor and field defaults give.
        /// </summary>
        private CompanyExandData getExpandByType(CompanyExandData.BizExpandTypeEnum type, CompanyData company)
        {
            foreach (CompanyExandData ced in company.myCompanyExpandList)
            {
                if (type == ced.type)
                {
                    return ced;
                }
            }

            return new CompanyExandData();
        }

        /// <summary>
        /// Availability for general events 5 to 19. It is driven by myGameData.governmentSize and,
        /// for ids 14 and 16, by whether id 13 or id 15 has played. Odds come from governmentOdds,
        /// which picks one of three values according to the current size.
        /// </summary>
        private void GeneralEventAvailable(EventData e)
        {
            if (!e.hasBeenPlayed)
            {
                // The reset runs before the switch for every unplayed id, so an event whose
                // government condition no longer holds becomes unavailable on this pass.
                e.isAvailable = false;

                switch (e.id)
                {
                    // Ids 5 and 6 qualify only under Normal government. Once either one plays,
                    // doNothingEvent moves the size away from Normal, so the other stops
                    // qualifying on the next pass.
                    case 5:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.Normal)
                        {
                            e.isAvailable = true;
                            e.odds = 2;
                        }
                        break;
                    case 6:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.Normal)
                        {
                            e.isAvailable = true;
                            e.odds = 2;
                        }
                        break;
                    // For ids 7 and 8, the SmallGovernment entry passed to governmentOdds is not
                    // reached, because the check excludes that size. Normal gives odds 2 and
                    // BigGovernment gives 5.
                    case 7:
                        if (myGameData.governmentSize != GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(0, 2, 5);
                        }
                        break;
                    case 8:
                        if (myGameData.governmentSize != GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(0, 2, 5);
                        }
                        break;
                    case 9:
                        // Id 9 has no government check. Its odds are 1 under SmallGovernment, 3
                        // under Normal, 1 under BigGovernment, and 0 for any other size, through
                        // governmentOdds.
                        e.isAvailable = true;
                        e.odds = governmentOdds(1, 3, 1);
                        break;
                    case 10:
                        if (myGameData.governmentSize != GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(0, 2, 4);
                        }
                        break;
                    case 11:
                        if (myGameData.governmentSize != GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(0, 2, 4);
                        }
                        break;
                    case 12:
                        if (myGameData.governmentSize != GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(0, 2, 4);
                        }
                        break;
                    // Ids 13, 15, 17, 18 and 19 qualify only under SmallGovernment, so the Normal
                    // and BigGovernment entries they pass to governmentOdds are 0 and go unused.
                    case 13:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(5, 0, 0);
                        }
                        break;
                    // Id 14 is a follow-up event: it needs SmallGovernment and id 13 already
                    // played, and then gets odds 10. Id 16 follows id 15 in the same way.
                    case 14:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.SmallGovernment && hasEventBeenPlayed(13))
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(10, 0, 0);
                        }
                        break;
                    case 15:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(3, 0, 0);
                        }
                        break;
                    case 16:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.SmallGovernment && hasEventBeenPlayed(15))
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(10, 0, 0);
                        }
                        break;
                    case 17:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(3, 0, 0);
                        }
                        break;
                    case 18:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(3, 0, 0);
                        }
                        break;
                    case 19:
                        if (myGameData.governmentSize == GameData.governmentSizeEnum.SmallGovernment)
                        {
                            e.isAvailable = true;
                            e.odds = governmentOdds(2, 0, 0);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Applies a startup-event effect for companyName. The loop finds the first company in
        /// myCompanyList with that name. baseRevenue is scaled on e.company, while startupCost is
        /// scaled on the company the loop found. For the ids routed here, loadEvents attached
        /// e.company to a company with that same name, so when names are unique both changes land
        /// on one company. If no company matches, nothing changes, but the event is still marked
        /// played.
        /// </summary>
        private void GenericStartupBonus(EventData e, string companyName, decimal Revenue, decimal startup)
        {
            foreach(CompanyData company in myGameData.myCompanyList)
            {
                if(company.companyName == companyName)
                {
                    // The cast to long truncates toward zero: 1001 times 1.5 is 1501.5, which
                    // becomes 1501.
                    e.company.baseRevenue = (long)(e.company.baseRevenue * Revenue);
                    // RevenueCurrent is reassigned after baseRevenue changes, using
                    // getRevenueBaseByLetter and the BaseRevenue expansion rating. Every
                    // revenue-changing handler in this class repeats this pair of steps in the
                    // same order.
                    e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);
                    // startupCost uses the same truncating cast. A factor of .7 turns 1000 into
                    // 700, and a factor of 1 leaves it unchanged.
                    company.startupCost = (long)(company.startupCost * startup);
                    break;
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Maps a letter grade to one of five odds values by exact match on "F", "D", "C", "B" or
        /// "A". Any other string, including "X" or a lower-case letter, gives 0. Every caller in
        /// this class passes 10, 8, 4, 0, 0.
        /// </summary>
        private int oddsBasedOnLetter(string letter, int f, int d, int c, int b, int a)
        {
            switch (letter)
            {
                case "F":
                    return f;
                case "D":
                    return d;
                case "C":
                    return c;
                case "B":
                    return b;
                case "A":
                    return a;
            }

            return 0;
        }

        /// <summary>
        /// Reports the played flag of the first entry with the given id, or false when no entry has
        /// that id. Since the general ids are added once per start(1), ids 13 and 15 each resolve
        /// to a single entry.
        /// </summary>
        private bool hasEventBeenPlayed(int id)
        {
            foreach (EventData e in eventDataList)
            {
                if (e.id == id)
                {
                    if (e.hasBeenPlayed)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Chooses the odds value for the current government size. SmallGovernment gives min,
        /// Normal gives normal, BigGovernment gives max, and any other enum value gives 0. For
        /// example, governmentOdds(0, 2, 5) gives 2 under Normal.
        /// </summary>
        private int governmentOdds(int min, int normal, int max)
        {
            switch (myGameData.governmentSize)
            {
                case GameData.governmentSizeEnum.SmallGovernment:
                    return min;
                case GameData.governmentSizeEnum.Normal:
                    return normal;
                case GameData.governmentSizeEnum.BigGovernment:
                    return max;
            }

            return 0;
        }

        /// <summary>
        /// Changes revenue on every company first, then the id 1 expansion bounds on every company.
        /// Both helpers mark the event played, so it is marked twice with the same values.
        /// </summary>
        private void genericBothCostRevenue(EventData e, decimal Revenue, decimal Cost)
        {
            genericBaseRevenue(e, Revenue);
            genericBaseCost(e, Cost);
        }

        /// <summary>
        /// Effect for ids 5 and 6: id 5 sets the government size to BigGovernment, and id 6 sets it
        /// to SmallGovernment. Changing the size changes which general events qualify on the next
        /// pass. Ids 13 to 19 need SmallGovernment, while ids 7, 8 and 10 to 12 need any other
        /// size.
        /// </summary>
        private void doNothingEvent(EventData e)
        {
            if(e.id == 5)
            {
                myGameData.governmentSize = GameData.governmentSizeEnum.BigGovernment;
            }
            else if(e.id == 6)
            {
                myGameData.governmentSize = GameData.governmentSizeEnum.SmallGovernment;
            }

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Scales baseRevenue on every company in myCompanyList by amount, truncating to long, and
        /// refreshes RevenueCurrent for each one. With amount .5m, a baseRevenue of 999 becomes
        /// 499.
        /// </summary>
        private void genericBaseRevenue(EventData e, decimal amount)
        {
            foreach (CompanyData company in myGameData.myCompanyList)
            {
                company.baseRevenue = (long)(company.baseRevenue * amount);
                company.RevenueCurrent = company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, company).rating);
            }

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Scales the min and max bounds of each company's id 1 expansion by amount, using
        /// setMinMax. Only the bounds change; ced.multiplier keeps its current value. Expansions
        /// with other ids, and companies with no id 1 expansion, are untouched.
        /// </summary>
        private void genericBaseCost(EventData e, decimal amount)
        {
            foreach(CompanyData company in myGameData.myCompanyList)
            {
                foreach (CompanyExandData ced in company.myCompanyExpandList)
                {
                    if (ced.id == 1)
                    {
                        ced.setMinMax(ced.multiplierMin * amount, ced.multiplierMax * amount);
                    }
                }
            }

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 10. Only companies whose getPendingLetter(0) is "X" are changed. Their
        /// startupCost is halved with truncation, so 1001 becomes 500, and their id 1 expansion
        /// bounds drop by 5 percent.
        /// </summary>
        private void event10(EventData e)
        {
            foreach(CompanyData company in myGameData.myCompanyList)
            {
                if(company.getPendingLetter(0) == "X")
                {
                    company.startupCost = (long)(company.startupCost / 2m);
                    foreach (CompanyExandData ced in company.myCompanyExpandList)
                    {
                        if (ced.id == 1)
                        {
                            ced.setMinMax(ced.multiplierMin * .95m, ced.multiplierMax * .95m);
                        }
                    }
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 50 on its BeFoogled company. It charges a fine of three times
        /// AdjRevenueCurrent, removes half of baseRevenue, and resets the expansion id 6 bounds to
        /// .90 to 1.10.
        /// </summary>
        private void event50(EventData e)
        {
            // The fine is taken from AdjRevenueCurrent before revenue is cut, so the cut does not
            // reduce it. An AdjRevenueCurrent of 2000 gives a fine of 6000.
            long fine = 3 * e.company.AdjRevenueCurrent;

            // netCurrent is read here before addMiscCost runs, and addStatusUpdate works out
            // finalNet from that figure and the fine.
            addStatusUpdate(e.company.netCurrent, fine,e.company.companyName, StatusUpdateData.StatusType.Fee);

            e.company.addMiscCost(fine);

            e.company.baseRevenue = (long)(e.company.baseRevenue * .50m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 6)
                {
                    // This sets fixed bounds and then recomputes multiplier from the expansion's
                    // own rating within them. The recompute has to come after setMinMax so that it
                    // uses the new bounds.
                    ced.setMinMax(.90m, 1.10m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 51. It charges a fine of half of MaxRevenue, truncated, so a MaxRevenue of
        /// 3001 gives 1500. It cuts baseRevenue to a quarter and sets the expansion id 5 bounds to
        /// .5 to 1.10, recomputing the multiplier.
        /// </summary>
        private void event51(EventData e)
        {
            long fine = (long)(e.company.MaxRevenue * .5m);

            addStatusUpdate(e.company.netCurrent, fine, e.company.companyName, StatusUpdateData.StatusType.Fee);

            e.company.addMiscCost(fine);

            e.company.baseRevenue = (long)(e.company.baseRevenue * .25m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 5)
                {
                    ced.setMinMax(.5m, 1.10m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 52, with no fine. It raises baseRevenue by half and widens the expansion
        /// id 3 bounds to .90 to 6, recomputing the multiplier from its rating.
        /// </summary>
        private void event52(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * 1.50m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 3)
                {
                    ced.setMinMax(.90m, 6m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 53. It doubles baseRevenue and sets the expansion id 2 bounds to .25 to 4,
        /// recomputing the multiplier.
        /// </summary>
        private void event53(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * 2m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 2)
                {
                    ced.setMinMax(.25m, 4m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 54: baseRevenue is doubled, with no change to any bounds.
        /// </summary>
        private void event54(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * 2m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 55. It charges a lawsuit fine of three quarters of AdjRevenueCurrent, read
        /// before baseRevenue is halved; an AdjRevenueCurrent of 1000 gives 750.
        /// </summary>
        private void event55(EventData e)
        {
            long fine = (long)(e.company.AdjRevenueCurrent * .75m);

            addStatusUpdate(e.company.netCurrent, fine, e.company.companyName, StatusUpdateData.StatusType.LawSuit);

            e.company.addMiscCost(fine);

            e.company.baseRevenue = (long)(e.company.baseRevenue * .5m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 56: baseRevenue is cut to a quarter, so 1003 becomes 250.
        /// </summary>
        private void event56(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * .25m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 57. Expansions 2 and 3 both get bounds of .9 to 3, with each multiplier
        /// recomputed from its own rating. Revenue is untouched and no fine is charged.
        /// </summary>
        private void event57(EventData e)
        {
            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 2)
                {
                    ced.setMinMax(.9m, 3m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
                else if (ced.id == 3)
                {
                    ced.setMinMax(.9m, 3m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 58. It charges a fee of 80 percent of RevenueTotal minus CostTotal, then
        /// halves baseRevenue.
        /// </summary>
        private void event58(EventData e)
        {
            // A RevenueTotal of 10000 and a CostTotal of 5000 give 3000. If CostTotal is more than
            // 80 percent of RevenueTotal, the result is negative and is passed to addStatusUpdate
            // and addMiscCost as it is. Truncation is toward zero, so -100.5 becomes -100.
            long fine = (long)((e.company.RevenueTotal * .8m) - e.company.CostTotal);

            addStatusUpdate(e.company.netCurrent, fine, e.company.companyName, StatusUpdateData.StatusType.Fee);

            e.company.addMiscCost(fine);

            e.company.baseRevenue = (long)(e.company.baseRevenue * 0.50m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 59. It charges a lawsuit fine of 30 percent of RevenueTotal, halves
        /// baseRevenue, and sets the expansion id 6 bounds to .5 to 1.50, recomputing the
        /// multiplier. A RevenueTotal of 10000 gives a fine of 3000.
        /// </summary>
        private void event59(EventData e)
        {
            long fine = (long)(e.company.RevenueTotal * 0.30m);

            addStatusUpdate(e.company.netCurrent, fine, e.company.companyName, StatusUpdateData.StatusType.LawSuit);

            e.company.addMiscCost(fine);

            e.company.baseRevenue = (long)(e.company.baseRevenue * 0.50m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 6)
                {
                    ced.setMinMax(.5m, 1.50m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 60: the expansion id 2 bounds become .9 to 2 and its multiplier is
        /// recomputed. Nothing else changes.
        /// </summary>
        private void event60(EventData e)
        {
            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 2)
                {
                    ced.setMinMax(.9m, 2m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 61: the expansion id 3 bounds become .9 to 4 and its multiplier is
        /// recomputed.
        /// </summary>
        private void event61(EventData e)
        {
            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 3)
                {
                    ced.setMinMax(.9m, 4m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 62. It cuts baseRevenue to a quarter and sets the expansion id 5 bounds to
        /// .50 to 1.10, recomputing the multiplier.
        /// </summary>
        private void event62(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * .25m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 5)
                {
                    ced.setMinMax(.50m, 1.10m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 63: the same revenue cut and bounds as id 62, applied to expansion id 6
        /// instead of id 5.
        /// </summary>
        private void event63(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * .25m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 6)
                {
                    ced.setMinMax(.50m, 1.10m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 64. It cuts baseRevenue to a quarter, and expansions 2, 3, 5 and 6 all get
        /// bounds of .25 to 1.10, each with its multiplier recomputed from its own rating.
        /// </summary>
        private void event64(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * .25m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 2)
                {
                    ced.setMinMax(.25m, 1.10m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
                else if (ced.id == 3)
                {
                    ced.setMinMax(.25m, 1.10m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
                else if (ced.id == 5)
                {
                    ced.setMinMax(.25m, 1.10m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
                else if (ced.id == 6)
                {
                    ced.setMinMax(.25m, 1.10m);
                    ced.multiplier = e.company.getMultiplierBasedOnLetter(ced.rating, ced.multiplierMin, ced.multiplierMax);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 65: baseRevenue grows by a truncated tenth of itself, so 1005 gains 100
        /// and becomes 1105.
        /// </summary>
        private void event65(EventData e)
        {
            e.company.baseRevenue += (long)(e.company.baseRevenue * .1m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 66. It cuts baseRevenue to three quarters and gives expansions 4 and 5 new
        /// bounds through setMinMax, without recomputing their multiplier.
        /// </summary>
        private void event66(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * .75m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if (ced.id == 4)
                {
                    ced.setMinMax(1.25m, 1.10m);
                }
                else if (ced.id == 5)
                {
                    ced.setMinMax(1.25m, 1.10m);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 67. It charges a lawsuit fine of a quarter of RevenueTotal and sets new
        /// bounds on expansion id 6 without recomputing its multiplier. A RevenueTotal of 8000
        /// gives a fine of 2000.
        /// </summary>
        private void event67(EventData e)
        {
            // Revenue is halved before the fine. The fine reads RevenueTotal, not baseRevenue, so
            // the cut here does not lower it.
            e.company.baseRevenue = (long)(e.company.baseRevenue * .5m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            long fine = (long)(.25m * e.company.RevenueTotal);

            addStatusUpdate(e.company.netCurrent, fine, e.company.companyName, StatusUpdateData.StatusType.LawSuit);

            e.company.addMiscCost(fine);

            foreach(CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if(ced.id == 6)
                {
                    ced.setMinMax(1.25m, 1.10m);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 68. The id 1 expansion bounds rise by 20 percent, which matches what
        /// genericBaseCost would do for this one company, and baseRevenue is halved. Bounds of 1.0
        /// and 2.0 become 1.2 and 2.4.
        /// </summary>
        private void event68(EventData e)
        {
            foreach(CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if(ced.id == 1)
                {
                    ced.setMinMax(ced.multiplierMin * 1.2m, ced.multiplierMax * 1.2m);
                }
            }

            e.company.baseRevenue = (long)(e.company.baseRevenue * .50m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 69. The id 1 bounds are scaled by .85, so 2.0 becomes 1.70, and the
        /// expansion id 2 bounds are replaced outright. Neither multiplier is recomputed here.
        /// </summary>
        private void event69(EventData e)
        {
            foreach (CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if(ced.id == 1)
                {
                    ced.setMinMax(ced.multiplierMin * .85m, ced.multiplierMax * .85m);
                }
                else if(ced.id == 2)
                {
                    ced.setMinMax(1.10m, .8m);
                }
            }

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 70: expansions 2 and 3 get fixed replacement bounds. There is no revenue
        /// change and no multiplier recompute.
        /// </summary>
        private void event70(EventData e)
        {
            foreach(CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if(ced.id == 2)
                {
                    ced.setMinMax(1.10m, .7m);
                }
                else if(ced.id == 3)
                {
                    ced.setMinMax(1.10m, .6m);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 71. It halves baseRevenue, charges a lawsuit fine of a fifth of
        /// RevenueTotal, and sets new bounds on expansion id 6 without recomputing its multiplier.
        /// A RevenueTotal of 5000 gives a fine of 1000.
        /// </summary>
        private void event71(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * .5m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);

            long fine = (long)(.2m * e.company.RevenueTotal);

            addStatusUpdate(e.company.netCurrent, fine, e.company.companyName, StatusUpdateData.StatusType.LawSuit);

            e.company.addMiscCost(fine);

            foreach(CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if(ced.id == 6)
                {
                    ced.setMinMax(1.50m, 1.10m);
                }
            }

            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Effect for id 72. It cuts baseRevenue to a fifth, so 1004 becomes 200, and raises the id
        /// 1 expansion bounds by 20 percent.
        /// </summary>
        private void event72(EventData e)
        {
            e.company.baseRevenue = (long)(e.company.baseRevenue * .2m);
            e.company.RevenueCurrent = e.company.getRevenueBaseByLetter(getExpandByType(CompanyExandData.BizExpandTypeEnum.BaseRevenue, e.company).rating);
            foreach(CompanyExandData ced in e.company.myCompanyExpandList)
            {
                if(ced.id == 1)
                {
                    ced.setMinMax(ced.multiplierMin * 1.2m, ced.multiplierMax * 1.2m);
                }
            }
            e.isAvailable = false;
            e.hasBeenPlayed = true;
        }

        /// <summary>
        /// Writes one fine into the single status object in myGameData, replacing whatever the
        /// previous call left there, so only the most recent fine is kept. finalNet is currentNet
        /// minus feeAmount: a net of 5000 and a fee of 1200 give 3800, while a negative fee raises
        /// finalNet above currentNet.
        /// </summary>
        private void addStatusUpdate(long net, long fine, string company, StatusUpdateData.StatusType statusType)
        {
            myGameData.myStatusUpdateData.companyName = company;
            myGameData.myStatusUpdateData.currentNet = net;
            myGameData.myStatusUpdateData.feeAmount = fine;
            myGameData.myStatusUpdateData.myStatus = statusType;
            myGameData.myStatusUpdateData.finalNet = (myGameData.myStatusUpdateData.currentNet - myGameData.myStatusUpdateData.feeAmount);
        }
    }
}

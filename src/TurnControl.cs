/*
 * Builds and animates a turn-by-turn results screen as a flat public list of TurnDrawData sprite
 * records. start() lays out the background, a net-worth graph for every day already played, one
 * panel per assigned team and the day counter. update() then steps once per second. The steps
 * alternate between asking the event source for an event and advancing the game by one turn, which
 * plots that turn's net, ticks each team's remaining-turn counter and moves the day marker. The
 * graph has two scales held in bigGraph, and a change of scale clears and rebuilds the list
 * through restart(). myGameData must be set before start(), and start() must run before update(),
 * since both read it straight away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    class TurnControl
    {
        /// <summary>
        /// Every sprite on this screen lives here. start() and restart() clear and rebuild it; the
        /// other methods only append items, change them in place or remove them.
        /// </summary>
        public List<TurnDrawData> myDisplayData = new List<TurnDrawData>();
        /// <summary>
        /// Shared game state: the turn list, teams, texture maps, sound queue and state machine are
        /// all read or written through this object.
        /// </summary>
        public GameData myGameData;
        /// <summary>
        /// True selects the wide scale: 48 day columns 15 px apart, with nets from -100 million up
        /// to 1 billion. False selects the close scale: 24 columns 30 px apart, about -100 million
        /// to +100 million. It is chosen by bigGraphCheck and read by baseDrawItems, drawGraph and
        /// getGraphY.
        /// </summary>
        bool bigGraph = true;
        /// <summary>
        /// Time between steps of the turn sequence; update() turns elapsed time into a fraction of
        /// this span.
        /// </summary>
        TimeSpan changeSpan = TimeSpan.FromMilliseconds(1000);
        EventDataControl myEventDataControl = new EventDataControl();
        /// <summary>
        /// Index of the beep sound. playBeep keeps it between 1 and 9, and drawGraph resets it to
        /// the middle value 5 whenever it plots more than one day or has no previous net.
        /// </summary>
        int currentBeep = 5;
        /// <summary>
        /// Fraction of changeSpan elapsed since the last step; update() acts once it passes 1.
        /// </summary>
        double changeProgess = 0;
        /// <summary>
        /// Set when the event check finds an event. While it is true, update() stops advancing
        /// turns, and only start() and restart() clear it.
        /// </summary>
        public bool hasEvent = false;
        public int eventId = 0;
        /// <summary>
        /// Selects the kind of the next step: true looks for an event, false advances a turn.
        /// start() sets it true so an event check always comes first.
        /// </summary>
        bool checkForEvent = true;
        /// <summary>
        /// Once true, update() stops stepping but keeps animating the items already in the list.
        /// </summary>
        public bool isFinished = false;
        /// <summary>
        /// Net of the last day plotted, compared with the next single-day plot to choose a rising,
        /// falling or level beep. Zero counts as no previous value, so a real net of exactly 0 also
        /// skips the comparison on the next plot.
        /// </summary>
        long lastNetHold = 0;

        /// <summary>
        /// The order matters. The event source is wired and started for the current turn first,
        /// then the scale is chosen without triggering a redraw, and only then is the list rebuilt,
        /// because baseDrawItems and drawGraph both draw according to bigGraph. When
        /// getHighestTurnHistory() returns 0, no graph is drawn and the day counter is given 0.
        /// </summary>
        public void start()
        {
            // Must be assigned before myEventDataControl.start, which receives the current turn.
            myEventDataControl.myGameData = myGameData;
            myEventDataControl.start(myGameData.currentTurn);

            // False because the list is about to be rebuilt here anyway, so a change of scale must
            // not also trigger restart().
            bigGraphCheck(false);

            myDisplayData.Clear();
            baseDrawItems();
            checkForEvent = true;
            // Cleared so the first beep comparison after start uses a day drawn by this start
            // rather than a value left from an earlier run.
            lastNetHold = 0;
            isFinished = false;
            hasEvent = false;
            if (myGameData.getHighestTurnHistory()!=0)
            {
                drawGraph(1, myGameData.getHighestTurnHistory());
            }
            addCompanyData();
            addDay(myGameData.getHighestTurnHistory());
        }
        /// <summary>
        /// Rebuilds the screen after a change of scale while turns are running. Unlike start(), it
        /// leaves the event source, checkForEvent, changeProgess and lastNetHold as they are, and
        /// it labels the day counter with currentTurn rather than the highest turn in the history.
        /// </summary>
        private void restart()
        {
            myDisplayData.Clear();
            baseDrawItems();
            isFinished = false;
            hasEvent = false;
            if (myGameData.getHighestTurnHistory() != 0)
            {
                drawGraph(1, myGameData.getHighestTurnHistory());
            }
            addCompanyData();           
            // After drawGraph, which ends the current tagged display, as in start().
            addDay(myGameData.currentTurn);
        }
        /// <summary>
        /// Stepping runs only while isFinished is false; the item animation at the end runs on
        /// every call.
        /// </summary>
        public void update(GameTime gameTime)
        {
            if (isFinished == false)
            {
                // Example: at 60 calls a second each call adds about 16.7 / 1000 = 0.0167, so a
                // step fires roughly once a second.
                changeProgess += gameTime.ElapsedGameTime.TotalMilliseconds / changeSpan.TotalMilliseconds;

                if (changeProgess > 1)
                {
                    // Reset to 0 rather than reduced by 1, so any overshoot past the threshold is
                    // dropped.
                    changeProgess = 0;

                    // Event-check step. The result is stored once in hasEvent, and checkForEvent
                    // flips to false so the following step advances the turn unless an event was
                    // found.
                    if (checkForEvent==true)
                    {
                        checkForEvent = false;
                        if (checkCurrentTurnForEvent() == true)
                        {
                            hasEvent = true;
                        }
                    }
                    else if ((hasEvent == false) && (myGameData.isDisplayStatusUpdate == false))
                    {
                        // A turn advances only with no pending event and while
                        // isDisplayStatusUpdate is false; otherwise the step does nothing and the
                        // same test runs a second later. updateGameTurn returning false means a
                        // turn was played; true ends the screen in the else branch.
                        if (myGameData.updateGameTurn() == false)
                        {
                            // After a played turn the steps run in order: market banner, a graph
                            // point for the new current turn only, day counter, then counter
                            // ticks. checkForEvent goes back to true so the next step looks for an
                            // event again.
                            addCurrentMarketGraphic();
                            drawGraph(myGameData.currentTurn, myGameData.currentTurn);
                            addDay(myGameData.currentTurn);
                            decreaseCompanyTurns();
                            checkForEvent = true;
                            // Runs after the new turn is recorded, so a change of scale takes in
                            // this day's net. If the view flips, restart() redraws the whole
                            // screen, before a finished team's Continue prompt is added.
                            bigGraphCheck(true);
                            // If isTeamFinished reports a match, stepping stops and a Continue
                            // prompt is added; the turn counter is still updated for this turn.
                            if (isTeamFinished() == true)
                            {
                                isFinished = true;
                                drawIsFinished();
                            }
                            myGameData.updateTurnCounter();
                        }
                        else // turns are over
                        {
                            // No turn was played, so the game moves to the Score state and the
                            // current state is set inactive. isFinished is not set on this path.
                            myGameData.mainGameState = GameData.mainState.Score;
                            myGameData.currentStateState = GameData.currentState.InActive;
                        }
                    }

                }

            }
            // Runs on every call whatever the state. Each item advances its own animation by the
            // elapsed milliseconds, and Scrolling items move 5 px right per call, so their speed
            // depends on the call rate (300 px a second at 60 calls a second).
            foreach (TurnDrawData myDisplayItem in myDisplayData)
            {
                myDisplayItem.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                if (myDisplayItem.displayType == TurnDrawData.DisplayTypeEnum.Scrolling)
                {
                    myDisplayItem.myPosition.X += 5.0f;
                }
            }           
        }

        /// <summary>
        /// Returns true as soon as any team is unassigned yet has members. An empty team list, or
        /// teams that are all assigned or all empty, gives false.
        /// </summary>
        private bool isTeamFinished()
        {
            foreach (TeamData team in myGameData.myTeamList)
            {
                if ((team.isAssigned == false) && (team.myTeamMembers.Count > 0)) 
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Adds the Continue prompt at a fixed point. Its order of 0.99 is the highest used in this
        /// class, and it starts at alpha 255, whereas the dots, lines, arrows and digits start at
        /// alpha 0.
        /// </summary>
        private void drawIsFinished()
        {
            TurnDrawData myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "Continue";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(539, 565);
            myNewItem.order = 0.99f;
            myNewItem.pauseFrame = 0;
            myNewItem.myColor.A = 255;
            myDisplayData.Add(myNewItem);
        }
        private void addCurrentMarketGraphic()
        {
            // The thresholds are strict: above 80 gives Market-is-Up, below 20 gives
            // Market-is-Down, and any value from 20 to 80 adds nothing.
            String title = "None";
            if (myGameData.currentMarket > 80)
            {
                title = "Market-is-Up";
            }
            else if (myGameData.currentMarket < 20)
            {
                title = "Market-is-Down";
            }

            if (title != "None")
            {
                TurnDrawData myNewItem = new TurnDrawData();
                myNewItem.baseImageName = title;
                myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Scrolling;
                myNewItem.lastImage = myNewItem.baseImageName;
                myNewItem.myTextureMapName = "Turns";
                myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                // Starts just off the left edge at x = -1 and is carried right by update().
                myNewItem.myPosition = new Vector2(-1, 100);
                myNewItem.frameGoal = myGameData.currentTurn;
                myNewItem.pauseFrame = 10;
                myNewItem.order = 0.55f;
                myDisplayData.Add(myNewItem);
            }
        }

        /// <summary>
        /// Spreads the assigned teams' panels across the screen by count. Two teams sit at x 340
        /// and 900, three at 340, 630 and 920. Any other count starts at 640 with 100 px steps, so
        /// one team sits at 640 and four at 640, 740, 840 and 940. All panels share y 100, and
        /// unassigned teams get no panel.
        /// </summary>
        private void addCompanyData()
        {
            int teamCount = 0;
            foreach (TeamData chechTeam in myGameData.myTeamList)
            {
                if (chechTeam.isAssigned == true)
                {
                    teamCount += 1;
                }
            }
            int currentX = 640;
            int moveSpace = 100;
            if (teamCount==2)
            {
                currentX = 340;
                moveSpace = 560;
            }
            else if (teamCount==3)
            {
                currentX = 340;
                moveSpace = 290;
            }
            foreach (TeamData checkTeam in myGameData.myTeamList)
            {
                if (checkTeam.isAssigned == true)
                {
                    addSingleCompany(checkTeam.myCompany.companyName, checkTeam.teamName , checkTeam.myCompany.remainingTurns , currentX, 100f);
                    currentX += moveSpace;
                }
            }

        }
        /// <summary>
        /// Ticks each remaining-turns counter down by one per played turn, stopping at 0. Items are
        /// found by their TurnsLeft tag, and the image name and clip rectangle are rebuilt from the
        /// new count, so 3 becomes "2s". The team-name item also holds remainingTurns but has no
        /// tag, so it keeps its original value.
        /// </summary>
        private void decreaseCompanyTurns()
        {
            foreach (TurnDrawData myItem in myDisplayData)
            {
                if (myItem.searchTag == "TurnsLeft")
                {
                    if (myItem.remainingTurns > 0)
                    {
                        myItem.remainingTurns -= 1;
                        myItem.baseImageName = myItem.remainingTurns.ToString() + "s";
                        myItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                        myItem.lastImage = myItem.baseImageName;
                        myItem.mySpriteClipRectangle = myGameData.getRect(myItem.lastImage, myItem.myTextureMapName);
                    }
                }
            }
        }
        /// <summary>
        /// Adds four items for one team, each centred on x through an origin at half its clip size.
        /// They are the company name at y, the team name ("Team-" plus the name) at y+35, a
        /// Remaining-Turns label at y+55 and the count image at y+75. pauseFrame rises 10, 15, 20,
        /// 30 in the order the items are added.
        /// </summary>
        private void addSingleCompany(string name,string teamName,int turns, float x, float y)
        {
            TurnDrawData myNewItem = new TurnDrawData();
            myNewItem.baseImageName = name;
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.origin = new Vector2(myNewItem.mySpriteClipRectangle.Width / 2, myNewItem.mySpriteClipRectangle.Height / 2);
            myNewItem.myPosition = new Vector2(x, y);
            myNewItem.frameGoal = myGameData.currentTurn;
            myNewItem.pauseFrame = 10;
            myNewItem.order = 0.51f;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "Remaining-Turns";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.origin = new Vector2(myNewItem.mySpriteClipRectangle.Width / 2, myNewItem.mySpriteClipRectangle.Height / 2);
            myNewItem.myPosition = new Vector2(x, y + 55);
            myNewItem.frameGoal = myGameData.currentTurn;
            myNewItem.pauseFrame = 15;
            myNewItem.order = 0.52f;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            // The count image name is the number followed by "s", so 7 gives "7s", the same suffix
            // drawNumbers uses for its glyphs.
            myNewItem.baseImageName = turns.ToString() + "s";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.origin = new Vector2(myNewItem.mySpriteClipRectangle.Width / 2, myNewItem.mySpriteClipRectangle.Height / 2);
            myNewItem.myPosition = new Vector2(x, y + 75);
            myNewItem.frameGoal = myGameData.currentTurn;
            myNewItem.pauseFrame = 20;
            myNewItem.order = 0.52f;
            // Only this item carries the tag that decreaseCompanyTurns searches for.
            myNewItem.searchTag = "TurnsLeft";
            myNewItem.remainingTurns = turns;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "Team-"+teamName;
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.origin = new Vector2(myNewItem.mySpriteClipRectangle.Width / 2, myNewItem.mySpriteClipRectangle.Height / 2);
            myNewItem.myPosition = new Vector2(x, y + 35);
            myNewItem.frameGoal = myGameData.currentTurn;
            myNewItem.pauseFrame = 30;
            myNewItem.order = 0.53f;
            myNewItem.remainingTurns = turns;
            myDisplayData.Add(myNewItem);
        }

        /// <summary>
        /// Asks the event source for this turn's event and stores the id in
        /// myGameData.currentEventId, where 0 means no event. The id is written even when it is 0,
        /// replacing any earlier value.
        /// </summary>
        public bool checkCurrentTurnForEvent()
        {
            myGameData.currentEventId = myEventDataControl.getEvent();
            if (myGameData.currentEventId == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// For each assigned team in the WorkingStart state, adds a scrolling company-details
        /// image; the first such team also adds one Starting banner at x = -1. The company images
        /// start at -350, -700 and so on, trailing the banner off the left edge, and enter in a
        /// line as update() moves them right. With no such team nothing is added.
        /// </summary>
        private void addBizScrollingData()
        {
            bool bizAdded = false;
            int bizPosition = -350;
            TurnDrawData myNewItem = new TurnDrawData();
            foreach (TeamData team in myGameData.myTeamList) 
            {
                myNewItem = new TurnDrawData();
                if ((team.isAssigned == true) && (team.state == TeamData.stateEnum.WorkingStart))
                {
                    if (bizAdded == false)
                    {
                        myNewItem = new TurnDrawData();
                        myNewItem.baseImageName = "Starting";
                        myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Scrolling;
                        myNewItem.lastImage = myNewItem.baseImageName;
                        myNewItem.myTextureMapName = "Turns";
                        myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                        myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                        myNewItem.myPosition = new Vector2(-1, 100);
                        myNewItem.frameGoal = myGameData.currentTurn;
                        myNewItem.pauseFrame = 10;
                        myNewItem.order = 0.55f;
                        myDisplayData.Add(myNewItem);
                        bizAdded = true;
                    }


                    myNewItem = new TurnDrawData();
                    myNewItem.baseImageName = team.myCompany.companyName;
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Scrolling;
                    myNewItem.lastImage = myNewItem.baseImageName;
                    myNewItem.myTextureMapName = "CompanyDetails";
                    myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                    myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                    myNewItem.myPosition = new Vector2(bizPosition, 100);
                    myNewItem.frameGoal = myGameData.currentTurn;
                    myNewItem.pauseFrame = 10;
                    myNewItem.order = 0.55f;
                    myDisplayData.Add(myNewItem);
                    bizAdded = true;
                    bizPosition -= 350;                    
                }
            }
        }
        /// <summary>
        /// Finds the highest net across all turns, starting from 0 so an all-negative history
        /// counts as 0. The wide scale is used with fewer than 2 turns, from 24 turns on, or once
        /// any net exceeds 100 million. The close scale applies only for 2 to 23 turns all at or
        /// below 100 million. Example: 10 turns peaking at 80 million give the close scale; an 11th
        /// at 120 million switches to wide.
        /// </summary>
        private void bigGraphCheck(bool isRunning)
        {
            long highNet = 0;
            foreach (TurnData theTurn in myGameData.myTurnList)
            {
                if (highNet < theTurn.net)
                {
                    highNet = theTurn.net;
                }
            }
            bool lastYearView = bigGraph;
            if (myGameData.myTurnList.Count < 2)
            {
                bigGraph = true;
            }
            else if (myGameData.myTurnList.Count >= 24)
            {
                bigGraph = true;
            }
            else if (highNet > 100000000)
            {
                bigGraph = true;
            }
            else
            {
                bigGraph = false;
            }
            // Only a running screen is rebuilt on a change; start() passes false because it
            // rebuilds anyway.
            if ((isRunning == true) && (lastYearView != bigGraph))
            {
                restart();
            }

        }
        /// <summary>
        /// Plots each day from first to last as a dot at the day's column and net height, then
        /// replaces the tagged arrow and number label beside the last point plotted. A 0 for either
        /// bound is treated as 1. Each later day waits longer through pauseFrame 15 plus twice its
        /// step count, so days 1 to 3 get 17, 19 and 21.
        /// </summary>
        private void drawGraph(int first, int last)
        {
            if (first == 0)
            {
                first = 1;
            }
            if (last == 0)
            {
                last = 1;
            }
            int netSign = 0;
            float positionX = 0;
            float positionY = 0;
            long currentNet = 0;
            int pauseFrameModify = 0;
            for (int i = first; i <= last; i++)
            {
                pauseFrameModify+= 1;
                // Scans the whole turn list for each day, so every record with that turnDay is
                // plotted. A day with no record adds nothing and leaves the label position from
                // the previous match.
                foreach (TurnData myTurnCheck in myGameData.myTurnList)
                {
                    if (i == myTurnCheck.turnDay)
                    {
                        // play beep
                        if (first == last && lastNetHold != 0) // day is same
                        {
                            // A beep is chosen only when a single day is drawn and a previous net
                            // is known: lower than before plays playBeep(-1), higher plays
                            // playBeep(1) and equal plays playBeep(0). Multi-day redraws reset the
                            // pitch index to 5 instead.
                            if (lastNetHold > myTurnCheck.net)
                            {
                                playBeep(-1);
                            }
                            else if (lastNetHold < myTurnCheck.net)
                            {
                                playBeep(1);
                            }
                            else
                            {
                                playBeep(0);
                            }
                        }
                        else
                        {
                            currentBeep = 5;
                        }

                            // Updated after the comparison so the next single-day call compares
                            // against this day.
                            lastNetHold = myTurnCheck.net;

                            // The sign picks the dot colour in drawSmallDot and drawBigDot:
                            // positive black, zero white, negative red.
                            if (myTurnCheck.net == 0)
                            {
                                netSign = 0;
                            }
                            else if (myTurnCheck.net > 0)
                            {
                                netSign = 1;
                            }
                            else
                            {
                                netSign = -1;
                            }

                            // Example: on the wide scale day 10 sits at x = 273 + 15 × 9 = 408. On
                            // the close scale day 10 sits at 276 + 30 × 9 = 546, 3 px right of its
                            // grid line.
                            if (bigGraph)
                            {
                                positionX = 273 + (15 * (i - 1));
                                positionY = getGraphY(myTurnCheck.net);
                                drawSmallDot(273 + (15 * (i - 1)), positionY, netSign, 15+pauseFrameModify*2);
                            }
                            else
                            {
                                positionX = 276 + (30 * (i - 1));
                                positionY = getGraphY(myTurnCheck.net);
                                drawBigDot(276 + (30 * (i - 1)), getGraphY(myTurnCheck.net), netSign, 15+pauseFrameModify*2);
                            }
                            // The last matched day's net and position feed the arrow and label
                            // below.
                            currentNet = myTurnCheck.net;

                        }
                    }
                }
            // Marks the existing tagDelete items (arrow and digits) as Ending, then removes
            // tagDelete items whose state is End. The new arrow and digits are added after these
            // two calls, so neither call touches them.
            endCurrentDisplay(TurnDrawData.DisplayTypeEnum.tagDelete);           
            deleteDisplayType(TurnDrawData.DisplayTypeEnum.tagDelete,TurnDrawData.CurrentDisplayState.End);
            
            TurnDrawData myArrowMark = new TurnDrawData();
            // Places the label by where the last dot landed. Left of x 701 with y between 280 and
            // 550 gives an UpRight arrow and a label running right. Right of 700 with y between
            // 380 and 550 gives UpLeft with a label ending at the point. Right of 700 outside that
            // band gives a flipped UpLeft with the label below. Anything else, including no dot at
            // all (position stays 0,0), gets no label.
            if ((positionX < 701) && ((positionY < 550) && (positionY > 280)))
                {
                    myArrowMark.baseImageName = "UpRight";
                    myArrowMark.displayType = TurnDrawData.DisplayTypeEnum.tagDelete;
                    myArrowMark.lastImage = myArrowMark.baseImageName;
                    myArrowMark.myTextureMapName = "Turns";
                    myArrowMark.pauseFrame = 10;
                    myArrowMark.myTextureMap = myGameData.getTextureMap(myArrowMark.myTextureMapName);
                    myArrowMark.mySpriteClipRectangle = myGameData.getRect(myArrowMark.lastImage, myArrowMark.myTextureMapName);
                    if (bigGraph)
                    {
                        myArrowMark.myPosition = new Vector2(positionX + 10, positionY - 20);
                    }
                    else
                    {
                        myArrowMark.myPosition = new Vector2(positionX + 10, positionY - 15);
                    }
                    myArrowMark.order = 0.2f;
                    myArrowMark.myColor.A = 0;
                    myArrowMark.pauseFrame = 15 + pauseFrameModify*2;
                    myDisplayData.Add(myArrowMark);
                    // ToString("C0") formats as currency in the current culture with no decimals,
                    // so the characters drawn depend on that culture; drawNumbers treats "$", ",",
                    // "1" and "(" specially.
                    drawNumbers(positionX + 10,positionY - 20, currentNet.ToString("C0"), 15 + pauseFrameModify*2);
                }
                else if ((positionX > 700) && ((positionY < 550)&&(positionY>380)))
                {
                    myArrowMark.baseImageName = "UpLeft";
                    myArrowMark.displayType = TurnDrawData.DisplayTypeEnum.tagDelete;
                    myArrowMark.lastImage = myArrowMark.baseImageName;
                    myArrowMark.myTextureMapName = "Turns";
                    myArrowMark.myTextureMap = myGameData.getTextureMap(myArrowMark.myTextureMapName);
                    myArrowMark.mySpriteClipRectangle = myGameData.getRect(myArrowMark.lastImage, myArrowMark.myTextureMapName);
                    if (bigGraph)
                    {
                        myArrowMark.myPosition = new Vector2(positionX - 15, positionY - 20);
                    }
                    else
                    {
                        myArrowMark.myPosition = new Vector2(positionX - 10, positionY - 15);
                    }
                    myArrowMark.order = 0.2f;
                    myArrowMark.pauseFrame = 15 + pauseFrameModify*2;
                    myArrowMark.myColor.A = 0;
                    myDisplayData.Add(myArrowMark);
                    // drawNumbersReverse walks from the last character leftwards, so the label
                    // ends near the given x instead of starting there.
                    drawNumbersReverse(positionX + 10,positionY - 30, currentNet.ToString("C0"), 15 + pauseFrameModify*2);
                }
                else if (positionX > 700)
                {
                    myArrowMark.baseImageName = "UpLeft";
                    myArrowMark.displayType = TurnDrawData.DisplayTypeEnum.tagDelete;
                    myArrowMark.lastImage = myArrowMark.baseImageName;
                    myArrowMark.myTextureMapName = "Turns";
                    myArrowMark.myTextureMap = myGameData.getTextureMap(myArrowMark.myTextureMapName);
                    myArrowMark.mySpriteClipRectangle = myGameData.getRect(myArrowMark.lastImage, myArrowMark.myTextureMapName);
                    if (bigGraph)
                    {
                        myArrowMark.myPosition = new Vector2(positionX - 15, positionY - 5);
                    }
                    else
                    {
                        myArrowMark.myPosition = new Vector2(positionX - 10, positionY - 0);
                    }
                    myArrowMark.order = 0.2f;
                    myArrowMark.pauseFrame = 15 + pauseFrameModify*2;
                    // The flip turns the arrow upside down for points outside the middle band.
                    myArrowMark.spriteEffect = SpriteEffects.FlipVertically;
                    myArrowMark.myColor.A = 0;
                    myDisplayData.Add(myArrowMark);
                    drawNumbersReverse(positionX - 15,positionY + 27, currentNet.ToString("C0"), 15 + pauseFrameModify*2);
                }
        }

        /// <summary>
        /// A rise (1) lowers the index and a fall (-1) raises it, clamped to 1 to 9, while 0 keeps
        /// it. A sound name is queued on every call, even at a bound. Example: from 5, three rising
        /// days queue TurnBeep4, TurnBeep3 and TurnBeep2.
        /// </summary>
        private void playBeep(int value)
        {
            if ((value == 1) && (currentBeep > 1))
            {
                currentBeep -= 1;
            }
            else if ((value == -1) && (currentBeep < 9))
            {
                currentBeep += 1;
            }

            myGameData.mySFX.Add("TurnBeep"+currentBeep.ToString());
        }
        /// <summary>
        /// Draws one image per character, named the character plus "s", walking right from x. Each
        /// glyph first advances 15 px. "$" is drawn 3 px higher and followed by 10 extra px, a
        /// comma is drawn 14 px lower, and the comma, "1" and "(" pull the next glyph 4 px back.
        /// Example: "$1,5" from x = 0 puts "$" at 15, "1" at 40, "," at 51 and "5" at 62.
        /// </summary>
        private void drawNumbers(float x, float y, String amount, int pause)
        {
            char[] theNumbers = amount.ToCharArray();
            String currentNumber = "";
            for (int i = 0; i < theNumbers.Length; i++)
            {
                currentNumber = theNumbers[i].ToString();
                if (currentNumber == "$")
                {
                    y -= 3f;
                    x += 15f;
                }
                else if (currentNumber == ",")
                {
                    y += 14f;
                    x += 15f;
                }
                else
                {
                    x += 15f;
                }
                addStaticImage(x, y, currentNumber + "s", "Turns", TurnDrawData.DisplayTypeEnum.tagDelete, pause);
                // Undoes the glyph's y shift so only that glyph moves, and applies the spacing
                // that follows it.
                if (currentNumber == "$")
                {
                    y += 3f;
                    x += 10f;
                }
                else if (currentNumber == ",")
                {
                    x += -4f;
                    y -= 14f;
                }
                else if (currentNumber == "1")
                {
                    x += -4f;
                }
                else if (currentNumber == "(")
                {
                    x += -4f;
                }
            }

        }
        /// <summary>
        /// Mirror of drawNumbers that walks from the last character leftwards, so the final
        /// character lands 15 px left of x and the text grows to the left. Here "$" gets no extra
        /// gap, and ")" rather than "(" is treated as narrow.
        /// </summary>
        private void drawNumbersReverse(float x, float y, String amount, int pause)
        {
            char[] theNumbers = amount.ToCharArray();
            String currentNumber = "";
            for (int i = theNumbers.Length-1; i >= 0 ; i--)
            {
                currentNumber = theNumbers[i].ToString();
                if (currentNumber == "$")
                {
                    y -= 3f;
                    x -= 15f;
                }
                else if (currentNumber == ",")
                {
                    y += 14f;
                    x -= 15f;
                }
                else
                {
                    x -= 15f;
                }
                addStaticImage(x, y, currentNumber + "s", "Turns", TurnDrawData.DisplayTypeEnum.tagDelete, pause);
                if (currentNumber == "$")
                {
                    y += 3f;
                    x -= 0f;
                }
                else if (currentNumber == ",")
                {
                    x -= 4f;
                    y -= 14f;
                }
                else if (currentNumber == "1")
                {
                    x -= 4f;
                }
                else if (currentNumber == ")")
                {
                    x -= 4f;
                }
            }

        }
        /// <summary>
        /// Same walk as drawNumbers but for the day counter: digits step 20 px instead of 15, and
        /// the image names have no "s" suffix.
        /// </summary>
        private void drawNumbersBig(float x, float y, String amount, int pause)
        {
            char[] theNumbers = amount.ToCharArray();
            String currentNumber = "";
            for (int i = 0; i < theNumbers.Length; i++)
            {
                currentNumber = theNumbers[i].ToString();
                if (currentNumber == "$")
                {
                    y -= 3f;
                    x += 15f;
                }
                else if (currentNumber == ",")
                {
                    y += 14f;
                    x += 15f;
                }
                else
                {
                    x += 20f;
                }
                addStaticImage(x, y, currentNumber, "Turns", TurnDrawData.DisplayTypeEnum.tagDelete, pause);
                if (currentNumber == "$")
                {
                    y += 3f;
                    x += 10f;
                }
                else if (currentNumber == ",")
                {
                    x += -4f;
                    y -= 14f;
                }
                else if (currentNumber == "1")
                {
                    x += -4f;
                }
                else if (currentNumber == "(")
                {
                    x += -4f;
                }
            }

        }
        /// <summary>
        /// Each image added here starts at alpha 0 with order 0.23 and the given pause, so all
        /// digit glyphs share one order value, set apart from the dots (0.21) and arrows (0.2).
        /// </summary>
        private void addStaticImage(float x, float y, String imageName, String textureName, TurnDrawData.DisplayTypeEnum displayType, int pause)
        {
            TurnDrawData myNewItem = new TurnDrawData();
            myNewItem.baseImageName = imageName;
            myNewItem.displayType = displayType;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = textureName;
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(x, y);
            myNewItem.order = 0.23f;
            myNewItem.pauseFrame = pause;
            myNewItem.myColor.A = 0;
            myDisplayData.Add(myNewItem);
        }
        /// <summary>
        /// Only changes state; the items stay in the list until deleteDisplayType removes them.
        /// </summary>
        private void endCurrentDisplay(TurnDrawData.DisplayTypeEnum type)
        {
            foreach (TurnDrawData myItem in myDisplayData)
            {
                if (myItem.displayType==type)
                {
                    myItem.currentState = TurnDrawData.CurrentDisplayState.Ending;
                }
            }
        }
        /// <summary>
        /// Collects matches first and removes them afterwards, since removing from a List&lt;T&gt;
        /// inside its own foreach throws InvalidOperationException. An item must match both the
        /// type and the state to be removed.
        /// </summary>
        private void deleteDisplayType(TurnDrawData.DisplayTypeEnum type, TurnDrawData.CurrentDisplayState state)
        {
            List<TurnDrawData> theDeletedObjects = new List<TurnDrawData>();
            foreach (TurnDrawData myItem in myDisplayData)
            {
                if (myItem.displayType == type && myItem.currentState == state)
                {
                    theDeletedObjects.Add(myItem);
                }
            }
            foreach (TurnDrawData myItem2 in theDeletedObjects)
            {
                myDisplayData.Remove(myItem2);
            }
        }
        /// <summary>
        /// Maps a net to a screen y, with larger nets higher. Wide scale: (net + 100M) / 1.1B of
        /// 312 px up from 541, so -100M gives 541, 0 about 512.6 and 1B 229. Close scale: 541 −
        /// (net + 100M) × 0.00000155, so -100M gives 541, 50M 308.5 and 100M 231. A net of exactly
        /// 0 returns 382 instead of the formula's 386. Values outside these ranges are not clamped.
        /// </summary>
        private float getGraphY(long net)
        {
            if (bigGraph)
            {
                net += 100000000;
                float value = net / 1100000000f;
                return 541 - (value * 312);
            }
            else
            {

                if (net == 0)
                {
                    return 382;
                }
                net += 100000000;
                float value = 0.00000155f;
                return 541 - (net * value);
            }
        }
        /// <summary>
        /// 1 picks black, 0 white and any other value red. The type is set twice and the later
        /// GridLine wins, so dots share the grid lines' type. The dot starts at alpha 0 with the
        /// given pause.
        /// </summary>
        private void drawSmallDot(float x, float y, int value, int pauseFrame)
        {
            TurnDrawData myNewDot = new TurnDrawData();
            switch (value)
            {
                case 1:
                    myNewDot.baseImageName = "MarkerABlackSmall";
                    break;
                case 0:
                    myNewDot.baseImageName = "MarkerAWhiteSmall";
                    break;
                default:
                    myNewDot.baseImageName = "MarkerARedSmall";
                    break;
            }
            myNewDot.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewDot.lastImage = myNewDot.baseImageName;
            myNewDot.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
            myNewDot.myTextureMapName = "Turns";
            myNewDot.myColor.A = 0;
            myNewDot.pauseFrame = pauseFrame;
            myNewDot.myTextureMap = myGameData.getTextureMap(myNewDot.myTextureMapName);
            myNewDot.mySpriteClipRectangle = myGameData.getRect(myNewDot.lastImage, myNewDot.myTextureMapName);
            myNewDot.myPosition = new Vector2(x, y);
            myNewDot.order = 0.21f;
            myDisplayData.Add(myNewDot);

        }
        /// <summary>
        /// Same as drawSmallDot but with the larger marker images; drawGraph uses it on the close
        /// scale.
        /// </summary>
        private void drawBigDot(float x, float y, int value, int pauseFrame)
        {
            TurnDrawData myNewDot = new TurnDrawData();
            switch (value)
            {
                case 1:
                    myNewDot.baseImageName = "MarkerABlack";
                    break;
                case 0:
                    myNewDot.baseImageName = "MarkerAWhite";
                    break;
                default:
                    myNewDot.baseImageName = "MarkerARed";
                    break;
            }
            myNewDot.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewDot.lastImage = myNewDot.baseImageName;
            myNewDot.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
            myNewDot.myTextureMapName = "Turns";
            myNewDot.myColor.A = 0;
            myNewDot.pauseFrame = pauseFrame;
            myNewDot.myTextureMap = myGameData.getTextureMap(myNewDot.myTextureMapName);
            myNewDot.mySpriteClipRectangle = myGameData.getRect(myNewDot.lastImage, myNewDot.myTextureMapName);
            myNewDot.myPosition = new Vector2(x, y);
            myNewDot.order = 0.21f;
            myDisplayData.Add(myNewDot);
        }
        /// <summary>
        /// Lays down the fixed parts of the screen: background, the red time marker (later moved by
        /// addDay), the scale-specific graph back, labels and grid, then the borders, labels and
        /// day heading shared by both scales. Must run after bigGraph is settled, since the grid
        /// depends on it.
        /// </summary>
        private void baseDrawItems()
        {
            //draw background
            TurnDrawData myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "TurnBackground";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(0, 0);
            myNewItem.order = 0.05f;
            myDisplayData.Add(myNewItem);

            //arrow
            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "RedTimeMarker";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            // Overrides the Static set above; addDay finds this marker again by its Bar type.
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Bar;
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(263, 604);
            myNewItem.frameGoal = myGameData.currentTurn;
            myNewItem.order = 0.15f;
            myDisplayData.Add(myNewItem);

            if (bigGraph)
            {
                //graph back
                myNewItem = new TurnDrawData();
                myNewItem.baseImageName = "RedBoxHalf";
                myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                myNewItem.lastImage = myNewItem.baseImageName;
                myNewItem.myTextureMapName = "Turns";
                myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                // On the wide scale the graph back is cut to 43 px high; the close scale uses its
                // full height at y 395.
                myNewItem.mySpriteClipRectangle.Height = 43;
                myNewItem.myPosition = new Vector2(273, 517);
                myNewItem.order = 0.16f;
                myDisplayData.Add(myNewItem);

                //guides
                myNewItem = new TurnDrawData();
                myNewItem.baseImageName = "Billion";
                myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                myNewItem.lastImage = myNewItem.baseImageName;
                myNewItem.myTextureMapName = "Turns";
                myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                myNewItem.myPosition = new Vector2(269, 203);
                myNewItem.order = 0.16f;
                myDisplayData.Add(myNewItem);

                myNewItem = new TurnDrawData();
                myNewItem.baseImageName = "Victory";
                myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                myNewItem.lastImage = myNewItem.baseImageName;
                myNewItem.myTextureMapName = "Turns";
                myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                myNewItem.myPosition = new Vector2(904, 203);
                myNewItem.order = 0.16f;
                myDisplayData.Add(myNewItem);


                // 48 day columns 15 px apart, from x 273 to 978, matching drawGraph's wide-scale
                // x. pauseFrame grows by 2 per line.
                for (int i = 0; i < 48; i++)
                {
                    myNewItem = new TurnDrawData();
                    myNewItem.baseImageName = "VLine";
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                    myNewItem.lastImage = myNewItem.baseImageName;
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
                    myNewItem.myTextureMapName = "Turns";
                    myNewItem.myColor.A = 0;
                    myNewItem.pauseFrame = i*2;
                    myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                    myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                    myNewItem.myPosition = new Vector2(273 + (15 * i), 229);
                    myNewItem.order = 0.17f;
                    myDisplayData.Add(myNewItem);
                }

                // 15 rows 22 px apart, from y 559 up to 251; the shared top border at 229 closes
                // the grid one step above.
                for (int i = 0; i < 15; i++)
                {
                    myNewItem = new TurnDrawData();
                    myNewItem.baseImageName = "HLine";
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                    myNewItem.lastImage = myNewItem.baseImageName;
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
                    myNewItem.myTextureMapName = "Turns";
                    myNewItem.myColor.A = 0;
                    myNewItem.pauseFrame = i * 3;
                    myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                    myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                    myNewItem.myPosition = new Vector2(272, 559 - (22 * i));
                    myNewItem.order = 0.17f;
                    myDisplayData.Add(myNewItem);
                }
            }
            else if (bigGraph == false)
            {
                //graph back
                myNewItem = new TurnDrawData();
                myNewItem.baseImageName = "RedBoxHalf";
                myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                myNewItem.lastImage = myNewItem.baseImageName;
                myNewItem.myTextureMapName = "Turns";
                myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                myNewItem.myPosition = new Vector2(273, 395);
                myNewItem.order = 0.16f;
                myDisplayData.Add(myNewItem);

                //guides
                myNewItem = new TurnDrawData();
                myNewItem.baseImageName = "$100-Million";
                myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                myNewItem.lastImage = myNewItem.baseImageName;
                myNewItem.myTextureMapName = "Turns";
                myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                myNewItem.myPosition = new Vector2(270, 204);
                myNewItem.order = 0.16f;
                myDisplayData.Add(myNewItem);

                // 24 columns 30 px apart, from x 273 to 963; close-scale dots sit 3 px to the
                // right of these.
                for (int i = 0; i < 24; i++)
                {
                    myNewItem = new TurnDrawData();
                    myNewItem.baseImageName = "VLine";
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                    myNewItem.lastImage = myNewItem.baseImageName;
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
                    myNewItem.myTextureMapName = "Turns";
                    myNewItem.myColor.A = 0;
                    myNewItem.pauseFrame = i * 2;
                    myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                    myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                    myNewItem.myPosition = new Vector2(273 + (30 * i), 229);
                    myNewItem.order = 0.17f;
                    myDisplayData.Add(myNewItem);
                }

                for (int i = 0; i < 15; i++)
                {
                    myNewItem = new TurnDrawData();
                    myNewItem.baseImageName = "HLine";
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
                    myNewItem.lastImage = myNewItem.baseImageName;
                    myNewItem.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
                    myNewItem.myTextureMapName = "Turns";
                    myNewItem.myColor.A = 0;
                    myNewItem.pauseFrame = i * 3;
                    myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
                    myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
                    myNewItem.myPosition = new Vector2(272, 559 - (22 * i));
                    myNewItem.order = 0.17f;
                    myDisplayData.Add(myNewItem);
                }
            }
            // Right and top borders, drawn for both scales.
            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "VLine";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(992, 229);
            myNewItem.order = 0.17f;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "HLine";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(272, 229);
            myNewItem.order = 0.17f;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "(100-Million)";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(271, 560);
            myNewItem.order = 0.16f;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "Defeat";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(906, 557);
            myNewItem.order = 0.16f;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "TimeScaleBorder";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(262, 604);
            myNewItem.order = 0.16f;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "Day-of";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(542, 192);
            myNewItem.order = 0.66f;
            myDisplayData.Add(myNewItem);

            // Fixed "4" and "8" digit images beside the Day-of heading, placed at the same spot on
            // both scales.
            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "4";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(715, 193);
            myNewItem.order = 0.66f;
            myDisplayData.Add(myNewItem);

            myNewItem = new TurnDrawData();
            myNewItem.baseImageName = "8";
            myNewItem.displayType = TurnDrawData.DisplayTypeEnum.Static;
            myNewItem.lastImage = myNewItem.baseImageName;
            myNewItem.myTextureMapName = "Turns";
            myNewItem.myTextureMap = myGameData.getTextureMap(myNewItem.myTextureMapName);
            myNewItem.mySpriteClipRectangle = myGameData.getRect(myNewItem.lastImage, myNewItem.myTextureMapName);
            myNewItem.myPosition = new Vector2(739, 193);
            myNewItem.order = 0.66f;
            myDisplayData.Add(myNewItem);
        }
        /// <summary>
        /// Draws the day number with the large digits and moves the time marker. Two-digit days
        /// start 5 px further left. drawNumbersBig adds 20 px before the first digit, so day 7 sits
        /// at 620 and day 12 at 615 and 631. The digits are tagDelete items, so they fall under
        /// drawGraph's end-and-remove pass.
        /// </summary>
        private void addDay(int currentTurn)
        {
            if (currentTurn < 10)
            {
                drawNumbersBig(600, 193, currentTurn.ToString(), 0);
            }
            else
            {
                drawNumbersBig(595, 193, currentTurn.ToString(), 0);
            }
            foreach (TurnDrawData checkItem in myDisplayData)
            {
                // Only the first Bar item gets the new frameGoal; the loop stops there.
                if (checkItem.displayType == TurnDrawData.DisplayTypeEnum.Bar)
                {
                    checkItem.frameGoal = currentTurn;
                    break;
                }
            }

        }
    }
}

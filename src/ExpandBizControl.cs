/*
 * Runs a company-expansion screen. It builds a list of sprite entries (CompanyDisplayData) for the
 * selected company's figures and seven expansion slots, then lets the gamepad move between slots,
 * switch between current and total figures, and confirm or cancel. start stores the shared
 * GameData and fills the list through loadImages, so GameData.currentSelectedCompany and its
 * myCompanyExpandList must be set before start is called. loadImages gives some entries a findTag,
 * and drawSelection later finds those entries to swap images, move highlights and re-add
 * per-selection sprites without rebuilding the whole list. Pressing A on a slot whose requirements
 * are met writes the choice into GameData.currentTeam; A or B then sets shutdown, and update does
 * nothing more until start runs again.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PlayBlockSelect
{
    class ExpandBizControl
    {
        #region INSTANTIATE
        /// <summary>
        /// Set only by start. Every input branch in update and every drawing helper reads it, so
        /// any handled input before start would dereference null.
        /// </summary>
        private GameData myGameData;
        /// <summary>
        /// Only its padYPressed, padAPressed, padBPressed and joyLeftDirection members are read
        /// here; nothing in this class updates them.
        /// </summary>
        public GamePadControl myGamePad = new GamePadControl();

        #endregion

        #region INSTANCE VARIABLES
        /// <summary>
        /// Holds every sprite entry of the screen. start and each Y press empty it and rebuild it
        /// from scratch. drawSelection edits entries in place and adds or removes only those tagged
        /// CurrentMultiplier and BottomTag.
        /// </summary>
        public List<CompanyDisplayData> myDisplayList = new List<CompanyDisplayData>();
        /// <summary>
        /// Index of the highlighted slot, kept within 0..6 by the joystick bounds in update. It is
        /// compared against CompanyExandData.id, never used as a list index.
        /// </summary>
        int currentSelection;
        /// <summary>
        /// Set only by drawSelection, from the selected slot's meetsRequirements, and A is ignored
        /// while it is false. If no expansion entry has the selected id, the previous value is
        /// kept.
        /// </summary>
        bool isValidSelection;
        /// <summary>
        /// Chooses which layout loadImages builds: true shows current revenue, cost and
        /// multipliers, false shows totals and bars. Each Y press flips it.
        /// </summary>
        bool isCurrent = true;


        #endregion

        #region PROGRESSION
        /// <summary>
        /// Fraction of the joystick repeat interval that has elapsed; a step is allowed once it
        /// passes 1.
        /// </summary>
        double changeProgressJoy;
        /// <summary>
        /// Repeat interval for stick steps: holding the stick moves the selection at most once per
        /// 150 ms.
        /// </summary>
        TimeSpan changeSpanJoy = TimeSpan.FromMilliseconds(150);

        #endregion


        #region START
        /// <summary>
        /// Resets all per-visit state so the screen can be opened again, then builds the sprites.
        /// The order matters: loadImages reads isCurrent and currentSelection, so both are reset
        /// first. loadImages only appends, so the list is cleared first, or entries from an earlier
        /// visit would remain.
        /// </summary>
        public void start(GameData gameData)
        {
            myGameData = gameData;
            shutdown = false;
            isValidSelection = false;
            isCurrent = true;
            currentSelection = 0;
            myDisplayList.Clear();

            loadImages();
        }
        #endregion


        #region UPDATE
        /// <summary>
        /// True after A confirms or B cancels; update then ignores all input until start clears it.
        /// It is public, so callers can read it.
        /// </summary>
        public bool shutdown;
        /// <summary>
        /// Handles one frame of input. elapsedTime is divided by a millisecond count, so it must be
        /// given in milliseconds. Buttons are tested in the order Y, A, B and at most one acts per
        /// call. The joystick section runs after them in the same call, even when A or B has just
        /// set shutdown.
        /// </summary>
        public void update(double elapsedTime)
        {
            if (!shutdown)
            {
                #region GAMEPADCONTROL

                if (myGamePad.padYPressed)
                {
                    if (isCurrent)
                    {
                        isCurrent = false;
                    }
                    else
                    {
                        isCurrent = true;
                    }

                    myGameData.mySFX.Add("Wet power up swoosh");
                    // loadImages only appends, so the list is emptied first. currentSelection is
                    // kept, so the same slot stays highlighted in the other layout.
                    myDisplayList.Clear();
                    loadImages();
                }
                #region A_BUTTON
                else if (myGamePad.padAPressed & isValidSelection)
                {
                    // Reached only when drawSelection has marked the highlighted slot as meeting
                    // its requirements. An A press on an unmet slot falls through to the B test
                    // instead.
                    myGameData.mySFX.Add("SingleBeep");
                    addSelection();
                    shutdown = true;
                }
                #endregion

                #region

                #region B_BUTTON
                else if (myGamePad.padBPressed)
                {
                    // Cancels without touching the team or any expansion entry.
                    myGameData.mySFX.Add("SingleBeep");
                    shutdown = true;


                }
                #endregion

                #region LS_DIRECTIONAL
                #endregion

                #endregion
                #endregion

                #region JOY_STICK
                // Adds the elapsed share of 150 ms. Example at 16 ms per call: each call adds
                // about 0.107, so the value first exceeds 1 on the tenth call (about 1.067).
                changeProgressJoy += elapsedTime / changeSpanJoy.TotalMilliseconds;

                if (changeProgressJoy > 1)
                {
                    // Reset to 0 rather than reduced by 1, so any overshoot is dropped. The timer
                    // also expires and resets while the stick is neutral, so a fresh push can wait
                    // up to one interval before it acts.
                    changeProgressJoy = 0;

                    #region JOY_LEFT_DIRECTIONAL
                    #region NOT_NEUTRAL
                    // Only east and west are handled; any other direction value is ignored here
                    // and plays no sound.
                    if (myGamePad.joyLeftDirection == "E" | myGamePad.joyLeftDirection == "W")
                    {
                        // The bound 6 matches the seven holes drawn by loadImages (ids 0..6).
                        // Example: at slot 6, pushing E plays UIerror2 and the selection stays.
                        if (myGamePad.joyLeftDirection == "E" & currentSelection < 6)
                        {
                            myGameData.mySFX.Add("ScrollE");
                            currentSelection = currentSelection + 1;
                            // drawSelection updates the existing list in place instead of calling
                            // loadImages, so fixed entries and number sprites stay as they are.
                            drawSelection();
                        }
                        else if (myGamePad.joyLeftDirection == "W" & currentSelection >= 1)
                        {
                            // W is refused at slot 0 by the >= 1 test above.
                            myGameData.mySFX.Add("ScrollE");
                            currentSelection = currentSelection - 1;
                            drawSelection();
                        }
                        else
                        {
                            // Reached when pushing past either end: E at slot 6 or W at slot 0.
                            myGameData.mySFX.Add("UIerror2");
                        }
                    }
                    #endregion

                    #endregion
                }
                #endregion
            }
        }
        #endregion
        /// <summary>
        /// Writes the confirmed choice into shared game state. The current team is marked assigned
        /// to the selected company, and the expansion entry whose id equals currentSelection is
        /// activated and passed to addRandomBoxData. Only the first matching id is used. If no
        /// entry matches, the team is still assigned but no expansion is activated.
        /// </summary>
        private void addSelection()
        {
            myGameData.currentTeam.isAssigned = true;
            myGameData.currentTeam.myCompany = myGameData.currentSelectedCompany;

            foreach (CompanyExandData exData in myGameData.currentSelectedCompany.myCompanyExpandList)
            {
                if (exData.id == currentSelection)
                {
                    exData.isActive = true;
                    // Activation is stored on the company's own entry, so the next loadImages for
                    // this company draws that slot's rating in its hole.
                    myGameData.addRandomBoxData(myGameData.currentSelectedCompany, exData);
                    break;
                }
            }
        }
        /// <summary>
        /// Appends every sprite for the current state to myDisplayList without clearing it, so
        /// callers clear first. It adds the frame, the company name and the A prompt, then one of
        /// two layouts chosen by isCurrent, then the seven slots with their overlays and the detail
        /// entries of the selected slot. Last it calls drawSelection, which adds the per-selection
        /// extras and sets isValidSelection.
        /// </summary>
        private void loadImages()
        {
            #region GLOBALS
            // A fresh object is created before each Add because CompanyDisplayData is a class and
            // the list keeps references; reusing one object would make every entry show the last
            // settings.
            CompanyDisplayData bizData = new CompanyDisplayData();
            #endregion

            #region BACKGROUND
            bizData = new CompanyDisplayData();
            bizData.baseImageName = "CompanyDetailsBackground";
            bizData.lastImage = bizData.baseImageName;
            bizData.myPosition = (new Vector2(0, 0));
            bizData.myTextureMapName = bizData.baseImageName;
            bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
            // The background uses its own texture map and a fixed 1280x720 clip from 0,0 rather
            // than a getRect lookup.
            bizData.mySpriteClipRectangle = new Rectangle(0, 0, 1280, 720);
            bizData.myColor = new Color(255, 255, 255, 255);
            // The order values separate layers: background 0.1, slot art about 0.12 to 0.13,
            // digits and bottom details 0.15.
            bizData.order = 0.1f;
            bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);

            myDisplayList.Add(bizData);
            #endregion

            #region COMPANY_SELECTION
            bizData = new CompanyDisplayData();
            // The company name itself is the region name looked up in the CompanyExpand map, so
            // each company needs a region of that name there.
            bizData.baseImageName = myGameData.currentSelectedCompany.companyName;
            bizData.lastImage = bizData.baseImageName;
            bizData.myPosition = (new Vector2(124, 76));
            bizData.myTextureMapName = "CompanyExpand";
            bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
            // getRect finds the clip region by image name within the named texture map; every
            // entry except the background gets its rectangle this way.
            bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
            bizData.myColor = new Color(255, 255, 255, 255);
            bizData.order = 0.5f;
            bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);

            myDisplayList.Add(bizData);
            #endregion


            #region ADVANCED
            bizData = new CompanyDisplayData();
            bizData.baseImageName = "Improve-in-Turns";
            bizData.lastImage = bizData.baseImageName;
            bizData.myPosition = (new Vector2(688, 409));
            bizData.myTextureMapName = "CompanyExpand";
            bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
            bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
            bizData.myColor = new Color(255, 255, 255, 255);
            bizData.order = 0.12f;
            bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);

            myDisplayList.Add(bizData);

            #region A_SELECT
            bizData = new CompanyDisplayData();
            bizData.baseImageName = "Select_A";
            bizData.lastImage = bizData.baseImageName;
            bizData.myPosition = (new Vector2(852, 588));
            bizData.myTextureMapName = "CompanyExpand";
            bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
            bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
            bizData.myColor = new Color(255, 255, 255, 255);
            bizData.order = 0.13f;
            bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
            // Tagged so drawSelection can dim this prompt to alpha 100 when the selected slot does
            // not meet its requirements.
            bizData.findTag = "SelectA";

            myDisplayList.Add(bizData);

            #endregion

            #endregion

            if (isCurrent)
            {
                #region CURRENT
                #region CURRENT
                bizData = new CompanyDisplayData();
                bizData.baseImageName = "(current)";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(161, 335));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.13f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);
                #endregion

                #region MULT_BACKGROUND
                bizData = new CompanyDisplayData();
                bizData.baseImageName = "Multiplier";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(713, 140));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.13f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);


                bizData = new CompanyDisplayData();
                bizData.baseImageName = "MultiBar";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(115, 138));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.12f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);
                #endregion

                #region MULTIPLIER

                // Numbers are right-aligned at the given x, because drawNumbers steps leftwards
                // from there. With limit 14, a formatted string longer than 14 characters is drawn
                // without its $ and , glyphs.
                drawNumbers(595, 149, myGameData.currentSelectedCompany.RevenueCurrent.ToString("C0"), 14, "X");
                drawNumbers(595, 243,myGameData.currentSelectedCompany.CostCurrent.ToString("C0"), 14, "X");
                // The x for the multiplier depends on the length of its "##.#" text. Examples: 2
                // gives "2" (length 1, x 703), 0.5 gives ".5" (length 2, x 710), 1.5 gives "1.5"
                // (length 3, x 715) and 12.4 gives "12.4" (length 4, x 730). Any other length is
                // drawn at 740.
                if (myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#").Length == 1)
                {
                    drawNumbers(703, 199, myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#"), 14, "X");
                }
                else if (myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#").Length == 2)
                {
                    drawNumbers(710, 199, myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#"), 14, "X");
                }
                else if (myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#").Length == 3)
                {
                    drawNumbers(715, 199, myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#"), 14, "X");
                }
                else if (myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#").Length == 4)
                {
                    drawNumbers(730, 199, myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#"), 14, "X");
                }
                else
                {
                    drawNumbers(740, 199, myGameData.currentSelectedCompany.RevenueMultiplier().ToString("##.#"), 14, "X");
                }

                // A cost multiplier of exactly 1 formats as "1" under "#.##" and is drawn at x
                // 400; any other value is drawn at 425.
                if (myGameData.currentSelectedCompany.CostMultiplier() == 1)
                {
                    drawNumbers(400, 193,myGameData.currentSelectedCompany.CostMultiplier().ToString("#.##"), 14, "X");
                }
                else
                {
                    drawNumbers(425, 193, myGameData.currentSelectedCompany.CostMultiplier().ToString("#.##"), 14, "X");
                }

                // The adjusted figures share the right edge 1140 and are stacked at y 173, 219 and
                // 260.
                drawNumbers(1140, 173, myGameData.currentSelectedCompany.AdjRevenueCurrent.ToString("C0"), 14, "X");
                drawNumbers(1140, 219, myGameData.currentSelectedCompany.AdjCostCurrent.ToString("C0"), 14, "X");
                drawNumbers(1140, 260, myGameData.currentSelectedCompany.AdjNetCurrent.ToString("C0"), 14, "X");

                #endregion
                #endregion

            }
            else
            {
                #region TOTAL


                bizData = new CompanyDisplayData();
                bizData.baseImageName = "Total-Revenue";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(142, 172));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.13f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);

                bizData = new CompanyDisplayData();
                bizData.baseImageName = "Total-Cost";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(198, 215));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.13f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);

                bizData = new CompanyDisplayData();
                bizData.baseImageName = "Net";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(326, 256));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.13f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);

                #region TOTAL_BACKGROUND
                bizData = new CompanyDisplayData();
                bizData.baseImageName = "(total)";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(184, 335));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.13f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);

                #endregion

                #region TOTAL_NUMBERS
                // Totals use limit 40, so the currency sign and separators are dropped only beyond
                // 40 characters.
                drawNumbers(1100, 173, myGameData.currentSelectedCompany.RevenueTotal.ToString("C0"), 40, "X");
                drawNumbers(1100, 219, myGameData.currentSelectedCompany.CostTotal.ToString("C0"), 40, "X");
                drawNumbers(1100, 260, myGameData.currentSelectedCompany.netTotal.ToString("C0"), 40, "X");
                #endregion

                //REVENUE
                bizData = new CompanyDisplayData();
                bizData.baseImageName = "RevenueBar";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(124, 163));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.12f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);
                //COST
                bizData = new CompanyDisplayData();
                bizData.baseImageName = "CostBar";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2(124, 207));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.12f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(bizData);

                #endregion
            }


            #region MULTIPLIERS

            #region
            #region EMPTY_MULTIPLIER
            // Seven empty holes spaced 100 px apart: slot i sits at x = 291 + 100·i, so slot 0 is
            // at 291 and slot 6 at 891, all at y 301.
            int i;
            for (i = 0; i < 7; i++)
            {
                bizData = new CompanyDisplayData();
                bizData.baseImageName = "EmptyHole";
                bizData.lastImage = bizData.baseImageName;
                bizData.myPosition = (new Vector2((291 + (i * 100)), 301));
                bizData.myTextureMapName = "CompanyExpand";
                bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                bizData.myColor = new Color(255, 255, 255, 255);
                bizData.order = 0.12f;
                bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);

                myDisplayList.Add(bizData);
            }

            #endregion

            #region EMPTY_MULTIPLIER_GLOW

            int ii;
            for (ii = 0; ii < 7; ii++)
            {
                // Only the selected slot gets a glow, placed 11 px left of and 12 px above its
                // hole. drawSelection later moves this single entry instead of adding new ones.
                if (currentSelection == ii)
                {
                    bizData = new CompanyDisplayData();
                    bizData.baseImageName = "EmptyHoleGlow";
                    bizData.lastImage = bizData.baseImageName;
                    bizData.myPosition = (new Vector2((280 + (ii * 100)), 289));
                    bizData.myTextureMapName = "CompanyExpand";
                    bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                    bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                    bizData.myColor = new Color(255, 255, 255, 255);
                    bizData.order = 0.125f;
                    bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);

                    myDisplayList.Add(bizData);
                }
            }
            #endregion
            #endregion
            #region FILLED_MULTIPLIER

            // Uses each expansion entry's id as its column with the same 100 px spacing, so only
            // ids 0..6 line up with the holes.
            foreach (CompanyExandData eData in myGameData.currentSelectedCompany.myCompanyExpandList)
            {
                // Active expansions show their rating image in the hole. Ids 0 and 1 never get
                // lower details.
                if (eData.isActive == true)
                {
                    bizData = new CompanyDisplayData();
                    bizData.baseImageName = eData.rating;
                    bizData.lastImage = bizData.baseImageName;
                    bizData.myPosition = (new Vector2(291 + (eData.id * 100), 303));
                    bizData.myTextureMapName = "CompanyExpand";
                    bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                    bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                    bizData.myColor = new Color(255, 255, 255, 255);
                    bizData.order = 0.13f;
                    bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);

                    myDisplayList.Add(bizData);

                    if (eData.id != 0 & eData.id != 1)
                    {
                        #region BOTTOM_SIDE
                        // These BottomTag entries are removed again by the drawSelection call at
                        // the end of loadImages, which re-adds lower details only for the selected
                        // slot.
                        drawLowerDetails(eData.multiplierType, eData.multiplierMin, eData.multiplierMax);


                        #endregion
                    }


                }

                // The NotAvailable overlay is drawn for every entry that fails its requirements,
                // active or not, 17 px right of and 15 px below the rating position.
                if (eData.meetsRequirements == false)
                {
                    bizData = new CompanyDisplayData();
                    bizData.baseImageName = "NotAvailable";
                    bizData.lastImage = bizData.baseImageName;
                    bizData.myPosition = (new Vector2(308 + (eData.id * 100), 318));
                    bizData.myTextureMapName = "CompanyExpand";
                    bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                    bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                    bizData.myColor = new Color(255, 255, 255, 255);
                    bizData.order = 0.13f;
                    bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);

                    myDisplayList.Add(bizData);
                }

                // The selected slot's detail entries are created only here, each with a findTag.
                // If no entry has the selected id, they are never created, and later selection
                // changes have nothing to update until the list is rebuilt.
                if (eData.id == currentSelection)
                {
                    bizData = new CompanyDisplayData();
                    bizData.baseImageName = (eData.type).ToString();
                    bizData.lastImage = bizData.baseImageName;
                    bizData.myPosition = (new Vector2(305, 410));
                    bizData.myTextureMapName = "CompanyExpand";
                    bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                    bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                    bizData.myColor = new Color(255, 255, 255, 255);
                    bizData.order = 0.13f;
                    bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                    bizData.findTag = "ExpandType";

                    myDisplayList.Add(bizData);

                    bizData = new CompanyDisplayData();
                    // The turn count becomes an image name with "t" appended; for example,
                    // fixTurns 3 gives "3t".
                    bizData.baseImageName = eData.fixTurns+"t";
                    bizData.lastImage = bizData.baseImageName;
                    bizData.myPosition = (new Vector2(942, 410));
                    bizData.myTextureMapName = "CompanyExpand";
                    bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                    bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                    bizData.myColor = new Color(255, 255, 255, 255);
                    bizData.order = 0.13f;
                    bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                    bizData.findTag = "FixTurns";

                    myDisplayList.Add(bizData);

                    bizData = new CompanyDisplayData();
                    // The ToString text of difficultyType is used directly as the region name.
                    bizData.baseImageName = (eData.difficultyType).ToString();
                    bizData.lastImage = bizData.baseImageName;
                    bizData.myPosition = (new Vector2(305, 444));
                    bizData.myTextureMapName = "CompanyExpand";
                    bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                    bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                    bizData.myColor = new Color(255, 255, 255, 255);
                    bizData.order = 0.13f;
                    bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                    bizData.findTag = "Difficulty";

                    myDisplayList.Add(bizData);

                    bizData = new CompanyDisplayData();
                    // When requirements are unmet, the requirement text image is shown instead of
                    // the normal description.
                    if (!eData.meetsRequirements)
                    {
                        bizData.baseImageName = eData.meetRequirmentsText;
                    }
                    else
                    {
                        bizData.baseImageName = eData.textImage;
                    }
                    bizData.lastImage = bizData.baseImageName;
                    bizData.myPosition = (new Vector2(305, 480));
                    bizData.myTextureMapName = "CompanyExpand";
                    bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                    bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                    bizData.myColor = new Color(255, 255, 255, 255);
                    bizData.order = 0.13f;
                    bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                    bizData.findTag = "Text";

                    myDisplayList.Add(bizData);

                    bizData = new CompanyDisplayData();
                    bizData.baseImageName = "SelectBar";
                    bizData.lastImage = bizData.baseImageName;
                    bizData.myPosition = (new Vector2(304 + (eData.id * 100), 348));
                    bizData.myTextureMapName = "CompanyExpand";
                    bizData.myTextureMap = myGameData.getTextureMap(bizData.myTextureMapName);
                    bizData.mySpriteClipRectangle = myGameData.getRect(bizData.lastImage, bizData.myTextureMapName);
                    bizData.myColor = new Color(255, 255, 255, 255);
                    // Order 0.119 places the bar just apart from the 0.12 holes. Its x of 304 +
                    // 100·id puts it under the selected slot.
                    bizData.order = 0.119f;
                    bizData.changeSpan = System.TimeSpan.FromMilliseconds(10);
                    bizData.findTag = "SelectBar";

                    myDisplayList.Add(bizData);
                }




            }

            #endregion
            #endregion

            // Adds the lower details and multiplier readout for the selected slot and sets the A
            // prompt's alpha and isValidSelection. Without this call, A would stay disabled after
            // start.
            drawSelection();


        }

        /// <summary>
        /// Adds two BottomTag images side by side at y 533: a start image chosen from min and an
        /// end image chosen from max. Revenue types use getRS and getRE, and every other type uses
        /// getCS and getCE. The second image starts where the first ends, at 305 plus the first
        /// clip width. For example, a first image 180 px wide puts the second at x 485.
        /// </summary>
        private void drawLowerDetails(CompanyExandData.multiplierTypeEnum type, decimal min, decimal max)
        {
            int posX = 0;
            CompanyDisplayData tempData= new CompanyDisplayData();
            if (type == CompanyExandData.multiplierTypeEnum.Revenue)
            {
                tempData = new CompanyDisplayData();
                tempData.baseImageName = getRS(min);
                tempData.lastImage = tempData.baseImageName;
                tempData.myTextureMapName = "CompanyExpand";
                tempData.myTextureMap = myGameData.getTextureMap(tempData.myTextureMapName);
                tempData.mySpriteClipRectangle = myGameData.getRect(tempData.lastImage, tempData.myTextureMapName);
                tempData.myPosition = new Vector2(305, 533);
                tempData.order = 0.15f;
                tempData.findTag = "BottomTag";
                myDisplayList.Add(tempData);
                posX = 305 + tempData.mySpriteClipRectangle.Width;
                tempData = new CompanyDisplayData();
                tempData.baseImageName = getRE(max);
                tempData.lastImage = tempData.baseImageName;
                tempData.myTextureMapName = "CompanyExpand";
                tempData.myTextureMap = myGameData.getTextureMap(tempData.myTextureMapName);
                tempData.mySpriteClipRectangle = myGameData.getRect(tempData.lastImage, tempData.myTextureMapName);
                tempData.myPosition = new Vector2(posX, 533);
                tempData.order = 0.15f;
                tempData.findTag = "BottomTag";
                myDisplayList.Add(tempData);
            }
            else
            {
                tempData = new CompanyDisplayData();
                tempData.baseImageName = getCS(min);
                tempData.lastImage = tempData.baseImageName;
                tempData.myTextureMapName = "CompanyExpand";
                tempData.myTextureMap = myGameData.getTextureMap(tempData.myTextureMapName);
                tempData.mySpriteClipRectangle = myGameData.getRect(tempData.lastImage, tempData.myTextureMapName);
                tempData.myPosition = new Vector2(305, 533);
                tempData.order = 0.15f;
                tempData.findTag = "BottomTag";
                myDisplayList.Add(tempData);
                posX = 305 + tempData.mySpriteClipRectangle.Width;
                tempData = new CompanyDisplayData();
                tempData.baseImageName = getCE(max);
                tempData.lastImage = tempData.baseImageName;
                tempData.myTextureMapName = "CompanyExpand";
                tempData.myTextureMap = myGameData.getTextureMap(tempData.myTextureMapName);
                tempData.mySpriteClipRectangle = myGameData.getRect(tempData.lastImage, tempData.myTextureMapName);
                tempData.myPosition = new Vector2(posX, 533);
                tempData.order = 0.15f;
                tempData.findTag = "BottomTag";
                myDisplayList.Add(tempData);
            }
        }
        /// <summary>
        /// Maps a revenue minimum to an image name by exact decimal equality. Decimal compares by
        /// value, so 1.10m matches the 1.1m case. An unlisted value such as 1.3m returns
        /// "notFOund", which drawLowerDetails then looks up like any other region name.
        /// </summary>
        private string getRS(decimal minValue)
        {
            if (minValue == 1.1m)
            {
                return "RS10Gain";
            }
            else if (minValue == 0.9m)
            {
                return "RS10Loss";
            }
            else if (minValue == 1.25m)
            {
                return "RS25Gain";
            }
            else if (minValue == .75m)
            {
                return "RS25Loss";
            }
            else if (minValue == 2m)
            {
                return "RS2XGain";
            }
            else if (minValue == 3m)
            {
                return "RS3XGain";
            }
            else if (minValue == 4m)
            {
                return "RS4XGain";
            }
            else if (minValue == 1.5m)
            {
                return "RS50Gain";
            }
            else if (minValue == 0.5m)
            {
                return "RS50Loss";
            }
            else if (minValue == 1.75m)
            {
                return "RS75Gain";
            }
            else if (minValue == .25m)
            {
                return "RS75Loss";
            }
            else if (minValue == 0.1m)
            {
                return "RS90Loss";
            }
            else
            {
                return "notFOund";
            }
        }
        /// <summary>
        /// Maps a revenue maximum to its image name by the same exact-match rule as getRS;
        /// unmatched values give "notFound". It has only names for 1.1, 1.25, 1.5 and whole values
        /// 2 through 6.
        /// </summary>
        private string getRE(decimal value)
        {
            if (value == 1.1m)
            {
                return "RE10Gain";
            }
            else if (value == 1.25m)
            {
                return "RE25Gain";
            }
            else if (value == 2m)
            {
                return "RE2XGain";
            }
            else if (value == 3m)
            {
                return "RE3XGain";
            }
            else if (value == 4m)
            {
                return "RE4XGain";
            }
            else if (value == 5m)
            {
                return "RE5XGain";
            }
            else if (value == 6m)
            {
                return "RE6XGain";
            }
            else if (value == 1.5m)
            {
                return "RE50Gain";
            }
            else
            {
                return "notFound";
            }
        }
        /// <summary>
        /// Cost start names cover only values of 1.05 and above. For example, 0.9m, which getCE
        /// accepts, returns "notFound" here.
        /// </summary>
        private string getCS(decimal value)
        {
            if (value == 1.1m)
            {
                return "CS10Gain";
            }
            else if (value == 1.25m)
            {
                return "CS25Gain";
            }
            else if (value == 1.5m)
            {
                return "CS50Gain";
            }
            else if (value == 1.05m)
            {
                return "CS5Gain";
            }
            else if (value == 1.75m)
            {
                return "CS75Gain";
            }
            else if (value == 2m)
            {
                return "CS2XGain";
            }
            else if (value == 3m)
            {
                return "CS3XGain";
            }
            else
            {
                return "notFound";
            }
        }
        /// <summary>
        /// Cost end names cover values above 1 and values from 0.95 down to 0.5; for instance, 0.8m
        /// gives CE20Reduced.
        /// </summary>
        private string getCE(decimal value)
        {
            if (value == 1.1m)
            {
                return "CE10Gain";
            }
            else if (value == 1.2m)
            {
                return "CE20Gain";
            }
            else if (value == 1.05m)
            {
                return "CE5Gain";
            }
            else if (value == .9m)
            {
                return "CE10Reduced";
            }
            else if (value == 0.8m)
            {
                return "CE20Reduced";
            }
            else if (value == 0.7m)
            {
                return "CE30Reduced";
            }
            else if (value == .6m)
            {
                return "CE40Reduced";
            }
            else if (value == 0.5m)
            {
                return "CE50Reduced";
            }
            else if (value == 0.95m)
            {
                return "CE5Reduced";
            }
            else
            {
                return "notFound";
            }
        }

        /// <summary>
        /// Draws a formatted string as one sprite per character, reading from the last character to
        /// the first so that x acts as the right edge. Before each glyph, x moves left: 22 for
        /// most, 15 for "1", 10 for separators and 30 for the currency sign. y drops by 20 for ","
        /// and "." and is restored afterwards. Example "$1,234" from x 595: 4 at 573, 3 at 551, 2
        /// at 529, comma at 519, 1 at 504, $ at 474.
        /// </summary>
        private void drawNumbers(float x, float y, string amount, int limit, string findTag)
        {
            char[] numbers = amount.ToCharArray();
            string addString = "";
            bool tooBig = false;
            // "$" and "," are dropped only when the string is longer than limit. && binds looser
            // than |, so the test reads tooBig && (dollar or comma).
            if (numbers.Length > limit)
            {
                tooBig = true;
            }
            for (int i = numbers.Length - 1; i >= 0; i--)
            {

                addString = numbers[i].ToString();
                bool skip = false;
                if (tooBig == true && addString == "$" | addString == ",")
                {
                    skip = true;

                }
                if (!skip)
                {
                    if (addString == "$")
                    {
                        y = y - 3f;
                        x = x - 30f;
                    }

                    else if (addString == ",")
                    {
                        y = y + 20f;
                        x = x - 10f;
                    }
                    else if (addString == ".")
                    {
                        y = y + 20f;
                        x = x - 10f;
                        // The period uses the region name "Dot"; the second chain below tests for
                        // "Dot" to restore y.
                        addString = "Dot";
                    }
                    else if (addString == "1")
                    {
                        // A "1" has no after-step, so it takes 15 px against 22 for other digits.
                        x = x - 15f;
                    }
                    else if (addString == "(")
                    {
                        // Parentheses barely move x: "(" nets -1 after its +4 correction, and ")"
                        // moves right by 3.
                        x -= 5;
                    }
                    else if (addString == ")")
                    {
                        x += 3;
                    }
                    else
                    {
                        x = x - 22f;
                    }
                    // Each glyph is a CompanyExpand region named after its character (or Dot) and
                    // carries the caller's findTag. Entries tagged X are never touched by
                    // drawSelection and stay until the list is cleared.
                    addStaticImage(x, y, (addString), "CompanyExpand", TurnDrawData.DisplayTypeEnum.tagDelete, findTag);
                    if (addString == "$")
                    {
                        y = y + 3;
                        x = x - 10;
                    }
                    else if (addString == ",")
                    {
                        x = x - 0;
                        y = y - 20f;
                    }
                    else if (addString == "." | addString == "Dot")
                    {
                        x = x - 0;
                        y = y - 20f;
                    }
                    else if (addString == "1")
                    {
                        x = x - 00f;
                    }
                    else if (addString == "(")
                    {
                        x = x + 4f;
                    }

                }
            }
        }

        /// <summary>
        /// Uses the same right-to-left layout as drawNumbers, but with the glyph names ending in
        /// "t" (such as "5t" and "Dott"). The period drops by 15 instead of 20, and "1" takes a net
        /// 12 px (-16, then +4). Example "1.5" from x 950, y 444: 5t at 928, Dott at 918 with y
        /// 459, 1t at 902.
        /// </summary>
        private void drawNumbersT(float x, float y, string amount, int limit, string findTag)
        {
            char[] numbers = amount.ToCharArray();
            string addString = "";
            bool tooBig = false;
            if (numbers.Length > limit)
            {
                tooBig = true;
            }
            for (int i = numbers.Length - 1; i >= 0; i--)
            {

                addString = numbers[i].ToString();
                bool skip = false;
                if (tooBig == true && addString == "$" | addString == ",")
                {
                    skip = true;

                }
                if (!skip)
                {
                    if (addString == "$")
                    {
                        y = y - 3f;
                        x = x - 30f;
                    }

                    else if (addString == ",")
                    {
                        y = y + 20f;
                        x = x - 10f;
                    }
                    else if (addString == "." | addString == "Dot")
                    {
                        y = y + 15f;
                        x = x - 10f;
                        addString = "Dot";
                    }
                    else if (addString == "1")
                    {
                        x = x - 16f;
                    }
                    else if (addString == "(")
                    {
                        x -= 5;
                    }
                    else if (addString == ")")
                    {
                        x += 3;
                    }
                    else
                    {
                        x = x - 22f;
                    }
                    addStaticImage(x, y, (addString + "t"), "CompanyExpand", TurnDrawData.DisplayTypeEnum.tagDelete, findTag);
                    if (addString == "$")
                    {
                        y = y + 3;
                        x = x - 10;
                    }
                    else if (addString == ",")
                    {
                        x = x - 0;
                        y = y - 20f;
                    }
                    else if (addString == "." | addString == "Dot")
                    {
                        x = x - 0;
                        y = y - 15f;
                    }
                    else if (addString == "1")
                    {
                        x = x +4f;
                    }
                    else if (addString == "(")
                    {
                        x = x + 4f;
                    }

                }
            }
        }

        /// <summary>
        /// Appends one sprite entry at an exact position with order 0.15, taking its clip rectangle
        /// from getRect by name in the given texture map. Unlike the loadImages entries, it sets no
        /// color or changeSpan.
        /// </summary>
        private void addStaticImage(float x, float y, string imageName, string textureName, TurnDrawData.DisplayTypeEnum displayType, string findTag)
        {
            CompanyDisplayData tempData = new CompanyDisplayData();
            tempData.baseImageName = imageName;
            tempData.lastImage = tempData.baseImageName;
            tempData.myTextureMapName = textureName;
            tempData.myTextureMap = myGameData.getTextureMap(tempData.myTextureMapName);
            tempData.mySpriteClipRectangle = myGameData.getRect(tempData.lastImage, tempData.myTextureMapName);
            tempData.myPosition = new Vector2(x, y);
            tempData.order = 0.15f;
            tempData.findTag = findTag;
            myDisplayList.Add(tempData);
        }

        /// <summary>
        /// Refreshes everything that depends on currentSelection without rebuilding the list. It
        /// removes the previous CurrentMultiplier and BottomTag entries, moves the glow, and
        /// re-adds lower details and the multiplier readout for the selected slot. It then rewrites
        /// the ExpandType, SelectA, FixTurns, Difficulty, Text and SelectBar entries from the
        /// matching expansion entry, and it is the only place that sets isValidSelection.
        /// </summary>
        private void drawSelection()
        {
            #region REMOVE_OLD_DATA
            // Matches are collected first and removed in a second loop, because removing from a
            // List<T> while foreach walks it throws InvalidOperationException.
            List<CompanyDisplayData> deleteList = new List<CompanyDisplayData>();
            foreach (CompanyDisplayData bizData in myDisplayList)
            {
                if (bizData.findTag == "CurrentMultiplier")
                {
                    deleteList.Add(bizData);
                }
                if (bizData.findTag == "BottomTag")
                {
                    deleteList.Add(bizData);
                }

            }
            foreach (CompanyDisplayData bizData in deleteList)
            {
                myDisplayList.Remove(bizData);
            }
            #endregion
            foreach (CompanyDisplayData bizData in myDisplayList)
            {
                #region EMPTY_HOLE
                // Moves the one glow entry to the selected hole at x = 280 + 100·currentSelection;
                // for example, slot 3 gives 580. break stops after the first glow, since
                // loadImages adds only one.
                if (bizData.lastImage == "EmptyHoleGlow")
                {
                    for (int i = 0; i < 7; i++)
                    {
                        if (currentSelection == i)
                        {
                            bizData.myPosition = (new Vector2((280 + (i * 100)), 289));
                        }
                    }
                    break;
                }
                #endregion
            }
            #region MULTIPLIER_DATA
            foreach (CompanyExandData eData in myGameData.currentSelectedCompany.myCompanyExpandList)
            {
                if (eData.id == currentSelection)
                {
                    // Slots 0 and 1 never get lower details, as in loadImages.
                    if (eData.id != 0 & eData.id != 1)
                    {
                        drawLowerDetails(eData.multiplierType, eData.multiplierMin, eData.multiplierMax);
                    }
                    // The multiplier label and value are added only when the rating is not "X" and
                    // the id is not 0. They carry the CurrentMultiplier tag, so the next call
                    // removes them first. Example: multiplier 2.5 formats under "##.##" as "2.5"
                    // and is drawn right-aligned at x 950.
                    if (eData.rating != "X" && eData.id !=0 )
                    {
                        addStaticImage(690, 440, "Multipliert", "CompanyExpand", TurnDrawData.DisplayTypeEnum.tagDelete, "CurrentMultiplier");
                        drawNumbersT(950, 444, eData.multiplier.ToString("##.##"), 10, "CurrentMultiplier");
                    }

                    // Changing fields of entries during this foreach is allowed, because the list
                    // itself is not added to or removed from while it is being walked.
                    foreach (CompanyDisplayData data in myDisplayList)
                    {
                        if (data.findTag == "ExpandType")
                        {
                            data.baseImageName = (eData.type).ToString();
                            data.lastImage = data.baseImageName;
                            // The clip rectangle is fetched again so that it matches the new image
                            // name.
                            data.mySpriteClipRectangle = myGameData.getRect(data.lastImage, data.myTextureMapName);
                        }
                        else if (data.findTag == "SelectA")
                        {
                            // Full alpha with true, or alpha 100 with false, keeps the A prompt's
                            // look in step with whether A can confirm this slot.
                            if (eData.meetsRequirements)
                            {
                                data.myColor.A = 255;

                                isValidSelection = true;
                            }
                            else
                            {

                                data.myColor.A = 100;

                                isValidSelection = false;
                            }
                        }
                        else if (data.findTag == "FixTurns")
                        {
                            data.baseImageName = eData.fixTurns + "t";
                            data.lastImage = data.baseImageName;
                            data.mySpriteClipRectangle = myGameData.getRect(data.lastImage, data.myTextureMapName);
                        }
                        else if (data.findTag == "Difficulty")
                        {
                            data.baseImageName = (eData.difficultyType).ToString();
                            data.lastImage = data.baseImageName;
                            data.mySpriteClipRectangle = myGameData.getRect(data.lastImage, data.myTextureMapName);
                        }
                        else if (data.findTag == "Text")
                        {
                            if (eData.meetsRequirements)
                            {
                                data.baseImageName = eData.textImage;
                            }
                            else
                            {
                                data.baseImageName = eData.meetRequirmentsText;
                            }
                            data.lastImage = data.baseImageName;
                            data.mySpriteClipRectangle = myGameData.getRect(data.lastImage, data.myTextureMapName);
                        }
                        else if (data.findTag == "SelectBar")
                        {
                            // The select bar follows the slot with the same 304 + 100·id spacing
                            // used when it was created.
                            data.myPosition = (new Vector2(304 + (eData.id * 100), 348));
                        }
                    }
                }
            }
            #endregion
        }
    }
}

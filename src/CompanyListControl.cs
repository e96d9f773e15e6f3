/*
 * Runs the company selection screens of a game: a list page where the left stick points at one of
 * six companies, and a detail page for the company that was picked. Each page is a flat list of
 * CompanyDisplayData sprites built by the add and initialize methods and then driven frame by
 * frame from update. update reads myGamePad, queues sound names into myGameData.mySFX and switches
 * pages. A page change always runs in the same order: fadeOutAll marks every sprite Ending, update
 * waits until isAllfadeOutAll finds every alpha at zero, then the list is cleared and the next
 * page is built. Company availability, net totals, team assignments, texture maps and sprite
 * rectangles all come from myGameData.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;


namespace PlayBlockSelect
{
    /// <summary>
    /// Holds one mutable display list plus two state fields, so a page's sprites live only until
    /// the next page clears them. myGameData is shared by every builder method and by update.
    /// </summary>
    class CompanyListControl
    {
         /// <summary>
         /// Phase of the current page as a whole, separate from each sprite's own
         /// CompanyDisplayData.DisplayState. update treats Starting, NotStarted and Waiting alike
         /// on the list page, and uses Ending to mean that a fade-out is in progress.
         /// </summary>
         public enum displayStateEnum
        {
            Starting,
            Waiting,
            Ending,
            NotStarted,
            Exit
        }
         /// <summary>
         /// Which page update is driving. update's switch has cases only for CompanyList and
         /// CompanyInfo, so in RevenueStack or CostStack it does nothing.
         /// </summary>
         public enum mainStateEnum
         {
             CompanyList,
             CompanyInfo,
             RevenueStack,
             CostStack
         }
        /// <summary>
        /// Begins as NotStarted, which update handles the same as Starting, so input is read from
        /// the first frame.
        /// </summary>
        public displayStateEnum displayState = displayStateEnum.NotStarted;
        /// <summary>
        /// Starts at CompanyList, so the screen always opens on the company list page.
        /// </summary>
        public mainStateEnum mainState = mainStateEnum.CompanyList;
        /// <summary>
        /// Every sprite on the current page. The builders only append to it, so update clears it
        /// before a new page is built. addAvailableCompanies replaces it with a new List instance,
        /// so a reference held elsewhere to the old list would no longer see changes.
        /// </summary>
        public List<CompanyDisplayData> myDisplayList = new List<CompanyDisplayData>();
        /// <summary>
        /// Source of texture maps, clip rectangles, the company list, the selected company, the
        /// current team and the sound queue mySFX; every builder and update read from it.
        /// </summary>
        public GameData myGameData = new GameData();
        /// <summary>
        /// Read by update each frame through joyLeftDirection, padAPressed and padBPressed. update
        /// compares the direction with string literals: "X" is handled as no direction, and NW, N,
        /// NE, SW, S and SE each map to a company.
        /// </summary>
        public GamePadControl myGamePad = new GamePadControl();
        /// <summary>
        /// Last stick direction that triggered a sound, so a sound plays once per change of
        /// direction and not every frame. It starts at "X", so holding the stick in neutral on the
        /// first frame makes no sound.
        /// </summary>
        public string previousJoyDirection = "X";

        public void initialize()
        {
        }
        /// <summary>
        /// Advances the page held in mainState by one frame. Sprite animation and fades come from
        /// each CompanyDisplayData.update call, and the input handling here only sets sprite or
        /// page states that those calls then act on. update never builds the first page itself: the
        /// list page is filled only by addCompanyList, which is public and is also reached through
        /// initializeCompanyList.
        /// </summary>
        public void update(double elapsedTime)
        {
            // Only the list and detail pages are handled. For any other mainState value the frame
            // does nothing.
            switch (mainState)
            {
                case mainStateEnum.CompanyList:
                    {
                        // The non-short-circuit | evaluates all three comparisons. Input is
                        // accepted only while the page is not fading out.
                        if (displayState == displayStateEnum.Starting |
                            displayState == displayStateEnum.NotStarted |
                            displayState == displayStateEnum.Waiting)
                        {
                            // In neutral the glow, the A button and the select prompt fade out,
                            // and processGlow resets every logo to scale 1. This runs every frame
                            // the stick rests, and the thump sound is limited to the frame the
                            // direction changed.
                            if (myGamePad.joyLeftDirection == "X")
                            {
                                processGlow(false, "X");
                               // Example: the stick moves from "N" back to "X". The values differ,
                               // so the sound is queued once and previousJoyDirection becomes "X",
                               // and later frames in neutral skip this block.
                               if (previousJoyDirection != myGamePad.joyLeftDirection)
                                {
                                    myGameData.mySFX.Add("ThumpEcho");
                                    previousJoyDirection = myGamePad.joyLeftDirection;
                                }
                            }

                            //direction is NW,N,NE or SW, S, SE
                            else if (isValidCompanyDirection(myGamePad.joyLeftDirection))
                            {
                                // A direction that maps to a company which is missing or already
                                // assigned fails isValidCompanyDirection and reaches neither
                                // branch. Then no sound plays, previousJoyDirection is left as it
                                // was, and the glow stays wherever it was last put.
                                if (previousJoyDirection != myGamePad.joyLeftDirection)
                                {
                                    myGameData.mySFX.Add("Dark hit echo");
                                    previousJoyDirection = myGamePad.joyLeftDirection;
                                }
                                processGlow(true, myGamePad.joyLeftDirection);
                            }

                            // Re-checks validity, so pressing A on a taken company or in neutral
                            // does nothing. The single & evaluates both operands. This runs in the
                            // same frame as the glow update above.
                            if (isValidCompanyDirection(myGamePad.joyLeftDirection) & myGamePad.padAPressed == true)
                            {
                                myGameData.mySFX.Add("SingleBeep");
                                assignCurrentCompany(myGamePad.joyLeftDirection);
                                // The order matters. assignCurrentCompany sets
                                // myGameData.currentSelectedCompany, which initializeCompanyInfo
                                // reads once the fade finishes, and fadeOutAll plus Ending stop
                                // further input until then.
                                fadeOutAll();
                                // From now on only the Ending branch below runs for this page, so
                                // repeated A presses during the fade are ignored.
                                displayState = displayStateEnum.Ending;
                            }
                        }

                        else if (displayState == displayStateEnum.Ending)
                        {
                            // The detail page is built only after every sprite has reached alpha
                            // 0. An empty list counts as faded, so the switch would happen at
                            // once.
                            if (isAllfadeOutAll())
                            {
                                // Clearing first is required because initializeCompanyInfo only
                                // appends. Without it the list sprites would stay under the detail
                                // page.
                                myDisplayList.Clear();
                                displayState = displayStateEnum.Starting;
                                // mainState changes before the foreach below, so the new detail
                                // sprites get their first update in this same frame.
                                mainState = mainStateEnum.CompanyInfo;
                                initializeCompanyInfo();
                            }
                        }

                        // Runs in every list-page state, including Ending, so fades keep
                        // progressing while input is locked.
                        foreach (CompanyDisplayData myDisplay in myDisplayList)
                        {
                            myDisplay.update(elapsedTime);
                            if (myDisplay.displayType == CompanyDisplayData.DisplayType.Button)
                            {
                                // Button sprites are animated through lastImage, so their clip
                                // rectangle is looked up again by name after every update to match
                                // the current frame.
                                myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.lastImage,
                                    myDisplay.myTextureMapName);
                            }
                        }
                    }
                    break;
                // Detail page: sprites update first, then A or B is handled, which is the reverse
                // of the list page's order.
                case mainStateEnum.CompanyInfo:
                    {
                        // Same per-frame update and button rectangle refresh as on the list page,
                        // so the A button prompt animates here too.
                        foreach (CompanyDisplayData myDisplay in myDisplayList)
                        {
                            myDisplay.update(elapsedTime);
                            if (myDisplay.displayType == CompanyDisplayData.DisplayType.Button)
                            {
                                myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.lastImage,
                                    myDisplay.myTextureMapName);
                            }
                        }
                        // While Ending, input is ignored and the code only waits for the fade to
                        // finish before going back to the list. Any other state, including Exit,
                        // still accepts A and B.
                        if (displayState != displayStateEnum.Ending)
                        {
                            //they press b or a, b goes back to compalisst and a goes to start game
                            if (myGamePad.padBPressed == true)
                            {
                                myGameData.mySFX.Add("SingleBeep");
                                // Pressing B starts the fade back to the list. The page switch
                                // happens in the else branch on a later frame, once
                                // isAllfadeOutAll is true.
                                fadeOutAll();
                                displayState = displayStateEnum.Ending;
                                return;

                            }
                            // A is checked only if B was not pressed this frame, because the B
                            // branch returns.
                            if (myGamePad.padAPressed == true)
                            {
                                myGameData.mySFX.Add("SingleBeep");
                                fadeOutAll();
                                // Exit is a separate state from Ending, so the else branch below
                                // never rebuilds the list page after A. The team assignment is
                                // done right away and is not delayed until the fade ends.
                                displayState = displayStateEnum.Exit;
                                // Called once per A press while the page is not Ending.
                                myGameData.assignTeamToStartCompany();
                                return;

                            }
                        }
                        else if (isAllfadeOutAll())
                        {
                            // Runs once every detail sprite, including the video and logo that
                            // start at alpha 255, has faded to 0.
                            myDisplayList.Clear();
                            displayState = displayStateEnum.Starting;
                            mainState = mainStateEnum.CompanyList;
                            // Rebuilds the list page, so availability tags, net amounts and team
                            // tags reflect any change made in myGameData since the list was last
                            // built.
                            initializeCompanyList();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Wrapper kept as the counterpart of initializeCompanyInfo. addCompanyList clears the list
        /// itself, so calling it on a non-empty list is fine.
        /// </summary>
        private void initializeCompanyList()
        {
            addCompanyList();
        }
        /// <summary>
        /// Builds the detail page for myGameData.currentSelectedCompany, which must already be set,
        /// as assignCurrentCompany does before the fade. It only appends, so the caller clears
        /// myDisplayList first. What it adds depends on the company's expansion list and on whether
        /// it hasBeenStarted.
        /// </summary>
        private void initializeCompanyInfo()
        {
            //backdrop
            CompanyDisplayData newImage = new CompanyDisplayData();
            // The backdrop uses the same name for its image and its texture map, and its rectangle
            // is looked up by that name.
            newImage.baseImageName = "CompanyDetails";
            newImage.lastImage = newImage.baseImageName;
            newImage.myPosition = new Vector2(0, 0);
            newImage.myTextureMapName = "CompanyDetails";
            newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
            newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
            // Starts fully transparent. The backdrop has the lowest order (0.1) of the page.
            newImage.myColor = new Color(255, 255, 255, 0);
            newImage.order = 0.1f;
            newImage.changeSpan = TimeSpan.FromMilliseconds(10);
            myDisplayList.Add(newImage);
            //video


            newImage = new CompanyDisplayData();
            // The advert is named from the company name with an "Ad_" prefix and flagged isVideo.
            // It gets no texture map, and its clip rectangle is fixed at 456 by 256 and not looked
            // up.
            newImage.baseImageName = "Ad_" + myGameData.currentSelectedCompany.companyName;
            newImage.lastImage = newImage.baseImageName;
            newImage.myPosition = new Vector2(245, 104);
            newImage.myColor = new Color(255, 255, 255, 255);
            // Fixed size, because no getRect lookup is made for the video.
            newImage.mySpriteClipRectangle = new Rectangle(0, 0, 456, 256);
            newImage.order = 0.9f;
            newImage.changeSpan = TimeSpan.FromMilliseconds(30);
            // This sprite and the logo start at alpha 255 and not 0, so they show at once. They
            // still have to fade to 0 before isAllfadeOutAll lets the page leave.
            newImage.isVideo = true;
            myDisplayList.Add(newImage);

            //logo
            newImage = new CompanyDisplayData();
            // The detail logo is the company name with a "_d" suffix, looked up in the
            // CompanyDetails map.
            newImage.baseImageName = myGameData.currentSelectedCompany.companyName + "_d";
            newImage.myTextureMapName = "CompanyDetails";
            newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
            newImage.lastImage = newImage.baseImageName;
            newImage.myPosition = new Vector2(249, 368);
            newImage.myColor = new Color(255, 255, 255, 255);
            newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
            newImage.order = 0.8f;
            newImage.changeSpan = TimeSpan.FromMilliseconds(10);
            myDisplayList.Add(newImage);
            //Revenue_Cost
            newImage = new CompanyDisplayData();
            newImage.baseImageName = "Revenue_Cost";
            newImage.myTextureMapName = "CompanyDetails";
            newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
            newImage.lastImage = newImage.baseImageName;
            newImage.myPosition = new Vector2(792, 252);
            newImage.myColor = new Color(255, 255, 255, 255);
            newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
            newImage.order = 0.8f;
            newImage.changeSpan = TimeSpan.FromMilliseconds(10);
            myDisplayList.Add(newImage);

            // Only entries with id 0 or 1 add an image. Each matching entry adds one difficulty
            // sprite, so duplicate ids add overlapping sprites.
            foreach (CompanyExandData myExpand in myGameData.currentSelectedCompany.myCompanyExpandList)
            {
                // id 0 entries use names with a trailing underscore, and their x position depends
                // on difficulty (Easy 845, Medium 803, other 829). All sit at y 290.
                if (myExpand.id == 0)
                {
                    newImage = new CompanyDisplayData();
                    switch (myExpand.difficultyType)
                    {
                        case CompanyExandData.difficultyEnum.Easy:
                            {
                                newImage.baseImageName = "Low_";
                                newImage.myPosition = new Vector2(845, 290);
                            }
                            break;
                        case CompanyExandData.difficultyEnum.Medium:
                            {
                                newImage.baseImageName = "Medium_";
                                newImage.myPosition = new Vector2(803, 290);
                            }
                            break;
                        // Hard and any other difficulty value both fall to this case.
                        default:
                            {
                                newImage.baseImageName = "Hard_";
                                newImage.myPosition = new Vector2(829, 290);
                            }
                            break;
                    }
                    newImage.myTextureMapName = "CompanyDetails";
                    newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
                    newImage.lastImage = newImage.baseImageName;
                    newImage.myColor = new Color(255, 255, 255, 255);
                    newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
                    newImage.order = 0.8f;
                    newImage.changeSpan = TimeSpan.FromMilliseconds(10);
                    myDisplayList.Add(newImage);
                }
                else if (myExpand.id == 1)
                {
                    // id 1 entries use names without the underscore and are all placed at (929,
                    // 290) whatever the difficulty.
                    newImage = new CompanyDisplayData();
                    switch (myExpand.difficultyType)
                    {
                        case CompanyExandData.difficultyEnum.Easy:
                            {
                                newImage.baseImageName = "Low";
                                newImage.myPosition = new Vector2(929, 290);
                            }
                            break;
                        case CompanyExandData.difficultyEnum.Medium:
                            {
                                newImage.baseImageName = "Medium";
                                newImage.myPosition = new Vector2(929, 290);
                            }
                            break;
                        default:
                            {
                                newImage.baseImageName = "Hard";
                                newImage.myPosition = new Vector2(929, 290);
                            }
                            break;
                    }
                    newImage.myTextureMapName = "CompanyDetails";
                    newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
                    newImage.lastImage = newImage.baseImageName;
                    newImage.myColor = new Color(255, 255, 255, 255);
                    newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
                    newImage.order = 0.8f;
                    newImage.changeSpan = TimeSpan.FromMilliseconds(10);
                    myDisplayList.Add(newImage);
                }
            }
            // The A prompt is added on both branches below, at a fixed spot under the action
            // label.
            addAButton(new Vector2(847, 483));

            // A company that has not been started shows its startup cost and turns. A started one
            // shows its current net total instead.
            if (myGameData.currentSelectedCompany.hasBeenStarted == false)
            {
                newImage = new CompanyDisplayData();
                newImage.baseImageName = "Start-Business";
                newImage.lastImage = newImage.baseImageName;
                newImage.myPosition = new Vector2(790, 471);
                newImage.myTextureMapName = "CompanyDetails";
                newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
                newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
                newImage.myColor = new Color(255, 255, 255, 0);
                newImage.order = 0.8f;
                newImage.changeSpan = TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(newImage);


                newImage = new CompanyDisplayData();
                newImage.baseImageName = "Startup-Cost_";
                newImage.lastImage = newImage.baseImageName;
                // 160 - 40 gives y 120, the same height the started branch uses for its
                // Current-Net_ label.
                newImage.myPosition = new Vector2(799, 160 - 40);
                newImage.myTextureMapName = "CompanyDetails";
                newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
                newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
                newImage.myColor = new Color(255, 255, 255, 0);
                newImage.order = 0.8f;
                newImage.changeSpan = TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(newImage);


                newImage = new CompanyDisplayData();
                newImage.baseImageName = "Startup-Turns_";
                newImage.lastImage = newImage.baseImageName;
                newImage.myPosition = new Vector2(788, 338);
                newImage.myTextureMapName = "CompanyDetails";
                newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
                newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
                newImage.myColor = new Color(255, 255, 255, 0);
                newImage.order = 0.8f;
                newImage.changeSpan = TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(newImage);

                // The amount starts at x 820. addDollarAmount moves 15 right before the first
                // character, so the first glyph lands at x 835, y 160 minus 3 for the dollar sign.
                addDollarAmount(new Vector2(790 + 30, 240 - 80), myGameData.currentSelectedCompany.startupCost);
                // The y value works out to 2 * 202 - 24 = 380. The whole turns number string is
                // looked up as one image name, so for example "3" must exist as a region in
                // CompanyDetails.
                addStaticImageTags(myGameData.currentSelectedCompany.getStartUpTurns(-1).ToString(), new Vector2(880 + 0, 2 * 202 - 24));
            }
                
            else
            {

                // Labels for a started company sit 10 pixels right of the not-started ones.
                newImage = new CompanyDisplayData();
                newImage.baseImageName = "View-Financial";
                newImage.lastImage = newImage.baseImageName;
                newImage.myPosition = new Vector2(790 + 10, 471);
                newImage.myTextureMapName = "CompanyDetails";
                newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
                newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
                newImage.myColor = new Color(255, 255, 255, 0);
                newImage.order = 0.8f;
                newImage.changeSpan = TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(newImage);
             
                newImage = new CompanyDisplayData();
                newImage.baseImageName = "Current-Net_";
                newImage.lastImage = newImage.baseImageName;
                newImage.myPosition = new Vector2(790 + 10, 120);
                newImage.myTextureMapName = "CompanyDetails";
                newImage.myTextureMap = myGameData.getTextureMap(newImage.myTextureMapName);
                newImage.mySpriteClipRectangle = myGameData.getRect(newImage.baseImageName, newImage.myTextureMapName);
                newImage.myColor = new Color(255, 255, 255, 0);
                newImage.order = 0.8f;
                newImage.changeSpan = TimeSpan.FromMilliseconds(10);
                myDisplayList.Add(newImage);

                // Length of the C0-formatted net total, used to shift shorter numbers right. C0
                // formats with the current culture's currency symbol and no decimals.
                int myLength = myGameData.currentSelectedCompany.netTotal.ToString("C0").Length;
                // Example, in a culture that formats 999 as "$999" (length 4): x is 840. "$1,234"
                // (length 6) is drawn at x 820, and "$1,234,567" (length 10) falls to the else
                // branch at x 790.
                if (myLength < 5)
                {
                    addDollarAmount(new Vector2(790 + 50, 160), myGameData.currentSelectedCompany.netTotal);
                }
                else if (myLength < 10)
                {
                    addDollarAmount(new Vector2(790 + 30, 160), myGameData.currentSelectedCompany.netTotal);
                }
                else
                {
                    addDollarAmount(new Vector2(790, 160), myGameData.currentSelectedCompany.netTotal);
                }
                 

            }

        }

        /// <summary>
        /// Sets myGameData's current company from a stick direction using the same six-way mapping
        /// as isValidCompanyDirection and makeImageLarger. Any other direction string leaves the
        /// current company unchanged. update calls it only after isValidCompanyDirection returned
        /// true.
        /// </summary>
        private void assignCurrentCompany(string currentDirection)
        {
            switch (currentDirection)
            {
                case "NW":
                    {
                        myGameData.assignCurrnetCompany("BeFoogled");
                    }
                    break;

                case "N":
                    {
                        myGameData.assignCurrnetCompany("Erron");
                    }
                    break;

                case "NE":
                    {
                        myGameData.assignCurrnetCompany("FEAR-News-Network");
                    }
                    break;

                case "SW":
                    {
                        myGameData.assignCurrnetCompany("Cheapy-Mart");
                    }
                    break;

                case "S":
                    {
                        myGameData.assignCurrnetCompany("Von-Burger");
                    }
                    break;

                case "SE":
                    {
                        myGameData.assignCurrnetCompany("NCI");
                    }
                    break;



            }
        }

        /// <summary>
        /// Returns true only when the direction maps to a company that exists in
        /// myGameData.myCompanyList and is not assigned to a team. Neutral "X", any unmapped
        /// direction and a name with no matching company all return false.
        /// </summary>
        private bool isValidCompanyDirection(string direction)
        {
            // Sentinel for a direction with no company. It is compared against below and never
            // used as a lookup name.
            string companyName = "Blank";

            switch (direction)
            {
                case "NW":
                    {
                        companyName = "BeFoogled";
                    }
                    break;

                case "N":
                    {
                        companyName = "Erron";
                    }
                    break;

                case "NE":
                    {
                        companyName = "FEAR-News-Network";
                    }
                    break;

                case "SW":
                    {
                        companyName = "Cheapy-Mart";
                    }
                    break;

                case "S":
                    {
                        companyName = "Von-Burger";
                    }
                    break;

                case "SE":
                    {
                        companyName = "NCI";
                    }
                    break;



            }
            // Scans the list for the first company with a matching name. Its assignedToATeam flag
            // alone decides the result, and later duplicates are never reached.
            if (companyName != "Blank")
            {
                foreach (CompanyData myComany in myGameData.myCompanyList)
                {
                    if (companyName == myComany.companyName)
                    {
                        if (myComany.assignedToATeam == true)
                        { return false; }
                        else
                        { return true; }
                    }
                }
            }

            // Reached when the direction is unmapped or no company has that name.
            return false;

        }
        /// <summary>
        /// Starts the page's fade-out by setting every sprite to Ending. The alpha then falls
        /// through each sprite's own update, and isAllfadeOutAll polls for the end.
        /// </summary>
        private void fadeOutAll()
        {
            foreach (CompanyDisplayData myDisplay in myDisplayList)
            {
                myDisplay.displayState = CompanyDisplayData.DisplayState.Ending;
            }

        }
        /// <summary>
        /// True when every sprite's alpha is exactly 0, and also true for an empty list. A single
        /// sprite with alpha above 0 keeps update waiting in its Ending state.
        /// </summary>
        private bool isAllfadeOutAll()
        {
            foreach (CompanyDisplayData myDisplay in myDisplayList)
            {
                // Checks the alpha byte only. A sprite whose fade never reaches 0 would hold the
                // page switch forever.
                if (myDisplay.myColor.A > 0)
                { return false; }
            }
            // Reached once no sprite is visible, or when the list is empty.
            return true;
        }
        /// <summary>
        /// Shows or hides the selection feedback. On, the glow moves to the chosen company and
        /// fades in along with the A button and the select prompt. Off, all three fade out. It is
        /// called every frame from update, so each state is set only when it would change.
        /// </summary>
        private void processGlow(bool turnOn, string direction)
        {
            // Runs for both on and off. With "X", makeImageLarger hits its default case and resets
            // every logo to scale 1.
            makeImageLarger(direction);

            if (turnOn == true)
            {
                foreach (CompanyDisplayData myDisplay in myDisplayList)
                {

                    if (myDisplay.baseImageName == "GlowSpot")
                    {
                        // The glow is not restarted while already Starting or Waiting, so moving
                        // between companies slides it to the new spot without replaying its
                        // fade-in. Its position is updated every call either way.
                        if (myDisplay.displayState != CompanyDisplayData.DisplayState.Starting &
                            myDisplay.displayState != CompanyDisplayData.DisplayState.Waiting)
                        {
                            myDisplay.displayState = CompanyDisplayData.DisplayState.Starting;
                        }
                        getGlowPosition(direction, myDisplay);
                    }
                    else if (myDisplay.baseImageName == "AButton" | myDisplay.baseImageName == "Select-Company")
                    {
                        // These two are compared only against Starting, so a prompt in any other
                        // state, Waiting included, is set back to Starting.
                        if (myDisplay.displayState != CompanyDisplayData.DisplayState.Starting)
                        {
                            myDisplay.displayState = CompanyDisplayData.DisplayState.Starting;
                        }
                    }
                }
            }
            else
            {
                // Turning off only sets Ending where it is not already set, so repeated neutral
                // frames leave a running fade alone.
                foreach (CompanyDisplayData myDisplay in myDisplayList)
                {
                    if (myDisplay.baseImageName == "GlowSpot")
                    {
                        if (myDisplay.displayState != CompanyDisplayData.DisplayState.Ending)
                        {
                            myDisplay.displayState = CompanyDisplayData.DisplayState.Ending;
                        }
                    }
                    else if (myDisplay.baseImageName == "AButton" | myDisplay.baseImageName == "Select-Company")
                    {
                        if (myDisplay.displayState != CompanyDisplayData.DisplayState.Ending)
                        {
                            myDisplay.displayState = CompanyDisplayData.DisplayState.Ending;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets every logo sprite to scale 1, then scales the one matching the direction to 1.15.
        /// Only one logo is enlarged at a time, and any unmapped direction leaves all at 1. Sprites
        /// that are not of type CompanyName are untouched.
        /// </summary>
        private void makeImageLarger(string direction)
        {
            foreach (CompanyDisplayData myDisplay in myDisplayList)
            {
                if (myDisplay.displayType == CompanyDisplayData.DisplayType.CompanyName)
                {
                    // The reset comes before the switch, so the logo enlarged last frame shrinks
                    // back when the direction changes.
                    myDisplay.scale = 1f;
                    // Each case checks the sprite's own name. With six logos, the matching case
                    // enlarges exactly one of them.
                    switch (direction)
                    {
                        case "NW":
                            {
                                if (myDisplay.baseImageName == "BeFoogled")
                                {
                                    myDisplay.scale = 1.15f;
                                }
                            }
                            break;

                        case "N":
                            {
                                if (myDisplay.baseImageName == "Erron")
                                {
                                    myDisplay.scale = 1.15f;
                                }
                            }
                            break;

                        case "NE":
                            {
                                if (myDisplay.baseImageName == "FEAR-News-Network")
                                {
                                    myDisplay.scale = 1.15f;
                                }
                            }
                            break;

                        case "SW":
                            {
                                if (myDisplay.baseImageName == "Cheapy-Mart")
                                {
                                    myDisplay.scale = 1.15f;
                                }
                            }
                            break;

                        case "S":
                            {
                                if (myDisplay.baseImageName == "Von-Burger")
                                {
                                    myDisplay.scale = 1.15f;
                                }
                            }
                            break;

                        case "SE":
                            {
                                if (myDisplay.baseImageName == "NCI")
                                {
                                    myDisplay.scale = 1.15f;
                                }
                            }
                            break;
                        default:
                            myDisplay.scale = 1f;
                            break;
                    }
                }
            }


        }
        /// <summary>
        /// Moves the glow sprite to the fixed screen spot for a company direction, for example NW
        /// places it at (137, 41), the same spot addCompanyList starts it at. For any other
        /// direction it sets the glow to Ending.
        /// </summary>
        private void getGlowPosition(string direction, CompanyDisplayData myDisplay)
        {
            switch (direction)
            {
                case "NW":
                    {
                        myDisplay.myPosition = new Vector2(137, 41);
                    }
                    break;

                case "N":
                    {
                        myDisplay.myPosition = new Vector2(480, 42);
                    }
                    break;

                case "NE":
                    {
                        myDisplay.myPosition = new Vector2(778, 33);
                    }
                    break;

                case "SW":
                    {
                        myDisplay.myPosition = new Vector2(114, 441);
                    }
                    break;

                case "S":
                    {
                        myDisplay.myPosition = new Vector2(494, 440);
                    }
                    break;

                case "SE":
                    {
                        myDisplay.myPosition = new Vector2(849, 446);
                    }
                    break;

                default:
                    {
                        myDisplay.displayState = CompanyDisplayData.DisplayState.Ending;
                        // nothing to worry about, its in response to, X, keypressed
                    }
                    break;

            }
        }
        /// <summary>
        /// Rebuilds the per-company status tags on the list page. Unstarted and unassigned
        /// companies get an "Available" tag, started and unassigned ones a net amount, and assigned
        /// ones a team tag. Each position is a logo anchor plus a fixed offset. Companies with
        /// other names get nothing.
        /// </summary>
        private void addAvailableCompanies()
        {
            // Only earlier "Available" tags are filtered out before the new ones are added. Net
            // and team tags from an earlier call would stay in the list.
            List<CompanyDisplayData> newList = new List<CompanyDisplayData>();
            foreach (CompanyDisplayData myDisplay in myDisplayList)
            {
                if (myDisplay.baseImageName != "Available")
                { newList.Add(myDisplay); }
            }
            // Replaces the list object itself and does not edit it in place.
            myDisplayList = newList;

            // Appends to the new list. Tags are added in company list order, after the sprites
            // already present.
            foreach (CompanyData myCompany in myGameData.myCompanyList)
            {
                // The single & evaluates both flags. A company counts as available only when
                // neither started nor taken.
                if (myCompany.hasBeenStarted == false & myCompany.assignedToATeam == false)
                {
                    switch (myCompany.companyName)
                    {
                        case "BeFoogled":
                            {
                                addStaticImageTags("Available", new Vector2(153 + 43, 64 + 105));
                            }
                            break;
                        case "Erron":
                            {
                                addStaticImageTags("Available", new Vector2(492 + 44, 67 + 106));
                            }
                            break;
                        case "FEAR-News-Network":
                            {
                                addStaticImageTags("Available", new Vector2(835 + 82, 79 + 106));
                            }
                            break;
                        case "Cheapy-Mart":
                            {
                                addStaticImageTags("Available", new Vector2(155 + 42, 479 + 104));
                            }
                            break;
                        case "Von-Burger":
                            {
                                addStaticImageTags("Available", new Vector2(491 + 69, 478 + 101));
                            }
                            break;
                        case "NCI":
                            {
                                addStaticImageTags("Available", new Vector2(835 + 57, 482 + 105));
                            }

                            break;
                    }
                }
                else if (myCompany.assignedToATeam == false)
                {
                    // This branch covers a started company that no team holds: it gets a "Net"
                    // label and its signed net total.
                    switch (myCompany.companyName)
                    {
                        case "BeFoogled":
                            {
                                addNetAmount(new Vector2(153 + 2, 65 + 116), myCompany.netTotal);
                            }
                            break;
                        case "Erron":
                            {
                                addNetAmount(new Vector2(492 + 39, 67 + 113), myCompany.netTotal);
                            }
                            break;
                        case "FEAR-News-Network":
                            {
                                addNetAmount(new Vector2(817 + 35, 79 + 115), myCompany.netTotal);
                            }
                            break;
                        case "Cheapy-Mart":
                            {
                                addNetAmount(new Vector2(155 - 10, 483 + 112), myCompany.netTotal);
                            }
                            break;
                        case "Von-Burger":
                            {
                                addNetAmount(new Vector2(492 + 21, 479 + 114), myCompany.netTotal);
                            }
                            break;
                        case "NCI":
                            {
                                addNetAmount(new Vector2(817 + 16, 482 + 119), myCompany.netTotal);
                            }

                            break;
                    }
                }
                // A separate if and not part of the chain above, because an assigned company can
                // also be unstarted and so never reached the else branch.
                if (myCompany.assignedToATeam == true)
                {
                    switch (myCompany.companyName)
                    {
                        case "BeFoogled":
                            {
                                // The team tag's image name is built as "Team " plus teamAssigned
                                // plus "Working", and must match a region name in CompanyDetails
                                // for getRect.
                                addStaticImageTags("Team " + myCompany.teamAssigned + "Working", new Vector2(219, 108));
                            }
                            break;
                        case "Erron":
                            {
                                addStaticImageTags("Team " + myCompany.teamAssigned + "Working", new Vector2(559, 108));
                            }
                            break;
                        case "FEAR-News-Network":
                            {
                                addStaticImageTags("Team " + myCompany.teamAssigned + "Working", new Vector2(832 + 110, 107 + 32));
                            }
                            break;
                        case "Cheapy-Mart":
                            {
                                addStaticImageTags("Team " + myCompany.teamAssigned + "Working", new Vector2(813 - 590, 109 + 415));
                            }
                            break;
                        case "Von-Burger":
                            {
                                addStaticImageTags("Team " + myCompany.teamAssigned + "Working", new Vector2(586, 524));
                            }
                            break;
                        case "NCI":
                            {
                                addStaticImageTags("Team " + myCompany.teamAssigned + "Working", new Vector2(921, 524));
                            }

                            break;
                    }
                }

            }

        }

        /// <summary>
        /// Places a "Net" label, then the amount 30 pixels to its right. Since addDollarAmount
        /// steps 15 before its first glyph, the first character lands 45 right of the label.
        /// Vector2 is a struct, so moving myPosition here does not change the caller's value.
        /// </summary>
        private void addNetAmount(Vector2 myPosition, long dollarAmount)
        {
            addStaticImageTags("Net", myPosition);
               // Shifts the start so the digits follow the label instead of overlapping it.
               myPosition.X +=30;
            addDollarAmount(myPosition, dollarAmount);
        }
        /// <summary>
        /// Draws a currency amount one glyph per sprite. Each character of the C0 string becomes an
        /// image whose name is that character, placed left to right with its own spacing and
        /// height. Example for "$1,234" from x0: "$" at x0+15 (y-3), "1" at x0+40, "," at x0+51
        /// (y+14), then "2", "3" and "4" at x0+62, x0+77 and x0+92.
        /// </summary>
        private void addDollarAmount(Vector2 myPosition, long dollarAmount)
        {
            // C0 follows the current culture, so the symbols, separators and the form of negative
            // amounts depend on it. Any character it produces must exist as a region in
            // CompanyDetails.
            char[] stringCharacters = dollarAmount.ToString("C0").ToCharArray();
            float yPosition = myPosition.Y;
            string myCharacter = "";
            // Each glyph advances 15 pixels before it is placed. The step after placing then adds
            // extra width or pulls the next glyph closer.
            for (int i = 0; i < stringCharacters.Length; i++)
            {
                myCharacter = stringCharacters[i].ToString();
                // Y is reset from the saved base each time, so the raised dollar sign and lowered
                // comma do not shift later glyphs.
                if (myCharacter == "$")
                {
                    myPosition.Y = yPosition - 3;
                    myPosition.X += 15;
                }
                else if (myCharacter == ",")
                {
                    myPosition.Y = yPosition + 14;
                    myPosition.X += 15;
                }
                else
                {
                    myPosition.Y = yPosition;
                    myPosition.X += 15;
                }
                addStaticImageTags(myCharacter, myPosition);

                // After placing: "$" leaves 10 extra pixels, while ",", "1" and "(" pull the next
                // glyph 4 pixels closer. The "(" case covers cultures that wrap negative amounts
                // in parentheses.
                if (myCharacter == "$")
                { myPosition.X += 10; }
                else if (myCharacter == ",")
                {
                    myPosition.X += -4;
                }
                else if (myCharacter == "1")
                {
                    myPosition.X += -4;
                }
                else if (myCharacter == "(")
                {
                    myPosition.X += -4;
                }
            }
        }


        /// <summary>
        /// Adds one text or image tag from CompanyDetails by name at the given position. It starts
        /// at alpha 0 and has order 0.99, the highest used on these pages.
        /// </summary>
        private void addStaticImageTags(string imageName, Vector2 myPosition)
        {
            CompanyDisplayData myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = imageName;
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = myPosition;
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            // Starts invisible like most sprites here, so the tag is included in the page fade.
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.99f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplayList.Add(myDisplay);
        }
        /// <summary>
        /// Centres the current team's member portraits around x 640, half of the 1280-wide
        /// backdrop, and adds the team name tag and the select prompt. processGlow later shows or
        /// hides the select prompt.
        /// </summary>
        private void addCurrentChars()
        {
            // First pass: sums each member's portrait width by looking up the same names the
            // second pass places.
            int totalWidth = 0;
            foreach (CharacterData myCharacter in myGameData.currentTeam.myTeamMembers)
            {
                totalWidth += myGameData.getRect(myCharacter.name + ".exr", "CompanyDetails").Width;
            }
            // Example: widths 100, 120 and 80 sum to 300, so the start is 640 - 150 = 490. Integer
            // division drops the half pixel when the sum is odd.
            totalWidth = 640 - (totalWidth / 2);





            CompanyDisplayData myDisplay = new CompanyDisplayData();
            foreach (CharacterData myCharacter in myGameData.currentTeam.myTeamMembers)
            {
                myDisplay = new CompanyDisplayData();
                myDisplay.baseImageName = myCharacter.name + ".exr";
                myDisplay.lastImage = myDisplay.baseImageName;
                myDisplay.myPosition = new Vector2(totalWidth, 251);
                myDisplay.myTextureMapName = "CompanyDetails";
                myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
                myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
                myDisplay.myColor = new Color(255, 255, 255, 0);
                myDisplay.order = 0.64f;
                myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
                myDisplayList.Add(myDisplay);
                // Advances by the width just placed, so the portraits above sit at x 490, 590 and
                // 710 and the row ends at 790.
                totalWidth += myDisplay.mySpriteClipRectangle.Width;
            }
            myDisplay = new CompanyDisplayData();
            // The team tag name is "Team-" plus the team name and is placed at a fixed spot, not
            // centred like the portraits.
            myDisplay.baseImageName = "Team-" + myGameData.currentTeam.teamName;
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(364, 246);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.74f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "Select-Company";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(560, 390);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.65f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplayList.Add(myDisplay);
        }

        /// <summary>
        /// Adds the animated A-button prompt from the NumberButtons map. It is a Button type, so
        /// update re-reads its clip rectangle from lastImage every frame. It starts hidden, and
        /// processGlow shows or hides it on the list page.
        /// </summary>
        private void addAButton(Vector2 myPosition)
        {
            CompanyDisplayData myDisplay = new CompanyDisplayData();
            myDisplay.displayType = CompanyDisplayData.DisplayType.Button;
            myDisplay.baseImageName = "AButton";
            // The animation starts from this frame name and not from baseImageName, which is why
            // the rectangle below is looked up by lastImage.
            myDisplay.lastImage = "AButton_00047";
            myDisplay.myPosition = myPosition;
            myDisplay.myTextureMapName = "NumberButtons";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            // Must use lastImage, since no region is looked up by the plain base name here.
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.lastImage, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.9f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplay.currentFrame = 0;
            // Frame range handed to CompanyDisplayData, which steps currentFrame from 0.
            myDisplay.animatedMaxFrame = 47;
            myDisplayList.Add(myDisplay);
        }

        /// <summary>
        /// Builds the whole list page from scratch: backdrop, six company logos, character panel,
        /// border, glow, status tags and the A prompt. It clears first, so it is safe to call
        /// whenever the list page must be refreshed. Order values keep the backdrop at 0.1, the
        /// glow at 0.3, logos at 0.5 and the panel pieces between 0.6 and 0.74.
        /// </summary>
        public void addCompanyList()
        {
            // Makes the method rebuild the page instead of adding to it, so calling it twice does
            // not duplicate sprites.
            myDisplayList.Clear();

            //backdrop
            CompanyDisplayData myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "CompanyListBackground";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(0, 0);
            myDisplay.myTextureMapName = "CompanyListBackground";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            // Full-screen 1280 by 720 clip from the backdrop's own texture map, with no getRect
            // lookup.
            myDisplay.mySpriteClipRectangle = new Rectangle(0, 0, 1280, 720);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.1f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(10);
            myDisplayList.Add(myDisplay);

            //companies
            myDisplay = new CompanyDisplayData();

            myDisplay.baseImageName = "Erron";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(513, 33 + 52);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.5f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            // The CompanyName type is what makeImageLarger looks for, so only these six sprites
            // react to the stick.
            myDisplay.displayType = CompanyDisplayData.DisplayType.CompanyName;
            // The origin is set to the sprite's centre so that the 1.15 scale grows the logo
            // around its middle. The position is then moved by the same half size, so the logo
            // still appears at the given top-left corner.
            myDisplay.origin.Y = myDisplay.mySpriteClipRectangle.Height / 2;
            myDisplay.origin.X = myDisplay.mySpriteClipRectangle.Width / 2;
            // Example: a logo 200 wide and 80 tall given at (513, 85) ends up at (613, 125) with
            // origin (100, 40), so its top-left corner stays at (513, 85).
            myDisplay.myPosition.X += myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.Y += myDisplay.mySpriteClipRectangle.Height / 2;
            // A company held by a team gets targetAlpha 100 out of 255, so it shows dimmer than
            // free ones.
            if (checkAssigned(myDisplay.baseImageName))
            {
                myDisplay.targetAlpha = 100;
            }
            myDisplayList.Add(myDisplay);



            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "BeFoogled";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(153, 33 + 53);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.5f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplay.displayType = CompanyDisplayData.DisplayType.CompanyName;
            myDisplay.origin.Y = myDisplay.mySpriteClipRectangle.Height / 2;
            myDisplay.origin.X = myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.X += myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.Y += myDisplay.mySpriteClipRectangle.Height / 2;
            if (checkAssigned(myDisplay.baseImageName))
            {
                myDisplay.targetAlpha = 100;
            }
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "FEAR-News-Network";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(835, 33 + 54);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.5f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplay.displayType = CompanyDisplayData.DisplayType.CompanyName;
            myDisplay.origin.Y = myDisplay.mySpriteClipRectangle.Height / 2;
            myDisplay.origin.X = myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.X += myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.Y += myDisplay.mySpriteClipRectangle.Height / 2;
            if (checkAssigned(myDisplay.baseImageName))
            {
                myDisplay.targetAlpha = 100;
            }
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "Cheapy-Mart";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(152, 490);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.5f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplay.displayType = CompanyDisplayData.DisplayType.CompanyName;
            myDisplay.origin.Y = myDisplay.mySpriteClipRectangle.Height / 2;
            myDisplay.origin.X = myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.X += myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.Y += myDisplay.mySpriteClipRectangle.Height / 2;
            if (checkAssigned(myDisplay.baseImageName))
            {
                myDisplay.targetAlpha = 100;
            }
            myDisplayList.Add(myDisplay);



            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "Von-Burger";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(504, 492);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.5f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplay.displayType = CompanyDisplayData.DisplayType.CompanyName;
            myDisplay.origin.Y = myDisplay.mySpriteClipRectangle.Height / 2;
            myDisplay.origin.X = myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.X += myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.Y += myDisplay.mySpriteClipRectangle.Height / 2;
            if (checkAssigned(myDisplay.baseImageName))
            {
                myDisplay.targetAlpha = 100;
            }
            myDisplayList.Add(myDisplay);



            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "NCI";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(836, 486);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.5f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplay.displayType = CompanyDisplayData.DisplayType.CompanyName;
            myDisplay.origin.Y = myDisplay.mySpriteClipRectangle.Height / 2;
            myDisplay.origin.X = myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.X += myDisplay.mySpriteClipRectangle.Width / 2;
            myDisplay.myPosition.Y += myDisplay.mySpriteClipRectangle.Height / 2;
            if (checkAssigned(myDisplay.baseImageName))
            {
                myDisplay.targetAlpha = 100;
            }
            myDisplayList.Add(myDisplay);

            //background imges
            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "BackdropChars";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(354, 230);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.6f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "Background.exr";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(354, 230);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.61f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplayList.Add(myDisplay);

            // Called between the backdrop pieces (0.6, 0.61) and the border (0.65), so the
            // portraits at 0.64 fall between them by order.
            addCurrentChars();

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "Border";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(354, 230);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.65f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(30);
            myDisplayList.Add(myDisplay);


            //glow
            myDisplay = new CompanyDisplayData();
            // The glow starts at the NW spot and in NotStarted, so it stays hidden until
            // processGlow sets it Starting when the stick points at a free company.
            myDisplay.baseImageName = "GlowSpot";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(137, 41);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.3f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(10);
            // NotStarted is neither Starting nor Waiting, so the first valid direction triggers
            // the glow's fade-in.
            myDisplay.displayState = CompanyDisplayData.DisplayState.NotStarted;
            // Only matches if a company in the list carries this sprite's name.
            if (checkAssigned(myDisplay.baseImageName))
            {
                myDisplay.targetAlpha = 100;
            }
            myDisplayList.Add(myDisplay);

            // Comes after every other sprite so its filter and append work on the finished page.
            // It replaces myDisplayList with a new list, and the A button below is added to that
            // new list.
            addAvailableCompanies();
            addAButton(new Vector2(807, 362));

        }

        /// <summary>
        /// True when any company with this name is assigned to a team. Unlike
        /// isValidCompanyDirection it keeps scanning past a match that is not assigned, so a
        /// duplicate name that is assigned still counts.
        /// </summary>
        private bool checkAssigned(string companyName)
        {
            foreach (CompanyData myCompany in myGameData.myCompanyList)
            {
                if (companyName == myCompany.companyName & myCompany.assignedToATeam == true)
                { return true; }
            }

            return false;

        }
        /// <summary>
        /// Builds a revenue page of matte shapes, text labels, a text box and a connector over a
        /// full-screen backdrop, after clearing the list. update has no case for RevenueStack, so
        /// its sprites are animated only if something else calls their update.
        /// </summary>
        public void addRevenueStack()
        {
            myDisplayList.Clear();

            //revenue background
            CompanyDisplayData myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "RevenueBackground";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(0, 0);
            myDisplay.myTextureMapName = "RevenueBackground";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = new Rectangle(0, 0, 1280, 720);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.1f;
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(10);
            myDisplayList.Add(myDisplay);




            // The mattes (0.7) sit below their matching text labels (0.75). Most of these sprites
            // set no changeSpan and keep CompanyDisplayData's own default.
            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "BaseMatte";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(244, 75);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.7f;
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "GoodMatte";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(505, 137);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.7f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "VeryGoodMatte";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(762, 216);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.7f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "QuestionableMatte";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(303, 236);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.7f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "EvilMatte";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(563, 304);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.7f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "BaseText";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(273, 104);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.75f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "GoodText";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(534, 166);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.75f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);


            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "VeryGoodText";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(795, 245);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.75f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);


            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "QuestionableText";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(330, 266);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.75f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);


            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "EvilText";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(595, 334);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.75f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);

            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "TextBox";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(286, 395);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.order = 0.8f;
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplayList.Add(myDisplay);


            myDisplay = new CompanyDisplayData();
            myDisplay.baseImageName = "RevenueConnect";
            myDisplay.lastImage = myDisplay.baseImageName;
            myDisplay.myPosition = new Vector2(367, 101);
            myDisplay.myTextureMapName = "CompanyDetails";
            myDisplay.myTextureMap = myGameData.getTextureMap(myDisplay.myTextureMapName);
            myDisplay.mySpriteClipRectangle = myGameData.getRect(myDisplay.baseImageName, myDisplay.myTextureMapName);
            myDisplay.myColor = new Color(255, 255, 255, 0);
            myDisplay.order = 0.4f;
            // The connector is the only sprite here with a 60 ms changeSpan, and its order of 0.4
            // is the lowest after the backdrop.
            myDisplay.changeSpan = TimeSpan.FromMilliseconds(60);
            myDisplayList.Add(myDisplay);
        }

    }
}

/*
 * Runs one round of a box-picking game on a grid. startUp builds the grid, hides grade and cheat
 * values under the boxes and lays out team portraits; update is then called every frame with the
 * elapsed milliseconds to move a cursor, reveal picked boxes and finally show the resulting dollar
 * change. Every drawable item lives in myDisplayList as a BoxSelectDisplayData entry, told apart
 * by displayType and moved along through displayState, and nearly every step finds its targets by
 * scanning that list by type, row and column. startUpType moves from StartUp through SelectBoxes
 * and Summary to Close, and update does nothing while it is still Stopped. Revealing a cheat box
 * offers a menu; accepting it raises currentCheats, which sends update into an automatic sequence
 * that marks random unpicked boxes and reveals them without spending picks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections;

namespace PlayBlockSelect
{
    /// <summary>
    /// Holds all state for one round and can be reused by calling startUp again, which clears both
    /// display lists, the cursor, the pick and cheat counts and the cheat stage. Flags such as
    /// shutdown, closeWindow, showActivateMenu and doShake, and the timing accumulators, are not
    /// reset by startUp and keep their last values.
    /// </summary>
    public class BoxControl
    {
        /// <summary>
        /// Set true by startUp; nothing in this class sets it back to false.
        /// </summary>
        public bool isActive;
        /// <summary>
        /// Copied from myRandomBoxChoices.playBlockState at startUp. It chooses which stored cheat
        /// total is used, which label is shown, which cheat value is placed and which cheat video
        /// is named; wherever the code only tests for Revenue, any other value is handled as cost.
        /// </summary>
        public stateMainTypeEnum stateMainType;
        /// <summary>
        /// Picks left in this round. Starts at totalChoices, drops by one per ordinary reveal, and
        /// at zero update moves to the summary once every prize entry rests in Waiting.
        /// </summary>
        public int currentPicks;
        /// <summary>
        /// Cheats still to be carried out. While it is non-zero, update runs the cheat sequence
        /// instead of normal picking; flipABox counts it down to zero.
        /// </summary>
        public int currentCheats;
        /// <summary>
        /// How many boxes the running cheat sequence has marked; doCheats compares it with
        /// currentCheats to know when marking is finished.
        /// </summary>
        public int assignedCheats;
        /// <summary>
        /// Share of changeSpan gathered since the last cursor checkpoint; a checkpoint is reached
        /// once it passes 1.
        /// </summary>
        double changeProgress;
        /// <summary>
        /// Share of the current ring interval gathered; passing 1 spawns a new ring.
        /// </summary>
        double changeLongerProgress;
        /// <summary>
        /// Share of changeSpanShort gathered; passing cheatI advances cheatStateCounter by one.
        /// </summary>
        double changeCheatProgress;
        /// <summary>
        /// Stage counter of the cheat sequence: 0 means not started, small values time the marking
        /// of boxes, and 100 and 101 drive the final reveal.
        /// </summary>
        int cheatStateCounter;
        /// <summary>
        /// Ring interval in milliseconds, since it is passed to TimeSpan.FromMilliseconds. It grows
        /// by 125 after each ring and drops back to 125 once it passes 1500.
        /// </summary>
        int longerSeconds;
        /// <summary>
        /// True while the cheat offer is shown; in update A accepts it and B dismisses it.
        /// </summary>
        public bool showActivateMenu = false;
        /// <summary>
        /// Raised when a cheat prize is revealed; it becomes showActivateMenu only after every
        /// prize entry has reached Waiting, so the offer never covers a running reveal.
        /// </summary>
        bool showActiveMenuPending = false;
        /// <summary>
        /// Raised by update after the last pick while any prize entry has not yet reached Waiting;
        /// nothing in this class lowers it.
        /// </summary>
        public bool closeWindow = false;
        /// <summary>
        /// Raised on every update once the round is in Close.
        /// </summary>
        public bool shutdown = false;
        /// <summary>
        /// Raised together with pad vibration when a cheat prize is revealed, lowered when the
        /// cheat offer opens.
        /// </summary>
        public bool doShake = false;
        /// <summary>
        /// Threshold changeCheatProgress must pass for one cheat tick. Every assignment in this
        /// class sets it to 1.0, so one tick takes one changeSpanShort.
        /// </summary>
        float cheatI = 0.0f;
        /// <summary>
        /// Raised on the frame A accepts the cheat; the next update counts the cheat, so the count
        /// lands one frame after addCheatVideo has already named the video.
        /// </summary>
        bool cheatSelectedPause = false;
        /// <summary>
        /// Round phase. Stays Stopped until startUp runs, and update has no branch for Stopped.
        /// </summary>
        startUpEnum startUpType = startUpEnum.Stopped;

        private bool waitingToCheat;

        /// <summary>
        /// False while cheats are owed and boxes are still in their intro animation; both the first
        /// cursor placement and the cheat sequence wait for it to become true.
        /// </summary>
        private bool isOkToCheatAnimationDone;

        ArrayList mySelectRectRects = new ArrayList();

        /// <summary>
        /// Every animated item of the round: strip, boxes, prizes, labels, pick number, rings,
        /// cheat bars and markers, dollar digits. Order matters, because the arrange methods add
        /// boxes row by row and several scans stop at the first match.
        /// </summary>
        public List<BoxSelectDisplayData> myDisplayList = new List<BoxSelectDisplayData>();
        /// <summary>
        /// Four entries per shown team member, built by addSingleChar and animated only while the
        /// cheat offer is on screen.
        /// </summary>
        public List<DisplayData> myDisplayCharList = new List<DisplayData>();

        /// <summary>
        /// Input source polled through padAPressed, padBPressed and joyLeftDirection, and the
        /// receiver of the vibrate flag.
        /// </summary>
        public GamePadControl myGamePad = new GamePadControl();
        /// <summary>
        /// Cursor cell. -1 in either coordinate means nothing is highlighted, since no box has row
        /// or column -1.
        /// </summary>
        int currentRow = 3;
        int currentCol = 2;

        /// <summary>
        /// Minimum time between cursor steps while the stick is held.
        /// </summary>
        TimeSpan changeSpan = TimeSpan.FromMilliseconds(150);
        /// <summary>
        /// Length of one cheat tick.
        /// </summary>
        TimeSpan changeSpanShort = TimeSpan.FromMilliseconds(10);
        /// <summary>
        /// Rebuilt from longerSeconds before each use.
        /// </summary>
        TimeSpan changeLongerSpan = TimeSpan.FromMilliseconds(150);

        /// <summary>
        /// Shared game state used throughout: round settings in myRandomBoxChoices, cheat totals,
        /// company figures, texture and rectangle lookup, the sound queue and the video list.
        /// </summary>
        public GameData myGameData = new GameData();

        /// <summary>
        /// Grid layout 1, 2 or 3, meaning 5, 7 or 9 columns; it selects the column spacing, the
        /// hole in the middle row and the wrap rules for the cursor.
        /// </summary>
        int boxDisplayNumber = 1;

        /// <summary>
        /// Resets and builds a new round. The order of steps is required: picks must be set before
        /// loadDisplayArray creates the pick number, boxes must exist before addRandomValues gives
        /// them values, and values must be final before addDorminateCheat copies them into prizes.
        /// </summary>
        public void startUp()
        {
            //clear displays.
            myDisplayList.Clear();
            myDisplayCharList.Clear();

            // The side chosen here decides which stored cheat total seeds currentCheats below.
            stateMainType = myGameData.myRandomBoxChoices.playBlockState;

            isActive = true;
            currentPicks = myGameData.myRandomBoxChoices.totalChoices;
            waitingToCheat = false;

            // currentCheats starts at the stored total for this side, the same total that
            // accepting a cheat increments, so a non-zero total makes the round open with the
            // cheat sequence.
            if (stateMainType == stateMainTypeEnum.Revenue)
            {
                currentCheats = myGameData.totalRevenueCheats;
            }
            else
            {
                currentCheats = myGameData.totalCostCheats;
            }
            // With cheats owed, cursor placement and marking wait for the box intro to end; with
            // none, nothing has to wait.
            if (currentCheats > 0)
            {
                isOkToCheatAnimationDone = false;
            }
            else
            {
                isOkToCheatAnimationDone = true;
            }
            // All three branches set 1.0, so the tick threshold is the same whatever the cheat
            // count.
            if (currentCheats == 1)
            {
                cheatI = 1.0f;
            }
            else if (currentCheats == 2)
            {
                cheatI = 1.0f;
            }
            else
            {
                cheatI = 1.0f;
            }
            // Easy, Medium and Hard give 22, 32 and 42 boxes: grids of 5x5, 5x7 and 5x9, each less
            // a three-cell hole in the middle row. Any other difficulty uses the largest grid.
            switch (myGameData.myRandomBoxChoices.boxLevel)
            {
                case CompanyExandData.difficultyEnum.Easy:
                    boxDisplayNumber = 1;
                    break;
                case CompanyExandData.difficultyEnum.Medium:
                    boxDisplayNumber = 2;
                    break;
                case CompanyExandData.difficultyEnum.Hard:
                    boxDisplayNumber = 3;
                    break;
                default:
                    boxDisplayNumber = 3;
                    break;

            }
            loadDisplayArray(boxDisplayNumber);

            loadDisplayCharList();
            // level picks the grade most boxes get; see addRandomValues.
            addRandomValues(myGameData.myRandomBoxChoices.level);
            addDorminateCheat();
            // No cursor during the intro, so no box is highlighted until update places one.
            currentRow = -1;
            currentCol = -1;

            

            cheatStateCounter = 0;
            // Takes update out of the Stopped state.
            startUpType = startUpEnum.StartUp;
            updatePickNumber();
        }

        /// <summary>
        /// Per-frame step; elapsedTime is in milliseconds, since it is divided by
        /// TimeSpan.TotalMilliseconds. StartUp only waits to place the cursor; SelectBoxes runs
        /// normal picking when no cheats are owed and the cheat sequence otherwise; Summary
        /// animates the result and waits for A; Close raises shutdown.
        /// </summary>
        public void update(double elapsedTime)
        {
            if (startUpType == startUpEnum.StartUp || startUpType == startUpEnum.SelectBoxes)
            {
                // In StartUp the cursor is set to row 3, column 2 once the intro no longer blocks
                // it; that cell is a box in every layout. updateAnimatedImages then switches to
                // SelectBoxes when that box settles in Waiting.
                if (startUpType != startUpEnum.SelectBoxes)
                {
                    if (isOkToCheatAnimationDone)
                    {
                        currentRow = 3;
                        currentCol = 2;
                    }
                }
                else if (currentCheats == 0)
                {
                    // Normal picking. If no cursor is set yet, it starts at row 3, column 2.
                    if (currentRow == -1)
                    {
                        currentRow = 3;
                        currentCol = 2;
                    }
                    // Stick movement is ignored while the offer is open and until every prize
                    // entry is in Waiting, so the cursor cannot leave a box during its reveal.
                    if (currentPicks > 0 && !showActivateMenu && isPrizeAnimationOver())
                    {
                        moveSelectLocation(elapsedTime);
                    }
                    // A only takes effect on a box in Over, the highlighted state;
                    // selectCurrentBox ignores a box already Selected, so no box can be picked
                    // twice.
                    if (myGamePad.padAPressed && currentPicks > 0 && !showActivateMenu)
                    {
                        selectCurrentBox(currentRow, currentCol,false);
                    }
                    // Idle ring pulse: intervals run 125, 250 and so on up to 1500 ms, then
                    // restart at 125. While longerSeconds is still 0, any positive elapsed time
                    // divided by zero gives infinity, so the first ring appears at once.
                    changeLongerSpan = TimeSpan.FromMilliseconds(longerSeconds);
                    changeLongerProgress += elapsedTime / changeLongerSpan.TotalMilliseconds;
                    if (changeLongerProgress > 1)
                    {
                        // With no picks left or the offer open, no ring spawns and progress keeps
                        // growing past 1, so the first frame after that spawns a ring immediately.
                        if (currentPicks > 0 && !showActivateMenu)
                        {
                            longerSeconds += 125;
                            changeLongerProgress = 0;
                            addNewRing();
                            if (longerSeconds > 1500)
                            {
                                longerSeconds = 125;
                            }
                        }
                    }
                }
                else
                {
                    // isOkToCheat must run before doCheats so the sequence sees whether the box
                    // intro has ended.
                    isOkToCheat();
                    doCheats(elapsedTime);
                }
                // The offer waits for the revealing prize to finish animating; opening it stops
                // the shake and vibration.
                if (showActiveMenuPending && isPrizeAnimationOver())
                {
                    doShake = false;
                    myGamePad.vibrate = false;
                    showActivateMenu = true;
                    showActiveMenuPending = false;
                }
                // Runs on the frame after A accepted the cheat, since the flag is raised further
                // down. It closes the offer and counts the cheat in both the stored total and
                // currentCheats; the latter sends the next update into doCheats.
                if (cheatSelectedPause)
                {
                    showActivateMenu = false;
                    if (stateMainType == stateMainTypeEnum.Revenue)
                    {
                        myGameData.totalRevenueCheats++;
                    }
                    else
                    {
                        myGameData.totalCostCheats++;
                    }
                    currentCheats++;
                    cheatSelectedPause = false;
                }

                // While the offer is shown the portraits animate; A queues the cheat video, B
                // closes the offer without a cheat.
                if (showActivateMenu)
                {
                    animateSmallChars(elapsedTime);
                    if (myGamePad.padAPressed)
                    {
                        addCheatVideo();
                        cheatSelectedPause = true;
                    }
                    else if (myGamePad.padBPressed)
                    {
                        showActivateMenu = false;
                    }
                }


                // Runs in both StartUp and SelectBoxes, and is where the phase first becomes
                // SelectBoxes.
                updateAnimatedImages(elapsedTime);
                // After the last pick, closeWindow is raised while any prize entry is not in
                // Waiting. Once all are, the round moves to Summary, addDollarAmount builds the
                // result, and the return skips the rest of this frame.
                if (currentPicks == 0)
                {// after last pick & it all ready
                    bool isAnimationwaiting = false;
                    foreach (BoxSelectDisplayData prizeTemplate in myDisplayList)
                    {
                        if (prizeTemplate.displayType == BoxSelectDisplayData.DisplayTypeEnum.Prize)
                        {
                            if (!(prizeTemplate.displayState == BoxSelectDisplayData.DisplayStateEnum.Waiting))
                            {
                                isAnimationwaiting = true;
                                closeWindow = true;
                                break;
                            }
                        }

                    }
                    if (!isAnimationwaiting)
                    {
                        startUpType = startUpEnum.Summary;
                        // Queued once, on the frame the round enters Summary.
                        myGameData.mySFX.Add("Echo swoosh");
                        addDollarAmount();
                        return;//going to summary screen.
                    }
                }

            }
            else if (startUpType== startUpEnum.Summary)
            {
                // Summary: end animations run, A moves to Close, and the ring keeps pulsing at the
                // cursor, which addDollarAmount moved onto the winning prize.
                updateAnimateEndPickImages(elapsedTime);
                if (myGamePad.padAPressed)
                {
                    startUpType = startUpEnum.Close;
                }
                // Same ring cycle as during picking, without the picks and offer check.
                changeLongerSpan = TimeSpan.FromMilliseconds(longerSeconds);
                changeLongerProgress += elapsedTime / changeLongerSpan.TotalMilliseconds;
                if (changeLongerProgress > 1)
                {
                    longerSeconds += 125;
                    changeLongerProgress = 0;
                    addNewRing();
                    if (longerSeconds > 1500)
                    {
                        longerSeconds = 125;
                    }
                }

            }
            else if (startUpType == startUpEnum.Close)
            {
                // Close raises shutdown on every frame and keeps the end animations running so
                // fades can finish.
                shutdown = true;
                updateAnimateEndPickImages(elapsedTime);
            }
        }

        /// <summary>
        /// Sets isOkToCheatAnimationDone once no Box entry is in NotStarted or Starting. Once true,
        /// this method does not check again; only startUp can clear it.
        /// </summary>
        private void isOkToCheat()
        {
            if (isOkToCheatAnimationDone == false)
            {
                bool isStillAnimating = false;
                foreach (BoxSelectDisplayData currentDisplay in myDisplayList)
                {
                    if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box)
                    {
                        if (currentDisplay.displayState == BoxSelectDisplayData.DisplayStateEnum.NotStarted || currentDisplay.displayState == BoxSelectDisplayData.DisplayStateEnum.Starting)
                        {
                            isStillAnimating = true;
                        }
                    }
                }
                if (!isStillAnimating)
                {
                    isOkToCheatAnimationDone = true;
                }
            }
        }

        /// <summary>
        /// Chooses the best selected prize and shows its effect. Grades rank One (F) to Five (A)
        /// through returnCurrentValueForPrize; cheat prizes rank 0 there, so they never beat the
        /// starting placeholder, which holds One. If no graded prize was picked, the placeholder,
        /// which is not in myDisplayList, wins with value One. Example: selected C and A prizes
        /// give A, so selectedLevel 5 and playerChoice "A".
        /// </summary>
        private void addDollarAmount()
        {
            BoxSelectDisplayData currentPrizeSelected = new BoxSelectDisplayData();
            currentPrizeSelected.currentValue = BoxSelectDisplayData.boxValueEnum.One;
            foreach (BoxSelectDisplayData prizeTemplate in myDisplayList)
            {
                if (prizeTemplate.displayType == BoxSelectDisplayData.DisplayTypeEnum.Prize && prizeTemplate.hasBeenSelected)
                {
                    //check to see if this is the highest value prize that was selected.
                    if (returnCurrentValueForPrize(true, currentPrizeSelected.currentValue) <= returnCurrentValueForPrize(true, prizeTemplate.currentValue))
                    {
                        // Ties go to the later selected prize in list order, because the
                        // comparison is <=.
                        currentPrizeSelected = prizeTemplate;
                    }
                    // Every selected prize is set to OverReturn first; the winner is then set back
                    // to Waiting and flagged isSelectedPrize, which keeps it bright in
                    // updateAnimateEndPickImages.
                    prizeTemplate.displayState = BoxSelectDisplayData.DisplayStateEnum.OverReturn;
                }
            }
            currentPrizeSelected.displayState = BoxSelectDisplayData.DisplayStateEnum.Waiting;
            currentPrizeSelected.isSelectedPrize = true;
            // The summary ring is drawn around the winner's cell.
            currentCol = currentPrizeSelected.column;
            currentRow = currentPrizeSelected.row;
            myGameData.myRandomBoxChoices.selectedLevel = getBoxNumberEnum(currentPrizeSelected.currentValue);
            // playerChoice is the letter compared against previousLetter below.
            myGameData.myRandomBoxChoices.playerChoice = getBoxLetterEnum(currentPrizeSelected.currentValue);

            string dollarAmount;
            long amount;
            string currentLetter;

            // Without a multiplier, a previous letter of "X" shows a plain amount, while any other
            // previous letter shows a signed change only if the new letter ranks strictly better.
            // With a multiplier, a change is shown only if the letter ranks better. In every other
            // case a NoChange graphic is added instead of digits.
            if (!myGameData.myRandomBoxChoices.isAMultiplier)
            {

                if (myGameData.myRandomBoxChoices.playBlockState == stateMainTypeEnum.Revenue && myGameData.myRandomBoxChoices.previousLetter == "X")
                {
                    // Revenue with no previous letter: the revenue base for the new letter,
                    // formatted with C0, the current culture's currency format with no decimals.
                    amount = myGameData.currentSelectedCompany.getRevenueBaseByLetter(getBoxLetterEnum(currentPrizeSelected.currentValue));
                    dollarAmount = amount.ToString("C0");
                    addZeroToDollar(dollarAmount);
                }
                else if (myGameData.myRandomBoxChoices.playBlockState == stateMainTypeEnum.Cost && myGameData.myRandomBoxChoices.previousLetter == "X")
                {
                    // Cost with no previous letter: the revenue base tied to pending letter 0
                    // minus the cost base for the new letter; a negative result is shown with the
                    // culture's negative currency pattern.
                    currentLetter = myGameData.currentSelectedCompany.getPendingLetter(0);
                    amount = myGameData.currentSelectedCompany.getRevenueBaseByLetter(currentLetter);
                    amount -= myGameData.currentSelectedCompany.getCostBaseByLetter(getBoxLetterEnum(currentPrizeSelected.currentValue));
                    dollarAmount = amount.ToString("C0");
                    addZeroToDollar(dollarAmount);
                }
                else if (myGameData.myRandomBoxChoices.playBlockState == stateMainTypeEnum.Revenue && myGameData.myRandomBoxChoices.previousLetter != "X")
                {
                    // translateToNumber ranks A as 1 and F as 5, so a lower number is a better
                    // grade; the same letter again counts as no improvement.
                    if (translateToNumber(myGameData.myRandomBoxChoices.playerChoice) < translateToNumber(myGameData.myRandomBoxChoices.previousLetter))
                    {
                        amount = myGameData.currentSelectedCompany.getRevenueBaseByLetter(getBoxLetterEnum(currentPrizeSelected.currentValue));
                        // The difference from previousValue is scaled by the company's
                        // RevenueMultiplier().
                        dollarAmount = getPlusMinusAmount(myGameData.myRandomBoxChoices.previousValue, amount, myGameData.currentSelectedCompany.RevenueMultiplier());
                        addZeroToDollar(dollarAmount);
                    }
                    else
                    {
                        // The NoChange graphic takes the place of the digits, placed at the same
                        // spot as the side label.
                        BoxSelectDisplayData noChange = new BoxSelectDisplayData();
                        noChange.displayType = BoxSelectDisplayData.DisplayTypeEnum.NoChange;
                        noChange.lastImage = "NoChange_00000";
                        noChange.baseImageName = "NoChange_";
                        noChange.mySpriteClipRectangle = myGameData.getRect(noChange.lastImage, noChange.myTextureMapName);
                        noChange.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
                        noChange.myPosition.X = 500;
                        noChange.myPosition.Y = 320;
                        noChange.numberGoal = 5;
                        noChange.myTextureMap = myGameData.getTextureMap("NumberButtons");
                        noChange.myTextureMapName = "NumberButtons";
                        myDisplayList.Add(noChange);
                    }
                }
                else if (myGameData.myRandomBoxChoices.playBlockState == stateMainTypeEnum.Cost && myGameData.myRandomBoxChoices.previousLetter != "X")
                {
                    if (translateToNumber(myGameData.myRandomBoxChoices.playerChoice) < translateToNumber(myGameData.myRandomBoxChoices.previousLetter))
                    {
                        // Cost improvement: current revenue minus the cost base for the new
                        // letter, compared with the current net and not scaled.
                        amount = myGameData.currentSelectedCompany.RevenueCurrent;
                        amount -= myGameData.currentSelectedCompany.getCostBaseByLetter(getBoxLetterEnum(currentPrizeSelected.currentValue));
                        dollarAmount = getPlusMinusAmount(myGameData.currentSelectedCompany.netCurrent, amount, 1);
                        addZeroToDollar(dollarAmount);
                    }
                    else
                    {
                        BoxSelectDisplayData noChange = new BoxSelectDisplayData();
                        noChange.displayType = BoxSelectDisplayData.DisplayTypeEnum.NoChange;
                        noChange.lastImage = "NoChange_00000";
                        noChange.baseImageName = "NoChange_";
                        noChange.mySpriteClipRectangle = myGameData.getRect(noChange.lastImage, noChange.myTextureMapName);
                        noChange.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
                        noChange.myPosition.X = 500;
                        noChange.myPosition.Y = 320;
                        noChange.numberGoal = 5;
                        noChange.myTextureMap = myGameData.getTextureMap("NumberButtons");
                        noChange.myTextureMapName = "NumberButtons";
                        myDisplayList.Add(noChange);
                    }
                }
            }
            else //multiplier entered in
            {
                // With a multiplier, a previousLetter of "X" ranks 6, so any of A to F counts as
                // better.
                if (myGameData.myRandomBoxChoices.playBlockState == stateMainTypeEnum.Revenue)
                {
                    if (translateToNumber(myGameData.myRandomBoxChoices.playerChoice) < translateToNumber(myGameData.myRandomBoxChoices.previousLetter))
                    {
                        // The amount already comes as a change, so only a '+' is added for
                        // positive values; zero and negative amounts keep the C0 formatting as it
                        // is.
                        amount = myGameData.currentSelectedCompany.getNewAmountBasedOnModifier(getBoxLetterEnum(currentPrizeSelected.currentValue), myGameData.myRandomBoxChoices.previousLetter, myGameData.myRandomBoxChoices.companyExpandData);
                        if (amount > 0)
                        {
                            dollarAmount = '+' + amount.ToString("C0");
                        }
                        else
                        {
                            dollarAmount = amount.ToString("C0");
                        }
                        
                        addZeroToDollar(dollarAmount);
                    }
                    else
                    {
                        BoxSelectDisplayData noChange = new BoxSelectDisplayData();
                        noChange.displayType = BoxSelectDisplayData.DisplayTypeEnum.NoChange;
                        noChange.lastImage = "NoChange_00000";
                        noChange.baseImageName = "NoChange_";
                        noChange.mySpriteClipRectangle = myGameData.getRect(noChange.lastImage, noChange.myTextureMapName);
                        noChange.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
                        noChange.myPosition.X = 500;
                        noChange.myPosition.Y = 320;
                        noChange.numberGoal = 5;
                        noChange.myTextureMap = myGameData.getTextureMap("NumberButtons");
                        noChange.myTextureMapName = "NumberButtons";
                        myDisplayList.Add(noChange);
                    }
                }
                else if (myGameData.myRandomBoxChoices.playBlockState == stateMainTypeEnum.Cost)
                {
                    if (translateToNumber(myGameData.myRandomBoxChoices.playerChoice) < translateToNumber(myGameData.myRandomBoxChoices.previousLetter))
                    {
                        amount = myGameData.currentSelectedCompany.getNewAmountBasedOnModifier(getBoxLetterEnum(currentPrizeSelected.currentValue), myGameData.myRandomBoxChoices.previousLetter, myGameData.myRandomBoxChoices.companyExpandData);
                        // Cost under a multiplier: the new amount is compared with previousValue,
                        // unscaled.
                        dollarAmount = getPlusMinusAmount(myGameData.myRandomBoxChoices.previousValue, amount, 1);
                        addZeroToDollar(dollarAmount);
                    }
                    else
                    {
                        BoxSelectDisplayData noChange = new BoxSelectDisplayData();
                        noChange.displayType = BoxSelectDisplayData.DisplayTypeEnum.NoChange;
                        noChange.lastImage = "NoChange_00000";
                        noChange.baseImageName = "NoChange_";
                        noChange.mySpriteClipRectangle = myGameData.getRect(noChange.lastImage, noChange.myTextureMapName);
                        noChange.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
                        noChange.myPosition.X = 500;
                        noChange.myPosition.Y = 320;
                        noChange.numberGoal = 5;
                        noChange.myTextureMap = myGameData.getTextureMap("NumberButtons");
                        noChange.myTextureMapName = "NumberButtons";
                        myDisplayList.Add(noChange);
                    }
                }
            }
        }

        /// <summary>
        /// Formats the change from previous to amount: the absolute difference is scaled by
        /// multiplier and truncated to whole units, a fall or no change is wrapped in parentheses
        /// and a rise gets '+'. Example: previous 2000, amount 1500, multiplier 2 gives 1000 and
        /// "($1,000)" under en-US formatting; previous 1000, amount 1500, multiplier 1 gives
        /// "+$500". Equal values show zero in parentheses.
        /// </summary>
        private string getPlusMinusAmount(long previous, long amount, decimal multiplier)
        {
            long difference = Math.Abs(amount - previous);
            difference = (long)((decimal)difference * multiplier);
            if (previous >= amount)
            {return "(" + difference.ToString("C0") + ")"; }
            else
            { return "+" + difference.ToString("C0"); }
        }

        /// <summary>
        /// Grade letter to rank, A best at 1. There is no E; "X" and any other string fall to 6,
        /// below F.
        /// </summary>
        private int translateToNumber(string a)
        {
            switch(a)
            {
                case "A":
                    return 1;
                case "B":
                    return 2;
                case "C":
                    return 3;
                case "D":
                    return 4;
                case "F":
                    return 5;
                default:
                    return 6;
            }
        }

        /// <summary>
        /// Adds one Dollar display per character of the formatted amount, each holding the full
        /// string and a position from the length down to 1. Example: "+$500" has 5 characters and
        /// adds positions 5 to 1 at X 710, 730, 750, 770 and 790.
        /// </summary>
        private void addZeroToDollar(string amount)
        {
            for (int i = amount.Length; i > 0; i--)
            {
                myDisplayList.Add(dollarObjectTemplate(amount, i));
            }
        }

        /// <summary>
        /// Runs when the offer is accepted: calls doCharCheat, adds a paused video at order 2 named
        /// by side and by the stored total plus one, and raises isOverRideVideo. The total is only
        /// incremented on the next frame, so the name already carries this cheat's number: a stored
        /// total of 0 gives "RevenueCheat1".
        /// </summary>
        private void addCheatVideo()
        {
            myGameData.doCharCheat();
            if (stateMainType == stateMainTypeEnum.Revenue)
            {
                VideoData myPieVideoData = new VideoData();
                myPieVideoData.order = 2;
                myPieVideoData.videoName = "RevenueCheat" + (myGameData.totalRevenueCheats + 1).ToString("#");
                myPieVideoData.isPaused = true;
                myGameData.myVideoDataList.Add(myPieVideoData);
            }
            else
            {
                VideoData myPieVideoData = new VideoData();
                myPieVideoData.order = 2;
                myPieVideoData.videoName = "CostCheat" + (myGameData.totalCostCheats + 1).ToString("#");
                myPieVideoData.isPaused = true;
                myGameData.myVideoDataList.Add(myPieVideoData);
            }

            myGameData.isOverRideVideo = true;
        }

        /// <summary>
        /// Staged cheat sequence, one stage per call. Stage 0 hides the cursor, resets
        /// assignedCheats and adds the large CheatinBox_ bar. After the box intro, ticks raise
        /// cheatStateCounter; boxes are marked at counts 2, 8 and 12 and then once per call past
        /// 14. When all owed cheats are marked the counter jumps to 100, and at 101 the marked
        /// boxes are revealed, the bars retired and the counter reset.
        /// </summary>
        private void doCheats(double elapsedTime)
        {
            if (cheatStateCounter == 0)
            {
                currentCol = -1;
                assignedCheats = 0;
                BoxSelectDisplayData charSelected = new BoxSelectDisplayData();
                charSelected.displayType = BoxSelectDisplayData.DisplayTypeEnum.CheatingBar;
                charSelected.baseImageName = "CheatinBox_";
                charSelected.lastImage = "CheatinBox_00000";
                charSelected.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
                charSelected.myColor = new Color(255, 255, 255, 255);
                charSelected.myPosition.X = 461;
                charSelected.myPosition.Y = 309;
                charSelected.numberGoal = 29;
                charSelected.order = .98f;
                charSelected.myTextureMap = myGameData.getTextureMap("Cheating");
                charSelected.myTextureMapName = "Cheating";
                charSelected.mySpriteClipRectangle = myGameData.getRect(charSelected.lastImage, charSelected.myTextureMapName);
                
                myDisplayList.Add(charSelected);

                // Stage 0 does not run again until the final step puts the counter back to 0.
                cheatStateCounter = 1;
            }
            if (isOkToCheatAnimationDone == true)
            {
                // Leftover progress is dropped on a tick, so the counter rises by at most one per
                // call whatever the frame length.
                changeCheatProgress += elapsedTime / changeSpanShort.TotalMilliseconds;
                if (changeCheatProgress > cheatI)
                {
                    changeCheatProgress = 0;
                    cheatStateCounter++;
                }
                if (currentCheats != assignedCheats)
                {

                    // Each marking also bumps the counter. Example with 3 owed cheats: marks fall
                    // at counts 2, 8 and 12; a fourth would wait until the counter passes 14, and
                    // each further one follows on the next call.
                    if (cheatStateCounter == 2 && currentCheats != 0)
                    {
                        addCheatBox();
                        cheatStateCounter++;
                        assignedCheats++;
                    }
                    else if (cheatStateCounter == 8 && currentCheats != 0)
                    {
                        addCheatBox();
                        cheatStateCounter++;
                        assignedCheats++;
                    }
                    else if (cheatStateCounter == 12 && currentCheats != 0)
                    {
                        addCheatBox();
                        cheatStateCounter++;
                        assignedCheats++;
                    }
                    else if (cheatStateCounter > 14 && currentCheats != 0)
                    {
                        addCheatBox();
                        cheatStateCounter++;
                        assignedCheats++;
                    }

                }
                else if (currentCheats == assignedCheats)
                {
                    // Once all are marked the counter is set to 100 a single time, so the next
                    // tick lands exactly on 101 and the reveal runs once.
                    if (cheatStateCounter < 100)
                    {
                        cheatStateCounter = 100;
                    }
                    else if (cheatStateCounter == 101)
                    {
                        // Marked boxes still in Waiting move to Over, the state selectCurrentBox
                        // requires.
                        foreach (BoxSelectDisplayData boxDisplay in myDisplayList)
                        {
                            if (boxDisplay.selectForCheat && boxDisplay.displayState == BoxSelectDisplayData.DisplayStateEnum.Waiting)
                            {
                                boxDisplay.displayState = BoxSelectDisplayData.DisplayStateEnum.Over;
                            }
                        }
                        // Each flipABox call that finds a marked box lowers currentCheats by one;
                        // the loop expects one marked box per owed cheat.
                        while (currentCheats > 0)
                        {
                            flipABox();
                        }
                        // Cleanup puts the cursor on the first unpicked box, and the counter reset
                        // lets a later accepted cheat start again from stage 0.
                        cheatCleanUp();
                        cheatStateCounter = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Retires every CheatingBar entry, which covers both the big bar and the per-box markers
        /// because addCheatBox uses the same type. Then it scans cells row by row from (0,0) for a
        /// Box in Waiting and leaves the cursor there; the scan covers columns 0 to 9 and rows 0 to
        /// 6, wider than any grid, and ends at (0,0) if no such box exists.
        /// </summary>
        private void cheatCleanUp()
        {
            foreach(BoxSelectDisplayData display in myDisplayList)
            {
                if (display.displayType == BoxSelectDisplayData.DisplayTypeEnum.CheatingBar)
                {
                    display.displayState = BoxSelectDisplayData.DisplayStateEnum.Over;
                }
            }
            bool lookingForBox = true;
            currentRow = 0;
            currentCol = 0;
            while (lookingForBox)
            {
                foreach (BoxSelectDisplayData boxDisplay in myDisplayList)
                {
                    if (boxDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box && boxDisplay.row == currentRow && boxDisplay.column == currentCol && boxDisplay.displayState == BoxSelectDisplayData.DisplayStateEnum.Waiting)
                    {
                        lookingForBox = false;
                        break;
                    }
                }
                if (lookingForBox)
                {
                    currentCol++;
                    if (currentCol > 9)
                    {
                        currentCol = 0;
                        currentRow++;
                    }
                    if (currentRow > 6)
                    {
                        currentRow = 0;
                        currentCol = 0;
                        lookingForBox = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reveals the first marked box in list order: clears its mark, moves it to Over so
        /// selectCurrentBox accepts it, and reveals with cheating true so no pick is spent.
        /// addCheatBox never marks a box holding a cheat value, so this reveal cannot open another
        /// offer.
        /// </summary>
        private void flipABox()
        {
            foreach (BoxSelectDisplayData boxDisplay in myDisplayList)
            {
                if (boxDisplay.selectForCheat)
                {
                    boxDisplay.selectForCheat = false;
                    boxDisplay.displayState = BoxSelectDisplayData.DisplayStateEnum.Over;
                    selectCurrentBox(boxDisplay.row, boxDisplay.column,true);
                    currentCheats--;
                    assignedCheats--;
                    break;
                }
            }
            cheatI = 1.0f;
        }

        /// <summary>
        /// Marks one random box that is unpicked, unmarked and not hiding a cheat value, and puts a
        /// CheatSelectBox_ marker on it. The first pass counts candidates; the second counts them
        /// again from 1 and marks the one whose count equals the draw, so a draw outside 1 to count
        /// marks nothing and the marker lands at (7, 8). Example: 20 candidates and a draw of 4
        /// mark the fourth in list order.
        /// </summary>
        private void addCheatBox()
        {
            Vector2 startLocation = Vector2.Zero;
            int totalUnselectedBoxes = 0;
            foreach (BoxSelectDisplayData display in myDisplayList)
            {
                if (display.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box && display.currentValue != BoxSelectDisplayData.boxValueEnum.CheatCost && display.currentValue != BoxSelectDisplayData.boxValueEnum.CheatRevenue && !display.selectForCheat && !display.hasBeenSelected)
                {
                    totalUnselectedBoxes++;
                }
            }
            // The draw's range is the candidate count from the first pass.
            int theChosenBox = myGameData.myUtilities.getRandomRange(totalUnselectedBoxes);
            totalUnselectedBoxes = 0;
            foreach (BoxSelectDisplayData display in myDisplayList)
            {
                if (display.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box && display.currentValue != BoxSelectDisplayData.boxValueEnum.CheatCost && display.currentValue != BoxSelectDisplayData.boxValueEnum.CheatRevenue && !display.selectForCheat && !display.hasBeenSelected)
                {
                    totalUnselectedBoxes++;
                    if (totalUnselectedBoxes == theChosenBox)
                    {
                        startLocation = display.myPosition;
                        display.selectForCheat = true;
                        break;
                    }
                }
            }
            // add to display for select cheat font;
            BoxSelectDisplayData charSelected = new BoxSelectDisplayData();
            charSelected.displayType = BoxSelectDisplayData.DisplayTypeEnum.CheatingBar;
            charSelected.baseImageName = "CheatSelectBox_";
            charSelected.lastImage = "CheatSelectBox_00000";
            charSelected.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
            charSelected.myColor = new Color(255, 255, 255, 255);
            charSelected.myPosition = startLocation;
            // The marker is offset from the box's top-left corner.
            charSelected.myPosition.X += 7;
            charSelected.myPosition.Y += 8;
            charSelected.numberGoal = 13;
            charSelected.order = .99f;
            charSelected.myTextureMap = myGameData.getTextureMap("Cheating");
            charSelected.myTextureMapName = "Cheating";
            charSelected.mySpriteClipRectangle = myGameData.getRect(charSelected.lastImage, charSelected.myTextureMapName);
            myDisplayList.Add(charSelected);
        }

        /// <summary>
        /// Puts the cursor on a random cell: getRandomRange gets 6, 7 or 9 by layout for the column
        /// and 5 for the row, each result lowered by one. The hole in the middle row is not avoided
        /// here.
        /// </summary>
        private void tagRandomBoxes()
        {
            if (boxDisplayNumber == 1)
            {
                currentCol = myGameData.myUtilities.getRandomRange(6) - 1;
            }
            else if (boxDisplayNumber == 2)
            {
                currentCol = myGameData.myUtilities.getRandomRange(7) - 1;
            }
            else if (boxDisplayNumber == 3)
            {
                currentCol = myGameData.myUtilities.getRandomRange(9) - 1;
            }
            currentRow = myGameData.myUtilities.getRandomRange(5) - 1;
        }

        /// <summary>
        /// Ranks One to Five as 1 to 5. Any other value, i.e. the cheat values, ranks 0 when isHigh
        /// is true, so it loses every comparison in addDollarAmount, and 10 otherwise.
        /// </summary>
        private int returnCurrentValueForPrize(bool isHigh, BoxSelectDisplayData.boxValueEnum myValue)
        {
            switch (myValue)
            {
                case BoxSelectDisplayData.boxValueEnum.One:
                    return 1;
                case BoxSelectDisplayData.boxValueEnum.Two:
                    return 2;
                case BoxSelectDisplayData.boxValueEnum.Three:
                    return 3;
                case BoxSelectDisplayData.boxValueEnum.Four:
                    return 4;
                case BoxSelectDisplayData.boxValueEnum.Five:
                    return 5;
                default:
                    if (isHigh)
                    {
                        return 0;
                    }
                    else
                    {
                        //cheat.
                        return 10;
                    }
            }
        }

        /// <summary>
        /// One Dollar display for one character slot. X = 810 - 20 * position, so position 1 is
        /// rightmost at 790; numberGoalSpeed = position / 3 + 1 in integer division, giving 1 for
        /// positions 1 and 2, 2 for 3 to 5 and 3 for 6 to 8.
        /// </summary>
        private BoxSelectDisplayData dollarObjectTemplate(string dollarAmount, int dollarPosition)
        {
            BoxSelectDisplayData myDollarDisplay = new BoxSelectDisplayData();
            myDollarDisplay.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
            myDollarDisplay.displayType = BoxSelectDisplayData.DisplayTypeEnum.Dollar;
            myDollarDisplay.dollarAmount = dollarAmount;
            myDollarDisplay.dollarPosition = dollarPosition;
            myDollarDisplay.myPosition.X = 810 - (dollarPosition * 20);
            myDollarDisplay.myPosition.Y = 322;
            myDollarDisplay.numberGoalSpeed = (dollarPosition / 3) + 1;
            myDollarDisplay.order = 0.7f;
            myDollarDisplay.myTextureMap = myGameData.getTextureMap("NumberButtons");
            myDollarDisplay.myTextureMapName = "NumberButtons";
            return myDollarDisplay;
        }
        /// <summary>
        /// Fills every box with the grade for level, then converts value1 to value5 boxes to grades
        /// One to Five, skipping the grade equal to the default since those boxes already hold it.
        /// Example: level 1 on the 22-box grid with value5 = 2, totalCheats = 1, other counts 0 and
        /// a team of two leaves 19 F boxes, 2 A boxes and 1 cheat box.
        /// </summary>
        private void addRandomValues(int level)
        {
            BoxSelectDisplayData.boxValueEnum defaultValue = getBoxValueEnum(level);
            addValueToAllBoxes(defaultValue);
            // Conversions draw only from boxes still at the default, so a later grade never
            // overwrites an earlier one.
            if (defaultValue != BoxSelectDisplayData.boxValueEnum.One && myGameData.myRandomBoxChoices.value1 != 0)
            {
                addValueToSpecificBoxes(defaultValue, BoxSelectDisplayData.boxValueEnum.One, myGameData.myRandomBoxChoices.value1);
            }
            if (defaultValue != BoxSelectDisplayData.boxValueEnum.Two && myGameData.myRandomBoxChoices.value2 != 0)
            {
                addValueToSpecificBoxes(defaultValue, BoxSelectDisplayData.boxValueEnum.Two, myGameData.myRandomBoxChoices.value2);
            }
            if (defaultValue != BoxSelectDisplayData.boxValueEnum.Three && myGameData.myRandomBoxChoices.value3 != 0)
            {
                addValueToSpecificBoxes(defaultValue, BoxSelectDisplayData.boxValueEnum.Three, myGameData.myRandomBoxChoices.value3);
            }
            if (defaultValue != BoxSelectDisplayData.boxValueEnum.Four && myGameData.myRandomBoxChoices.value4 != 0)
            {
                addValueToSpecificBoxes(defaultValue, BoxSelectDisplayData.boxValueEnum.Four, myGameData.myRandomBoxChoices.value4);
            }
            if (defaultValue != BoxSelectDisplayData.boxValueEnum.Five && myGameData.myRandomBoxChoices.value5 != 0)
            {
                addValueToSpecificBoxes(defaultValue, BoxSelectDisplayData.boxValueEnum.Five, myGameData.myRandomBoxChoices.value5);
            }
            // Cheat boxes are placed only for teams of two or more, and only while that side's
            // stored cheat total is 4 or less.
            if (myGameData.currentTeam.myTeamMembers.Count() > 1)
            {
                if (stateMainType == stateMainTypeEnum.Revenue)
                {
                    if (myGameData.totalRevenueCheats <= 4 && defaultValue != BoxSelectDisplayData.boxValueEnum.CheatRevenue && myGameData.myRandomBoxChoices.totalCheats != 0)
                    {
                        addValueToSpecificBoxes(defaultValue, BoxSelectDisplayData.boxValueEnum.CheatRevenue, myGameData.myRandomBoxChoices.totalCheats);
                    }
                }
                else if (myGameData.totalCostCheats <= 4)
                {
                    if (defaultValue != BoxSelectDisplayData.boxValueEnum.CheatCost && myGameData.myRandomBoxChoices.totalCheats != 0)
                    {
                        addValueToSpecificBoxes(defaultValue, BoxSelectDisplayData.boxValueEnum.CheatCost, myGameData.myRandomBoxChoices.totalCheats);
                    }
                }
            }
        }
        /// <summary>
        /// 1 to 5 map to One to Five; any other level maps to CheatRevenue, so every box would
        /// start as a revenue cheat.
        /// </summary>
        private BoxSelectDisplayData.boxValueEnum getBoxValueEnum(int value)
        {
            switch (value)
            {
                case 1:
                    return BoxSelectDisplayData.boxValueEnum.One;
                case 2:
                    return BoxSelectDisplayData.boxValueEnum.Two;
                case 3:
                    return BoxSelectDisplayData.boxValueEnum.Three;
                case 4:
                    return BoxSelectDisplayData.boxValueEnum.Four;
                case 5:
                    return BoxSelectDisplayData.boxValueEnum.Five;
                default:
                    return BoxSelectDisplayData.boxValueEnum.CheatRevenue;
            }
        }

        /// <summary>
        /// Grades back to 1 to 5, the reverse of getBoxValueEnum; cheat values give 0.
        /// </summary>
        private int getBoxNumberEnum(BoxSelectDisplayData.boxValueEnum value)
        {
            switch (value)
            {
                case BoxSelectDisplayData.boxValueEnum.One:
                    return 1;
                case BoxSelectDisplayData.boxValueEnum.Two:
                    return 2;
                case BoxSelectDisplayData.boxValueEnum.Three:
                    return 3;
                case BoxSelectDisplayData.boxValueEnum.Four:
                    return 4;
                case BoxSelectDisplayData.boxValueEnum.Five:
                    return 5;
                default:
                    return 0;    

            }
        }

        /// <summary>
        /// One is the worst letter F and Five the best A, matching the prize sprites chosen in
        /// addDorminateCheat; cheat values give "X".
        /// </summary>
        private string getBoxLetterEnum(BoxSelectDisplayData.boxValueEnum value)
        {
            switch (value)
            {
                case BoxSelectDisplayData.boxValueEnum.One:
                    return "F";
                case BoxSelectDisplayData.boxValueEnum.Two:
                    return "D";
                case BoxSelectDisplayData.boxValueEnum.Three:
                    return "C";
                case BoxSelectDisplayData.boxValueEnum.Four:
                    return "B";
                case BoxSelectDisplayData.boxValueEnum.Five:
                    return "A";
                default:
                    return "X";
            }
        }


        /// <summary>
        /// Sets the value of every Box entry; other display types are left alone.
        /// </summary>
        private void addValueToAllBoxes(BoxSelectDisplayData.boxValueEnum boxValue)
        {
            foreach (BoxSelectDisplayData box in myDisplayList)
            {
                if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box)
                {
                    box.currentValue = boxValue;
                }
            }
        }

        /// <summary>
        /// Converts count boxes still holding defaultBoxValue to boxValue. Each conversion draws a
        /// position and walks the default boxes in list order to it, trying up to 100 draws; a draw
        /// of 0 ends the tries at once by setting loopCounter to 200. If nothing was converted, the
        /// first default box in list order takes the value. With no default boxes left nothing
        /// changes, so a count larger than the grid converts fewer boxes.
        /// </summary>
        private void addValueToSpecificBoxes(BoxSelectDisplayData.boxValueEnum defaultBoxValue, BoxSelectDisplayData.boxValueEnum boxValue, int count)
        {
            int matchCount;
            int chosenPosition = 0;
            bool found = false;
            int loopCounter = 0;
            for (int i = count; i > 0; i--)
            {
                found = false;
                loopCounter = 0;
                while (!found && loopCounter < 100)
                {
                    // The range shrinks by one after each conversion, since converted boxes no
                    // longer hold the default.
                    chosenPosition = myGameData.myUtilities.getRandomRange(getTotalRemainingBoxes(defaultBoxValue));
                    matchCount = 0;
                    if (chosenPosition != 0)
                    {
                        foreach (BoxSelectDisplayData box in myDisplayList)
                        {
                            if (box.currentValue == defaultBoxValue && box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box)
                            {
                                matchCount++;
                                if (matchCount == chosenPosition)
                                {
                                    box.currentValue = boxValue;
                                    found = true;
                                    break;
                                }
                            }
                        }
                        loopCounter++;
                    }
                    else
                    {
                        loopCounter = 200;
                    }
                }
                if (!found)
                {//It never found a way to find it randomly so this is the backup plan
                    foreach (BoxSelectDisplayData box in myDisplayList)
                    {
                        if (box.currentValue == defaultBoxValue && box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box)
                        {
                            box.currentValue = boxValue;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts Box entries still holding the default value, i.e. boxes not yet given a specific
        /// grade or cheat.
        /// </summary>
        private int getTotalRemainingBoxes(BoxSelectDisplayData.boxValueEnum defaultBoxValue)
        {
            int totalFound = 0;
            foreach (BoxSelectDisplayData box in myDisplayList)
            {
                if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box && box.currentValue == defaultBoxValue)
                {
                    totalFound++;
                }
            }
            return totalFound;
        }

        /// <summary>
        /// Reveals the box at row, col only if it is in Over; a box in any other state, including
        /// Selected, is ignored and false is returned. The matching prize becomes opaque and
        /// restarts at frame 0. A cheat prize shakes the screen, vibrates the pad and queues the
        /// offer without using a pick; with cheating true nothing is spent; otherwise one pick is
        /// used and the pick number updated.
        /// </summary>
        private bool selectCurrentBox(int row, int col, bool cheating)
        {
            bool highlightBoxFound = false;
            foreach (BoxSelectDisplayData box in myDisplayList)
            {
                if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box && box.row == row && box.column == col && box.displayState == BoxSelectDisplayData.DisplayStateEnum.Over)
                {
                    highlightBoxFound = true;
                    box.displayState = BoxSelectDisplayData.DisplayStateEnum.Selected;
                    box.numberGoal = 55;
                    box.hasBeenSelected = true;
                    foreach (BoxSelectDisplayData prize in myDisplayList)
                    {
                        if (prize.displayType == BoxSelectDisplayData.DisplayTypeEnum.Prize && prize.row == row && prize.column == col)
                        {
                            prize.myColor.A = 255;
                            prize.hasBeenSelected = true;
                            prize.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
                            prize.currentFrame = 0;
                            addBoxSound(prize.currentValue);
                            if (prize.currentValue == BoxSelectDisplayData.boxValueEnum.CheatCost || prize.currentValue == BoxSelectDisplayData.boxValueEnum.CheatRevenue)
                            {
                                myGameData.mySFX.Add("SwishA");
                                myGameData.mySFX.Add("ThumpEcho");
                                myGameData.mySFX.Add("Dark hit echo");
                                doShake = true;
                                myGamePad.vibrate = true;
                                showActiveMenuPending = true;
                                updatePickNumber();
                            }
                            else if (cheating)
                            {
                                //on cheating you don't take up a pick amount.
                            }
                            else
                            {
                                currentPicks--;
                                updatePickNumber();
                            }
                            break;
                        }
                    }
                    break;
                }
            }
            return highlightBoxFound;
        }

        /// <summary>
        /// True when every Prize entry is in Waiting, and also when there are none; it gates cursor
        /// movement and the opening of the offer.
        /// </summary>
        private bool isPrizeAnimationOver()
        {//Checks slowly, but it isn't used that often and making 60 checks a second to be sure and save processing is ok.
            bool isWaiting = true;
            foreach (BoxSelectDisplayData prize in myDisplayList)
            {
                if (prize.displayType == BoxSelectDisplayData.DisplayTypeEnum.Prize && prize.displayState != BoxSelectDisplayData.DisplayStateEnum.Waiting)
                {
                    isWaiting = false;
                    break;
                }
            }
            return isWaiting;

        }

        /// <summary>
        /// Queues the same two sounds whatever value is passed.
        /// </summary>
        private void addBoxSound(BoxSelectDisplayData.boxValueEnum value)
        {
            myGameData.mySFX.Add("SwishA");
            myGameData.mySFX.Add("Wet power up swoosh");
        }

        /// <summary>
        /// Sets the pick counter's goal to currentPicks; loadDisplayArray creates a single Number
        /// entry, so stopping at the first match is enough.
        /// </summary>
        private void updatePickNumber()
        {
            foreach (BoxSelectDisplayData prize in myDisplayList)
            {
                if (prize.displayType == BoxSelectDisplayData.DisplayTypeEnum.Number)
                {
                    prize.numberGoal = currentPicks;
                    break; // just one that has to be animated.
                }
            }
        }

        /// <summary>
        /// Steps the cursor at most once per changeSpan: progress builds whether or not the stick
        /// is pushed, and at each checkpoint a held direction moves one cell, with compass strings
        /// combining row and column moves. After the move the layout's rule skips the hole and
        /// wraps the edges, and a ring is spawned at once with the ring cycle restarted at 150 ms.
        /// </summary>
        private void moveSelectLocation(double elapsedTime)
        {
            changeProgress += elapsedTime / changeSpan.TotalMilliseconds;
            if (changeProgress > 1)
            {
                changeProgress = 0;
                if (myGamePad.joyLeftDirection != "X") // without this we almost always play a sound effect and move.
                {
                    myGameData.mySFX.Add("WorldP1_Long");

                    switch (myGamePad.joyLeftDirection)
                    {
                        case "W":
                            currentCol -= 1;
                            break;
                        case "E":
                            currentCol += 1;
                            break;
                        case "N":
                            currentRow -= 1;
                            break;
                        case "S":
                            currentRow += 1;
                            break;
                        case "NW":
                            currentCol -= 1;
                            currentRow -= 1;
                            break;
                        case "NE":
                            currentCol += 1;
                            currentRow -= 1;
                            break;
                        case "SW":
                            currentCol -= 1;
                            currentRow += 1;
                            break;
                        case "SE":
                            currentCol += 1;
                            currentRow +=1;
                            break;
                        default:
                            break;
                    }
                    switch (boxDisplayNumber)
                    {
                        case 1:
                            joyGridModifierLevel1();
                            break;
                        case 2:
                            joyGridModifierLevel2();
                            break;
                        case 3:
                            joyGridModifierLevel3();
                            break;
                        default:
                            break;
                    }

                    // From here the ring intervals run 150, 275, 400 and so on until the value
                    // passes 1500 and wraps to 125.
                    longerSeconds = 150; // fast pop back
                    changeLongerSpan = TimeSpan.FromMilliseconds(longerSeconds);
                    addNewRing();
                }
            }
        }

        /// <summary>
        /// Rules for the 5x5 layout. While the cursor sits in the hole (row 2, columns 1 to 3) it
        /// keeps stepping the same way, so a move carries it over: from (2,0) east lands on (2,4),
        /// from (3,2) north on (1,2), from (1,0) south-east on (3,2). Each coordinate then wraps
        /// past an edge to 0 or 4, which can never land in the hole.
        /// </summary>
        private void joyGridModifierLevel1()
        {
            while (currentRow == 2 && currentCol >= 1 && currentCol <= 3)
            {
                switch (myGamePad.joyLeftDirection)
                {
                    case "W":
                        currentCol -= 1;
                        break;
                    case "E":
                        currentCol += 1;
                        break;
                    case "N":
                        currentRow -= 1;
                        break;
                    case "S":
                        currentRow += 1;
                        break;
                    case "NW":
                        currentCol -= 1;
                        currentRow -= 1;
                        break;
                    case "NE":
                        currentCol += 1;
                        currentRow -= 1;
                        break;
                    case "SW":
                        currentCol -= 1;
                        currentRow += 1;
                        break;
                    case "SE":
                        currentCol += 1;
                        currentRow += 1;
                        break;
                    default:
                        break;
                }
            }
            // Wrapping happens after the hole skip.
            if (currentCol > 4)
            {
                currentCol = 0;
            }
            else if (currentCol < 0)
            {
                currentCol = 4;
            }
            if (currentRow > 4)
            {
                currentRow = 0;
            }
            else if (currentRow < 0)
            {
                currentRow = 4;
            }
        }

        /// <summary>
        /// Same rules for the 5x7 layout: hole at row 2, columns 2 to 4, columns wrap between 0 and
        /// 6, rows between 0 and 4. From (2,1) east the cursor lands on (2,5).
        /// </summary>
        private void joyGridModifierLevel2()
        {
            while (currentRow == 2 && currentCol >= 2 && currentCol <= 4)
            {
                switch (myGamePad.joyLeftDirection)
                {
                    case "W":
                        currentCol -= 1;
                        break;
                    case "E":
                        currentCol += 1;
                        break;
                    case "N":
                        currentRow -= 1;
                        break;
                    case "S":
                        currentRow += 1;
                        break;
                    case "NW":
                        currentCol -= 1;
                        currentRow -= 1;
                        break;
                    case "NE":
                        currentCol += 1;
                        currentRow -= 1;
                        break;
                    case "SW":
                        currentCol -= 1;
                        currentRow += 1;
                        break;
                    case "SE":
                        currentCol += 1;
                        currentRow += 1;
                        break;
                    default:
                        break;
                }
            }
            if (currentCol > 6)
            {
                currentCol = 0;
            }
            else if (currentCol < 0)
            {
                currentCol = 6;
            }
            if (currentRow > 4)
            {
                currentRow = 0;
            }
            else if (currentRow < 0)
            {
                currentRow = 4;
            }
        }

        /// <summary>
        /// Same rules for the 5x9 layout: hole at row 2, columns 3 to 5, columns wrap between 0 and
        /// 8. From (2,2) east the cursor lands on (2,6).
        /// </summary>
        private void joyGridModifierLevel3()
        {
            while (currentRow == 2 && currentCol >= 3 && currentCol <= 5)
            {
                switch (myGamePad.joyLeftDirection)
                {
                    case "W":
                        currentCol -= 1;
                        break;
                    case "E":
                        currentCol += 1;
                        break;
                    case "N":
                        currentRow -= 1;
                        break;
                    case "S":
                        currentRow += 1;
                        break;
                    case "NW":
                        currentCol -= 1;
                        currentRow -= 1;
                        break;
                    case "NE":
                        currentCol += 1;
                        currentRow -= 1;
                        break;
                    case "SW":
                        currentCol -= 1;
                        currentRow += 1;
                        break;
                    case "SE":
                        currentCol += 1;
                        currentRow += 1;
                        break;
                    default:
                        break;
                }
            }
            if (currentCol > 8)
            {
                currentCol = 0;
            }
            else if (currentCol < 0)
            {
                currentCol = 8;
            }
            if (currentRow > 4)
            {
                currentRow = 0;
            }
            else if (currentRow < 0)
            {
                currentRow = 4;
            }
        }


        /// <summary>
        /// For each portrait entry, calls currentImageName with the elapsed time and then fetches
        /// the clip rectangle for its lastImage; called only while the offer is shown.
        /// </summary>
        private void animateSmallChars(double elapsedTime)
        {

            foreach (DisplayData currentChar in myDisplayCharList)
            {
                currentChar.currentImageName(elapsedTime);
                currentChar.mySpriteClipRectangle = myGameData.getRect(currentChar.lastImage, currentChar.myTextureMapName);
            }
        }

        /// <summary>
        /// Summary and Close pass. Boxes fade out by 3 alpha per call, picked prizes other than the
        /// winner dim to just below 120, the winner and unpicked prizes animate or fade in, and
        /// labels, pick number, rings, digits and the NoChange graphic keep animating. The revenue
        /// strip is left untouched.
        /// </summary>
        private void updateAnimateEndPickImages(double elapsedTime)
        {//For end of game characters and such to animate at the end, but of course in our own time...
            foreach (BoxSelectDisplayData currentDisplay in myDisplayList)
            {
                if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.RevenueStrip)
                { }
                else
                {
                    if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box)
                    {
                        if (currentDisplay.myColor.A != 0)
                        {
                            // Byte subtraction wraps in the default unchecked context instead of
                            // going negative, so a result above the start means it passed 0 and is
                            // clamped. Example: alpha 2 minus 3 wraps to 255, above 2, so alpha
                            // becomes 0.
                            byte alpha = currentDisplay.myColor.A;
                            byte fadedAlpha = currentDisplay.myColor.A;
                            fadedAlpha -= 3;
                            if (fadedAlpha > alpha)
                            {
                                alpha = 0;
                            }
                            else
                            {
                                alpha = fadedAlpha;
                            }
                            // The colour is rebuilt as white so only the alpha changes.
                            currentDisplay.myColor = new Color(255, 255, 255, alpha);
                            currentDisplay.currentImageName(elapsedTime);
                            currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                        }
                        else
                        {
                            byte BoxOpacity = currentDisplay.myColor.A;
                        }
                    }
                    else if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.Prize)
                        {
                        // Picked prizes that did not win fade by 3 while at 120 or more: from 255
                        // the steps run 255, 252 and on to 120, then stop at 117.
                        if (currentDisplay.hasBeenSelected && !currentDisplay.isSelectedPrize)
                        {
                            if (currentDisplay.myColor.A >= 120)
                            {
                                byte value = currentDisplay.myColor.A;
                                value -= 3;
                                currentDisplay.myColor = new Color(255, 255, 255, value);
                            }
                        }
                        else
                        {
                            // The winner and never-picked prizes. At alpha 0, as addDorminateCheat
                            // creates them, the animation restarts in NotSelectedPrize; at 40 or
                            // below alpha rises by one per call, so they fade in to 41 and stop
                            // there. The winner, opaque since its reveal, only animates.
                            if (currentDisplay.myColor.A <= 40)
                            {
                                if (currentDisplay.myColor.A == 0)
                                {
                                    currentDisplay.currentFrame = 0;
                                    currentDisplay.displayState = BoxSelectDisplayData.DisplayStateEnum.NotSelectedPrize;
                                }
                                byte value = currentDisplay.myColor.A;
                                value += 1;
                                currentDisplay.myColor = new Color(255, 255, 255, value);
                                currentDisplay.currentImageName(elapsedTime);
                                currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                            }
                            else
                            {
                                byte BoxOpacity = currentDisplay.myColor.A;
                                currentDisplay.currentImageName(elapsedTime);
                                currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                            }
                        }
                    }
                    else if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.Ring)
                    {
                        if (currentDisplay.displayState == BoxSelectDisplayData.DisplayStateEnum.End)
                        {
                            currentDisplay.currentImageName(elapsedTime);
                            currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                        }
                        else
                        {
                            currentDisplay.currentImageName(elapsedTime);
                            currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                        }
                    }
                    else if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.StripText)
                    {
                        // Labels are pushed to Over with goal 11 on every call.
                        currentDisplay.numberGoal = 11;
                        currentDisplay.displayState = BoxSelectDisplayData.DisplayStateEnum.Over;
                        currentDisplay.currentImageName(elapsedTime);
                        currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                    }
                    else if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.Number)
                    {
                        // The pick number switches to Over with goal 10 once it has settled in
                        // Waiting.
                        if (currentDisplay.displayState == BoxSelectDisplayData.DisplayStateEnum.Waiting)
                        {
                            currentDisplay.numberGoal = 10;
                            currentDisplay.displayState = BoxSelectDisplayData.DisplayStateEnum.Over;
                        }
                        currentDisplay.currentImageName(elapsedTime);
                        currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);                        
                    }
                    else if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.Dollar)
                    {
                        currentDisplay.currentImageName(elapsedTime);
                        currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                    }
                    else if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.DollarFromAmount)
                    {
                        currentDisplay.currentImageName(elapsedTime);
                        currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                    }
                    else if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.NoChange)
                    {
                        currentDisplay.currentImageName(elapsedTime);
                        currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
                    }
                }
            }
        }
        /// <summary>
        /// Intro and picking pass, doing work only in StartUp and SelectBoxes. It fades the strip
        /// in and then starts the labels and pick number, highlights the box under the cursor and
        /// releases the one the cursor left, and refreshes every other display.
        /// </summary>
        private void updateAnimatedImages(double elapsedTime)
        {
            if (startUpType == startUpEnum.StartUp || startUpType == startUpEnum.SelectBoxes)
            {

                int columnCounter = 0;
                foreach (BoxSelectDisplayData box in myDisplayList)
                {
                    if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.RevenueStrip)
                    {
                        if (box.displayState == BoxSelectDisplayData.DisplayStateEnum.NotStarted)
                        {
                            byte BoxOpacity = box.myColor.A;
                            // Byte addition wraps past 255, so a sum below the start means full
                            // opacity was reached. From 0 in steps of 3 the alpha hits 255 after
                            // 85 calls; the next call wraps to 2, which fixes the strip at 255,
                            // sets it to Waiting and starts the StripText and Number entries.
                            byte value = box.myColor.A;
                            value += 3;
                            if (value < BoxOpacity)
                            {
                                //starts again at the fading out limit when it reaches the other limit because value will be over 255!! 
                                BoxOpacity = 255;
                                box.displayState = BoxSelectDisplayData.DisplayStateEnum.Waiting;
                                startType(BoxSelectDisplayData.DisplayStateEnum.Starting,BoxSelectDisplayData.DisplayTypeEnum.StripText);
                                startType(BoxSelectDisplayData.DisplayStateEnum.Starting,BoxSelectDisplayData.DisplayTypeEnum.Number);
                            }
                            else
                            {
                                BoxOpacity = value;
                            }
                            box.myColor = new Color(255, 255, 255, BoxOpacity);
                            box.currentImageName(elapsedTime);
                            box.mySpriteClipRectangle = myGameData.getRect(box.lastImage, box.myTextureMapName);
                        }
                    }
                    else if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box)
                    {
                        // Owed cheats switch to SelectBoxes at once, without waiting for a cursor,
                        // so update can start the cheat sequence; the check repeats for each box
                        // on every frame.
                        if (currentCheats != 0)
                        {
                            startUpType = startUpEnum.SelectBoxes;
                        }
                        // The box under the cursor, once settled in Waiting, switches to the
                        // BoxSelected_ sprite from frame 0 and enters Over, the only state in
                        // which A can pick it. In StartUp this is where picking begins.
                        if (box.row == currentRow && box.column == currentCol && box.displayState == BoxSelectDisplayData.DisplayStateEnum.Waiting)
                        {
                            box.currentFrame = 0;
                            box.baseImageName = "BoxSelected_";
                            box.lastImage = "BoxSelected_00000";
                            
                            box.displayState = BoxSelectDisplayData.DisplayStateEnum.Over;
                            box.numberGoal = 5;
                            box.currentImageName(elapsedTime);
                            box.mySpriteClipRectangle = myGameData.getRect(box.lastImage, box.myTextureMapName);
                            if (startUpType == startUpEnum.StartUp)
                            {
                                startUpType = startUpEnum.SelectBoxes;
                            }
                        }
                        else if (box.displayState == BoxSelectDisplayData.DisplayStateEnum.Over && (box.row != currentRow || box.column != currentCol))
                        {
                            // A highlighted box the cursor has left goes to OverReturn with goal
                            // 10.
                            box.displayState = BoxSelectDisplayData.DisplayStateEnum.OverReturn;
                            box.numberGoal = 10;
                        }
                        else if (box.displayState != BoxSelectDisplayData.DisplayStateEnum.End)
                        {
                            // Boxes not in End keep animating. columnCounter starts at 0 each call
                            // and rises by one, up to 8, when a box in the counted column is past
                            // frame 3; since boxes are listed row by row, each box gets the count
                            // reached so far in this pass as currentAnimatedColumn.
                            box.currentImageName(elapsedTime);
                            box.mySpriteClipRectangle = myGameData.getRect(box.lastImage, box.myTextureMapName);
                            if (box.column == columnCounter && box.currentFrame > 3 && columnCounter < 8)
                            {
                                columnCounter++;
                            }
                            box.currentAnimatedColumn = columnCounter;
                        }
                    }
                    else if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.StripText)
                    {
                        box.currentImageName(elapsedTime);
                        box.mySpriteClipRectangle = myGameData.getRect(box.lastImage, box.myTextureMapName);
                    }
                    else if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.NoChange)
                    {
                        box.currentImageName(elapsedTime);
                        box.mySpriteClipRectangle = myGameData.getRect(box.lastImage, box.myTextureMapName);
                    }
                    else if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Number)
                    {
                        box.currentImageName(elapsedTime);
                        box.mySpriteClipRectangle = myGameData.getRect(box.lastImage, box.myTextureMapName);
                    }
                    else if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Ring)
                    {
                        // Rings are advanced here without refreshing their clip rectangle, unlike
                        // the other types in this pass.
                        box.currentImageName(elapsedTime);
                    }
                    else if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.Prize)
                    {
                        box.currentImageName(elapsedTime);
                        box.mySpriteClipRectangle = myGameData.getRect(box.lastImage, box.myTextureMapName);
                    }
                    else if (box.displayType == BoxSelectDisplayData.DisplayTypeEnum.CheatingBar)
                    {
                        box.currentImageName(elapsedTime);
                        box.mySpriteClipRectangle = myGameData.getRect(box.lastImage, box.myTextureMapName);
                    }


                }
            }
        }

        /// <summary>
        /// Spawns a pulse ring centred on the cursor's cell after removing at most one finished
        /// ring. X uses the layout's column spacing (236, 154 or 120) from 106 and Y uses 113 per
        /// row from 50, each plus 64. Example: layout 3, row 3, column 2 gives X = 106 + 240 + 64 =
        /// 410 and Y = 50 + 339 + 64 = 453.
        /// </summary>
        private void addNewRing()
        {
            deleteOldRing();
            BoxSelectDisplayData circle = new BoxSelectDisplayData();
            circle.displayType = BoxSelectDisplayData.DisplayTypeEnum.Ring;
            circle.lastImage = "Ring";
            circle.myColor = new Color(255,255,255,150);
            circle.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
            circle.numberGoal = 0;
            circle.scale = .01f;
            circle.origin.X = 128;
            circle.origin.Y = 128;
            circle.myTextureMap = myGameData.getTextureMap("RandomChoice");
            circle.myTextureMapName = "RandomChoice";
            circle.mySpriteClipRectangle = myGameData.getRect(circle.lastImage, circle.myTextureMapName);
            switch (boxDisplayNumber)
            {
                case 1:
                    circle.myPosition.X = 106 + (236 * currentCol) + 64;//add width/2 so it gives you the center of the box instead of the upper left corner.
                    break;
                case 2:
                    circle.myPosition.X = 106 + (154 * currentCol) + 64;
                    break;
                case 3:
                    circle.myPosition.X = 106 + (120 * currentCol) + 64;
                    break;
            }
            circle.myPosition.Y = 50 + (113 * currentRow) + 64;//add width/2 so it gives you the center of the box instead of the upper left corner.
            circle.order = 0.01f;
            myDisplayList.Add(circle);

        }

        /// <summary>
        /// Sets every display of one type to one state; used to start the labels and pick number
        /// once the strip has faded in.
        /// </summary>
        private void startType(BoxSelectDisplayData.DisplayStateEnum myState, BoxSelectDisplayData.DisplayTypeEnum myType)
        {
            foreach (BoxSelectDisplayData template in myDisplayList)
            {
                if (template.displayType == myType)
                {
                    template.displayState = myState;
                }
            }
        }

        /// <summary>
        /// Removes the first Ring in End. The break right after Remove is needed: continuing a
        /// foreach over a List after changing it throws InvalidOperationException.
        /// </summary>
        private void deleteOldRing()
        {
            foreach (BoxSelectDisplayData template in myDisplayList)
            {
                if (template.displayType == BoxSelectDisplayData.DisplayTypeEnum.Ring && template.displayState == BoxSelectDisplayData.DisplayStateEnum.End)
                {
                    myDisplayList.Remove(template);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the static layout in list order: the strip background, invisible and NotStarted,
        /// then the boxes for level, then the Revenue or Cost label (none for Start), the Picks
        /// label and the pick number. Labels and number stay NotStarted until the strip has faded
        /// in. The number takes currentPicks as its goal, so picks must already be set.
        /// </summary>
        private void loadDisplayArray(int level)
        {
            BoxSelectDisplayData revenueStrip = new BoxSelectDisplayData();
            revenueStrip.displayType = BoxSelectDisplayData.DisplayTypeEnum.RevenueStrip;
            revenueStrip.lastImage = "RevenueBox";
            revenueStrip.mySpriteClipRectangle = myGameData.getRect(revenueStrip.lastImage, revenueStrip.myTextureMapName);
            revenueStrip.displayState = BoxSelectDisplayData.DisplayStateEnum.NotStarted;
            revenueStrip.myColor = new Color(255,255,255,0);
            revenueStrip.myPosition.X = 461;
            revenueStrip.myPosition.Y = 309;
            revenueStrip.numberGoal = 0;
            revenueStrip.order = 0.1f;
            revenueStrip.myTextureMap = myGameData.getTextureMap("RandomChoice");
            revenueStrip.myTextureMapName = "RandomChoice";
            myDisplayList.Add(revenueStrip);

            // A level other than 1 to 3 adds no boxes; startUp only passes 1 to 3.
            if (level == 1)
            {
                arrangeLevel1();
            }
            else if (level == 2)
            {
                arrangeLevel2();
            }
            else if (level == 3)
            {
                arrangeLevel3();
            }

            if (stateMainType == stateMainTypeEnum.Revenue)
            {
                revenueStrip = new BoxSelectDisplayData();
                revenueStrip.displayType = BoxSelectDisplayData.DisplayTypeEnum.StripText;
                revenueStrip.lastImage = "Revenue_00000";
                revenueStrip.baseImageName = "Revenue_";
                revenueStrip.mySpriteClipRectangle = myGameData.getRect(revenueStrip.lastImage, revenueStrip.myTextureMapName);
                revenueStrip.displayState = BoxSelectDisplayData.DisplayStateEnum.NotStarted;
                revenueStrip.myPosition.X = 500;
                revenueStrip.myPosition.Y = 320;
                revenueStrip.numberGoal = 5;
                revenueStrip.myTextureMap = myGameData.getTextureMap("RandomChoice");
                revenueStrip.myTextureMapName = "RandomChoice";
                myDisplayList.Add(revenueStrip);
            }
            else if (stateMainType == stateMainTypeEnum.Cost)
            {
                revenueStrip = new BoxSelectDisplayData();
                revenueStrip.displayType = BoxSelectDisplayData.DisplayTypeEnum.StripText;
                revenueStrip.lastImage = "Cost_00000";
                revenueStrip.baseImageName = "Cost_";
                revenueStrip.mySpriteClipRectangle = myGameData.getRect(revenueStrip.lastImage, revenueStrip.myTextureMapName);
                revenueStrip.displayState = BoxSelectDisplayData.DisplayStateEnum.NotStarted;
                revenueStrip.myPosition.X = 500;
                revenueStrip.myPosition.Y = 320;
                revenueStrip.numberGoal = 5;
                revenueStrip.myTextureMap = myGameData.getTextureMap("RandomChoice");
                revenueStrip.myTextureMapName = "RandomChoice";
                myDisplayList.Add(revenueStrip);
            }

            revenueStrip = new BoxSelectDisplayData();
            revenueStrip.displayType = BoxSelectDisplayData.DisplayTypeEnum.StripText;
            revenueStrip.lastImage = "Picks_00000";
            revenueStrip.baseImageName = "Picks_";
            revenueStrip.mySpriteClipRectangle = myGameData.getRect(revenueStrip.lastImage, revenueStrip.myTextureMapName);
            revenueStrip.displayState = BoxSelectDisplayData.DisplayStateEnum.NotStarted;
            revenueStrip.myPosition.X = 669;
            revenueStrip.myPosition.Y = 320;
            revenueStrip.order = .6f;
            revenueStrip.numberGoal = 5;
            revenueStrip.myTextureMap = myGameData.getTextureMap("RandomChoice");
            revenueStrip.myTextureMapName = "RandomChoice";
            myDisplayList.Add(revenueStrip);

            // The only Number entry in the list, which updatePickNumber relies on.
            revenueStrip = new BoxSelectDisplayData();
            revenueStrip.displayType = BoxSelectDisplayData.DisplayTypeEnum.Number;
            revenueStrip.lastImage = "NBlank_0NoBlur_00000";
            revenueStrip.baseImageName = "NBlank_0NoBlur_";
            revenueStrip.numberGoal = currentPicks;
            revenueStrip.numberGoalSpeed = 0;
            revenueStrip.mySpriteClipRectangle = myGameData.getRect(revenueStrip.lastImage, revenueStrip.myTextureMapName);
            revenueStrip.displayState = BoxSelectDisplayData.DisplayStateEnum.NotStarted;
            revenueStrip.myPosition.X = 790;
            revenueStrip.myPosition.Y = 320;
            revenueStrip.order = .6f;
            revenueStrip.myTextureMap = myGameData.getTextureMap("NumberButtons");
            revenueStrip.myTextureMapName = "NumberButtons";
            myDisplayList.Add(revenueStrip);


        }

        /// <summary>
        /// Adds portraits for living team members in team order. Slots come from getNextVector, odd
        /// ones on the left and even ones on the right, and left alternates in step, so odd slots
        /// are mirrored. Each named case passes its own three frame goals.
        /// </summary>
        private void loadDisplayCharList()
        {
            bool left = true;
            int specialCounter = 1;
            foreach (CharacterData character in myGameData.currentTeam.myTeamMembers)
            {
                if (character.isAlive)
                {
                    switch (character.name)
                    {
                        case "Erin":
                            {
                                addSingleChar(character.name, left, getNextVector(specialCounter), character.purity, 24, 48, 60);
                                break;
                            }
                        case "Will":
                            {
                                addSingleChar(character.name, left, getNextVector(specialCounter), character.purity, 1, 24, 48);
                                break;
                            }
                        case "Nia":
                            {
                                addSingleChar(character.name, left, getNextVector(specialCounter), character.purity, 10, 24, 48);
                                break;
                            }
                        case "Pradeep":
                            {
                                addSingleChar(character.name, left, getNextVector(specialCounter), character.purity, 24, 48, 48);
                                break;
                            }
                        case "Amaya":
                            {
                                addSingleChar(character.name, left, getNextVector(specialCounter), character.purity, 10, 24, 48);
                                break;
                            }
                        case "Takumi":
                            {
                                addSingleChar(character.name, left, getNextVector(specialCounter), character.purity, 8, 24, 48);
                                break;
                            }
                    }
                    // The slot and side advance for every living member, so a name with no case
                    // still uses up a slot and leaves a gap.
                    specialCounter += 1;
                    if (left)
                    {
                        left = false;
                    }
                    else
                    {
                        left = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adds four entries for one member: the animated character offset by (3, 5) and mirrored
        /// on the left side, a CharBox frame and a Stripe whose frame goals come from purity, and a
        /// name label 110 pixels below. The stripe sits 22 pixels left of the slot on the left side
        /// and 83 pixels right of it on the right.
        /// </summary>
        private void addSingleChar(string baseCharName, bool left, Vector2 myPos, int purity, int p1, int p2, int p3)
        {
            DisplayData currentDisplay = new DisplayData();
            currentDisplay.baseImageName = baseCharName + "_";
            currentDisplay.myTextureMap = myGameData.getTextureMap("SmallChars");
            currentDisplay.myTextureMapName = "SmallChars";
            currentDisplay.currentFrame = 0;
            currentDisplay.frameGoal = 24;
            // Frame names are the base followed by the frame number as five digits, so frame 0
            // ends in 00000.
            currentDisplay.lastImage = currentDisplay.baseImageName + currentDisplay.currentFrame.ToString("D5");
            currentDisplay.displayType = DisplayData.DisplayTypeEnum.Char;
            currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
            currentDisplay.p1Goal = p1;
            currentDisplay.p2Goal = p2;
            currentDisplay.p3Goal = p3;
            currentDisplay.order = .9f;

            if (left)
            {
                currentDisplay.spriteEffect = SpriteEffects.FlipHorizontally;
            }
            else
            {
                currentDisplay.spriteEffect = SpriteEffects.None;
            }
            currentDisplay.myPosition.X = myPos.X + 3;
            currentDisplay.myPosition.Y = myPos.Y + 5;
            myDisplayCharList.Add(currentDisplay);

            currentDisplay = new DisplayData();            
            currentDisplay.baseImageName = "CharBox_";
            currentDisplay.myTextureMap = myGameData.getTextureMap("SmallChars");
            currentDisplay.myTextureMapName = "SmallChars";
            currentDisplay.lastImage = "CharBox_00000";
            currentDisplay.displayType = DisplayData.DisplayTypeEnum.CharBox;
            currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
            currentDisplay.currentFrame = 0;
            currentDisplay.frameGoal = returnPurityAdjust(purity);
            currentDisplay.p2Goal = 48;
            currentDisplay.p3Goal = 60;
            currentDisplay.order = .85f;
            currentDisplay.myPosition.X = myPos.X;
            currentDisplay.myPosition.Y = myPos.Y;
            myDisplayCharList.Add(currentDisplay);

            currentDisplay = new DisplayData();
            currentDisplay.baseImageName = "Stripe_";
            currentDisplay.myTextureMap = myGameData.getTextureMap("SmallChars");
            currentDisplay.myTextureMapName = "SmallChars";
            currentDisplay.lastImage = "Stripe_00000";
            currentDisplay.displayType = DisplayData.DisplayTypeEnum.CharBox;
            currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
            currentDisplay.currentFrame = 0;
            currentDisplay.frameGoal = returnPurityAdjust(purity);
            currentDisplay.p2Goal = 48;
            currentDisplay.p3Goal = 60;
            currentDisplay.order = .91f;
            if (left)
            {
                currentDisplay.myPosition.X = myPos.X - 22;
                currentDisplay.myPosition.Y = myPos.Y + 6;                
            }
            else
            {
                currentDisplay.myPosition.X = myPos.X + 83;
                currentDisplay.myPosition.Y = myPos.Y + 6;            
            }
            myDisplayCharList.Add(currentDisplay);

            currentDisplay = new DisplayData();
            currentDisplay.baseImageName = baseCharName + "Name";            
            currentDisplay.myTextureMap = myGameData.getTextureMap("SmallChars");
            currentDisplay.myTextureMapName = "SmallChars";
            currentDisplay.lastImage = currentDisplay.baseImageName;
            currentDisplay.displayType = DisplayData.DisplayTypeEnum.Name;
            currentDisplay.mySpriteClipRectangle = myGameData.getRect(currentDisplay.lastImage, currentDisplay.myTextureMapName);
            currentDisplay.currentFrame = 0;
            currentDisplay.order = .91f;
            currentDisplay.myPosition.X = myPos.X;
            currentDisplay.myPosition.Y = myPos.Y + 110;
            myDisplayCharList.Add(currentDisplay);
        }


        /// <summary>
        /// Slots 1, 3 and 5 run down the left at X 290, slots 2, 4 and 6 down the right at X 885,
        /// each pair at Y 110, 280 and 450. Any other slot gives (0, 0), so a seventh living member
        /// is drawn at the origin.
        /// </summary>
        private Vector2 getNextVector(int counter)
        {
            if (counter == 1)
            {
                return new Vector2(290, 110);
            }
            else if (counter == 3)
            {
                return new Vector2(290, 280);
            }
            else if (counter == 5)
            {
                return new Vector2(290, 450);
            }
            else if (counter == 2)
            {
                return new Vector2(885, 110);
            }
            else if (counter == 4)
            {
                return new Vector2(885, 280);
            }
            else if (counter == 6)
            {
                return new Vector2(885, 450);
            }
            else
            {
                return new Vector2(0, 0);
            }
        }

        /// <summary>
        /// Turns purity 0 to 100 into a frame goal from 25 down to 0: 25 minus 25 * purity / 100
        /// rounded. Example: 40 gives 25 - 10 = 15 and 100 gives 0; 0 takes the early return of 25,
        /// matching the formula. Purity above 100 gives a negative goal.
        /// </summary>
        private int returnPurityAdjust(int purity)
        {
            float value = 0.0f;
            if (purity != 0)
            {
                value = ((float)purity / 100.0f);
                return (25 - (Convert.ToInt32(25.0f * value)));
            }
            else
            {
                return 25;
            }
        }

        /// <summary>
        /// Creates one Prize per Box at the same cell, 5 pixels lower, copying its value and
        /// choosing the sprite: grades use 16-frame letter sprites (One as F up to Five as A), and
        /// both cheat values share the 39-frame CheatNew_ sprite. Prizes are gathered in a separate
        /// list and appended afterwards, because adding to myDisplayList inside its own foreach
        /// throws.
        /// </summary>
        private void addDorminateCheat()
        {
            List<BoxSelectDisplayData> newPrizes = new List<BoxSelectDisplayData>();
            foreach (BoxSelectDisplayData currentDisplay in myDisplayList)
            {
                if (currentDisplay.displayType == BoxSelectDisplayData.DisplayTypeEnum.Box)
                {
                    BoxSelectDisplayData newPrize = new BoxSelectDisplayData();                            
                    newPrize.displayType = BoxSelectDisplayData.DisplayTypeEnum.Prize;                    
                    newPrize.currentValue = currentDisplay.currentValue;
                    newPrize.myPosition = currentDisplay.myPosition;                
                    newPrize.myTextureMap = myGameData.getTextureMap("RandomChoice");
                    newPrize.myTextureMapName = "RandomChoice";
                    switch (currentDisplay.currentValue)
                    {
                        case BoxSelectDisplayData.boxValueEnum.One:
                            newPrize.baseImageName = "F_";
                            newPrize.currentFrame = 0;
                            newPrize.numberGoal = 16;
                            break;
                        case BoxSelectDisplayData.boxValueEnum.Two:
                            newPrize.baseImageName = "D_";
                            newPrize.currentFrame = 0;
                            newPrize.numberGoal = 16;
                            break;
                        case BoxSelectDisplayData.boxValueEnum.Three:
                            newPrize.baseImageName = "C_";
                            newPrize.currentFrame = 0;
                            newPrize.numberGoal = 16;
                            break;
                        case BoxSelectDisplayData.boxValueEnum.Four:
                            newPrize.baseImageName = "B_";
                            newPrize.currentFrame = 0;
                            newPrize.numberGoal = 16;
                            break;
                        case BoxSelectDisplayData.boxValueEnum.Five:
                            newPrize.baseImageName = "A_";
                            newPrize.currentFrame = 0;
                            newPrize.numberGoal = 16;
                            break;
                        case BoxSelectDisplayData.boxValueEnum.CheatCost:
                            newPrize.baseImageName = "CheatNew_";
                            newPrize.currentFrame = 0;
                            newPrize.numberGoal = 39;
                            break;
                        case BoxSelectDisplayData.boxValueEnum.CheatRevenue:
                            newPrize.baseImageName = "CheatNew_";
                            newPrize.currentFrame = 0;
                            newPrize.numberGoal = 39;
                            break;
                    }
                    // The first frame name, base plus 00000.
                    newPrize.lastImage = newPrize.baseImageName + newPrize.currentFrame.ToString("D5");
                    newPrize.mySpriteClipRectangle = myGameData.getRect(newPrize.lastImage, newPrize.myTextureMapName);
                    newPrize.displayState = BoxSelectDisplayData.DisplayStateEnum.Starting;
                    newPrize.myPosition.X -= 0;
                    newPrize.myPosition.Y += 5;
                    newPrize.row = currentDisplay.row;
                    newPrize.column = currentDisplay.column;
                    newPrize.order = .75f;
                    // Invisible until selectCurrentBox sets alpha 255 or the summary pass fades it
                    // in.
                    newPrize.myColor.A = 0;
                    newPrizes.Add(newPrize);
                }
            }
            foreach (BoxSelectDisplayData boxSelect in newPrizes)
            {
                myDisplayList.Add(boxSelect);
            }
        }

        
        /// <summary>
        /// 5x5 grid less row 2, columns 1 to 3: 22 boxes at X = 100 + 236 * column and Y = 50 + 113
        /// * row, added row by row in NotStarted with the 43-frame BoxOutAndSpin_ intro. Example:
        /// row 4, column 4 sits at (1044, 502).
        /// </summary>
        private void arrangeLevel1()
        {
            BoxSelectDisplayData displayBoxToAdd = new BoxSelectDisplayData();
            
            for (int row = 0; row < 5; row++)
            {
                for (int column = 0; column < 5; column++)
                {
                    // Leaves out the three middle cells that the cursor rules jump over.
                    if (!(row == 2 && column >= 1 && column <= 3))
                    {
                        displayBoxToAdd = new BoxSelectDisplayData();
                        displayBoxToAdd.myPosition.Y = 50 + (113 * row);
                        displayBoxToAdd.myPosition.X = 100 + (236 * column);
                        displayBoxToAdd.row = row;
                        displayBoxToAdd.column = column;
                        displayBoxToAdd.displayState = BoxSelectDisplayData.DisplayStateEnum.NotStarted;
                        displayBoxToAdd.lastImage = "BoxOutAndSpin_00000";
                        displayBoxToAdd.baseImageName = "BoxOutAndSpin_";
                        displayBoxToAdd.numberGoal = 43;
                        displayBoxToAdd.order = .2f;
                        displayBoxToAdd.displayType = BoxSelectDisplayData.DisplayTypeEnum.Box;
                        displayBoxToAdd.mySpriteClipRectangle = myGameData.getRect(displayBoxToAdd.lastImage, displayBoxToAdd.myTextureMapName);
                        displayBoxToAdd.myTextureMap = myGameData.getTextureMap("RandomChoice");
                        displayBoxToAdd.myTextureMapName = "RandomChoice";
                        myDisplayList.Add(displayBoxToAdd);
                    }
                }
            }
        }

        /// <summary>
        /// 5x7 grid less row 2, columns 2 to 4: 32 boxes 154 pixels apart; row 4, column 6 sits at
        /// (1024, 502).
        /// </summary>
        private void arrangeLevel2()
        {
            BoxSelectDisplayData displayBoxToAdd = new BoxSelectDisplayData();

            for (int row = 0; row < 5; row++)
            {
                for (int column = 0; column < 7; column++)
                {
                    if (!(row == 2 && column >= 2 && column <= 4))
                    {
                        displayBoxToAdd = new BoxSelectDisplayData();
                        displayBoxToAdd.myPosition.Y = 50 + (113 * row);
                        displayBoxToAdd.myPosition.X = 100 + (154 * column);
                        displayBoxToAdd.row = row;
                        displayBoxToAdd.column = column;
                        displayBoxToAdd.displayState = BoxSelectDisplayData.DisplayStateEnum.NotStarted;
                        displayBoxToAdd.lastImage = "BoxOutAndSpin_00000";
                        displayBoxToAdd.baseImageName = "BoxOutAndSpin_";
                        displayBoxToAdd.numberGoal = 43;
                        displayBoxToAdd.order = .2f;
                        displayBoxToAdd.displayType = BoxSelectDisplayData.DisplayTypeEnum.Box;
                        displayBoxToAdd.myTextureMap = myGameData.getTextureMap("RandomChoice");
                        displayBoxToAdd.myTextureMapName = "RandomChoice";
                        displayBoxToAdd.mySpriteClipRectangle = myGameData.getRect(displayBoxToAdd.lastImage, displayBoxToAdd.myTextureMapName);
                        myDisplayList.Add(displayBoxToAdd);
                    }
                }
            }
        }

        /// <summary>
        /// 5x9 grid less row 2, columns 3 to 5: 42 boxes 120 pixels apart; row 4, column 8 sits at
        /// (1060, 502).
        /// </summary>
        private void arrangeLevel3()
        {
            BoxSelectDisplayData displayBoxToAdd = new BoxSelectDisplayData();

            for (int row = 0; row < 5; row++)
            {
                for (int column = 0; column < 9; column++)
                {
                    if (!(row == 2 && column >= 3 && column <= 5))
                    {
                        displayBoxToAdd = new BoxSelectDisplayData();
                        displayBoxToAdd.myPosition.Y = 50 + (113 * row);
                        displayBoxToAdd.myPosition.X = 100 + (120 * column);
                        displayBoxToAdd.row = row;
                        displayBoxToAdd.column = column;
                        displayBoxToAdd.displayState = BoxSelectDisplayData.DisplayStateEnum.NotStarted;
                        displayBoxToAdd.lastImage = "BoxOutAndSpin_00000";
                        displayBoxToAdd.baseImageName = "BoxOutAndSpin_";
                        displayBoxToAdd.numberGoal = 43;
                        displayBoxToAdd.order = .2f;
                        displayBoxToAdd.displayType = BoxSelectDisplayData.DisplayTypeEnum.Box;
                        displayBoxToAdd.myTextureMap = myGameData.getTextureMap("RandomChoice");
                        displayBoxToAdd.myTextureMapName = "RandomChoice";
                        displayBoxToAdd.mySpriteClipRectangle = myGameData.getRect(displayBoxToAdd.lastImage, displayBoxToAdd.myTextureMapName);
                        myDisplayList.Add(displayBoxToAdd);
                    }
                }
            }

        }

        /// <summary>
        /// Round phases; update handles StartUp, SelectBoxes, Summary and Close and does nothing
        /// while Stopped.
        /// </summary>
        public enum startUpEnum
        {
            StartUp = 0,
            SelectBoxes = 1,
            Summary = 2,
            Stopped = 3,
            Close = 4,
        }

        /// <summary>
        /// Which side of the company the round changes. Start matches neither the Revenue nor the
        /// Cost label in loadDisplayArray, and wherever only Revenue is tested it is handled as
        /// cost.
        /// </summary>
        public enum stateMainTypeEnum
        {
            Revenue = 0,
            Cost = 1,
            Start = 2,
        }
    }
}

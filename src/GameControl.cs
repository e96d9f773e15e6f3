/*
 * Drives the game's flow through two state machines over a shared GameData. update is the main
 * one. It reads mainGameState together with a sub-state, currentStateState: an InActive sub-state
 * is moved to Initialize here, screens later set Exit or Active, and on Exit update picks the next
 * main state and resets the sub-state to InActive. A round goes Start, Organize, PickBiz, then
 * GetRandomBox or ExpandBiz for each team until getNextCurrentTeam finds none, then Turn and back
 * to Organize. GameOver plays a win or lose video before Score, which restarts the game. runGame
 * is a separate machine over gameControlState and currentControlStateBox.
 */
namespace PlayBlockSelect
{
    public class GameControl
    {

        /// <summary>
        /// Starts in Organize. runGame leaves it only once currentControlStateBox is InActive, and
        /// that is not its starting value.
        /// </summary>
        public GameControlStateEnum gameControlState = GameControlStateEnum.Organize;
        public GameControlStateEnum gameControlPreviousState = GameControlStateEnum.Waiting;
        public StateBoxSelectEnum currentControlStateBox = StateBoxSelectEnum.Initialize;
        public GameData myGameData = new GameData();
        public void initialize() 
        {
            myGameData.initialize();
        }
        public void update(double elapsedTime)
        {
            // While a video overrides play, the whole machine is frozen and no state moves.
            if (myGameData.isOverRideVideo)
            {
                return;
            }
            switch (myGameData.mainGameState)
            {
                case GameData.mainState.Start:
                    if (myGameData.currentStateState == GameData.currentState.InActive)
                    {
                        myGameData.currentStateState = GameData.currentState.Initialize;
                    }
                    else if (myGameData.currentStateState == GameData.currentState.Exit)
                    {
                        // Start's exit resets the game data before Organize begins.
                        myGameData.restartGame();
                        myGameData.mainGameState = GameData.mainState.Organize;
                        myGameData.currentStateState = GameData.currentState.InActive;
                    }
                    break;
                case GameData.mainState.Organize:

                    if (myGameData.currentStateState == GameData.currentState.InActive)
                    {
                        myGameData.currentStateState = GameData.currentState.Initialize;
                    }
                    else if (myGameData.currentStateState == GameData.currentState.Exit)
                    {
                        // Leaving Organize makes the first unassigned team with members the
                        // currentTeam for PickBiz. If no team qualifies, currentTeam stays as it
                        // was.
                        myGameData.mainGameState = GameData.mainState.PickBiz;
                        getNextCurrentTeam();
                        myGameData.currentStateState = GameData.currentState.InActive;
                    }
                    break;
                case GameData.mainState.PickBiz:

                    if (myGameData.currentStateState == GameData.currentState.InActive)
                    {
                        myGameData.currentStateState = GameData.currentState.Initialize;
                    }
                    else if (myGameData.currentStateState == GameData.currentState.Exit)
                    {
                            // A company not yet started goes to GetRandomBox, with its first
                            // pending expansion prepared by checkForNewCompany. A started company
                            // has its expansion dependencies checked and goes to ExpandBiz.
                            if (!myGameData.currentSelectedCompany.hasBeenStarted)
                            {
                                checkForNewCompany();
                                myGameData.mainGameState = GameData.mainState.GetRandomBox;
                                myGameData.currentStateState = GameData.currentState.InActive;
                            }
                            else
                            {
                                myGameData.currentSelectedCompany.checkExpandDependencies();
                                myGameData.mainGameState = GameData.mainState.ExpandBiz;
                                myGameData.currentStateState = GameData.currentState.InActive;
                            }
                    }
                    break;
                case GameData.mainState.ExpandBiz:
                    if (myGameData.currentStateState == GameData.currentState.InActive)
                    {
                        myGameData.currentStateState = GameData.currentState.Initialize;
                    }
                    else if (myGameData.currentStateState == GameData.currentState.Exit)
                    {
                        // An assigned team goes on to GetRandomBox. Otherwise the flow returns to
                        // PickBiz to choose again.
                        if (myGameData.currentTeam.isAssigned)
                        {
                            myGameData.mainGameState = GameData.mainState.GetRandomBox;
                            myGameData.currentStateState = GameData.currentState.InActive;
                        }
                        else
                        {
                            myGameData.mainGameState = GameData.mainState.PickBiz;
                            myGameData.currentStateState = GameData.currentState.InActive;
                        }
                    }
                    break;
                case GameData.mainState.Turn:

                    if (myGameData.currentStateState == GameData.currentState.InActive)
                    {
                        myGameData.currentStateState = GameData.currentState.Initialize;
                    }
                    else if (myGameData.currentStateState == GameData.currentState.Exit)
                    {
                        // checkTeamOrganized reports true, so Turn's exit always returns to
                        // Organize. The sub-state goes straight to Initialize rather than
                        // InActive.
                        if (checkTeamOrganized())
                        {
                            myGameData.mainGameState = GameData.mainState.Organize;
                            myGameData.currentStateState = GameData.currentState.Initialize;
                        }
                    }
                    break;
                case GameData.mainState.Score:

                    if (myGameData.currentStateState == GameData.currentState.InActive)
                    {
                        // Final results are added once, on entry, before the score screen
                        // initializes. Score's exit restarts the game and returns to Start.
                        myGameData.addFinalGradeResults();
                        myGameData.currentStateState = GameData.currentState.Initialize;
                    }
                    else if (myGameData.currentStateState == GameData.currentState.Exit)
                    {
                        myGameData.restartGame();
                        myGameData.mainGameState = GameData.mainState.Start;
                        myGameData.currentStateState = GameData.currentState.InActive;
                    }
                    break;
                case GameData.mainState.GetRandomBox:
                    if (myGameData.currentStateState == GameData.currentState.InActive)
                    {
                        myGameData.currentStateState = GameData.currentState.Initialize;
                    }
                    else if (myGameData.currentStateState == GameData.currentState.Exit)
                    {
                        // The choice just made is written into its expansion first. isTeamFinished
                        // then decides whether the company still needs another pick.
                        addSubData();
                        if (isTeamFinished())
                        {
                            // When finished, the team starts work and the company is marked as
                            // assigned to it under the team's name. Play then moves to PickBiz if
                            // getNextCurrentTeam finds another team, or to Turn if it finds none.
                            myGameData.currentTeam.state = TeamData.stateEnum.WorkingStart;
                            myGameData.currentSelectedCompany.assignedToATeam = true;
                            myGameData.currentSelectedCompany.teamAssigned = myGameData.currentTeam.teamName;
                            if (getNextCurrentTeam())
                            {
                                myGameData.mainGameState = GameData.mainState.PickBiz;
                                myGameData.currentStateState = GameData.currentState.InActive;
                            }
                            else
                            {
                                myGameData.mainGameState = GameData.mainState.Turn;
                                myGameData.currentStateState = GameData.currentState.InActive;
                            }
                        
                        }
                        else
                        {
                            // When not finished, the box screen runs again for the company's next
                            // pending expansion, which checkForNewCompany activates.
                            myGameData.currentStateState = GameData.currentState.InActive;
                            checkForNewCompany();
                        }
                    }
                    break;
                case GameData.mainState.GameOver:

                    if (myGameData.currentStateState == GameData.currentState.InActive)
                    {
                        // On entry the override flag is cleared and the single result video is
                        // queued. The sub-state then waits in Initialize.
                        myGameData.isOverRideVideo = false;
                        addGameOverVideo();
                        myGameData.currentStateState = GameData.currentState.Initialize;
                    }
                    else
                    {
                        // Game1 sets Active as it starts the video; once the video is over, Score
                        // follows.
                        if (myGameData.currentStateState == GameData.currentState.Active && !myGameData.isOverRideVideo)
                        {
                            myGameData.mainGameState = GameData.mainState.Score;
                            myGameData.currentStateState = GameData.currentState.InActive;
                        }
                    }
                    break;
            }
        }

        public void runGame() 
        {

            switch (gameControlState)
            {
                case GameControlStateEnum.Organize:
                    
                    // Organize waits until the box state is InActive, then picks the next team and
                    // moves to showing its company.
                    if (currentControlStateBox == StateBoxSelectEnum.InActive)
                    {
                        getNextCurrentTeam();
                        gameControlState = GameControlStateEnum.ShowCompany;
                    }
                break;
                case GameControlStateEnum.StartFixBusiness:
                    // The first pass, from Initialize, sets up a Revenue test at level 3. Any
                    // later pass sets up a Cost test at level 1. Both park the machine in Waiting
                    // and record StartFixBusiness as the state it came from.
                    if (currentControlStateBox == StateBoxSelectEnum.Initialize) 
                    {
                        currentControlStateBox = StateBoxSelectEnum.Revenue;
                        myGameData.testBizData(currentControlStateBox);
                        gameControlState = GameControlStateEnum.Waiting;
                        gameControlPreviousState = GameControlStateEnum.StartFixBusiness;
                        myGameData.myRandomBoxChoices.level = 3;
                    }
                    else
                    {
                        currentControlStateBox = StateBoxSelectEnum.Cost;
                        myGameData.testBizData(currentControlStateBox);
                        gameControlState = GameControlStateEnum.Waiting;
                        gameControlPreviousState = GameControlStateEnum.StartFixBusiness;
                        myGameData.myRandomBoxChoices.level = 1;
                    }
                    break;
                case GameControlStateEnum.ShowCompany:

                    // "X" is TeamData's default name, so a current team without a name is replaced
                    // by the next unassigned team with members.
                    if (myGameData.currentTeam.teamName == "X")
                    {
                        getNextCurrentTeam();
                    }
                    break;
                case GameControlStateEnum.GameStart:
                    break;
                case GameControlStateEnum.GamePause:
                    break;
                case GameControlStateEnum.SelectBusiness:
                    break;
                case GameControlStateEnum.Turn:
                    break;
                case GameControlStateEnum.DisplayVideo:
                    break;
                case GameControlStateEnum.DisplayGameProgress:
                    break;
                case GameControlStateEnum.GameOver:
                    break;
                case GameControlStateEnum.Waiting:
                    break;
            }
        }

        

      
        /// <summary>
        /// Clears the video list so it holds one entry: YouWin when CurrentNet is above zero, and
        /// YouLose when it is zero or negative. The entry is queued with order 1 and isPaused set.
        /// </summary>
        private void addGameOverVideo()
        {
            myGameData.myVideoDataList.Clear();
            if (myGameData.CurrentNet > 0 )
            {
                 VideoData myVideoData = new VideoData();
                 myVideoData.order = 1;

                 myVideoData.videoName = "YouWin";
                 myVideoData.isPaused = true;
                 myGameData.myVideoDataList.Add(myVideoData);
            }
            else
            {
                VideoData myVideoData = new VideoData();
                myVideoData.order = 1;

                myVideoData.videoName = "YouLose";
                myVideoData.isPaused = true;
                myGameData.myVideoDataList.Add(myVideoData);
            }
        }

         

        /// <summary>
        /// Only a company not yet started can be unfinished. It stays unfinished while its first
        /// expansion with id 1 still has pendingLetterChange "X". Started companies, and those with
        /// no id 1 expansion, count as finished. Example: an id 1 entry still at "X" gives false,
        /// and once it holds any other string the result is true.
        /// </summary>
        private bool isTeamFinished() 
        {
            if (!myGameData.currentSelectedCompany.hasBeenStarted) 
            {           
                foreach (CompanyExandData myExpandData in myGameData.currentSelectedCompany.myCompanyExpandList)
                {
                    if (myExpandData.id == 1)
                    {
                        if (myExpandData.pendingLetterChange == "X")
                        {
                            return false;
                        }
                        break;
                    }                    
                }
            }
            return true;
        }

        /// <summary>
        /// Activates at most one expansion per call and asks GameData to add its random box data.
        /// The first id 0 entry still at "X" takes priority; only when there is none is the first
        /// id 1 entry still at "X" used. If neither exists, nothing is added.
        /// </summary>
        private void checkForNewCompany()
        {
            bool isAdded = false;
            foreach (CompanyExandData myExpandData in myGameData.currentSelectedCompany.myCompanyExpandList)
            {
                if (myExpandData.id == 0)
                {
                    if (myExpandData.pendingLetterChange == "X")
                    {
                        myExpandData.isActive = true;
                        myGameData.addRandomBoxData(myGameData.currentSelectedCompany, myExpandData);
                        isAdded = true;
                        break;
                    }
                }
            }
            if (!isAdded)
            {
                foreach (CompanyExandData myExpandData in myGameData.currentSelectedCompany.myCompanyExpandList)
                {
                    if (myExpandData.id == 1)
                    {
                        if (myExpandData.pendingLetterChange == "X")
                        {
                            myExpandData.isActive = true;
                            myGameData.addRandomBoxData(myGameData.currentSelectedCompany, myExpandData);
                            isAdded = true;
                            break;
                        }
                    }
                }
            }
        }

        private bool checkTeamOrganized() 
        {
            return true;
        }

        /// <summary>
        /// Scans teams in list order and takes the first one that is not assigned and has at least
        /// one member. When none qualifies, it returns false and leaves currentTeam unchanged;
        /// GetRandomBox's exit uses that result to move to Turn.
        /// </summary>
        private bool getNextCurrentTeam() 
        {
            foreach (TeamData myTeam in myGameData.myTeamList) 
            {
                if (!myTeam.isAssigned && myTeam.myTeamMembers.Count > 0) 
                {
                    myGameData.currentTeam = myTeam;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Initialize is the starting value of currentControlStateBox, and runGame's
        /// StartFixBusiness case branches on it.
        /// </summary>
        public enum StateBoxSelectEnum
        {
            InActive,
            StartBiz,
            Revenue,
            Cost,
            Initialize
        }
        public enum GameControlStateEnum
        {
            GameStart,
            GamePause,
            SelectBusiness,
            Turn,
            Organize,
            StartFixBusiness,
            ShowCompany,
            DisplayVideo,
            DisplayGameProgress,
            GameOver,
            Waiting
        }

        /// <summary>
        /// Copies the player choice into the pendingLetterChange of the expansion held by the box
        /// choices. It then adds that expansion's fixTurns to the selected company's
        /// remainingTurns. It runs before isTeamFinished, which reads pendingLetterChange values.
        /// </summary>
        private void addSubData() 
        {
            myGameData.myRandomBoxChoices.companyExpandData.pendingLetterChange = myGameData.myRandomBoxChoices.playerChoice;
            myGameData.currentSelectedCompany.remainingTurns += myGameData.myRandomBoxChoices.companyExpandData.fixTurns;
        }


        private void doRandomEvent() 
        {

        }

        /// <summary>
        /// Passes through GameData's highest turn history value.
        /// </summary>
        private int getMaxHistory() 
        {
            return myGameData.getHighestTurnHistory();
        }
    }

}

using System;
using System.Collections.Generic;
using PlayBlockSelect;
namespace PlayBlockSelect
{
    /// <summary>
    /// Shared game state: the lists start empty rather than null, so callers can add to them
    /// without a null check.
    /// </summary>
    public partial class GameData
    {

        public BoxChoiceData myRandomBoxChoices = new BoxChoiceData();
        public Utilities myUtilities = new Utilities();
        public List<TextureMapsData> textureMapList = new List<TextureMapsData>();
        /// <summary>
        /// Must be assigned before either load method runs, because calling Add on a null list
        /// throws NullReferenceException.
        /// </summary>
        public List<BoxSpriteRectData> mySpriteRect = new List<BoxSpriteRectData>();
        public List<CompanyData> myCompanyList = new List<CompanyData>();
        public List<VideoMapData> videoMapList = new List<VideoMapData>();
        public List<CharacterData> myCharList = new List<CharacterData>();
        public List<TeamData> myTeamList = new List<TeamData>();
        public List<TurnData> myTurnList = new List<TurnData>();
        public List<VideoData> myVideoDataList = new List<VideoData>();
        public List<String> mySFX = new List<string>();
        public List<String> myMusic = new List<string>();
        public StatusUpdateData myStatusUpdateData = new StatusUpdateData();
        public StartMenuData myStartMenuData = new StartMenuData();
        /// <summary>
        /// Enum members take values by position, so reordering or inserting one changes the integer
        /// behind every member after it.
        /// </summary>
        public enum governmentSizeEnum {SmallGovernment, Normal, BigGovernment};
        public governmentSizeEnum governmentSize = governmentSizeEnum.Normal;
        public enum difficultySettingEnum {Easy, Normal, Hard};
        /// <summary>
        /// Read only once, while loadCompanyList runs, so changing it afterwards does not rescale
        /// companies that are already built.
        /// </summary>
        public difficultySettingEnum difficulySetting = difficultySettingEnum.Normal;
        public enum currentState { Active, InActive, Exit, Initialize };
        /// <summary>
        /// Starts InActive, not Initialize, until something sets another state.
        /// </summary>
        public currentState currentStateState = currentState.InActive;
        public enum mainState { Start, Organize, PickBiz, ExpandBiz, GetRandomBox, Turn, GameOver, Score, Quit, QuitTrial };
        public mainState mainGameState = mainState.Start;

        public bool isOverRideVideo;
        public bool isTrialMode;
        public bool isVideoFadeMusic;
        public bool isDisplayStatusUpdate;

        /// <summary>
        /// Turn count starts at 1, not 0.
        /// </summary>
        int _currentTurn = 1;
        public int currentTurn { get { return _currentTurn; } }

        /// <summary>
        /// Days in one game: the turn screen shows "Day N of 48" on a 48-day graph.
        /// </summary>
        const int lastTurn = 48;

        /// <summary>
        /// Cheat videos a track has: Game1 loads RevenueCheat1-5 and CostCheat1-5.
        /// </summary>
        const int cheatVideos = 5;

        /// <summary>
        /// The day's market from 1 to 100, rolled by updateGameTurn; 50 shows no banner.
        /// </summary>
        public int currentMarket = 50;

        /// <summary>
        /// 0 means no event this turn.
        /// </summary>
        public int currentEventId;
        public int totalRevenueCheats;
        public int totalCostCheats;

        /// <summary>
        /// A team named "X" until one is picked; afterwards an entry of myTeamList.
        /// </summary>
        public TeamData currentTeam = new TeamData();

        /// <summary>
        /// The very object in myCompanyList, so changes made through it stay with the company.
        /// </summary>
        public CompanyData currentSelectedCompany = new CompanyData();

        /// <summary>
        /// The player's overall net: every company's revenue total less its cost total, which
        /// holds start-up costs and fines.
        /// </summary>
        public long CurrentNet
        {
            get
            {
                long net = 0;
                foreach (CompanyData company in myCompanyList)
                {
                    net += company.netTotal;
                }
                return net;
            }
        }
        
        public FinalGradeData myFinalGradeData = new FinalGradeData();

        public string loadType = "X";

        /// <summary>
        /// Asset path with no file extension, holding the event image loaded at the start.
        /// </summary>
        public string currentEventLoaded = "Images/Events/Event50";
        int baseDamage = 25;
        int bonusDamage = 90;

    }
}

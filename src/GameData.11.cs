using System;
using System.Collections.Generic;
using PlayBlockSelect;
namespace PlayBlockSelect
{
    /// <summary>
    /// Shared game state: the lists start empty rather than null, so callers can add to them
    /// without a null check.
    /// </summary>
    public class GameData
    {

        public BoxChoiceData myRandomBoxChoices = new BoxChoiceData();
        public Utilities myUtilities = new Utilities();
        public List<TextureMapsData> textureMapList = new List<TextureMapsData>();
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
        public difficultySettingEnum difficulySetting = difficultySettingEnum.Normal;
        public enum currentState { Active, InActive, Exit, Initialize };
        /// <summary>
        /// Starts InActive, not Initialize, until something sets another state.
        /// </summary>
        public currentState currentStateState = currentState.InActive;
        public enum mainState { Start, Organize, PickBiz, ExpandBiz, GetRandomBox, Turn, GameOver, Score, Quit, QuitTrial };

        /// <summary>
        /// Turn count starts at 1, not 0.
        /// </summary>
        int _currentTurn = 1;
        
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

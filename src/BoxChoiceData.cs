/*
 * Holds one box choice: the play-block state, difficulty and level it was set up for, five integer
 * values value1 to value5, a player choice string and an expansion data object.
 * initializeChoiceData records the state, difficulty and level, then addRevenueValues fills the
 * five values from a fixed table keyed by difficulty and then by level. In each row the largest
 * number sits in the slot whose number matches the level, so the peak moves from value1 at level 1
 * to value5 at level 5.
 */
namespace PlayBlockSelect
{
   public class BoxChoiceData
    {
       public BoxControl.stateMainTypeEnum playBlockState;
       public CompanyExandData.difficultyEnum boxLevel;
       /// <summary>
       /// value1 to value5 are written here only by addRevenueValues. A level outside 1 to 5 leaves
       /// them as they were, which is zero on a new instance.
       /// </summary>
       public int value1;
       public int value2;
       public int value3;
       public int value4;
       public int value5;
       public int totalChoices;
       /// <summary>
       /// "X" means no choice has been made yet. GameControl.addSubData copies this string into the
       /// expansion's pendingLetterChange, where "X" still counts as pending in isTeamFinished and
       /// checkForNewCompany.
       /// </summary>
       public string playerChoice = "X";
       public int selectedLevel;
       /// <summary>
       /// Defaults to 1. initializeChoiceData overwrites it, and GameControl.runGame also sets it
       /// to 3 or 1 directly.
       /// </summary>
       public int level = 1;
       public int totalCheats = 5;
       /// <summary>
       /// GameControl.addSubData writes the player choice into this object and adds its fixTurns to
       /// the selected company's remaining turns.
       /// </summary>
       public CompanyExandData companyExpandData = new CompanyExandData();
       public string previousLetter = "X";
       public long previousValue = 0;
       public bool isAMultiplier = false;

       /// <summary>
       /// Call this before reading the values. The fields are set first because addRevenueValues
       /// reads boxLevel and level. Start and every other state lead to the same fill.
       /// </summary>
       public void initializeChoiceData(BoxControl.stateMainTypeEnum state, CompanyData companyData, CompanyExandData.difficultyEnum choiceLevel, int currentLevel)
       {
           playBlockState = state;
           boxLevel = choiceLevel;
           level = currentLevel;

           if (playBlockState == BoxControl.stateMainTypeEnum.Start) 
           {
               addRevenueValues();
           }
           else
           {
               addRevenueValues();
           }
       }

       private void addRevenueValues()
       {
           // Easy and Hard hold the same rows. Medium raises the peak from 11 to 16 and widens the
           // values around it: level 2 gives 3, 16, 8, 3, 1 against Easy's 2, 11, 5, 2, 1. A
           // difficulty or level with no case leaves every value unchanged.
           switch (boxLevel)
           {
               case CompanyExandData.difficultyEnum.Easy:
                   switch (level)
                   {
                       case 1:
                           value1 = 11;
                           value2 = 6;
                           value3 = 2;
                           value4 = 1;
                           value5 = 1;
                           // This second write wins, so value5 is 1 after levels 1 to 4.
                           value5 = 1;
                           break;
                       case 2:
                           value1 = 2;
                           value2 = 11;
                           value3 = 5;
                           value4 = 2;
                           value5 = 1;
                           value5 = 1;
                           break;
                       case 3:
                           value1 = 1;
                           value2 = 3;
                           value3 = 11;
                           value4 = 4;
                           value5 = 2;
                           value5 = 1;
                           break;
                       case 4:
                           value1 = 1;
                           value2 = 1;
                           value3 = 3;
                           value4 = 11;
                           value5 = 5;
                           value5 = 1;
                           break;
                       // Level 5 writes value5 only once, so the row ends 1, 1, 2, 6, 11, the
                       // mirror of level 1.
                       case 5:
                           value1 = 1;
                           value2 = 1;
                           value3 = 2;
                           value4 = 6;
                           value5 = 11;
                           break;
                   }
                  
                   break;
               case CompanyExandData.difficultyEnum.Medium:
                   switch (level)
                   {
                       case 1:
                           value1 = 16;
                           value2 = 10;
                           value3 = 3;
                           value4 = 1;
                           value5 = 1;
                           value5 = 1;
                           break;
                       case 2:
                           value1 = 3;
                           value2 = 16;
                           value3 = 8;
                           value4 = 3;
                           value5 = 1;
                           value5 = 1;
                           break;
                       case 3:
                           value1 = 2;
                           value2 = 4;
                           value3 = 16;
                           value4 = 6;
                           // value5 takes 3 and then 1, so Medium level 3 reads 2, 4, 16, 6, 1.
                           value5 = 3;
                           value5 = 1;
                           break;
                       case 4:
                           value1 = 1;
                           value2 = 1;
                           value3 = 5;
                           value4 = 16;
                           value5 = 8;
                           value5 = 1;
                           break;
                       case 5:
                           value1 = 1;
                           value2 = 1;
                           value3 = 3;
                           value4 = 10;
                           value5 = 16;
                           break;
                   }
                   break;
               case CompanyExandData.difficultyEnum.Hard:
                   switch (level)
                   {
                       case 1:
                           value1 = 11;
                           value2 = 6;
                           value3 = 2;
                           value4 = 1;
                           value5 = 1;
                           value5 = 1;
                           break;
                       case 2:
                           value1 = 2;
                           value2 = 11;
                           value3 = 5;
                           value4 = 2;
                           value5 = 1;
                           value5 = 1;
                           break;
                       case 3:
                           value1 = 1;
                           value2 = 3;
                           value3 = 11;
                           value4 = 4;
                           value5 = 2;
                           value5 = 1;
                           break;
                       case 4:
                           value1 = 1;
                           value2 = 1;
                           value3 = 3;
                           value4 = 11;
                           value5 = 5;
                           value5 = 1;
                           break;
                       case 5:
                           value1 = 1;
                           value2 = 1;
                           value3 = 2;
                           value4 = 6;
                           value5 = 11;
                           break;
                   }
                   break;
           }
       }
       

    }
}

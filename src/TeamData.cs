/*
 * Holds a team's name, work state, member list, company and assignment flag.
 */
using System.Collections.Generic;

namespace PlayBlockSelect
{
    public class TeamData
    {
       /// <summary>
       /// "X" is the unnamed default, which GameControl.runGame treats as no team chosen.
       /// </summary>
       public string teamName = "X";
       public stateEnum state;
       public List<CharacterData> myTeamMembers = new List<CharacterData>();
       public CompanyData myCompany = new CompanyData();
       public bool isAssigned;

       public enum stateEnum
        {
            NA,
            Starting,
            StartRevenue,
            StartCost,
            WorkingStart,
            WorkingRevenue,
            WorkingCost
        }
    }
}

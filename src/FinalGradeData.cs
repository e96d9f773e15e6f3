/*
 * Holds preset final-grade values as public fields, with nothing computed here: a net total,
 * ratios, letter grades, four partial scores and a final score and grade.
 */
namespace PlayBlockSelect
{
    public class FinalGradeData
    {
        public string totalNet = "$ (245,345,129)";
        
        public string totalNetGrade = "F";
        public int scoreA = 500;
        public string earningsRatio = "13%";
        public string earngingsGrade = "A";
        public int scoreB = 1250;
        public string baseRatio = "15%";
        public string baseGrade = "B";
        public int scoreC = 400;
        public string bonusNumber = "1";
       
        public int scoreD = 200;

        /// <summary>
        /// The preset final score equals the sum of the four partial scores: 500 + 1250 + 400 + 200
        /// = 2350.
        /// </summary>
        public int finalScore = 2350;
        public string finalGrade = "B";
        public string eithic = "Neutral";

       
    }

}

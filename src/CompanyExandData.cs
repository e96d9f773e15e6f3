/*
 * Plain data record for one company expansion option: flags, type, difficulty, rating and
 * requirement fields, display text, and a multiplier whose minimum and maximum are kept private.
 */
namespace PlayBlockSelect
{
    public class CompanyExandData
    {
        public int id = 0;
        public bool isActive = false;
        public bool meetsRequirements = false;
        public bool isEvil = false;
        public int fixTurns = 0;
        public enum BizExpandTypeEnum { None, BaseCost, BaseRevenue, CostEvil, CostGood, CostQuestionable, CostVeryEvil, CostVeryGood, RevenueEvil, RevenueGood, RevenueQuestionable, RevenueVeryGood, RevenueVeryEvil }
        public BizExpandTypeEnum type = BizExpandTypeEnum.BaseRevenue;
        public enum difficultyEnum { Easy, Medium, Hard}
        public difficultyEnum difficultyType = difficultyEnum.Easy;
        public string rating = "X";
        /// <summary>
        /// multiplier is a separate field; setMinMax neither changes it nor clamps it to the
        /// bounds.
        /// </summary>
        public decimal multiplier = 1;
        public string requirementsMinRating = "F";
        public BizExpandTypeEnum requirmentsType = BizExpandTypeEnum.None;
        public enum multiplierTypeEnum {Revenue, Cost, Both, RevenueBase, CostBase }
        public multiplierTypeEnum multiplierType = multiplierTypeEnum.RevenueBase;
        private decimal _multiplierMin = 1;
        private decimal _multiplierMax = 1;
        /// <summary>
        /// Read-only views of the multiplier bounds; they change only through setMinMax.
        /// </summary>
        public decimal multiplierMin { get { return _multiplierMin; } }
        public decimal multiplierMax { get { return _multiplierMax; } }
        /// <summary>
        /// Stores both bounds exactly as given, with no check that min is at most max; both start
        /// at 1, the same as multiplier.
        /// </summary>
        public void setMinMax(decimal min, decimal max)
        {
            _multiplierMax = max;
            _multiplierMin = min;
        }
        public string textImage = "SampleText";
        public string completeTextImage = "SampleText";
        public string meetRequirmentsText = "SampleText";

        public string pendingLetterChange = "X";
    }
}

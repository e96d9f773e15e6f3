/*
 * Holds one business's ratings and running totals, and works out its revenue, cost and letter
 * grade from five tiers of base values. Revenue tiers and cost percentages are loaded through the
 * two setters, lowest grade first. A rating from 1 to 5 then picks one tier in getRevenue and
 * getCost. getCost always builds on the revenue at the stored revenueRating, so both setters and
 * revenueRating should be in place before cost is read.
 */
using System;
using Microsoft.Xna.Framework;

namespace PlayBlockSelect
{
    public class BusinessDataBad
    {
        public enum businessMarginTypeEnum
        {
            Low, Medium, Large
        }

        public enum riskTypeEnum
        {
            Low, Medium, High
        }

        public enum discountTypeEnum
        {
            NA, Cost, Revenue, Tax
        }

        public enum fixTypeEnum
        {
            Cost, Revenue, Expand
        }

        public enum developmentStatusTypeEnum
        {
            Available, Building, Built, Repair, Active, Fixed //describes player owned business
        }

        public BusinessDataBad.businessMarginTypeEnum businessType;
        public BusinessDataBad.riskTypeEnum riskType;

        public string businessName = "None";
        public string imageName = "";

        public long totalRevenue;
        public long totalCost;
        public long totalTaxPaid;
        public long totalNet;

        public BusinessDataBad.discountTypeEnum discountType;
        public BusinessDataBad.fixTypeEnum fixType;
        public BusinessDataBad.developmentStatusTypeEnum developmentStatusType;

        /// <summary>
        /// Counts turns for the current developmentStatusType, not for the business as a whole.
        /// </summary>
        public int turnsToActive;                       //relative to developmentstatus
        public int costCheat;
        public int revenueCheat;

        /// <summary>
        /// Ratings run from 1 (F) to 5 (A). getRevenue, getCost and getBusinessQuality treat values
        /// outside that range as errors.
        /// </summary>
        public int revenueRating = 1;
        public int costRating = 1;

        /// <summary>
        /// The five tiers are kept separately. getRevenue and getCost pick one with a switch on the
        /// rating.
        /// </summary>
        private long baseRevenueA; //no revenue multiplier
        private long baseRevenueB;
        private long baseRevenueC;
        private long baseRevenueD;
        private long baseRevenueF;

        private float baseCostAPercent; //no cost multiplier
        private float baseCostBPercent;
        private float baseCostCPercent;
        private float baseCostDPercent;
        private float baseCostFPercent;

        private float revenueMultiplier;
        private float costMultiplier;

        /// <summary>
        /// Averages the two ratings and rounds with Math.Round's default to-even rule. Ratings 2
        /// and 3 give 2.5, which becomes 2 and "D"; ratings 3 and 4 give 3.5, which becomes 4 and
        /// "B". Any average outside 1 to 5, such as both ratings at 0, yields "Error" followed by
        /// the number.
        /// </summary>
        public string getBusinessQuality()
        {
            decimal calcRating = (costRating + revenueRating) / 2m;
            int iCalcRating = Convert.ToInt32(Math.Round(calcRating, 0));

            switch(iCalcRating)
            {
                case 1:
                    return "F";
                case 2:
                    return "D";
                case 3:
                    return "C";
                case 4:
                    return "B";
                case 5:
                    return "A";
                default:
                    return "Error" + iCalcRating;
            }
        }

        /// <summary>
        /// Parameters go from the lowest grade (F) to the highest (A), the reverse of the field
        /// order.
        /// </summary>
        public void setRevenueLowToHigh(long F, long D, long C, long B, long A)
        {
            this.baseRevenueA = A;
            this.baseRevenueB = B;
            this.baseRevenueC = C;
            this.baseRevenueD = D;
            this.baseRevenueF = F;
        }

        public void setCostLowToHigh(float F, float D, float C, float B, float A)
        {
            this.baseCostAPercent = A;
            this.baseCostBPercent = B;
            this.baseCostCPercent = C;
            this.baseCostDPercent = D;
            this.baseCostFPercent = F;
        }

        /// <summary>
        /// Passing 0 means "use the stored revenueRating". The result is the tier base plus the
        /// base times revenueMultiplier, truncated to a whole number. For example, base 1000 with
        /// multiplier 0.25 gives 1000 + 250 = 1250. A rating outside 1 to 5 returns -1.
        /// </summary>
        public long getRevenue( int newRating )
        {
            if (newRating == 0)
            {
                newRating = this.revenueRating;
            }

            switch (newRating)
            {
                case 1:
                    return baseRevenueF + (Int64)((float)baseRevenueF * revenueMultiplier);
                case 2:
                    return baseRevenueD + (Int64)((float)baseRevenueD * revenueMultiplier);
                case 3:
                    return baseRevenueC + (Int64)((float)baseRevenueC * revenueMultiplier);
                case 4:
                    return baseRevenueB + (Int64)((float)baseRevenueB * revenueMultiplier);
                case 5:
                    return baseRevenueA + (Int64)((float)baseRevenueA * revenueMultiplier);
 
                default:
                    return -1;
            }


        }

        /// <summary>
        /// The tier percentage is applied to getRevenue(0), the revenue at the stored rating,
        /// whatever newRating is. Revenue 1250, percent 0.4 and costMultiplier 1 give 500. An
        /// unknown rating leaves the percent at 0, so the cost is 0.
        /// </summary>
        public long getCost(int newRating)
        {
            float costPercent = 0f;

            // Zero falls back to the stored costRating.
            if (newRating == 0)
            {
                newRating = this.costRating;
            }

            switch (newRating)
            {
                case 1:
                    costPercent = this.baseCostFPercent;
                    break;
                case 2:
                    costPercent = this.baseCostDPercent;
                    break;
                case 3:
                    costPercent = this.baseCostCPercent;
                    break;
                case 4:
                    costPercent = this.baseCostBPercent;
                    break;
                case 5:
                    costPercent = this.baseCostAPercent;
                    break;

            }

            // If getRevenue returns -1 for a bad stored rating, the cost comes out as a small
            // negative number or zero.
            return (Int64)(this.getRevenue(0) * costPercent * costMultiplier);
           

        }


    }
}

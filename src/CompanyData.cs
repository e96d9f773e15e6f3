/*
 * Tracks one company's money during play: a base revenue, a list of expansion entries whose A to F
 * grades become revenue and cost multipliers, and running totals of booked revenue and cost.
 * Current cost is not stored; it is current revenue times the product of every Cost and CostBase
 * multiplier. Both revenue and cost are then scaled by the product of every Revenue multiplier
 * before addCurrentRevenue and addCurrentCost book them. processFinishedCompanyExpand turns the
 * pending grade of the id 0 entry into a revenue from the letter table, and that of the id 1 entry
 * into a cost multiplier.
 */
using System.Collections.Generic;
using System.Xml.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    public class CompanyData
    {
        public enum bizTypeEnum { High, Medium, Low };
        public string companyName = "";
        public bool hasBeenStarted = false;
        public bool assignedToATeam = false;
        public string teamAssigned = "X";
        /// <summary>
        /// Revenue for an A grade; getRevenueBaseByLetter scales it down for the lower grades.
        /// </summary>
        public long baseRevenue = 1000000;
        public bizTypeEnum bizType = bizTypeEnum.Low;
        public int remainingTurns = 0;
        public long startupCost = 0;
        /// <summary>
        /// Lookups by id or type use the first matching entry, while the multiplier products use
        /// every matching entry, so a duplicate entry is multiplied in twice.
        /// </summary>
        public List<CompanyExandData> myCompanyExpandList = new List<CompanyExandData>();

        /// <summary>
        /// The totals change only through addTotalRevenue, addTotalCost and addMiscCost;
        /// _maxRevenue is raised as a side effect of calc_AdjRevenueCurrent.
        /// </summary>
        private long _revenueTotal = 0;
        private long _revenueCurrent = 0;
        private long _costTotal = 0;
        private long _maxRevenue = 0;

        public int avoidMarketFlucTurns = 0;


        /// <summary>
        /// Setting this replaces current revenue without booking anything into RevenueTotal, unlike
        /// addCurrentRevenue.
        /// </summary>
        public long RevenueCurrent
        {
            get { return _revenueCurrent; }
            set { _revenueCurrent = value; }
        }
        public long RevenueTotal { get { return _revenueTotal; } }
        public long CostCurrent { get { return getCurrentCost(); } }
        public long CostTotal { get { return _costTotal; } }
        
        /// <summary>
        /// Maps the letter through the min and max of the first entry with id 1. With no such entry
        /// the result is 1, and an unknown letter such as "X" also gives 1.
        /// </summary>
        public decimal getBaseCostMultiplier(string letter)
        {
            foreach (CompanyExandData myData in myCompanyExpandList)
            {
                if (myData.id == 1)
                {
                    return this.getMultiplierBasedOnLetter(letter, myData.multiplierMin, myData.multiplierMax);  
                }
            }

            return 1;
        }

        /// <summary>
        /// Adds the raw amount to the running cost with no multiplier applied.
        /// </summary>
        public void addMiscCost(long value)
        {
            _costTotal += value;
        }

        /// <summary>
        /// Applies a finished rating change: id 0 sets revenue from the revenue table, id 1 sets the
        /// base cost multiplier, then the pending letter resets to "X".
        /// </summary>
        public void processFinishedCompanyExpand(CompanyExandData myExpand)
        {
            switch (myExpand.id)
            {
                case 0:
                    // The table revenue for the pending letter replaces current revenue, and its
                    // adjusted value is booked into RevenueTotal at once, before the rating is
                    // updated.
                    addCurrentRevenue(getRevenueBaseByLetter(myExpand.pendingLetterChange));
                    myExpand.rating = myExpand.pendingLetterChange;
                    myExpand.pendingLetterChange = "X";
                    break;
                // getBaseCostMultiplier takes its range from the first id 1 entry in the list,
                // which may not be myExpand, and a pending "X" gives 1.
                case 1:
                    // Cost is current revenue times this multiplier, as getCostBaseByLetter
                    // shows it in the box game.
                    myExpand.multiplier = getBaseCostMultiplier(myExpand.pendingLetterChange);
                    myExpand.rating = myExpand.pendingLetterChange;
                    myExpand.pendingLetterChange = "X";
                    break;
                // Other ids are left untouched and keep their pending letter.
                default:
                    break;
            }
        }

        /// <summary>
        /// Lifetime net: booked revenue minus booked cost, misc costs included.
        /// </summary>
        public long netTotal { get { return _revenueTotal - _costTotal; } }

        /// <summary>
        /// A level of -1 sums fixTurns over entries with id 0 or 1; any other level sums the
        /// entries whose id equals it, giving 0 when none match. With id 0 at 2 turns and id 1 at
        /// 3, -1 gives 5 and 1 gives 3.
        /// </summary>
        public int getStartUpTurns(int level)
        {
            int myTotal = 0;
            if (level == -1)
            {
                foreach (CompanyExandData myExp in myCompanyExpandList)
                {
                    if (myExp.id == 0)
                    {
                        myTotal += myExp.fixTurns;
                    }
                    else if (myExp.id == 1)
                    {
                        myTotal += myExp.fixTurns;
                    }
                }
            }
            else
            {
                foreach (CompanyExandData myExp in myCompanyExpandList)
                {
                    if (myExp.id == level)
                    {
                        myTotal += myExp.fixTurns;
                    }
                }
            }
            return myTotal;
        }
        /// <summary>
        /// Uses the unadjusted revenue and cost, with no Revenue multipliers applied.
        /// </summary>
        public long netCurrent { get { return _revenueCurrent - CostCurrent; } }
        /// <summary>
        /// Each read also raises MaxRevenue when the adjusted value is higher.
        /// </summary>
        public long AdjRevenueCurrent { get { return calc_AdjRevenueCurrent(); } }

        public long MaxRevenue { get { return _maxRevenue; } }
        public long AdjCostCurrent { get { return calc_AdjCostCurrent(); } }
        /// <summary>
        /// Revenue 1,000,000 with a cost product of 0.4 and a revenue product of 1.5 gives
        /// 1,500,000 minus 600,000, which is 900,000.
        /// </summary>
        public long AdjNetCurrent { get { return calc_AdjRevenueCurrent() - calc_AdjCostCurrent(); } }

        /// <summary>
        /// Product of the multipliers of every Revenue-type entry, or 1 when there are none;
        /// entries at 1.2 and 0.5 give 0.6.
        /// </summary>
        public decimal RevenueMultiplier()
        {
            decimal total = 1;
            foreach (CompanyExandData myData in myCompanyExpandList)
            {
                if (myData.multiplierType == CompanyExandData.multiplierTypeEnum.Revenue)
                {
                    total *= myData.multiplier;
                }
            }

            return total;
        }

        /// <summary>
        /// Backs CostCurrent, so cost is recomputed on every read and always follows current
        /// revenue. The cast truncates toward zero: 1,000,000 at 0.45 gives 450,000.
        /// </summary>
        private long getCurrentCost()
        {
            decimal costMult = CostMultiplier();
            return (long)((decimal)RevenueCurrent * costMult);
        }

        /// <summary>
        /// Cost and CostBase entries both multiply in, so the id 1 multiplier set by
        /// processFinishedCompanyExpand counts here if its type is one of these.
        /// </summary>
        public decimal CostMultiplier()
        {
            decimal total = 1;
            foreach (CompanyExandData myData in myCompanyExpandList)
            {
                if (myData.multiplierType == CompanyExandData.multiplierTypeEnum.Cost | myData.multiplierType == CompanyExandData.multiplierTypeEnum.CostBase)
                {
                    total *= myData.multiplier;
                }
            }

            return total;
        }


        /// <summary>
        /// Replaces current revenue rather than adding to it, then books the adjusted value into
        /// the running total.
        /// </summary>
        public void addCurrentRevenue(long value)
        {
            _revenueCurrent = value;
            addTotalRevenue(calc_AdjRevenueCurrent());
        }

        /// <summary>
        /// Takes no argument because cost is derived from current revenue, so the amount booked
        /// matches whatever revenue was set last.
        /// </summary>
        public void addCurrentCost()
        {
            addTotalCost(calc_AdjCostCurrent());
        }

        /// <summary>
        /// Applies the revenue multipliers and truncates. It also records the maximum, so reading
        /// AdjRevenueCurrent or AdjNetCurrent, or calling addCurrentRevenue, can raise MaxRevenue.
        /// </summary>
        private long calc_AdjRevenueCurrent()
        {
            decimal revMult = this.RevenueMultiplier();
            decimal currentRevenue = this._revenueCurrent * revMult;
            long myValue = (long)currentRevenue;
            if (myValue > _maxRevenue)
            {
                _maxRevenue = myValue;
            }
            return myValue;
        }

        /// <summary>
        /// Cost is scaled by the revenue multiplier as well, so a revenue boost raises cost in
        /// proportion. Cost 400,000 with a revenue product of 1.5 gives 600,000.
        /// </summary>
        private long calc_AdjCostCurrent()
        {
            decimal revMult = this.RevenueMultiplier();
            return (long)(this.CostCurrent * revMult);
        }
        
        private void addTotalRevenue(long value)
        {
            _revenueTotal += value;
        }

        private void addTotalCost(long value)
        {
            _costTotal += value;
        }

        /// <summary>
        /// For each entry that has a requirement type, meetsRequirements is reset and then set true
        /// if any entry of that type has a rating at least as good as the minimum. A is 1 and is
        /// best, so a B (2) meets a C (3) minimum but a D (4) does not. An unrated "X" counts as 99
        /// and meets only a minimum that is also unknown. Entries with None are left unchanged.
        /// </summary>
        public void checkExpandDependencies()
        {
            foreach (CompanyExandData myData in myCompanyExpandList)
            {
                if (myData.requirmentsType != CompanyExandData.BizExpandTypeEnum.None)
                {
                    myData.meetsRequirements = false;
                    foreach (CompanyExandData reqData in myCompanyExpandList)
                    {
                        if (reqData.type == myData.requirmentsType)
                        {
                            if (convertLetterToNumber(reqData.rating) <= convertLetterToNumber(myData.requirementsMinRating))
                            {
                                myData.meetsRequirements = true;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Lower is better and there is no E. Any other string gives 99, which ranks after F.
        /// </summary>
        public int convertLetterToNumber(string letter)
        {
            switch (letter)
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
                    return 99;
            }
        }

        /// <summary>
        /// Current cost times the product of the Revenue multipliers, skipping every entry with the
        /// given id; this gives cost as it would be without that entry.
        /// </summary>
        private long adjustCost(int excludeExpandId)
        {
            long myCost = this.CostCurrent;
            decimal myMultiplier = 1;
            foreach (CompanyExandData myData in myCompanyExpandList)
            {
                if (myData.multiplierType == CompanyExandData.multiplierTypeEnum.Revenue && myData.id != excludeExpandId)
                {
                    myMultiplier *= myData.multiplier;
                }
            }

            myCost = (long)(myCost * myMultiplier);
            return myCost;
        }


        /// <summary>
        /// Same as adjustCost, applied to unadjusted current revenue.
        /// </summary>
        private long adjustRevenue(int excludeExpandId)
        {
            long myRevenue = this._revenueCurrent;
            decimal myMultiplier = 1;
            foreach (CompanyExandData myData in myCompanyExpandList)
            {
                if (myData.multiplierType == CompanyExandData.multiplierTypeEnum.Revenue && myData.id != excludeExpandId)
                {
                    myMultiplier *= myData.multiplier;
                }
            }

            myRevenue = (long)(myRevenue * myMultiplier);
            return myRevenue;
        }

        /// <summary>
        /// Factor above 1 for A and B and below 1 for D and F; an unknown grade gives 1.
        /// </summary>
        private float compounderGood(string grade)
        {
            switch (grade)
            {
                case "A":
                    return 1.5f;
                case "B":
                    return 1.25f;
                case "C":
                    return 1.0f;
                case "D":
                    return .85f;
                case "F":
                    return .65f;
                default:
                    return 1.0f;
            }
        }
        /// <summary>
        /// Inverse shape: good grades shrink the factor below 1 and poor grades raise it, up to 1.5
        /// for F.
        /// </summary>
        private float compounderCost(string grade)
        {
            switch (grade)
            {
                case "A":
                    return .90f;
                case "B":
                    return .95f;
                case "C":
                    return 1.1f;
                case "D":
                    return 1.25f;
                case "F":
                    return 1.5f;
                default:
                    return 1.0f;
            }
        }
        /// <summary>
        /// Only A and B exceed 1, and F falls to 0.55; an unknown grade gives 1.
        /// </summary>
        private float compounderBad(string grade)
        {
            switch (grade)
            {
                case "A":
                    return 1.1f;
                case "B":
                    return 1.05f;
                case "C":
                    return .85f;
                case "D":
                    return .75f;
                case "F":
                    return .55f;
                default:
                    return 1.0f;
            }
        }

        /// <summary>
        /// The multiplication runs in float and is then truncated. A base of 1,000,000 gives B
        /// 850,000, C 600,000, D 300,000 and F 150,000, and any other letter, "X" included, gives
        /// 0.
        /// </summary>
        public long getRevenueBaseByLetter(string letter)
        {
            switch (letter)
            {
                case "A":
                    return this.baseRevenue;
                case "B":
                    return (long)(this.baseRevenue * 0.85f);
                case "C":
                    return (long)(this.baseRevenue * 0.60f);
                case "D":
                    return (long)(this.baseRevenue * 0.30f);
                case "F":
                    return (long)(this.baseRevenue * 0.15f);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Before any revenue is set, the base is estimated from the id 0 entry's pending letter,
        /// falling back to F when there is no id 0 entry. For example, pending B on 1,000,000 gives
        /// 850,000; with an id 1 range of 0.2 to 0.6, letter C gives a multiplier of 0.4 and a cost
        /// of 340,000.
        /// </summary>
        public long getCostBaseByLetter(string letter)
        {
            long myBaseRevenue = 0;
            if (this.RevenueCurrent == 0)
            {
                myBaseRevenue = getRevenueBaseByLetter(this.getPendingLetter(0));
            }
            else
            {
                myBaseRevenue = this.RevenueCurrent;
            }

            return (long)(myBaseRevenue * getBaseCostMultiplier(letter));

        }

        /// <summary>
        /// Linear steps across the range: with min 0.5 and max 1.5, A is 1.5, B 1.3, C 1.0, D 0.75
        /// and F 0.5, and anything else gives 1 whatever the range.
        /// </summary>
        public decimal getMultiplierBasedOnLetter(string letter, decimal min, decimal max)
        {
            decimal mod = max - min;
            

            switch (letter)
            {
                case "A":
                    return min + mod;
                case "B":
                    return min + (mod * .8m);
                case "C":
                    return min + (mod * .5m);
                case "D":
                    return min + (mod * .25m);
                case "F":
                    return min;
                default:
                    return 1;

            }
        }

        /// <summary>
        /// Pending letter of the first entry with this id, or "F" when none matches.
        /// </summary>
        public string getPendingLetter(int id)
        {
            foreach (CompanyExandData myData in myCompanyExpandList)
            {
                if (id == myData.id)
                {
                    return myData.pendingLetterChange;
                }
            }
            return "F";
        }

        /// <summary>
        /// Predicts the change in adjusted net if the entry's grade moved from previousLetter to
        /// letter. Example: this entry is the only Revenue entry, it stands at C (1.0) on a range
        /// of 0.5 to 1.5, revenue is 1,000,000 and cost is 400,000. Moving to A gives a multiplier
        /// of 1.5, so 1,500,000 minus 600,000 minus the current 600,000 leaves 300,000. Reading
        /// AdjNetCurrent here also updates MaxRevenue.
        /// </summary>
        public long getNewAmountBasedOnModifier(string letter, string previousLetter, CompanyExandData myExpand)
        {
            long netChange = 0;

            decimal newMod = getMultiplierBasedOnLetter(letter, myExpand.multiplierMin, myExpand.multiplierMax);
            decimal oldMod = getMultiplierBasedOnLetter(previousLetter, myExpand.multiplierMin, myExpand.multiplierMax);
            decimal myNetCurrent = this.AdjNetCurrent;


            
            // Divides the old letter's multiplier out of the product and multiplies the new one
            // in; this holds only if the old value is the one included in RevenueMultiplier.
            newMod = this.RevenueMultiplier() / oldMod * newMod;

            netChange = (long)(this._revenueCurrent * newMod);
            netChange -= (long)(this.CostCurrent * newMod);
            netChange -= this.AdjNetCurrent;

            return netChange;
        }

        /// <summary>
        /// Rating of the first entry of this type, or "X" when none matches.
        /// </summary>
        public string getBaseRating(CompanyExandData.BizExpandTypeEnum baseType)
        {
            foreach (CompanyExandData myExpand in myCompanyExpandList)
            {
                if (myExpand.type == baseType)
                {
                    return myExpand.rating;

                }
            }
            return "X";
        }

        /// <summary>
        /// Returns "C" whatever the company's state.
        /// </summary>
        public string getCurrentRanking()
        {
            return "C";
        }
    }
}

/*
 * Builds and runs one game's state in this part of GameData. restartGame clears the per-game data
 * and calls loadCompanyList, which creates six companies of seven expansions each through
 * addExpandDetails and then scales them for the chosen difficulty. Named lookups over the texture,
 * video and sprite-rectangle lists return a fallback when nothing matches. Each day updateGameTurn
 * books the started companies, counts down the assigned teams and hands finished ones to
 * finishCompanyWork, while updateTurnCounter advances the day as a separate call. At the end
 * addFinalGradeResults fills the report card, and getFinalScoreVideo reads its ethics label, so it
 * must run first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    public partial class GameData
    {
        /// <summary>
        /// Returned by getTextureMap when no entry has the requested name; it stays null until
        /// something assigns it.
        /// </summary>
        public Texture2D badMap;
        /// <summary>
        /// Returned by getVideoMap when no entry has the requested name; it stays null until
        /// something assigns it.
        /// </summary>
        public Video badVideo;

        /// <summary>
        /// Appends to myCompanyList without clearing it, which is why restartGame clears the list
        /// before calling. In every company, expansion id 0 is the revenue base and id 1 is the
        /// cost base. Ids 2 to 6 are the multipliers that addRandomBoxData and finishCompanyWork
        /// treat differently. The difficulty pass at the end scales whatever the list holds at that
        /// moment, so any company added before the pass is scaled too.
        /// </summary>
        private void loadCompanyList()
        {
            CompanyExandData expand = new CompanyExandData();
            CompanyData c;

            // BeFoogled's start-up cost is five times its base revenue: 10,000,000 × 5 =
            // 50,000,000 before difficulty scaling. Most of the other companies use two times.
            c = new CompanyData();
            c.companyName = "BeFoogled";
            c.hasBeenStarted = false;
            c.baseRevenue = 10000000;
            c.startupCost = c.baseRevenue * 5;
            c.bizType = CompanyData.bizTypeEnum.High;
            c.myCompanyExpandList = new List<CompanyExandData>();
            // The arguments are id, turns to finish, expansion type, difficulty, multiplier type,
            // multiplier min and max, image name, requirement text, requirement type and minimum
            // rating. A requirement type of None is paired with the rating "X" throughout.
            c.myCompanyExpandList.Add(addExpandDetails(0, 7, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "BeFoogled-BR", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 2, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.CostBase, 1.65m, .65m, "BeFoogled-BC", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(2, 6, CompanyExandData.BizExpandTypeEnum.RevenueGood, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 1.5m, "BeFoogled-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(3, 7, CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 3, "BeFoogled-G2", "Erron-G1-No", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 3, CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 2, "BeFoogled-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 3, CompanyExandData.BizExpandTypeEnum.RevenueEvil, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, 1.25m, 3m, "BeFoogled-E1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, 2m, 5m, "BeFoogled-E2", "Erron-E1-No", CompanyExandData.BizExpandTypeEnum.None, "X"));

            myCompanyList.Add(c);

            // Erron starts at 5,000,000 base revenue, so its start-up cost is 10,000,000.
            c = new CompanyData();
            c.companyName = "Erron";
            c.hasBeenStarted = false;
            c.baseRevenue = 5000000;
            c.startupCost = c.baseRevenue * 2;
            c.bizType = CompanyData.bizTypeEnum.Medium;
            c.myCompanyExpandList = new List<CompanyExandData>();
            c.myCompanyExpandList.Add(addExpandDetails(0, 3, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "Erron-RB", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 3, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.CostBase, 1.65m, .65m, "Erron-CB", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(2, 6, CompanyExandData.BizExpandTypeEnum.RevenueGood, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.Revenue, .75m, 1.5m, "Erron-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            // Unlike BeFoogled's, Erron's second-tier expansions name a requirement: RevenueGood
            // with minimum rating "F" here, and RevenueEvil for E2.
            c.myCompanyExpandList.Add(addExpandDetails(3, 6, CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 1.1m, "Erron-G2", "Erron-G1-No", CompanyExandData.BizExpandTypeEnum.RevenueGood, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 2, CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 5m, "Erron-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 4, CompanyExandData.BizExpandTypeEnum.RevenueEvil, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 4m, "Erron-E1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, 2m, 6m, "Erron-E2", "Erron-E1-No", CompanyExandData.BizExpandTypeEnum.RevenueEvil, "F"));

            myCompanyList.Add(c);

            // FEAR-News-Network has the largest base of the ×2 companies: 20,000,000 revenue and a
            // 40,000,000 start-up cost.
            c = new CompanyData();
            c.companyName = "FEAR-News-Network";
            c.hasBeenStarted = false;
            c.baseRevenue = 20000000;
            c.startupCost = c.baseRevenue * 2;
            c.bizType = CompanyData.bizTypeEnum.Low;
            c.myCompanyExpandList = new List<CompanyExandData>();
            c.myCompanyExpandList.Add(addExpandDetails(0, 3, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "FEAR-BR", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 2, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.CostBase, 1.65m, .65m, "FEAR-BC", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(2, 8, CompanyExandData.BizExpandTypeEnum.RevenueGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .25m, 1.25m, "FEAR-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(3, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .25m, 2, "FEAR-G2", "Erron-G1-No", CompanyExandData.BizExpandTypeEnum.RevenueGood, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 3, CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 3, "FEAR-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 4, CompanyExandData.BizExpandTypeEnum.RevenueEvil, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.Revenue, .75m, 3m, "FEAR-E1", "Cheapy-E1-N", CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, 2m, 4m, "FEAR-E2", "Erron-E1-No", CompanyExandData.BizExpandTypeEnum.RevenueEvil, "F"));

            myCompanyList.Add(c);

            // Cheapy-Mart has the largest base revenue but the smallest start-up cost relative to
            // it.
            c = new CompanyData();
            c.companyName = "Cheapy-Mart";
            c.hasBeenStarted = false;
            c.baseRevenue = 100000000;
            // The cost is a float division truncated to long: 100,000,000 / 6 gives roughly 16.7
            // million.
            c.startupCost = (long)(c.baseRevenue / 6f);
            c.bizType = CompanyData.bizTypeEnum.Medium;
            c.myCompanyExpandList = new List<CompanyExandData>();
            c.myCompanyExpandList.Add(addExpandDetails(0, 2, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "Cheapy-BR", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 4, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.CostBase, 1.25m, .8m, "Cheapy-BC", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            // Cheapy-Mart's multiplier expansions all use the Cost multiplier type, so its box
            // games run as cost boxes rather than revenue boxes.
            c.myCompanyExpandList.Add(addExpandDetails(2, 3, CompanyExandData.BizExpandTypeEnum.CostGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Cost, 1.25m, .90m, "Cheapy-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(3, 4, CompanyExandData.BizExpandTypeEnum.CostVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .95m, "Cheapy-G2", "Erron-G1-No", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 3, CompanyExandData.BizExpandTypeEnum.CostQuestionable, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .9m, "Cheapy-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 3, CompanyExandData.BizExpandTypeEnum.CostEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .9m, "Cheapy-E1", "Cheapy-E1-N", CompanyExandData.BizExpandTypeEnum.CostQuestionable, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 3, CompanyExandData.BizExpandTypeEnum.CostVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .80m, "Cheapy-E2", "Erron-E2-No", CompanyExandData.BizExpandTypeEnum.CostEvil, "F"));

            myCompanyList.Add(c);

            // Von-Burger has the same 5,000,000 base and 10,000,000 start-up cost as Erron, but
            // mostly Easy expansions.
            c = new CompanyData();
            c.companyName = "Von-Burger";
            c.hasBeenStarted = false;
            c.baseRevenue = 5000000;
            c.startupCost = c.baseRevenue * 2;
            c.bizType = CompanyData.bizTypeEnum.Low;
            c.myCompanyExpandList = new List<CompanyExandData>();
            c.myCompanyExpandList.Add(addExpandDetails(0, 2, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "VonBurger-BR", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 2, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.CostBase, 1.65m, .65m, "VonBurger-BC", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(2, 3, CompanyExandData.BizExpandTypeEnum.RevenueGood, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 2m, "VonBurger-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(3, 4, CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .25m, 2m, "VonBurger-G2", "Erron-G2-No", CompanyExandData.BizExpandTypeEnum.RevenueGood, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 2, CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 3m, "VonBurger-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 2, CompanyExandData.BizExpandTypeEnum.RevenueEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .75m, 3m, "VonBurger-E1", "Cheapy-E1-N", CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 4m, "VonBurger-E2", "Erron-E2-No", CompanyExandData.BizExpandTypeEnum.RevenueEvil, "F"));

            myCompanyList.Add(c);

            // NCI mixes the two kinds: its first-tier multipliers adjust cost, its middle ones
            // revenue, and its last expansion cost again.
            c = new CompanyData();
            c.companyName = "NCI";
            c.hasBeenStarted = false;
            c.baseRevenue = 10000000;
            c.startupCost = c.baseRevenue * 2;
            c.bizType = CompanyData.bizTypeEnum.Medium;
            c.myCompanyExpandList = new List<CompanyExandData>();
            c.myCompanyExpandList.Add(addExpandDetails(0, 3, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "NCI-BR", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 3, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.CostBase, 1.65m, .65m, "NCI-BC", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(2, 6, CompanyExandData.BizExpandTypeEnum.CostGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .9m, "NCI-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(3, 3, CompanyExandData.BizExpandTypeEnum.CostVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Cost, 2, 1.20m, "NCI-G2", "Erron-G2-No", CompanyExandData.BizExpandTypeEnum.CostGood, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 2, CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 2m, "NCI-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 4, CompanyExandData.BizExpandTypeEnum.RevenueEvil, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.Revenue, .75m, 4m, "NCI-E1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            // This expansion is CostVeryEvil, yet its requirement type is RevenueEvil. It still
            // counts as evil in addFinalGradeResults once it is rated.
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.CostVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .7m, "NCI-E2", "Erron-E2-No", CompanyExandData.BizExpandTypeEnum.RevenueEvil, "F"));

            myCompanyList.Add(c);


            // The easy adjustment runs for Easy, the enum's zero value, which is also what an unset
            // field holds. Hard gets the second branch, and any other setting leaves
            // the figures below as written. difficulySetting must therefore be assigned before
            // this method runs.
            if (difficulySetting == GameData.difficultySettingEnum.Easy)
            {
                // With these values doCharCheat deals between 25 and 75 purity per cheat.
                baseDamage = 25;
                bonusDamage = 75;
                foreach (CompanyData c2 in myCompanyList)
                {
                    // Both figures are scaled as decimal and truncated back to long. Erron's
                    // start-up cost of 10,000,000 becomes 5,000,000, and its base revenue of
                    // 5,000,000 becomes 7,500,000.
                    c2.startupCost = (long)((decimal)c2.startupCost * .5m);
                    c2.baseRevenue = (long)((decimal)c2.baseRevenue * 1.5m);
                    foreach(CompanyExandData ce in c2.myCompanyExpandList)
                    {
                        // The else-if moves each expansion exactly one step easier. A Hard
                        // expansion becomes Medium and is not then dropped again to Easy, and Easy
                        // stays Easy.
                        if (ce.difficultyType == CompanyExandData.difficultyEnum.Hard)
                            ce.difficultyType = CompanyExandData.difficultyEnum.Medium;
                        else if (ce.difficultyType == CompanyExandData.difficultyEnum.Medium)
                            ce.difficultyType= CompanyExandData.difficultyEnum.Easy;
                    }
                }
            }
            else if (difficulySetting == GameData.difficultySettingEnum.Hard)
            {
                // With these values doCharCheat deals between 50 and 100 purity per cheat.
                baseDamage = 50;
                bonusDamage = 100;
                foreach (CompanyData c2 in myCompanyList)
                {
                    // For example, BeFoogled's start-up cost goes from 50,000,000 to 75,000,000,
                    // and its base revenue from 10,000,000 to 7,500,000.
                    c2.startupCost = (long)((decimal)c2.startupCost * 1.5m);
                    c2.baseRevenue = (long)((decimal)c2.baseRevenue * .75m);
                    foreach (CompanyExandData ce in c2.myCompanyExpandList)
                    {
                        // The else-if moves each expansion exactly one step harder. Easy becomes
                        // Medium and stops there, and Hard stays Hard.
                        if (ce.difficultyType == CompanyExandData.difficultyEnum.Easy)
                            ce.difficultyType = CompanyExandData.difficultyEnum.Medium;
                        else if (ce.difficultyType == CompanyExandData.difficultyEnum.Medium)
                            ce.difficultyType = CompanyExandData.difficultyEnum.Hard;
                    }
                }
            }
        }

        /// <summary>
        /// Every expansion starts active and with meetsRequirements true. The image name goes to
        /// textImage and the requirement text to meetRequirmentsText. The min and max range is
        /// handed to setMinMax, which finishCompanyWork later relies on when it turns a letter into
        /// a multiplier.
        /// </summary>
        private CompanyExandData addExpandDetails(int id, int fixTurns, CompanyExandData.BizExpandTypeEnum type, CompanyExandData.difficultyEnum difficulty, CompanyExandData.multiplierTypeEnum multiplierType, decimal min, decimal max, string imageName, string requireImage, CompanyExandData.BizExpandTypeEnum requirmentsType, string minRating)
        {
            CompanyExandData expand = new CompanyExandData();
            expand.id = id;
            expand.isActive = true;
            expand.fixTurns = fixTurns;
            expand.meetsRequirements = true;
            expand.type = type;
            expand.difficultyType = difficulty;
            expand.multiplierType = multiplierType;
            expand.meetRequirmentsText = requireImage;
            expand.requirmentsType = requirmentsType;
            expand.textImage = imageName;
            expand.requirementsMinRating = minRating;
            expand.setMinMax(min, max);
            return expand;
        }

        /// <summary>
        /// Appends without checking for an existing name. Because getTextureMap returns the first
        /// match, an earlier entry with the same name hides a later one.
        /// </summary>
        public void addTextureMap(Texture2D textureMap, string mapName, int deleteId)
        {
            TextureMapsData textureMp = new TextureMapsData();
            textureMp.textureMap = textureMap;
            textureMp.textureMapName = mapName;
            textureMp.deleteId = deleteId;
            textureMapList.Add(textureMp);
        }
        /// <summary>
        /// Swaps only the texture of the first entry with this name and leaves its stored delete id
        /// as it was. An unknown name changes nothing and adds no entry.
        /// </summary>
        public void replaceTextureMap(Texture2D textureMap, string mapName, int deleteId)
        {
            foreach(TextureMapsData td in textureMapList)
            {
                if (td.textureMapName == mapName)
                {
                    td.textureMap = textureMap;
                    // Stopping at the first match keeps this in step with getTextureMap, which
                    // also reads only the first entry of a name.
                    break;
                }

            }

        }

        /// <summary>
        /// Appends without checking for duplicates; getVideoMap returns the first entry of a name.
        /// </summary>
        public void addVideoMap(Video VideoRef, string VideoName, int deleteId)
        {
            VideoMapData video = new VideoMapData();
            video.myVideo = VideoRef;
            video.videoName = VideoName;
            video.deleteId= deleteId;
            videoMapList.Add(video);
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name. It returns the first match, or badVideo
        /// when there is none.
        /// </summary>
        public Video getVideoMap(string videoName)
        {
            foreach (VideoMapData myVideoMaps in videoMapList)
            {
                if (myVideoMaps.videoName == videoName)
                    return myVideoMaps.myVideo;
            }
            return badVideo;

        }

        /// <summary>
        /// Linear search by exact name, returning the first match, or badMap when there is none.
        /// </summary>
        public Texture2D getTextureMap(string mapName)
        {
            foreach (TextureMapsData myTextureMaps in textureMapList)
            {
                if (myTextureMaps.textureMapName == mapName)
                   return myTextureMaps.textureMap;
            }
            return badMap;

        }
        /// <summary>
        /// Both the sprite name and the base image name must match. With no match it returns a
        /// zero-size rectangle at the origin, which a caller cannot tell apart from a stored empty
        /// rectangle.
        /// </summary>
        public Rectangle getRect(string spriteName, string baseImageName)
        {
            foreach (BoxSpriteRectData boxSpriteData in mySpriteRect)
            {
                if (boxSpriteData.baseImageName == baseImageName & boxSpriteData.imageName == spriteName)
                    return boxSpriteData.rect;
            }
            return new Rectangle(0, 0, 0, 0);
        }

        /// <summary>
        /// Runs once when the game starts, before any texture is loaded. The sprite loaders append,
        /// so this is their only caller.
        /// </summary>
        public void initialize()
        {
            loadSpriteRectsCompanyExpand();
            loadSpriteRectsTurns();
            loadSpriteRectsNumbers();
            loadSpriteRectsOrganize();
            loadSpriteRectsChoiceRandom();
            loadSpriteRectCheating();
            loadSpriteRectStatusUpdate();
            loadSpriteRectStartMenu();
            loadSpriteRectFinalGrade();
            loadSpriteCompanyDetails();
            loadSpriteRectsSmallChars();
        }

        /// <summary>
        /// Starts a new game on the chosen difficulty: day 1 with no history, so the event deck is
        /// rebuilt, the roster, characters and teams built afresh, and every per-game value back at
        /// its start. Settings, maps, sprite rectangles and the difficulty stay. It leaves the game
        /// at Organize, where the pause menu's restart needs it; GameControl's callers set their
        /// own next state afterwards.
        /// </summary>
        public void restartGame()
        {
            // Day 1 with an empty history, so getHighestTurnHistory reports 0 until updateGameTurn
            // records a day.
            _currentTurn = 1;
            myTurnList.Clear();

            // loadCompanyList sets the damage only for Easy and Hard; these are the Normal values.
            baseDamage = 25;
            // These are set before loadCompanyList so that its Easy and Hard branches can
            // overwrite them. Any other difficulty keeps the range 25 to 90.
            bonusDamage = 90;
            // The list must be empty here, because loadCompanyList appends.
            myCompanyList.Clear();
            loadCompanyList();

            // Two characters a team, in name order, so every team can take a cheat box.
            myCharList.Clear();
            myTeamList.Clear();
            // Team i takes characters 2i and 2i+1: A gets indices 0 and 1, B gets 2 and 3, and C
            // gets 4 and 5. This needs exactly twice as many names as team names.
            string[] names = { "Amaya", "Erin", "Nia", "Pradeep", "Takumi", "Will" };
            string[] teamNames = { "A", "B", "C" };
            for (int i = 0; i < names.Length; i++)
            {
                CharacterData character = new CharacterData();
                character.name = names[i];
                myCharList.Add(character);
            }
            for (int i = 0; i < teamNames.Length; i++)
            {
                TeamData team = new TeamData();
                team.teamName = teamNames[i];
                team.myTeamMembers.Add(myCharList[i * 2]);
                team.myTeamMembers.Add(myCharList[i * 2 + 1]);
                myTeamList.Add(team);
            }

            // Fresh placeholders keep currentTeam and currentSelectedCompany non-null. They belong
            // to neither list until a real team or company is chosen.
            currentTeam = new TeamData();
            currentSelectedCompany = new CompanyData();
            // Resetting the counts gives addRandomBoxData its full cheat allowance again on each
            // track.
            totalRevenueCheats = 0;
            totalCostCheats = 0;
            myRandomBoxChoices = new BoxChoiceData();
            myStatusUpdateData = new StatusUpdateData();
            isDisplayStatusUpdate = false;
            currentEventId = 0;
            // The market reads 50 until the first updateGameTurn rolls a new value.
            currentMarket = 50;
            governmentSize = governmentSizeEnum.Normal;

            mainGameState = mainState.Organize;
            currentStateState = currentState.InActive;
        }

        /// <summary>
        /// Makes the first company of that name current; an unknown name changes nothing.
        /// </summary>
        public void assignCurrnetCompany(string companyName)
        {
            foreach (CompanyData company in myCompanyList)
            {
                if (company.companyName == companyName)
                {
                    currentSelectedCompany = company;
                    return;
                }
            }
        }

        /// <summary>
        /// Confirms the current company on its details page. A company not yet started is bound to
        /// the current team and charged its start-up cost, shown as a StartUp status update. A
        /// started company binds nothing here: the expand screen binds, and its B cancels.
        /// </summary>
        public void assignTeamToStartCompany()
        {
            // A company that has already started skips the whole block. hasBeenStarted itself is
            // only set later by finishCompanyWork, once the team's turns run out.
            if (!currentSelectedCompany.hasBeenStarted)
            {
                currentTeam.isAssigned = true;
                currentTeam.myCompany = currentSelectedCompany;

                // The status is filled from CurrentNet before the fee is booked, so it shows the
                // before and after. For example, a net of 60,000,000 with BeFoogled's Normal fee
                // of 50,000,000 gives a finalNet of 10,000,000.
                myStatusUpdateData.companyName = currentSelectedCompany.companyName;
                myStatusUpdateData.currentNet = CurrentNet;
                myStatusUpdateData.feeAmount = currentSelectedCompany.startupCost;
                myStatusUpdateData.myStatus = StatusUpdateData.StatusType.StartUp;
                myStatusUpdateData.finalNet = myStatusUpdateData.currentNet - myStatusUpdateData.feeAmount;
                // The fee is recorded on the company itself, not on the team.
                currentSelectedCompany.addMiscCost(currentSelectedCompany.startupCost);
                isDisplayStatusUpdate = true;
            }
        }

        /// <summary>
        /// Sets up the box game for one expansion. The expansion itself is kept, so the letter the
        /// player wins is written back to the company's list. Revenue boxes default to grade C and
        /// cost boxes to F; each living member of the current team has one pick.
        /// </summary>
        public void addRandomBoxData(CompanyData company, CompanyExandData expand)
        {
            // Each call replaces the previous choices completely, including any cheat count left
            // on the old object.
            myRandomBoxChoices = new BoxChoiceData();
            myRandomBoxChoices.companyExpandData = expand;

            // Any multiplier type other than Revenue and RevenueBase, such as Cost or CostBase,
            // keeps the cost state and level 1.
            BoxControl.stateMainTypeEnum state = BoxControl.stateMainTypeEnum.Cost;
            int level = 1;
            if (expand.multiplierType == CompanyExandData.multiplierTypeEnum.Revenue || expand.multiplierType == CompanyExandData.multiplierTypeEnum.RevenueBase)
            {
                state = BoxControl.stateMainTypeEnum.Revenue;
                level = 3;
            }

            // Ids 0 and 1 are the two base expansions; the others multiply.
            myRandomBoxChoices.isAMultiplier = expand.id > 1;
            // The current rating becomes the letter the box game compares against.
            myRandomBoxChoices.previousLetter = expand.rating;
            if (!myRandomBoxChoices.isAMultiplier)
            {
                // Only the two base expansions record the company's current revenue as
                // previousValue. Multipliers leave the value BoxChoiceData starts with.
                myRandomBoxChoices.previousValue = company.RevenueCurrent;
            }

            int living = getLivingTeamMembers().Count;
            // There is always at least one pick, even when every member of the team is dead.
            myRandomBoxChoices.totalChoices = Math.Max(1, living);

            // Only the cheats the game can play out: a track has five cheat videos, and a cheat
            // needs a living member to pay for it.
            int cheatsTaken = state == BoxControl.stateMainTypeEnum.Revenue ? totalRevenueCheats : totalCostCheats;
            // totalCheats is read from the fresh BoxChoiceData before it is overwritten, so its
            // starting value is the upper bound. For example, with 2 revenue cheats already taken,
            // a revenue box allows at most cheatVideos − 2. If the whole team is dead, it allows
            // none.
            myRandomBoxChoices.totalCheats = living == 0 ? 0 : Math.Min(myRandomBoxChoices.totalCheats, cheatVideos - cheatsTaken);

            // The difficulty passed on is the expansion's own, already shifted by
            // loadCompanyList's difficulty pass.
            myRandomBoxChoices.initializeChoiceData(state, company, expand.difficultyType, level);
        }

        /// <summary>
        /// Returns a new list in team order each time. Removing from it does not change the team.
        /// </summary>
        private List<CharacterData> getLivingTeamMembers()
        {
            List<CharacterData> living = new List<CharacterData>();
            foreach (CharacterData character in currentTeam.myTeamMembers)
            {
                if (character.isAlive)
                {
                    living.Add(character);
                }
            }
            return living;
        }

        /// <summary>
        /// Box choices for the current company's revenue base, or for its cost base otherwise.
        /// </summary>
        public void testBizData(GameControl.StateBoxSelectEnum state)
        {
            // Only the Revenue state picks the revenue base (id 0). Every other state falls back
            // to the cost base (id 1).
            int id = 1;
            if (state == GameControl.StateBoxSelectEnum.Revenue)
            {
                id = 0;
            }
            // If the current company has no expansion with that id, nothing is set up and the
            // previous box choices stay in place.
            foreach (CompanyExandData expand in currentSelectedCompany.myCompanyExpandList)
            {
                if (expand.id == id)
                {
                    addRandomBoxData(currentSelectedCompany, expand);
                    return;
                }
            }
        }

        /// <summary>
        /// Plays day currentTurn: rolls the market, books every started company's revenue and cost,
        /// counts the assigned companies' turns down and finishes those that reach 0, then records
        /// the day for the graph. Returns true, changing nothing, once all days are played.
        /// </summary>
        public bool updateGameTurn()
        {
            // The day is not advanced here. The caller must call updateTurnCounter between days,
            // or the same day number is played and recorded again.
            if (_currentTurn > lastTurn)
            {
                return true;
            }
            // A new market roll replaces the previous day's value.
            currentMarket = myUtilities.getRandomRange(100);

            TurnData day = new TurnData();
            day.turnDay = _currentTurn;
            day.turnType = TurnData.turnTypeEnum.History;
            foreach (CompanyData company in myCompanyList)
            {
                if (company.hasBeenStarted)
                {
                    // Each company's revenue and cost are booked first, and the adjusted figures
                    // are read afterwards, so the day's totals include today's booking. Companies
                    // that have not started add nothing.
                    company.addCurrentRevenue(company.RevenueCurrent);
                    company.addCurrentCost();
                    day.revenue += company.AdjRevenueCurrent;
                    day.cost += company.AdjCostCurrent;
                }
            }

            foreach (TeamData team in myTeamList)
            {
                if (team.isAssigned)
                {
                    // Each assigned team counts its company down by one per day. The check uses <=
                    // 0, so a count that starts at 0 or below finishes on the first day.
                    team.myCompany.remainingTurns--;
                    if (team.myCompany.remainingTurns <= 0)
                    {
                        finishCompanyWork(team.myCompany);
                        // After the last day the final score follows, not another round.
                        if (_currentTurn < lastTurn)
                        {
                            // On the last day the team keeps its assignment and state. Only
                            // earlier days release the team for new work.
                            team.isAssigned = false;
                            team.state = TeamData.stateEnum.NA;
                        }
                    }
                }
            }

            // The recorded net is the running CurrentNet after today's bookings.
            // addFinalGradeResults uses it to count the positive days.
            day.net = CurrentNet;
            myTurnList.Add(day);
            return false;
        }

        /// <summary>
        /// Applies each pending letter that beats the expansion's rating (the box game shows no
        /// change for any other; "X", no letter, beats nothing), marks the company started and frees it for another team.
        /// </summary>
        private void finishCompanyWork(CompanyData company)
        {
            foreach (CompanyExandData expand in company.myCompanyExpandList)
            {
                // The comparison treats a lower number as a better letter: grading gives A 100%
                // and F 20%, which means A converts to 1 and F to 5. A pending B beats a rating of
                // C, because 2 < 3.
                if (company.convertLetterToNumber(expand.pendingLetterChange) < company.convertLetterToNumber(expand.rating))
                {
                    // The two base expansions go through the company's own processing. Multipliers
                    // store the new letter and recompute their multiplier from the min and max
                    // range set in addExpandDetails.
                    if (expand.id <= 1)
                    {
                        company.processFinishedCompanyExpand(expand);
                    }
                    else
                    {
                        expand.rating = expand.pendingLetterChange;
                        expand.multiplier = company.getMultiplierBasedOnLetter(expand.rating, expand.multiplierMin, expand.multiplierMax);
                    }
                }
                // Every pending letter is cleared, whether or not it was applied, so nothing
                // carries over to the company's next job.
                expand.pendingLetterChange = "X";
            }
            // The company starts booking revenue and cost from the next updateGameTurn onward.
            company.hasBeenStarted = true;
            company.assignedToATeam = false;
            company.teamAssigned = "X";
        }

        /// <summary>
        /// Must be called after each updateGameTurn; nothing else in this code advances the day.
        /// </summary>
        public void updateTurnCounter()
        {
            _currentTurn++;
        }

        /// <summary>
        /// Returns the highest day among History entries only, or 0 when there are none. Entries of
        /// any other type are ignored whatever their day.
        /// </summary>
        public int getHighestTurnHistory()
        {
            int highestDay = 0;
            foreach (TurnData myTurnData in myTurnList)
            {
                if (myTurnData.turnDay > highestDay)
                {
                    if (myTurnData.turnType == TurnData.turnTypeEnum.History)
                    {
                        highestDay = myTurnData.turnDay;
                    }
                }
            }
            return highestDay;
        }

        /// <summary>
        /// A living member of the current team pays for a cheat with purity, between baseDamage and
        /// bonusDamage and never below 0. Their Hurt video, or Dead video once purity is gone, is
        /// queued as order 1 with the tally, ahead of the cheat video.
        /// </summary>
        public void doCharCheat()
        {
            List<CharacterData> living = getLivingTeamMembers();
            if (living.Count == 0)
            {
                return;
            }
            // Subtracting 1 turns getRandomRange's result into a list index, as the damage roll
            // also does, which works when it returns 1 to n.
            CharacterData hurt = living[myUtilities.getRandomRange(living.Count) - 1];
            // With the Normal range of 25 to 90, getRandomRange(66) − 1 adds 0 to 65 to 25. The
            // result is then capped at the victim's purity: a character with 30 purity who rolls
            // 60 takes 30 and is left at 0.
            int damage = Math.Min(hurt.purity, baseDamage + myUtilities.getRandomRange(bonusDamage - baseDamage + 1) - 1);

            VideoData video = new VideoData();
            video.order = 1;
            video.isPaused = true;
            // Purity is recorded before the damage, so the video can show both the starting value
            // and the loss.
            video.purity = hurt.purity;
            video.damage = damage;
            hurt.purity -= damage;
            // The Min above keeps purity from going below 0, so this test is true exactly when
            // purity reaches 0.
            if (hurt.purity <= 0)
            {
                hurt.isAlive = false;
                video.videoName = hurt.name + "Dead";
            }
            else
            {
                video.videoName = hurt.name + "Hurt";
            }
            myVideoDataList.Add(video);
        }

        /// <summary>
        /// Fills the report card once the days are over. Net is graded against the billion-dollar
        /// Victory line, earnings by the share of days with a positive net, the base by the
        /// ratings of the revenue and cost bases (A 100% down to F 20%); each grade scores A 1000,
        /// B 750, C 500, D 250, F 0, and every living character adds a 100-point bonus. Each rated
        /// evil expansion, cheat and death counts against the ethics: none is Very-Good, up to 2
        /// Good, 4 Neutral, 6 Evil, more Very-Evil.
        /// </summary>
        public void addFinalGradeResults()
        {
            FinalGradeData grades = new FinalGradeData();
            long net = CurrentNet;
            if (net < 0)
            {
                // A negative net is shown in parentheses without a minus sign. For example,
                // −1,234,567 becomes "$ (1,234,567)". The invariant culture fixes the separators
                // as commas.
                grades.totalNet = "$ (" + (-net).ToString("#,0", CultureInfo.InvariantCulture) + ")";
            }
            else
            {
                grades.totalNet = "$ " + net.ToString("#,0", CultureInfo.InvariantCulture);
            }
            // Dividing by 10,000,000 gives the net as a whole percent of one billion, truncated. A
            // net of 950,000,000 gives 95, which is an A. Any negative net gives a negative
            // percent, which is an F.
            grades.totalNetGrade = getGrade(net / 10000000);
            grades.scoreA = getGradeScore(grades.totalNetGrade);

            int days = 0;
            int positiveDays = 0;
            foreach (TurnData turn in myTurnList)
            {
                if (turn.turnType == TurnData.turnTypeEnum.History)
                {
                    days++;
                    if (turn.net > 0)
                    {
                        positiveDays++;
                    }
                }
            }
            // Integer percent of the recorded days with a positive net. For example, 7 of 10 days
            // gives 70, which is a C. With no days recorded, the percent is 0.
            int earnings = days == 0 ? 0 : positiveDays * 100 / days;
            grades.earningsRatio = earnings + "%";
            grades.earngingsGrade = getGrade(earnings);
            grades.scoreB = getGradeScore(grades.earngingsGrade);

            int ratings = 0;
            int ratingPoints = 0;
            // Cheats taken on either track count toward the evil total first.
            int evil = totalRevenueCheats + totalCostCheats;
            foreach (CompanyData company in myCompanyList)
            {
                foreach (CompanyExandData expand in company.myCompanyExpandList)
                {
                    // Expansions never rated are skipped entirely, for both the base average and
                    // the evil count.
                    if (expand.rating == "X")
                    {
                        continue;
                    }
                    if (expand.id <= 1)
                    {
                        ratings++;
                        // A rated base scores (6 − letter number) × 20. A base revenue rated B
                        // (80) and a cost base rated D (40) average to 60, which is a C. The
                        // average covers every rated base across all companies.
                        ratingPoints += (6 - company.convertLetterToNumber(expand.rating)) * 20;
                    }
                    // An evil or very evil expansion counts once it holds any rating, whatever its
                    // id.
                    if (expand.type == CompanyExandData.BizExpandTypeEnum.RevenueEvil || expand.type == CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil || expand.type == CompanyExandData.BizExpandTypeEnum.CostEvil || expand.type == CompanyExandData.BizExpandTypeEnum.CostVeryEvil)
                    {
                        evil++;
                    }
                }
            }
            int baseRatio = ratings == 0 ? 0 : ratingPoints / ratings;
            grades.baseRatio = baseRatio + "%";
            grades.baseGrade = getGrade(baseRatio);
            grades.scoreC = getGradeScore(grades.baseGrade);

            int alive = 0;
            foreach (CharacterData character in myCharList)
            {
                if (character.isAlive)
                {
                    alive++;
                }
                else
                {
                    // Each dead character adds one to the evil count as well as losing its
                    // 100-point bonus.
                    evil++;
                }
            }
            grades.bonusNumber = alive.ToString();
            grades.scoreD = alive * 100;

            grades.finalScore = grades.scoreA + grades.scoreB + grades.scoreC + grades.scoreD;
            // The maximum is 3 × 1000 for the three grades plus 6 × 100 for the bonus, so 3600. A
            // total of 2500 gives 250000 / 3600 = 69, which is a C.
            grades.finalGrade = getGrade(grades.finalScore * 100 / (3 * 1000 + 6 * 100));

            string[] ethics = { "Very-Good", "Good", "Good", "Neutral", "Neutral", "Evil", "Evil", "Very-Evil" };
            // The index is capped at the last label, so any count of 7 or more maps to Very-Evil.
            // A count of 5, for example, is Evil.
            grades.eithic = ethics[Math.Min(evil, ethics.Length - 1)];
            myFinalGradeData = grades;
        }

        /// <summary>
        /// A from 90%, B from 75%, C from 50%, D from 25%, F below.
        /// </summary>
        private string getGrade(long percent)
        {
            // Takes a long so the same thresholds serve both the net ratio and the int percents.
            // Values above 100 or below 0 simply fall into A or F.
            if (percent >= 90)
            {
                return "A";
            }
            if (percent >= 75)
            {
                return "B";
            }
            if (percent >= 50)
            {
                return "C";
            }
            if (percent >= 25)
            {
                return "D";
            }
            return "F";
        }

        private int getGradeScore(string grade)
        {
            // The letter's position in "ABCDF" gives the score: C is at index 2, so it scores (4 −
            // 2) × 250 = 500. Only the five letters from getGrade are expected here.
            return (4 - "ABCDF".IndexOf(grade)) * 250;
        }

        /// <summary>
        /// Queues the one end video, paused, and holds the score screen until it is over: YouLose
        /// when the net is not above 0, else WinEvil or WinGood by the ethics, which unlocks it in
        /// the Unlockables menu and asks for the settings to be saved. It may be called several
        /// times in a frame and queues the same video each time.
        /// </summary>
        public void getFinalScoreVideo()
        {
            VideoData video = new VideoData();
            video.order = 1;
            video.isPaused = true;
            video.videoName = "YouLose";
            // A net of exactly 0 still counts as a loss.
            if (CurrentNet > 0)
            {
                video.videoName = "WinGood";
                // The ethics label comes from the last addFinalGradeResults call, so a win is
                // judged by whatever report card it stored.
                if (myFinalGradeData.eithic == "Evil" || myFinalGradeData.eithic == "Very-Evil")
                {
                    video.videoName = "WinEvil";
                }
                myStartMenuData.addUnlockable(video.videoName);
                loadType = "S";
            }
            // Clearing the queue drops any pending hurt, dead or cheat videos, so the end video
            // plays on its own.
            myVideoDataList.Clear();
            myVideoDataList.Add(video);
            isOverRideVideo = true;
        }
    }
}

using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using BelveVio.WP7.CustomViews;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    /// <summary>
    /// Holds the company roster and the name-keyed lookups for textures, videos and sprite
    /// rectangles. The lists must be created before any method here is called.
    /// </summary>
    public class GameData
    {
        public Texture2D badMap;
        public Video badVideo;
        public List<TextureMapsData> textureMapList;
        public List<BoxSpriteRectData> mySpriteRect;
        public List<CompanyData> myCompanyList;

        public List<VideoMapData> videoMapList;

        /// <summary>
        /// Read only once, while loadCompanyList runs, so changing it afterwards does not rescale
        /// companies that are already built.
        /// </summary>
        public GameData.difficultySettingEnum difficulySetting;
        private int baseDamage;
        private int bonusDamage;

        /// <summary>
        /// Builds the fixed company roster and then scales it for difficulty. myCompanyList must
        /// already exist. The list is appended to, never cleared, so a second call adds every
        /// company again. The difficulty pass then touches all entries, including ones scaled by
        /// the earlier call.
        /// </summary>
        private void loadCompanyList()
        {
            CompanyExandData expand = new CompanyExandData();
            CompanyData c;

            c = new CompanyData();
            c.companyName = "BeFoogled";
            c.hasBeenStarted = false;
            c.baseRevenue = 10000000;
            // Startup cost is derived from revenue, so it must be set after baseRevenue. Here that
            // is 10,000,000 × 5 = 50,000,000.
            c.startupCost = c.baseRevenue * 5;
            c.bizType = CompanyData.bizTypeEnum.High;
            c.myCompanyExpandList = new List<CompanyExandData>();
            // The arguments are, in order: id, fixTurns, expansion type, difficulty, multiplier
            // type, min, max, image name, required image, required expansion type and minimum
            // rating. Ids 0 to 6 follow list order within each company.
            c.myCompanyExpandList.Add(addExpandDetails(0, 7, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "BeFoogled-BR", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 2, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.CostBase, 1.65m, .65m, "BeFoogled-BC", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(2, 6, CompanyExandData.BizExpandTypeEnum.RevenueGood, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 1.5m, "BeFoogled-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(3, 7, CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 3, "BeFoogled-G2", "Erron-G1-No", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 3, CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 2, "BeFoogled-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 3, CompanyExandData.BizExpandTypeEnum.RevenueEvil, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, 1.25m, 3m, "BeFoogled-E1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, 2m, 5m, "BeFoogled-E2", "Erron-E1-No", CompanyExandData.BizExpandTypeEnum.None, "X"));

            myCompanyList.Add(c);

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
            // An "F" rating together with a non-None requirement type marks an entry that depends
            // on another expansion of this company. Entries with None use "X".
            c.myCompanyExpandList.Add(addExpandDetails(3, 6, CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 1.1m, "Erron-G2", "Erron-G1-No", CompanyExandData.BizExpandTypeEnum.RevenueGood, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 2, CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 5m, "Erron-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 4, CompanyExandData.BizExpandTypeEnum.RevenueEvil, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .9m, 4m, "Erron-E1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, 2m, 6m, "Erron-E2", "Erron-E1-No", CompanyExandData.BizExpandTypeEnum.RevenueEvil, "F"));

            myCompanyList.Add(c);

            c = new CompanyData();
            c.companyName = "FEAR-News-Network";
            c.hasBeenStarted = false;
            c.baseRevenue = 20000000;
            c.startupCost = c.baseRevenue * 2;
            c.bizType = CompanyData.bizTypeEnum.Low;
            c.myCompanyExpandList = new List<CompanyExandData>();
            // Any expansions added before this point would be dropped, because the list is
            // recreated here.
            c.myCompanyExpandList = new List<CompanyExandData>();
            c.myCompanyExpandList.Add(addExpandDetails(0, 3, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "FEAR-BR", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 2, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.CostBase, 1.65m, .65m, "FEAR-BC", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(2, 8, CompanyExandData.BizExpandTypeEnum.RevenueGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .25m, 1.25m, "FEAR-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(3, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Revenue, .25m, 2, "FEAR-G2", "Erron-G1-No", CompanyExandData.BizExpandTypeEnum.RevenueGood, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 3, CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, .5m, 3, "FEAR-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 4, CompanyExandData.BizExpandTypeEnum.RevenueEvil, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.Revenue, .75m, 3m, "FEAR-E1", "Cheapy-E1-N", CompanyExandData.BizExpandTypeEnum.RevenueQuestionable, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.RevenueVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Revenue, 2m, 4m, "FEAR-E2", "Erron-E1-No", CompanyExandData.BizExpandTypeEnum.RevenueEvil, "F"));

            myCompanyList.Add(c);

            c = new CompanyData();
            c.companyName = "Cheapy-Mart";
            c.hasBeenStarted = false;
            c.baseRevenue = 100000000;
            // Unlike the others, startup cost here is a fraction of revenue. 100,000,000 / 6 in
            // float math, truncated by the cast, gives about 16.67 million.
            c.startupCost = (long)(c.baseRevenue / 6f);
            c.bizType = CompanyData.bizTypeEnum.Medium;
            c.myCompanyExpandList = new List<CompanyExandData>();
            c.myCompanyExpandList.Add(addExpandDetails(0, 2, CompanyExandData.BizExpandTypeEnum.BaseRevenue, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.RevenueBase, 1, 1, "Cheapy-BR", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(1, 4, CompanyExandData.BizExpandTypeEnum.BaseCost, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.CostBase, 1.25m, .8m, "Cheapy-BC", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(2, 3, CompanyExandData.BizExpandTypeEnum.CostGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Cost, 1.25m, .90m, "Cheapy-G1", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(3, 4, CompanyExandData.BizExpandTypeEnum.CostVeryGood, CompanyExandData.difficultyEnum.Hard, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .95m, "Cheapy-G2", "Erron-G1-No", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(4, 3, CompanyExandData.BizExpandTypeEnum.CostQuestionable, CompanyExandData.difficultyEnum.Medium, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .9m, "Cheapy-Q", "SampleText", CompanyExandData.BizExpandTypeEnum.None, "X"));
            c.myCompanyExpandList.Add(addExpandDetails(5, 3, CompanyExandData.BizExpandTypeEnum.CostEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .9m, "Cheapy-E1", "Cheapy-E1-N", CompanyExandData.BizExpandTypeEnum.CostQuestionable, "F"));
            c.myCompanyExpandList.Add(addExpandDetails(6, 3, CompanyExandData.BizExpandTypeEnum.CostVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .80m, "Cheapy-E2", "Erron-E2-No", CompanyExandData.BizExpandTypeEnum.CostEvil, "F"));

            myCompanyList.Add(c);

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
            // This entry is a cost-type expansion whose requirement type is a revenue type, so its
            // prerequisite lies on the other track.
            c.myCompanyExpandList.Add(addExpandDetails(6, 2, CompanyExandData.BizExpandTypeEnum.CostVeryEvil, CompanyExandData.difficultyEnum.Easy, CompanyExandData.multiplierTypeEnum.Cost, 1.1m, .7m, "NCI-E2", "Erron-E2-No", CompanyExandData.BizExpandTypeEnum.RevenueEvil, "F"));

            myCompanyList.Add(c);


            // The easy adjustment runs when the setting holds the enum's zero value, which is also
            // what an unset field holds. Hard gets the second branch, and any other setting leaves
            // the figures below as written. difficulySetting must therefore be assigned before
            // this method runs.
            if (difficulySetting == default(GameData.difficultySettingEnum))
            {
                baseDamage = 25;
                bonusDamage = 75;
                foreach (CompanyData c2 in myCompanyList)
                {
                    // The decimal multiply then cast to long truncates toward zero. For example,
                    // BeFoogled's startup cost of 50,000,000 becomes 25,000,000, and its revenue
                    // of 10,000,000 becomes 15,000,000.
                    c2.startupCost = (long)((decimal)c2.startupCost * .5m);
                    c2.baseRevenue = (long)((decimal)c2.baseRevenue * 1.5m);
                    foreach(CompanyExandData ce in c2.myCompanyExpandList)
                    {
                        // This is an else-if chain, so each entry moves down exactly one step.
                        // Checking Medium first as separate ifs would send Hard all the way to
                        // Easy. Easy entries stay Easy.
                        if (ce.difficultyType == CompanyExandData.difficultyEnum.Hard)
                            ce.difficultyType = CompanyExandData.difficultyEnum.Medium;
                        else if (ce.difficultyType == CompanyExandData.difficultyEnum.Medium)
                            ce.difficultyType= CompanyExandData.difficultyEnum.Easy;
                    }
                }
            }
            else if (difficulySetting == GameData.difficultySettingEnum.Hard)
            {
                baseDamage = 50;
                bonusDamage = 100;
                foreach (CompanyData c2 in myCompanyList)
                {
                    // For example, Erron's startup cost of 10,000,000 becomes 15,000,000, and its
                    // revenue of 5,000,000 becomes 3,750,000.
                    c2.startupCost = (long)((decimal)c2.startupCost * 1.5m);
                    c2.baseRevenue = (long)((decimal)c2.baseRevenue * .75m);
                    foreach (CompanyExandData ce in c2.myCompanyExpandList)
                    {
                        // This mirrors the easy branch: each entry moves up one step, and Hard
                        // stays Hard. Keep the else-if so Easy stops at Medium instead of
                        // cascading on to Hard.
                        if (ce.difficultyType == CompanyExandData.difficultyEnum.Easy)
                            ce.difficultyType = CompanyExandData.difficultyEnum.Medium;
                        else if (ce.difficultyType == CompanyExandData.difficultyEnum.Medium)
                            ce.difficultyType = CompanyExandData.difficultyEnum.Hard;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one expansion entry. Every entry starts active and marked as meeting its
        /// requirements, whatever its requirement type says. The min/max pair goes through
        /// setMinMax instead of being assigned directly.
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
        /// No duplicate check is made. Because lookups return the first match, a later entry with
        /// the same name is never returned by getTextureMap.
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
        /// Only the first entry with this name is replaced. If no entry matches, nothing is added,
        /// so the name keeps resolving to badMap.
        /// </summary>
        public void replaceTextureMap(Texture2D textureMap, string mapName, int deleteId)
        {
            foreach(TextureMapsData td in textureMapList)
            {
                if (td.textureMapName == mapName)
                {
                    td.textureMap = textureMap;
                    break;
                }

            }

        }

        /// <summary>
        /// As with textures, duplicate names are allowed, and only the earliest one is ever found.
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
        /// Names are compared with ordinal, case-sensitive string equality. On a miss the shared
        /// fallback badVideo is returned, which may itself be null if it was never assigned.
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
        /// Same lookup rule as getVideoMap; on a miss the result is badMap.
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
        /// Both the sprite name and the base image name must match. On a miss the result is a
        /// zero-size rectangle at the origin, so callers that draw it get nothing visible rather
        /// than an exception.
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
    }
}

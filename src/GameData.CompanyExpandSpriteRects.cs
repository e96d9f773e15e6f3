
/*
 * Fills the mySpriteRect collection with the named regions of one sprite sheet, whose base image
 * name is "CompanyExpand". The single method appends 153 BoxSpriteRectData records. Each record
 * pairs that base name with a sprite name and an XNA Rectangle giving x, y, width and height in
 * pixels. It reads no input and returns nothing, so its only effect is what it adds to
 * mySpriteRect. It neither clears nor searches that collection before adding. Taken together, the
 * rectangles reach columns 0 to 1726 and rows 0 to 1565, so the sheet must be at least 1727 by
 * 1566 pixels for every region to lie inside it.
 */
namespace PlayBlockSelect
{
    public partial class GameData
    {

        /// <summary>
        /// Runs straight through with no branches or loops. Each six-line block creates one record,
        /// sets three fields and appends it, so mySpriteRect grows by one per block, in block
        /// order. Nothing checks whether a name was added before, so keeping each imageName
        /// distinct is up to whoever edits this list. As written, no imageName repeats.
        /// </summary>
        public void loadSpriteRectsCompanyExpand()
        {
            // One variable serves every entry. It only points at the record currently being
            // filled, and each block assigns it a new record before any field is set.
            BoxSpriteRectData bsrd;
            
            // Every block starts with a new record, so the three assignments below write to a
            // fresh record rather than to one already appended. Any field not set in these blocks
            // keeps whatever value the parameterless constructor gives it.
            bsrd = new BoxSpriteRectData();
            // All 153 blocks set this same base name, which places every rectangle here against
            // one sheet. A block copied in from elsewhere needs this string changed too, or its
            // coordinates would be read against a different image name.
            bsrd.baseImageName = "CompanyExpand";
            // The sprite name is the part that varies between blocks. Names are stored exactly as
            // written, including single characters like this one, brackets, digits, hyphens and
            // mixed case.
            bsrd.imageName = "$";
            // XNA's Rectangle takes x, y, width and height, so this region covers columns 595 to
            // 621 (595 + 27 − 1) and rows 992 to 1033 (992 + 42 − 1). These numbers are read off
            // the sheet, so changing one without changing the image points the entry at the wrong
            // pixels. At 42 rows this is the tallest of the punctuation and digit sprites; digits
            // are 32 or 33 rows and the brackets 34.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(595, 992, 27, 42);
            // Appending is the block's only lasting effect. The record is not touched again,
            // because the next block points the variable at a new one.
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "(";
            // The opening and closing brackets are both 14 by 34 but sit at different places: x
            // 1710 here against 1708 for the closing one. Each keeps its own coordinates; neither
            // is derived from the other.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1710, 620, 14, 34);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "(current)";
            // This entry and "(total)" share a height of 25, but their widths, 105 and 79, differ
            // by 26 pixels. Anything placed in a fixed slot for either has to allow for the wider
            // one.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1569, 749, 105, 25);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "(total)";
            // Rows 1541 to 1565 make this the lowest region in the method. It alone sets the
            // sheet's minimum height of 1566.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1120, 1541, 79, 25);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = ")";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1708, 464, 14, 34);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = ",";
            // The small marks share row 1019 and are packed left to right. "Dott" covers columns
            // 623 to 635, this comma 637 to 648, "Dot" 650 to 661 and "period" 663 to 674, each
            // separated by one blank column. The "$" region ends at column 621, just before them.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(637, 1019, 12, 17);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "0";
            // Each digit has a plain entry and a companion whose name adds "t". The plain digits
            // are 32 rows tall (33 for "9") and the "t" ones 30. Widths also differ: 26 here
            // against 24 for "0t".
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1691, 241, 26, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "0t";
            // Shares row 990 with "2t". This entry covers columns 1666 to 1689, column 1690 is
            // blank, and "2t" covers 1691 to 1714.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1666, 990, 24, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "1";
            // At 15 columns this is the narrowest digit; the others are 24 to 27 wide, and "1t" is
            // also 15. Digit widths therefore cannot be treated as one fixed value.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1710, 307, 15, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "1t";
            // Sits just under "1": that entry ends at row 338 and this one starts at 340, two
            // columns further left at x 1708.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1708, 340, 15, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "2";
            // Placed beside "1t": this region covers columns 1682 to 1706 and rows 338 to 369, and
            // "1t" begins at column 1708 after one blank column.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1682, 338, 25, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "2t";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1691, 990, 24, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "3";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1666, 383, 25, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "3t";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1658, 447, 24, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "4";
            // At 27 columns this is the widest plain digit, and "4t" at 26 is the widest of the
            // "t" digits. It covers columns 1664 to 1690 from row 56.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1664, 56, 27, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "4t";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1683, 307, 26, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "5";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1691, 274, 26, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "5t";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1691, 433, 24, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "6";
            // Digits "6", "0" and "5" form a column at x 1691, starting at rows 208, 241 and 274.
            // Each is 32 rows tall, so each starts 33 rows below the one above, leaving a single
            // blank row between neighbours.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1691, 208, 26, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "6t";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1683, 464, 24, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "7";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1661, 89, 26, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "7t";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1665, 416, 25, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "8";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1688, 90, 26, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "8t";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1692, 371, 25, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "9";
            // The only digit 33 rows tall rather than 32. It spans rows 56 to 88 and columns 1692
            // to 1717, next to "4", which ends at column 1690.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1692, 56, 26, 33);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "9t";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1692, 402, 24, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "A";
            // Each letter tile is 95 by 95. This one covers columns 1449 to 1543, and "B" starts
            // at column 1545 on the same row 1401, one blank column later.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1449, 1401, 95, 95);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "B";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1545, 1401, 95, 95);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Base-CosLabel";
            // The name is kept as written. It and "Base-RevenueLabel" are both 32 rows tall, 178
            // and 234 wide. "BaseCost" and "BaseRevenue" are separate regions 30 rows tall.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1543, 839, 178, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BaseCost";
            // Shares row 1401 with the letter tiles: it ends at column 1447, and "A" begins at
            // column 1449.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1297, 1401, 151, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BaseRevenue";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1127, 1510, 198, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Base-RevenueLabel";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1069, 1355, 234, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BeFoogled";
            // Names without a suffix, like this one, are single larger images, most of them 67 to
            // 88 rows tall. The suffixed names that follow in each group are mostly 47 to 55 rows
            // tall, with a few at 74 to 79.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(580, 1245, 522, 78);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BeFoogled-BC";
            // Suffixed names in each group use endings such as -BC, -BR, -E1, -E2, -G1, -G2 and
            // -Q. Not every group has exactly that set: one uses -CB and -RB, and some add -N or
            // -No forms. Each ending is its own entry with its own rectangle.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 737, 636, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BeFoogled-BR";
            // At 79 rows this is the tallest suffixed entry. It starts at column 668 because the
            // region at (0, 294) beside it is 667 wide and ends at column 666.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(668, 294, 629, 79);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BeFoogled-E1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 529, 646, 52);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BeFoogled-E2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(673, 242, 632, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BeFoogled-G1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1306, 572, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BeFoogled-G2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(632, 971, 599, 47);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "BeFoogled-Q";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 634, 642, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "C";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1515, 1305, 95, 95);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE10Gain";
            // Every Gain, Loss and Reduced strip in this method is 29 rows tall; only the widths
            // vary, from 208 to 384. Several runs are stacked at 30-row intervals, such as y 1056,
            // 1086 and 1116 near x 1436.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1435, 1116, 221, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE10Reduced";
            // The CE Reduced strips are wider than the CE Gain ones: 263 to 279 columns against
            // 211 to 226.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1129, 1194, 273, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE20Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1436, 1056, 226, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE20Reduced";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1157, 1079, 278, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE30Reduced";
            // Part of a stack near x 1157 with y values 1019, 1049, 1079 and 1109: 29 rows of
            // image plus one blank row each time. A taller strip here would overlap the next one
            // down unless the image and the later y values changed together.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1156, 1109, 278, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE40Reduced";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1157, 1019, 279, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE50Reduced";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1157, 1049, 278, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE5Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1403, 1178, 211, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CE5Reduced";
            // The narrowest CE Reduced strip, 263 wide. It shares x 1103 with "Medium" below it at
            // row 1275, 30 rows further down.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1103, 1245, 263, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-BC";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(634, 920, 604, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-BR";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 294, 667, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-E1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(643, 658, 615, 54);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-E1-N";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 242, 672, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-E2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(647, 532, 618, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-G1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1043, 587, 55);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-G2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 992, 594, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-Mart";
            // At 86 rows this is one of the tallest unsuffixed images. It covers columns 1243 to
            // 1541, and "Base-CosLabel" and "CostGood" begin at column 1543 beside it.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1243, 839, 299, 86);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Cheapy-Q";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(639, 713, 609, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CostBar";
            // CostBar, RevenueBar and MultiBar are the three widest regions, and all start at
            // column 0. MultiBar covers rows 0 to 144, RevenueBar 146 to 192 and this one 194 to
            // 240, each one blank row below the last.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 194, 1033, 47);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CostEvil";
            // The five Cost tiers and five Revenue tiers are all 31 rows tall, except the two
            // Questionable entries at 35. Widths run from 155 here to 330 for
            // "RevenueQuestionable".
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1304, 1369, 155, 31);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CostGood";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1543, 907, 174, 31);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CostQuestionable";
            // Four rows taller than the other Cost tiers. It covers columns 1239 to 1521 on rows
            // 958 to 992, and "RevenueEvil" starts at column 1523 on the same row 958.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1239, 958, 283, 35);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CostVeryEvil";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1437, 994, 228, 31);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CostVeryGood";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(873, 1520, 246, 31);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CS10Gain";
            // The CS strips are 316 to 335 wide. "CS75Gain", "CS25Gain" and "CS50Gain" share x
            // 1261 and width 335, at y 593, 623 and 653, 30 rows apart.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1249, 719, 330, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CS25Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1261, 623, 335, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CS2XGain";
            // Shares x 1246 and width 316 with "CS3XGain", which sits directly above at y 779.
            // Together the two fill rows 779 to 837, with row 808 blank between them.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1246, 809, 316, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CS3XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1246, 779, 316, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CS50Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1261, 653, 335, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CS5Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1249, 749, 319, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "CS75Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1261, 593, 335, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "D";
            // Covers columns 1611 to 1705 from row 1274. "F" sits above it at y 1178, x 1615,
            // ending at row 1272, so row 1273 separates them.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1611, 1274, 95, 95);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Dot";
            // Same 12 by 13 size as "period", which sits one blank column to the right at x 663.
            // The two names keep separate regions even though the sizes match.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(650, 1019, 12, 13);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Dott";
            // One column wider and two rows taller than "Dot", at 13 by 15. It is the leftmost of
            // the small marks on row 1019.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(623, 1019, 13, 15);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Easy";
            // "Easy", "Medium", "Hard" and "Improve-in-Turns" are all 30 rows tall and 221 to 250
            // wide. "Hard" sits directly above this entry at y 1418 and ends at row 1447, and this
            // one starts at 1449.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1063, 1449, 221, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "EmptyHole";
            // An 89 by 89 square at (1637, 503), while "EmptyHoleGlow" is 112 by 112 at (1597,
            // 620), 23 pixels larger each way. Any alignment between the two when drawn is not
            // recorded in these entries.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1637, 503, 89, 89);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "EmptyHoleGlow";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1597, 620, 112, 112);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(571, 1413, 491, 73);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-CB";
            // One of the 74-row suffixed entries, 20 or more rows taller than most of its group.
            // It covers columns 645 to 1259 and rows 583 to 656.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(645, 583, 615, 74);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-E1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 941, 631, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-E2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 582, 644, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-E2-No";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(637, 764, 608, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-G1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1408, 570, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-G2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 788, 634, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-G2-No";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(661, 374, 625, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-Q";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 890, 633, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Erron-RB";
            // Another 74-row suffixed entry, in the x 0 column at rows 396 to 469. The next region
            // down that column, at y 471, starts after one blank row.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 396, 653, 74);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "F";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1615, 1178, 95, 95);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "FEAR-BC";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 345, 660, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "FEAR-BR";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1202, 579, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "FEAR-E1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(635, 816, 607, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "FEAR-E2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1357, 571, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "FEAR-G1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(634, 868, 605, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "FEAR-G2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1151, 580, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "FEAR-News-Network";
            // An unsuffixed image only 53 rows tall, unlike most of the larger ones. It covers
            // rows 1460 to 1512 at x 0, and the region at (0, 1514) follows after one blank row.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1460, 568, 53);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "FEAR-Q";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1036, 75, 624, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Hard";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1063, 1418, 226, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Improve-in-Turns";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1069, 1324, 236, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Medium";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1103, 1275, 250, 30);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "MultiBar";
            // Starts at the sheet's top-left corner. At 1035 by 145 it covers the largest area of
            // any entry in this method, about 150 thousand pixels.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 0, 1035, 145);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Multiplier";
            // Two names that differ only by a final "t" point at regions of different size: 116 by
            // 26 here and 177 by 34 for the next entry. The names are not interchangeable.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1597, 593, 116, 26);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Multipliert";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1543, 872, 177, 34);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NCI";
            // At 88 rows this is the tallest unsuffixed image. It spans columns 573 to 1067 from
            // row 1324.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(573, 1324, 495, 88);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NCI-BC";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(654, 426, 625, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NCI-BR";
            // Starts at column 1036, one past MultiBar's last column 1034, at row 0. The two
            // entries below it at x 1036 start at y 75 and 126, each one blank row after the one
            // above.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1036, 0, 627, 74);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NCI-E1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(654, 477, 622, 54);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NCI-E2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1036, 126, 621, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NCI-G1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(588, 1143, 563, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NCI-G2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(581, 1194, 547, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NCI-Q";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(588, 1043, 568, 47);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Net";
            // Its last column, 1658 + 69 − 1 = 1726, is the rightmost pixel used by any entry
            // here, which sets the sheet's minimum width of 1727.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1658, 126, 69, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "NotAvailable";
            // A 55 by 55 square at columns 1664 to 1718 and rows 0 to 54. The digits "4" and "9"
            // start just below it at row 56.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1664, 0, 55, 55);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "period";
            // The last of the small marks on row 1019, ending at column 674. It has the same 12 by
            // 13 size as "Dot".
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(663, 1019, 12, 13);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RE10Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1436, 1086, 221, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RE25Gain";
            // The RE strips are 208 to 227 wide. Those named with X all use width 208 except
            // "RE4XGain" at 209, so widths cannot be assumed equal across the set.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1069, 1388, 227, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RE2XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1127, 1480, 208, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RE3XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1367, 1238, 208, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RE4XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1403, 1208, 209, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RE50Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1437, 1026, 227, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RE5XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1306, 1306, 208, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RE6XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1354, 1275, 208, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RevenueBar";
            // Same 1033 by 47 size as CostBar and differs only in y, 146 against 194. Swapping one
            // for the other keeps any layout sized to one of them intact.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 146, 1033, 47);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RevenueEvil";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1523, 958, 202, 31);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RevenueGood";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1431, 1146, 220, 31);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RevenueQuestionable";
            // The widest of the Cost and Revenue tier entries at 330 columns, and 35 rows tall
            // like "CostQuestionable" rather than 31.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1259, 683, 330, 35);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RevenueVeryEvil";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1156, 1139, 274, 31);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RevenueVeryGood";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1239, 926, 293, 31);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS10Gain";
            // The RS Gain strips are 358 to 378 wide and the RS Loss strips 379 to 384, all 29
            // tall. The Loss strips sit near x 1298 to 1306 at y 229, 259, 293, 323 and 353.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1280, 473, 372, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS10Loss";
            // At y 353 this is the lowest of the RS Loss strips. It covers columns 1298 to 1676.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1298, 353, 379, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS25Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1280, 443, 377, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS25Loss";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1306, 259, 384, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS2XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1277, 503, 359, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS3XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1266, 563, 358, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS4XGain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1266, 533, 359, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS50Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1287, 413, 377, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS50Loss";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1298, 293, 384, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS75Gain";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1287, 383, 378, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS75Loss";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1306, 229, 384, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "RS90Loss";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1298, 323, 383, 29);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "SampleText";
            // At 57 rows it is taller than the 50-row regions near it in the x 0 column. It spans
            // rows 471 to 527, and the region at (0, 529) begins after one blank row.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 471, 653, 57);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Select_A";
            // A 161 by 59 region covering columns 1563 to 1723, one of the entries reaching close
            // to the sheet's right edge at column 1726.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1563, 779, 161, 59);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "SelectBar";
            // Directly below "Net" in column x 1658: "Net" ends at row 157, and this entry begins
            // at 159.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1658, 159, 68, 48);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Total-Cost";
            // Both Total entries are 32 rows tall, like the Base label entries, with widths of 197
            // here and 253 for "Total-Revenue".
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1306, 1336, 197, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Total-Revenue";
            // Covers rows 1487 to 1518 at x 873, directly above "CostVeryGood", which starts at
            // row 1520.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(873, 1487, 253, 32);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "Von-Burger";
            // An unsuffixed image 67 rows tall, covering columns 569 to 871. The Total-Revenue
            // region starts at column 873 on the same row 1487.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(569, 1487, 303, 67);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "VonBurger-BC";
            // Reaches row 1563, the second lowest in the method after "(total)", which ends at
            // 1565.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1514, 568, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "VonBurger-BR";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 839, 633, 50);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "VonBurger-E1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(1034, 177, 616, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "VonBurger-E2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1099, 587, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "VonBurger-G1";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 1254, 578, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "VonBurger-G2";
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(588, 1091, 567, 51);
            mySpriteRect.Add(bsrd);
                                 
            bsrd = new BoxSpriteRectData();
            bsrd.baseImageName = "CompanyExpand";
            bsrd.imageName = "VonBurger-Q";
            // This is the 153rd and final entry. Once it is appended, the collection holds every
            // region this method defines, in the order of the blocks above.
            bsrd.rect = new Microsoft.Xna.Framework.Rectangle(0, 685, 638, 51);
            mySpriteRect.Add(bsrd);

        }
    }
}

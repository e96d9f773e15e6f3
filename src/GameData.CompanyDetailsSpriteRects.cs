/*
 * Registers 74 named regions of one shared image, all with baseImageName "CompanyDetails", by
 * appending one BoxSpriteRectData per region to the mySpriteRect field that the partial GameData
 * class keeps. loadSpriteCompanyDetails fills each record with the image it is cut from, its own
 * lookup name and an XNA Rectangle given as x, y, width and height in pixels, then passes it to
 * mySpriteRect.Add. Nothing is returned, and mySpriteRect is the only state it touches. A lookup
 * of any of these names in mySpriteRect can only find it after this method has run. The regions
 * range from one full 1280 by 720 block to glyph cells about 20 by 24.
 */
using Microsoft.Xna.Framework;



namespace PlayBlockSelect
{
    public partial class GameData
    {
       /// <summary>
       /// Every rectangle below must lie inside the image named by baseImageName. The farthest
       /// right edge is 1573 + 110 = 1683, and the lowest bottom edge is 1506 + 14 = 1520, so that
       /// image must be at least 1683 by 1520 pixels. The method never clears mySpriteRect, so a
       /// second call makes another 74 Add calls with the same data rather than replacing the first
       /// set.
       /// </summary>
       public void loadSpriteCompanyDetails()
       {
           // One local is reused for every entry. Each block assigns a fresh BoxSpriteRectData to
           // it before setting fields. If BoxSpriteRectData is a reference type, skipping that
           // step would make every added item the same object, and all of them would end up
           // holding the last name and rectangle set.
           BoxSpriteRectData tmp = new BoxSpriteRectData();
               
            
            // baseImageName picks the shared image, and imageName is the key for this one region.
            // The two differ on every entry except the full-panel entry, where both are
            // "CompanyDetails".
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "BeFoogled_d";
            // XNA Rectangle takes x, y, width and height, not two corners. This region spans x 563
            // to 1051 and y 1129 to 1311, because the right edge is 563 + 489 = 1052 and the
            // bottom edge is 1129 + 183 = 1312, both exclusive.
            tmp.rect           = new Rectangle(563,1129,489,183);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Cheapy-Mart_d";
            // This starts at y 950, the same row as the entry at 563,950. Its x of 1065 leaves a
            // one-pixel gap after that entry's right edge at 563 + 501 = 1064.
            tmp.rect           = new Rectangle(1065,950,475,172);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "CompanyDetails";
            // This is a full 1280 by 720 block at the origin. No other rectangle in this method
            // overlaps it: each one starts at x 1281 or more, or at y 721 or more. Growing this
            // entry or moving it would run into neighbours such as the one at 1281,0 or 0,721.
            tmp.rect           = new Rectangle(0,0,1280,720);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Erron_d";
            // This ends at y 950 + 178 = 1128, so it sits one pixel above the entry at 563,1129.
            // The entries in this column stack tightly, so a change in one height can make it
            // overlap the next.
            tmp.rect           = new Rectangle(563,950,501,178);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "FEAR-News-Network_d";
            // This starts at y 1313, right under the region ending at 1129 + 183 = 1312. It
            // reaches y 1313 + 176 = 1489.
            tmp.rect           = new Rectangle(563,1313,478,176);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Hard";
            // Hard and Hard_ are separate keys with different rectangles, 74 by 28 and 92 by 29. A
            // lookup must use the exact name, including any trailing underscore. The same holds
            // for Low/Low_ and Medium/Medium_.
            tmp.rect           = new Rectangle(1581,227,74,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Hard_";
            tmp.rect           = new Rectangle(1581,142,92,29);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Low";
            tmp.rect           = new Rectangle(1611,59,58,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Low_";
            // Low_ shares column x 1581 with Hard_, Medium and Hard. Its row, y 197 to 225, lies
            // between Rating at y 172 to 195 and Hard at y 227.
            tmp.rect           = new Rectangle(1581,197,76,29);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Medium";
            tmp.rect           = new Rectangle(1581,113,98,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Medium_";
            // Unlike the other underscore variants, Medium_ sits far from its plain twin. It is at
            // 439,1452, in the row with the digit cells, and is 116 by 29.
            tmp.rect           = new Rectangle(439,1452,116,29);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "NCI_d";
            // At 210 pixels, this is the tallest of the "_d" entries. It spans y 1306 to 1515,
            // which is near the bottom of the shared image.
            tmp.rect           = new Rectangle(1053,1306,448,210);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Revenue_Cost";
            tmp.rect           = new Rectangle(1281,622,208,29);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Underline";
            // At 11 pixels, this is one of the thinnest regions. It spans x 0 to 203 and starts at
            // the same y of 1506 as the "," cell placed just to its right at x 205.
            tmp.rect           = new Rectangle(0,1506,204,11);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Von-Burger_d";
            tmp.rect           = new Rectangle(1053,1129,454,176);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "$";
            // From here on, several entries have single-character imageName keys, such as
            // punctuation, digits and capital letters. Each key is the exact one-character string
            // written here.
            tmp.rect           = new Rectangle(1658,197,21,31);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "(";
            // The parentheses are 25 pixels tall, one more than the 24-pixel digit and letter
            // cells. The two sit far apart in the image, at 549,1352 and 702,910.
            tmp.rect           = new Rectangle(549,1352,12,25);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = ")";
            tmp.rect           = new Rectangle(702,910,13,25);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = ",";
            // The comma cell is 11 by 14, the smallest height among the glyph-like entries.
            tmp.rect           = new Rectangle(205,1506,11,14);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "0";
            // The digit cells are all 24 pixels tall and 20 or 21 wide, except "1", which is 13
            // wide. Several of them share row y 1452: "4" at x 298, "8" at 320, "0" at 342, "9" at
            // 364, "5" at 385, then "B" at 406. Each x equals the previous x plus the previous
            // width plus one.
            tmp.rect           = new Rectangle(342,1452,21,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "1";
            // "1" is only 13 pixels wide. Its right edge, 1670 + 13 = 1683, is the rightmost pixel
            // any entry here uses.
            tmp.rect           = new Rectangle(1670,59,13,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "2";
            tmp.rect           = new Rectangle(1637,256,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "3";
            tmp.rect           = new Rectangle(1656,229,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "4";
            tmp.rect           = new Rectangle(298,1452,21,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "5";
            tmp.rect           = new Rectangle(385,1452,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "6";
            tmp.rect           = new Rectangle(1658,254,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "7";
            tmp.rect           = new Rectangle(528,1377,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "8";
            tmp.rect           = new Rectangle(320,1452,21,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "9";
            tmp.rect           = new Rectangle(364,1452,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "A";
            // Capital letter cells follow the same 24-pixel height as the digits, with widths from
            // 20 to 23. "A" is at 274,1442, so it overlaps row y 1452 only by position, not by
            // pixels, since it sits left of x 298.
            tmp.rect           = new Rectangle(274,1442,23,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Amaya.exr";
            // Several keys keep a ".exr" suffix as part of the name, and the lookup key must
            // include it as written. These regions are narrow, tall strips, from 51 to 78 wide and
            // 193 to 200 high.
            tmp.rect           = new Rectangle(1611,927,68,196);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Available";
            tmp.rect           = new Rectangle(1287,739,172,46);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "B";
            tmp.rect           = new Rectangle(406,1452,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "BackdropChars";
            // This region and CompanyChoiceBox are both 562 by 220, and both start at x 0.
            // CompanyChoiceBox covers y 910 to 1129, and this covers y 1131 to 1350.
            tmp.rect           = new Rectangle(0,1131,562,220);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "BaseText";
            tmp.rect           = new Rectangle(1611,0,71,30);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "BeFoogled";
            tmp.rect           = new Rectangle(1281,494,273,98);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Border";
            // At 570 by 228, this region sits beside the TextBox region at 0,721. TextBox ends at
            // x 715, and this begins at x 716.
            tmp.rect           = new Rectangle(716,721,570,228);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Business-Rating_";
            tmp.rect           = new Rectangle(0,1477,227,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "C";
            tmp.rect           = new Rectangle(528,1352,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Cheapy-Mart";
            tmp.rect           = new Rectangle(1281,229,299,101);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Check";
            tmp.rect           = new Rectangle(1581,256,55,52);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "CompanyChoiceBox";
            // This is the same size as BackdropChars, 562 by 220, and stacked directly above it
            // with a one-pixel gap.
            tmp.rect           = new Rectangle(0,910,562,220);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Current-Net_";
            tmp.rect           = new Rectangle(1287,710,179,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "D";
            tmp.rect           = new Rectangle(1661,88,22,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Erin.exr";
            // This narrow strip at x 1541 to 1609 sits right of Cheapy-Mart_d, whose right edge is
            // 1065 + 475 = 1540.
            tmp.rect           = new Rectangle(1541,921,69,198);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Erron";
            tmp.rect           = new Rectangle(304,1352,223,99);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "EvilText";
            tmp.rect           = new Rectangle(439,1482,52,27);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "F";
            tmp.rect           = new Rectangle(1664,172,20,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "FEAR-News-Network";
            tmp.rect           = new Rectangle(1281,0,329,112);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "GlowSpot";
            // GlowSpot spans 291 by 162 and fills the column at x 1281 between the entries ending
            // at y 330 and the entry starting at y 494.
            tmp.rect           = new Rectangle(1281,331,291,162);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "GoodText";
            tmp.rect           = new Rectangle(1611,31,70,27);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "NCI";
            tmp.rect           = new Rectangle(1281,113,299,115);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Net";
            tmp.rect           = new Rectangle(1611,88,49,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Nia.exr";
            // At 51 wide, this is the narrowest of the ".exr" strips. It spans y 1123 to 1320.
            tmp.rect           = new Rectangle(1508,1123,51,198);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Pradeep.exr";
            tmp.rect           = new Rectangle(1539,727,73,193);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "QuestionableText";
            tmp.rect           = new Rectangle(1287,786,168,32);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Rating";
            tmp.rect           = new Rectangle(1581,172,82,24);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Select-Company";
            tmp.rect           = new Rectangle(0,1442,273,34);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "SelectText";
            tmp.rect           = new Rectangle(1573,331,110,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Start-Business";
            tmp.rect           = new Rectangle(228,1477,210,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Startup-Cost_";
            tmp.rect           = new Rectangle(1281,681,195,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Startup-Turns_";
            tmp.rect           = new Rectangle(1281,593,210,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Takumi.exr";
            tmp.rect           = new Rectangle(1613,727,69,199);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Team AWorking";
            // The three "Working" keys contain a space, as in "Team AWorking". They differ from
            // the hyphenated Team-A, Team-B and Team-C keys further down. All three Working
            // regions are 125 by 104.
            tmp.rect           = new Rectangle(1490,622,125,104);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Team BWorking";
            tmp.rect           = new Rectangle(1287,819,125,104);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Team CWorking";
            tmp.rect           = new Rectangle(1555,494,125,104);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Team-A";
            // The Team-A, Team-B and Team-C strips are each 45 wide and 188 or 189 tall. They are
            // separate keys from the "Working" entries above.
            tmp.rect           = new Rectangle(1560,1120,45,189);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Team-B";
            tmp.rect           = new Rectangle(1502,1322,45,188);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Team-C";
            tmp.rect           = new Rectangle(1606,1124,45,188);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "TextBox";
            // At 715 by 188, TextBox spans x 0 to 714 and y 721 to 908. It starts just below the
            // full-panel block, whose bottom edge is at y 720.
            tmp.rect           = new Rectangle(0,721,715,188);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "VeryGoodText";
            tmp.rect           = new Rectangle(563,910,138,27);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "View-Financial";
            // View-Financial, Startup-Cost_, Startup-Turns_ and Revenue_Cost share column x 1281.
            // They stack from y 593 to 708 at 28 or 29 pixels each, with one-pixel gaps.
            tmp.rect           = new Rectangle(1281,652,198,28);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Von-Burger";
            tmp.rect           = new Rectangle(0,1352,303,89);
            mySpriteRect.Add(tmp);
            
            tmp                = new BoxSpriteRectData();
            tmp.baseImageName  = "CompanyDetails";
            tmp.imageName      = "Will.exr";
            // This is the last of the 74 Add calls. Nothing follows it, so mySpriteRect holds
            // these entries in the order they were added here, after whatever it held before the
            // call.
            tmp.rect           = new Rectangle(1460,739,78,200);
            mySpriteRect.Add(tmp);
       } 
    }
}

/*
 * Registers fixed pixel regions for two groups of named images by appending one BoxSpriteRectData
 * per image to the mySpriteRect collection shared through the partial GameData class.
 * loadSpriteRectStartMenu fills entries whose baseImageName is "StartMenu", and
 * loadSpriteRectFinalGrade fills entries whose baseImageName is "FinalGrade". Neither reads what
 * the other writes, so they can run in either order. Each entry pairs its group name with an
 * imageName and a Rectangle given as x, y, width and height. Several imageName values, such as the
 * digits "0" to "9", occur in both groups, so an entry is told apart by the pair of names, not by
 * imageName alone.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using System.Xml.Serialization;

namespace PlayBlockSelect {
    public partial class GameData {
        /// <summary>
        /// Appends 48 entries, all with baseImageName "StartMenu", in the order written here, so
        /// mySpriteRect grows by 48 on each call. It returns nothing and calls Add on mySpriteRect
        /// directly, so mySpriteRect has to exist before this runs.
        /// </summary>
        public void loadSpriteRectStartMenu() {
            // The one local is reused for every entry, and each block starts with a new
            // BoxSpriteRectData so the object just added keeps its own values. If the type is a
            // class and a block dropped its new, the following assignments would rewrite the entry
            // already added, and the collection would hold the same object twice.
            BoxSpriteRectData tempData = new BoxSpriteRectData();

            // All three fields are set before Add, so no partly filled entry is ever appended.
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "0";
            // Rectangle takes x, y, width, height: this region starts at column 1579, row 246, and
            // spans 31 by 30 pixels, so its Right is 1579 + 31 = 1610 and its Bottom is 246 + 30 =
            // 276, both exclusive.
            tempData.rect = new Rectangle(1579, 246, 31, 30);
            // Nothing here checks whether an entry with the same pair of names is already present,
            // so a second call to this method appends every entry again.
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "1";
            // Digit widths run from 18 here to 32 for "4", while every digit is 30 high. Placing
            // digits side by side without gaps or overlap therefore needs each entry's own width,
            // not a fixed step.
            tempData.rect = new Rectangle(439, 866, 18, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "2";
            tempData.rect = new Rectangle(1610, 339, 29, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "3";
            tempData.rect = new Rectangle(1611, 277, 30, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "4";
            // "4" at (417, 901) and "1" at (439, 866) lie apart from the other eight digits, which
            // cluster within columns 1579 to 1641 and rows 246 to 368.
            tempData.rect = new Rectangle(417, 901, 32, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "5";
            tempData.rect = new Rectangle(1579, 339, 30, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "6";
            tempData.rect = new Rectangle(1610, 308, 30, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "7";
            // "7" begins at x 1611, one column past the exclusive Right of 1610 worked out for "0"
            // on the same row 246. Neighbouring regions on this row do not overlap, and widening
            // either one by more than a pixel would take in the other's pixels.
            tempData.rect = new Rectangle(1611, 246, 31, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "8";
            tempData.rect = new Rectangle(1579, 277, 31, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "9";
            tempData.rect = new Rectangle(1579, 308, 30, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Amaya";
            tempData.rect = new Rectangle(995, 876, 126, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "AmayaLookDown";
            // This region starts at (1652, 0) and spans 293 by 653 pixels, so its last column is
            // 1652 + 293 − 1 = 1944 and its last row is 652.
            tempData.rect = new Rectangle(1652, 0, 293, 653);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "AmayaLookLeft";
            // Region (1281, 215, 297, 650) sits just below "V-Evil", which covers rows 0 to 213
            // from x 1281, so row 214 lies unused between them.
            tempData.rect = new Rectangle(1281, 215, 297, 650);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Back";
            // "Back" and "Quit" are 35 pixels tall, where most one-line text entries in this group
            // are 30. Anything that aligns labels by height sees a difference of 5 pixels.
            tempData.rect = new Rectangle(993, 907, 121, 35);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Buy-Game";
            tempData.rect = new Rectangle(258, 870, 180, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Credits";
            tempData.rect = new Rectangle(1079, 752, 145, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Easy";
            tempData.rect = new Rectangle(1115, 909, 93, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Erin";
            tempData.rect = new Rectangle(1196, 783, 81, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Hard";
            tempData.rect = new Rectangle(1062, 814, 100, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Help";
            tempData.rect = new Rectangle(1209, 909, 92, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "High-Scores";
            tempData.rect = new Rectangle(833, 783, 230, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "How-Do-I-Play_";
            tempData.rect = new Rectangle(0, 776, 287, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "LOCKED";
            // "LOCKED" is 28 high at (833, 905), just below "Select", whose region (833, 845, 161,
            // 59) ends at row 903. The two share the left edge x 833.
            tempData.rect = new Rectangle(833, 905, 159, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "LockedShape";
            // A square 94 by 94 region, unlike the wide text entries around it.
            tempData.rect = new Rectangle(1163, 814, 94, 94);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "MenuBackground";
            // The background starts at the origin and is 1280 by 720. No other StartMenu entry
            // overlaps it: each either starts at x 1281 or beyond, or at y 721 or below.
            tempData.rect = new Rectangle(0, 0, 1280, 720);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Music-Volume";
            tempData.rect = new Rectangle(0, 901, 254, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Nia";
            tempData.rect = new Rectangle(1579, 215, 61, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Normal";
            tempData.rect = new Rectangle(995, 845, 144, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Options";
            tempData.rect = new Rectangle(1082, 721, 148, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Options-Help";
            tempData.rect = new Rectangle(0, 838, 274, 31);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Overview";
            tempData.rect = new Rectangle(288, 776, 172, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Play";
            tempData.rect = new Rectangle(1258, 866, 92, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Pradeep";
            tempData.rect = new Rectangle(255, 901, 161, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Quit";
            tempData.rect = new Rectangle(1390, 866, 81, 35);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Select";
            // "Select" is 161 by 59, about twice the height of the one-line text entries. It is
            // the tallest entry in this group among those under 200 pixels high.
            tempData.rect = new Rectangle(833, 845, 161, 59);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "SFX-Volume";
            tempData.rect = new Rectangle(833, 814, 228, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Shape-1";
            // "Shape-1" spans 461 by 54 from (0, 721), the first row below the 720-high
            // background. "Options" and "Use-Left-Joy" also start on row 721.
            tempData.rect = new Rectangle(0, 721, 461, 54);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Takumi";
            tempData.rect = new Rectangle(1064, 783, 131, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Tutorial";
            tempData.rect = new Rectangle(283, 807, 169, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Unlockables";
            tempData.rect = new Rectangle(833, 752, 245, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Use-Left-Joy";
            tempData.rect = new Rectangle(833, 721, 248, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "V-Evil";
            // "V-Evil" and "V-Good" have the same 370 by 214 size, so drawing one in place of the
            // other keeps the same footprint. "V-Good" at (462, 721) ends at column 831, just left
            // of the entries that start at x 833.
            tempData.rect = new Rectangle(1281, 0, 370, 214);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "V-Good";
            tempData.rect = new Rectangle(462, 721, 370, 214);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Victory-Evil";
            tempData.rect = new Rectangle(0, 870, 257, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Victory-Good";
            tempData.rect = new Rectangle(0, 807, 282, 30);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Volume";
            // "Volume" is 170 by 15 and "VolumeCase" is 184 by 27. The case is 14 pixels wider and
            // 12 taller, which leaves 7 and 6 pixels per side if Volume is centred inside it.
            tempData.rect = new Rectangle(0, 932, 170, 15);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "VolumeCase";
            tempData.rect = new Rectangle(275, 838, 184, 27);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "StartMenu";
            tempData.imageName = "Will";
            // This is the last of the 48 entries, and the method ends right after its Add.
            tempData.rect = new Rectangle(1302, 897, 87, 30);
            mySpriteRect.Add(tempData);
        }

        /// <summary>
        /// Appends 47 entries, all with baseImageName "FinalGrade", in the written order. The set
        /// covers punctuation and digit glyphs, a second and taller digit set named with a "b"
        /// prefix, letter-named entries, short word labels and full 1280-wide strips. As above, a
        /// fresh instance is built per entry and nothing checks for earlier entries, so a repeated
        /// call doubles them.
        /// </summary>
        public void loadSpriteRectFinalGrade() {
            BoxSpriteRectData tempData = new BoxSpriteRectData();

            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "$";
            // "$" is 24 by 37, matching the height of the "b" digits rather than the 28 of the
            // plain digits.
            tempData.rect = new Rectangle(962, 816, 24, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "%";
            // "%", "(" and ")" are 29 high, one row more than the plain digits.
            tempData.rect = new Rectangle(933, 816, 28, 29);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "(";
            tempData.rect = new Rectangle(588, 849, 13, 29);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = ")";
            tempData.rect = new Rectangle(1082, 816, 13, 29);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = ",";
            // "," is 12 by 16, about half a digit's height. It starts at (588, 879), below "(",
            // which covers rows 849 to 877, so one row separates them.
            tempData.rect = new Rectangle(588, 879, 12, 16);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "0";
            // Plain digits "0" to "9" are each 28 high, with widths from 15 for "1" to 25 for "4".
            // A number built from them advances by each width, so "10" takes 15 + 23 = 38 pixels
            // before any spacing.
            tempData.rect = new Rectangle(1011, 816, 23, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "1";
            tempData.rect = new Rectangle(1052, 845, 15, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "2";
            tempData.rect = new Rectangle(987, 845, 23, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "3";
            tempData.rect = new Rectangle(1059, 816, 22, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "4";
            tempData.rect = new Rectangle(902, 855, 25, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "5";
            tempData.rect = new Rectangle(958, 854, 23, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "6";
            tempData.rect = new Rectangle(1035, 816, 23, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "7";
            tempData.rect = new Rectangle(933, 846, 24, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "8";
            tempData.rect = new Rectangle(1011, 845, 23, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "9";
            tempData.rect = new Rectangle(987, 816, 23, 28);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "A";
            // "A", "D", "C", "B" and "F" share the height 53 and sit side by side on row 816: "A"
            // spans columns 603 to 648, "D" 650 to 691, "C" 693 to 731, "B" 733 to 771 and "F" 773
            // to 809. A single unused column separates each pair.
            tempData.rect = new Rectangle(603, 816, 46, 53);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b,";
            // "b," is 13 by 19, taller than the plain "," at 16, in line with the taller "b" digit
            // set.
            tempData.rect = new Rectangle(602, 870, 13, 19);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "B";
            tempData.rect = new Rectangle(733, 816, 39, 53);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b0";
            // "b0" to "b9" are 37 pixels high, except "b6" and "b9" at 38, against 28 for the
            // plain digits. Their widths run from 16 for "b1" to 32 for "b4".
            tempData.rect = new Rectangle(556, 849, 31, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b1";
            tempData.rect = new Rectangle(1035, 845, 16, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b2";
            tempData.rect = new Rectangle(872, 855, 29, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b3";
            tempData.rect = new Rectangle(903, 816, 29, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b4";
            tempData.rect = new Rectangle(523, 849, 32, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b5";
            tempData.rect = new Rectangle(842, 854, 29, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b6";
            // "b6" starts at column 811, one past the last column 809 of "F", so the letter row
            // and this digit share row 816 without overlapping.
            tempData.rect = new Rectangle(811, 816, 30, 38);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b7";
            tempData.rect = new Rectangle(842, 816, 30, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b8";
            tempData.rect = new Rectangle(811, 855, 30, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "b9";
            tempData.rect = new Rectangle(873, 816, 29, 38);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Bonus";
            // "Bonus" is the lowest of six 1280 by 76 strips. It ends at row 739 + 76 − 1 = 814,
            // just above the glyph and label rows that begin at 816.
            tempData.rect = new Rectangle(0, 739, 1280, 76);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "C";
            tempData.rect = new Rectangle(693, 816, 39, 53);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "ContinueA";
            tempData.rect = new Rectangle(0, 858, 227, 37);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "D";
            tempData.rect = new Rectangle(650, 816, 42, 53);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Evil";
            tempData.rect = new Rectangle(535, 816, 67, 32);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "F";
            tempData.rect = new Rectangle(773, 816, 37, 53);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Final-GradeEasy";
            // The three difficulty strips are 1280 by 117 and stack from the top: Easy at y 0,
            // Normal at 118 and Hard at 236. Each starts 118 rows after the last, so Hard ends at
            // row 352 and row 353 stays unused.
            tempData.rect = new Rectangle(0, 0, 1280, 117);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Final-GradeHard";
            // Hard is added before Normal although it sits lower. Each entry's position comes from
            // its rectangle, not from the order of the Add calls.
            tempData.rect = new Rectangle(0, 236, 1280, 117);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Final-GradeNormal";
            tempData.rect = new Rectangle(0, 118, 1280, 117);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Final-GradeTxt";
            // "Final-GradeTxt" is 265 by 41 at (0, 816), on the same top row as the glyphs.
            // "ContinueA" at (0, 858) lies below it, since 816 + 41 = 857 leaves one row between
            // them.
            tempData.rect = new Rectangle(0, 816, 265, 41);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Good";
            // "Good", "Evil", "Neutral", "Very-Evil" and "Very-Good" are all 32 high. "Good" at
            // (445, 816) with width 89 ends at column 533, and "Evil" starts at 535.
            tempData.rect = new Rectangle(445, 816, 89, 32);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Neutral";
            tempData.rect = new Rectangle(386, 849, 136, 32);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Positive-Earnings-Ratio";
            // The 76-high strips start at y 354, 431, 508, 585, 662 and 739. Each starts 77 rows
            // after the previous one, its 76 rows plus one unused, and the first begins one row
            // after the Hard difficulty strip ends at 352.
            tempData.rect = new Rectangle(0, 354, 1280, 76);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Positive-Earnings-RatioHard";
            // Each Hard variant sits 231 rows below its plain version: 585 − 354 and 662 − 431
            // both equal 231, three strip steps of 77.
            tempData.rect = new Rectangle(0, 585, 1280, 76);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Revenue-Cost-Base";
            tempData.rect = new Rectangle(0, 431, 1280, 76);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Revenue-Cost-BaseHard";
            tempData.rect = new Rectangle(0, 662, 1280, 76);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Total-Net";
            // "Total-Net" at y 508 lies between the plain strips and their Hard variants in the
            // stack.
            tempData.rect = new Rectangle(0, 508, 1280, 76);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Very-Evil";
            tempData.rect = new Rectangle(228, 858, 157, 32);
            mySpriteRect.Add(tempData);

            tempData = new BoxSpriteRectData();
            tempData.baseImageName = "FinalGrade";
            tempData.imageName = "Very-Good";
            // "Very-Good" is the widest of the 32-high word entries at 178 pixels. It is the last
            // entry appended, and the method ends right after.
            tempData.rect = new Rectangle(266, 816, 178, 32);
            mySpriteRect.Add(tempData);

        }
    }

}

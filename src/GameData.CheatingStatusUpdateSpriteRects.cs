/*
 * Fills the shared sprite collection with source rectangles for two packed images, one method per
 * image. Each entry is a new BoxSpriteRectData holding a sheet name in baseImageName, a per-sprite
 * key in imageName, and an XNA Rectangle (x, y, width and height in pixels) marking that sprite's
 * region of the sheet, and it is appended to mySpriteRect with Add. Every value is a literal, so
 * nothing is computed or measured at run time. The two methods touch no state except that
 * collection, and neither depends on the other having run. The digit keys "0" to "9" occur under
 * both sheet names, so an entry is told apart only by its pair of sheet name and key.
 */
using Microsoft.Xna.Framework;
using System.Xml.Serialization;

namespace PlayBlockSelect
{
    public partial class GameData
    {
        /// <summary>
        /// Appends 69 entries, all tagged "Cheating": 30 numbered box frames, 14 numbered
        /// select-box frames, 20 digit glyphs (each digit plus a "D"-suffixed twin) and 5 single
        /// images. The rectangles reach out to x 1586 (the "4" glyph, 1520 + 66) and y 835 (the
        /// "1D" glyph, 769 + 66), so the image behind this sheet name needs to be at least that
        /// large for every region to fall on it. Moving anything on the sheet means editing the
        /// matching Rectangle here by hand.
        /// </summary>
        public void loadSpriteRectCheating()
        {
            // A fresh instance is made for every entry before its fields are set. If
            // BoxSpriteRectData is a class, reusing one instance would leave every added entry
            // pointing at the last values written.
            var boxSpriteRect = new BoxSpriteRectData();
            // Every entry in this method repeats this same literal, which is what groups them
            // under one sheet. Renaming the sheet means changing each copy.
            boxSpriteRect.baseImageName = "Cheating";
            // The numeric suffix does not follow sheet position: _00000 sits at (1066, 0) and
            // _00001 at (380, 510). A frame's rectangle therefore can't be found by stepping from
            // its neighbour's, and each frame is listed explicitly.
            boxSpriteRect.imageName = "CheatinBox_00000";
            // Rectangle takes x, y, width and height. This box covers x 1066 to 1444 and y 0 to
            // 68, because Right and Bottom (1445 and 69) are exclusive. All 30 box frames share
            // the 379 by 69 size, so at a given scale any frame can take another's place without
            // changing the drawn size.
            boxSpriteRect.rect = new Rectangle(1066, 0, 379, 69);
            // Adding is the only thing done with the shared collection. Nothing here looks for an
            // existing entry with the same names first.
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00001";
            boxSpriteRect.rect = new Rectangle(380, 510, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00002";
            boxSpriteRect.rect = new Rectangle(380, 580, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00003";
            // Frames in the x=0 column run down at y 160, 230, 300 and so on to 720, a step of 70.
            // That step is the 69-pixel height plus a one-pixel gap, so neighbouring frames never
            // touch. The x=380 column uses the same y values, and the x=760 column steps from 150
            // to 570.
            boxSpriteRect.rect = new Rectangle(0, 720, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00004";
            boxSpriteRect.rect = new Rectangle(0, 580, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00005";
            boxSpriteRect.rect = new Rectangle(0, 650, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00006";
            // This frame starts at x 674, one pixel past the right edge of the 673-wide "BlueBar"
            // image at (0, 80), and it shares that row.
            boxSpriteRect.rect = new Rectangle(674, 80, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00007";
            boxSpriteRect.rect = new Rectangle(760, 150, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00008";
            // x 686 is one pixel past the 685-wide "RedBar" image at (0, 0), which puts this frame
            // on the top row beside it.
            boxSpriteRect.rect = new Rectangle(686, 0, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00009";
            boxSpriteRect.rect = new Rectangle(380, 650, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00010";
            boxSpriteRect.rect = new Rectangle(380, 720, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00011";
            boxSpriteRect.rect = new Rectangle(0, 510, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00012";
            boxSpriteRect.rect = new Rectangle(0, 370, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00013";
            boxSpriteRect.rect = new Rectangle(0, 440, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00014";
            boxSpriteRect.rect = new Rectangle(0, 300, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00015";
            boxSpriteRect.rect = new Rectangle(0, 160, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00016";
            boxSpriteRect.rect = new Rectangle(0, 230, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00017";
            boxSpriteRect.rect = new Rectangle(380, 370, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00018";
            boxSpriteRect.rect = new Rectangle(380, 440, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00019";
            boxSpriteRect.rect = new Rectangle(380, 300, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00020";
            boxSpriteRect.rect = new Rectangle(380, 160, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00021";
            boxSpriteRect.rect = new Rectangle(380, 230, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00022";
            boxSpriteRect.rect = new Rectangle(760, 500, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00023";
            boxSpriteRect.rect = new Rectangle(760, 430, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00024";
            boxSpriteRect.rect = new Rectangle(760, 570, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00025";
            // This frame spans x 1140 to 1518 and overlaps the "4" glyph's rows. The glyph starts
            // at x 1520, so the two stay two pixels apart.
            boxSpriteRect.rect = new Rectangle(1140, 140, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00026";
            boxSpriteRect.rect = new Rectangle(1054, 70, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00027";
            boxSpriteRect.rect = new Rectangle(760, 290, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00028";
            boxSpriteRect.rect = new Rectangle(760, 220, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatinBox_00029";
            boxSpriteRect.rect = new Rectangle(760, 360, 379, 69);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            // The suffixes run from 00000 to 00013, 14 frames in all. As with the box frames,
            // suffix order differs from layout order: frame 0 is in the middle row of the grid and
            // frame 3 in the top row.
            boxSpriteRect.imageName = "CheatSelectBox_00000";
            // Select-box frames are 121 by 119. Nine of them sit in a 3 by 3 grid that steps 122
            // across (1140, 1262, 1384) and 120 down (276, 396, 516), again the size plus a
            // one-pixel gap. Frames 2, 4, 10, 11 and 12 sit in spare space elsewhere on the sheet.
            boxSpriteRect.rect = new Rectangle(1140, 396, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00001";
            boxSpriteRect.rect = new Rectangle(1140, 516, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00002";
            // At (882, 706) this frame lies in the bottom area, and frame 11 sits beside it at
            // (760, 706). 760 + 121 = 881, so the two are one pixel apart.
            boxSpriteRect.rect = new Rectangle(882, 706, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00003";
            boxSpriteRect.rect = new Rectangle(1140, 276, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00004";
            boxSpriteRect.rect = new Rectangle(1024, 640, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00005";
            boxSpriteRect.rect = new Rectangle(1262, 516, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00006";
            boxSpriteRect.rect = new Rectangle(1262, 396, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00007";
            boxSpriteRect.rect = new Rectangle(1384, 276, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00008";
            boxSpriteRect.rect = new Rectangle(1384, 516, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00009";
            boxSpriteRect.rect = new Rectangle(1384, 396, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00010";
            boxSpriteRect.rect = new Rectangle(1146, 636, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00011";
            boxSpriteRect.rect = new Rectangle(760, 706, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00012";
            boxSpriteRect.rect = new Rectangle(1446, 0, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "CheatSelectBox_00013";
            boxSpriteRect.rect = new Rectangle(1262, 276, 121, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            // The bare digit character is the key here. The StatusUpdate method reuses the keys
            // "0" to "9", so a lookup by key alone would match two entries unless the sheet name
            // is also compared.
            boxSpriteRect.imageName = "0";
            boxSpriteRect.rect = new Rectangle(1515, 254, 63, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            // Each digit has a twin keyed with a "D" suffix whose width and height match exactly,
            // 63 by 65 for this pair. Either of the pair can therefore replace the other in a
            // layout without shifting its neighbours; the two differ only in where they sit on the
            // sheet.
            boxSpriteRect.imageName = "0D";
            boxSpriteRect.rect = new Rectangle(1451, 210, 63, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "1";
            // Glyph widths vary: "1" is 36 pixels wide while "4" is 66. Laying digits in a row
            // with one fixed step would leave uneven gaps. Using each rect's width, a "1" followed
            // by a "4" advances 36 and then 66.
            boxSpriteRect.rect = new Rectangle(1454, 636, 36, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "1D";
            // A twin is stored apart from its plain digit ("1" at (1454, 636), "1D" at (1316,
            // 769)). Each rectangle must be kept as listed rather than derived from its partner.
            boxSpriteRect.rect = new Rectangle(1316, 769, 36, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "2";
            boxSpriteRect.rect = new Rectangle(1506, 520, 60, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "2D";
            boxSpriteRect.rect = new Rectangle(1255, 769, 60, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "3";
            boxSpriteRect.rect = new Rectangle(1393, 636, 60, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "3D";
            boxSpriteRect.rect = new Rectangle(1330, 703, 60, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "4";
            // "4" and "4D" share x 1520 and stack vertically: 120 + 66 = 186, and "4D" starts one
            // pixel later at 187.
            boxSpriteRect.rect = new Rectangle(1520, 120, 66, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "4D";
            boxSpriteRect.rect = new Rectangle(1520, 187, 66, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "5";
            boxSpriteRect.rect = new Rectangle(1004, 760, 62, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "5D";
            boxSpriteRect.rect = new Rectangle(1506, 320, 62, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "6";
            boxSpriteRect.rect = new Rectangle(1506, 453, 61, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "6D";
            boxSpriteRect.rect = new Rectangle(1331, 636, 61, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "7";
            boxSpriteRect.rect = new Rectangle(1130, 760, 62, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "7D";
            boxSpriteRect.rect = new Rectangle(1067, 760, 62, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "8";
            boxSpriteRect.rect = new Rectangle(1506, 387, 62, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "8D";
            boxSpriteRect.rect = new Rectangle(1268, 636, 62, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "9";
            boxSpriteRect.rect = new Rectangle(1268, 702, 61, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "9D";
            boxSpriteRect.rect = new Rectangle(1193, 756, 61, 66);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "BlueBar";
            // The two bar images are the widest entries on this sheet, at 673 and 685 pixels, and
            // they fill the top-left corner. This one starts at y 80, one pixel below the
            // 79-pixel-tall "RedBar" at y 0.
            boxSpriteRect.rect = new Rectangle(0, 80, 673, 79);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "Continue";
            // This 227 by 37 image has the same size as "ContinueA" on the StatusUpdate sheet,
            // though the two sit at different y (790 and 866).
            boxSpriteRect.rect = new Rectangle(0, 790, 227, 37);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "Damage";
            // At (1140, 210) this image ends at row 274, which leaves a one-pixel gap above the
            // select-box grid's top row at y 276.
            boxSpriteRect.rect = new Rectangle(1140, 210, 310, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "Purity";
            boxSpriteRect.rect = new Rectangle(760, 640, 263, 65);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Cheating";
            boxSpriteRect.imageName = "RedBar";
            // This is the last entry for this sheet. The entries land in the collection in the
            // order of these calls, not sorted by key or position.
            boxSpriteRect.rect = new Rectangle(0, 0, 685, 79);
            mySpriteRect.Add(boxSpriteRect);

        }// END loadSpriteRectCheating
        /// <summary>
        /// Appends 25 entries tagged "StatusUpdate": 4 punctuation glyphs, the digits "0" to "9",
        /// and 11 named images, one of them 1280 by 720. Glyphs sit in a strip from x 1281
        /// rightward, and the other named images sit in the band from y 721 down. None of them
        /// overlaps the full-size region at the origin.
        /// </summary>
        public void loadSpriteRectStatusUpdate()
        {
            // As in the Cheating method, each entry gets its own new instance. Only the sheet name
            // string sets these entries apart from that method's.
            var boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            // Punctuation glyphs are keyed by the character itself, as the digits are below. A
            // character from a string such as "$" or "," can be used directly as the key.
            boxSpriteRect.imageName = "$";
            // At 77 pixels "$" is taller than the digits (59 to 60), the parentheses (62 to 63)
            // and the comma (35). Glyphs of one string therefore come in different heights that
            // need aligning.
            boxSpriteRect.rect = new Rectangle(1281, 61, 61, 77);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "(";
            // "(" starts at x 1315, beside "1" at (1281, 321). That glyph is 33 wide and ends at x
            // 1313, so one pixel separates them.
            boxSpriteRect.rect = new Rectangle(1315, 321, 31, 63);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = ")";
            boxSpriteRect.rect = new Rectangle(1281, 382, 31, 62);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = ",";
            // The comma is stored apart from the other glyphs, in the lower band at (228, 866).
            // "ContinueA" at x 0 is 227 wide, so the comma starts one pixel past its right edge on
            // the same row.
            boxSpriteRect.rect = new Rectangle(228, 866, 28, 35);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "0";
            // These digits are a different size from the Cheating sheet's ("0" is 60 by 59 here
            // against 63 by 65 there). The two sets can't be swapped without changing layout.
            boxSpriteRect.rect = new Rectangle(1343, 61, 60, 59);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "1";
            // Widths here run from 33 for "1" to 63 for "4". As on the other sheet, one fixed
            // advance would not suit every digit.
            boxSpriteRect.rect = new Rectangle(1281, 321, 33, 60);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "2";
            boxSpriteRect.rect = new Rectangle(1340, 242, 57, 59);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "3";
            boxSpriteRect.rect = new Rectangle(1281, 261, 57, 59);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "4";
            // "4" and "7" share the top row: 1281 + 63 = 1344, and "7" starts one pixel later at
            // 1345.
            boxSpriteRect.rect = new Rectangle(1281, 0, 63, 60);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "5";
            boxSpriteRect.rect = new Rectangle(1281, 139, 59, 60);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "6";
            boxSpriteRect.rect = new Rectangle(1281, 200, 58, 60);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "7";
            boxSpriteRect.rect = new Rectangle(1345, 0, 60, 60);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "8";
            boxSpriteRect.rect = new Rectangle(1343, 121, 59, 59);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "9";
            boxSpriteRect.rect = new Rectangle(1341, 181, 58, 60);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "BeFoogled";
            boxSpriteRect.rect = new Rectangle(612, 808, 244, 78);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "Cheapy-Mart";
            boxSpriteRect.rect = new Rectangle(441, 721, 299, 86);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "ContinueA";
            boxSpriteRect.rect = new Rectangle(0, 866, 227, 37);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "Erron";
            boxSpriteRect.rect = new Rectangle(741, 721, 223, 73);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "FEAR-News-Network";
            boxSpriteRect.rect = new Rectangle(0, 812, 307, 53);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "Fines";
            boxSpriteRect.rect = new Rectangle(965, 721, 157, 44);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "Lawsuits";
            // The named images start at y 721, one pixel below the 720-tall full-size entry. In
            // the x=0 column they stack at y 721, 767, 812 and 866, each one pixel below the
            // bottom of the one above (721 + 45 = 766, 767 + 44 = 811, 812 + 53 = 865).
            boxSpriteRect.rect = new Rectangle(0, 721, 440, 45);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "NCI";
            boxSpriteRect.rect = new Rectangle(857, 795, 196, 88);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "StartUp";
            boxSpriteRect.rect = new Rectangle(0, 767, 394, 44);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "StatusUpdate";
            // This is the only entry at the origin. It spans exactly 1280 by 720, covering x 0 to
            // 1279 and y 0 to 719. Its key repeats the sheet name, but the pair stays unique
            // because no other entry in either method uses this key.
            boxSpriteRect.rect = new Rectangle(0, 0, 1280, 720);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "StatusUpdate";
            boxSpriteRect.imageName = "Von-Burger";
            boxSpriteRect.rect = new Rectangle(308, 812, 303, 67);
            // This is the last entry for this sheet. Its x of 308 is one pixel past the 307-wide
            // image at (0, 812), which shares this row.
            mySpriteRect.Add(boxSpriteRect);

        }// END loadSpriteRectStatusUpdate
    }
}

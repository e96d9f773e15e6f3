/*
 * Registers the pixel regions of the sprite sheet named "Turns" by appending one BoxSpriteRectData
 * per region to the GameData field mySpriteRect. Each entry pairs that sheet name with a lookup
 * name in imageName and an XNA Rectangle given as x, y, width and height in sheet pixels. The
 * method reads nothing and only appends, so the field shared across this partial class is the sole
 * path by which these entries reach other code. A lookup of any of these names in mySpriteRect can
 * find it only after this method has run.
 */
using Microsoft.Xna.Framework;

namespace PlayBlockSelect {
    public partial class GameData {
        /// <summary>
        /// Every entry follows the same four steps: create a new object, set baseImageName to
        /// "Turns", set imageName, set rect, then Add. Entries are appended in the written order,
        /// which runs in ordinal string order from "$100-Million" to "Working-on", followed by
        /// "RedBoxHalf" and "RedBoxQuarter", so the list as a whole is not sorted.
        /// </summary>
        public void loadSpriteRectsTurns() {
            // The variable is reused, but a fresh instance is created before each entry so no
            // field value set for one entry carries over into the next.
            BoxSpriteRectData data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "$100-Million";
            // Rectangle takes x, y, width, height, with right and bottom edges exclusive: this one
            // covers x 1545 to 1682 (1545 + 138 - 1) and y 611 to 637.
            data.rect = new Rectangle(1545, 611, 138, 27);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "$s";
            data.rect = new Rectangle(1809, 517, 22, 33);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "(100-Million)";
            data.rect = new Rectangle(1777, 411, 151, 27);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "(s";
            data.rect = new Rectangle(1643, 709, 13, 27);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = ")s";
            data.rect = new Rectangle(1801, 557, 14, 27);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = ",s";
            data.rect = new Rectangle(1281, 702, 12, 16);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "0";
            // Plain digits are 34 pixels tall ("9" is 35), while their "s" counterparts below are
            // 26 tall, so each digit exists in two sizes under separate names.
            data.rect = new Rectangle(1651, 639, 27, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "0s";
            // Glyph widths vary by character, for example "0s" is 22 wide but "1s" is 14, so the
            // digits do not share one fixed cell width.
            data.rect = new Rectangle(1929, 412, 22, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "1";
            // "1" is only 16 wide against 26 to 28 for the other large digits.
            data.rect = new Rectangle(1982, 359, 16, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "1s";
            data.rect = new Rectangle(1706, 646, 14, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "2";
            data.rect = new Rectangle(1714, 611, 26, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "2s";
            data.rect = new Rectangle(1741, 611, 21, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "3";
            data.rect = new Rectangle(1679, 642, 26, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "3s";
            data.rect = new Rectangle(1832, 517, 21, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "4";
            data.rect = new Rectangle(1778, 522, 28, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "4s";
            data.rect = new Rectangle(1978, 332, 23, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "5";
            data.rect = new Rectangle(1615, 700, 27, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "5s";
            data.rect = new Rectangle(1907, 439, 21, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "6";
            data.rect = new Rectangle(1849, 470, 27, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "6s";
            data.rect = new Rectangle(1778, 557, 22, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "7";
            data.rect = new Rectangle(1651, 674, 27, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "7s";
            data.rect = new Rectangle(1877, 474, 21, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "8";
            data.rect = new Rectangle(1879, 439, 27, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "8s";
            data.rect = new Rectangle(1929, 385, 22, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "9";
            data.rect = new Rectangle(1954, 360, 27, 35);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "9s";
            data.rect = new Rectangle(1952, 396, 21, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "BeFoogled";
            // The larger named graphics from here on lie in the area right of x 1280 and are
            // packed around each other rather than on a grid, so each rectangle has to be read
            // from its own numbers.
            data.rect = new Rectangle(1626, 332, 244, 78);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Billion";
            data.rect = new Rectangle(1871, 332, 106, 27);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Cheapy-Mart";
            data.rect = new Rectangle(1281, 516, 299, 86);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Continue";
            data.rect = new Rectangle(1281, 665, 199, 36);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Day-of";
            data.rect = new Rectangle(1481, 665, 169, 34);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Defeat";
            data.rect = new Rectangle(1545, 639, 89, 25);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Dot";
            // Dot is 8 by 8 and DotB further down is 6 by 6, both in the column at x 1589 just
            // below FEAR-News-Network's y range ending at 446.
            data.rect = new Rectangle(1589, 394, 8, 8);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "DotA";
            // DotAWhite (x 755 to 761), DotAWhiteLite (x 763 to 767) and this one (x 769 to 773)
            // sit side by side on the row starting at y 744, each separated by a one-pixel gap.
            data.rect = new Rectangle(769, 744, 5, 5);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "DotAWhite";
            data.rect = new Rectangle(755, 744, 7, 5);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "DotAWhiteLite";
            data.rect = new Rectangle(763, 744, 5, 5);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "DotB";
            data.rect = new Rectangle(1589, 403, 6, 6);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Erron";
            data.rect = new Rectangle(1585, 448, 223, 73);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "FEAR-News-Network";
            data.rect = new Rectangle(1281, 394, 307, 53);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "HLine";
            // A 1-pixel-tall strip 721 wide, spanning x 755 to 1475 at y 742, directly below
            // RedTimeMarker, whose rows end at y 740.
            data.rect = new Rectangle(755, 742, 721, 1);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "MarkerABlack";
            // The three MarkerA colours share a 29 by 30 size and their Small versions share 21 by
            // 22, so swapping colour keeps the drawn size unchanged.
            data.rect = new Rectangle(1585, 700, 29, 30);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "MarkerABlackSmall";
            data.rect = new Rectangle(1893, 385, 21, 22);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "MarkerARed";
            data.rect = new Rectangle(1684, 611, 29, 30);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "MarkerARedSmall";
            data.rect = new Rectangle(1679, 677, 21, 22);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "MarkerAWhite";
            data.rect = new Rectangle(1849, 439, 29, 30);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "MarkerAWhiteSmall";
            data.rect = new Rectangle(1871, 385, 21, 22);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "NCI";
            data.rect = new Rectangle(1581, 522, 196, 88);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "RedBox";
            // RedBox, RedBoxHalf and RedBoxQuarter all start at (1281, 0) with width 720, so they
            // overlap, and the smaller two are top slices of this region, not separate pixels. Its
            // right edge is x 2000 (1281 + 720 - 1).
            data.rect = new Rectangle(1281, 0, 720, 331);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "RedTimeMarker";
            // Lies below the 720-row background area, starting at y 721 like TimeScaleBorder, and
            // spans x 755 to 1500.
            data.rect = new Rectangle(755, 721, 746, 20);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Remaining-Turns";
            data.rect = new Rectangle(1589, 411, 187, 26);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Starting";
            data.rect = new Rectangle(1281, 603, 263, 61);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Team-A";
            // The three Team entries are all 82 by 24; Team-C at y 700 to 723 and Team-B at y 725
            // to 748 share x 1502 and are stacked with one empty row between them.
            data.rect = new Rectangle(1871, 360, 82, 24);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Team-B";
            data.rect = new Rectangle(1502, 725, 82, 24);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Team-C";
            data.rect = new Rectangle(1502, 700, 82, 24);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "TimeScaleBorder";
            // Starts at x 0 and y 721, the first row below TurnBackground, and is 754 wide so it
            // ends at x 753, one pixel before the RedTimeMarker and HLine column at 755.
            data.rect = new Rectangle(0, 721, 754, 28);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "TurnBackground";
            // Covers x 0 to 1279 and y 0 to 719; every other entry starts either at x 1281 or at y
            // 721 or later, so none overlaps this region, and column 1280 is not used by any
            // entry.
            data.rect = new Rectangle(0, 0, 1280, 720);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "UpLeft";
            // UpLeft is 35 by 40 and UpRight is 39 by 36, so the two are not mirror-sized and need
            // their own rectangles.
            data.rect = new Rectangle(1809, 476, 35, 40);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "UpRight";
            data.rect = new Rectangle(1809, 439, 39, 36);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "VLine";
            // A 1-pixel-wide strip at x 1999, 331 tall, covering y 359 to 689.
            data.rect = new Rectangle(1999, 359, 1, 331);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Von-Burger";
            data.rect = new Rectangle(1281, 448, 303, 67);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "Working-on";
            data.rect = new Rectangle(1281, 332, 344, 61);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "RedBoxHalf";
            // Height 165 equals 331 / 2 = 165.5 rounded down, so this covers the top rows 0 to 164
            // of the RedBox region.
            data.rect = new Rectangle(1281, 0, 720, 165);
            mySpriteRect.Add(data);

            data = new BoxSpriteRectData();
            data.baseImageName = "Turns";
            data.imageName = "RedBoxQuarter";
            // Despite the name, height 24 is not a quarter of 331 (82.75); it covers only rows 0
            // to 23 of the same origin and width as RedBox.
            data.rect = new Rectangle(1281, 0, 720, 24);
            mySpriteRect.Add(data);
        }
    }
}

/*
 * Builds the table of sprite rectangles for the sheet named "NumberButtons".
 * loadSpriteRectsNumbers creates 218 BoxSpriteRectData entries and passes each one to
 * mySpriteRect.Add, which is the only state it touches. Every entry pairs the same baseImageName
 * with its own imageName and an XNA Rectangle, given as x, y, width and height, that marks the
 * pixel area of that image inside the sheet. There are no loops, branches or parameters, so the
 * result depends only on the literals written here. The names fall into fourteen groups: AButton_
 * and BButton_ with suffixes 00000 to 00047, a single Continue, and eleven groups with suffixes
 * 00000 to 00010.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.IO.IsolatedStorage;


namespace PlayBlockSelect
{
    public partial class GameData
    {

        /// <summary>
        /// Nothing here looks at what mySpriteRect already holds. If the method runs a second time,
        /// it adds another full set of entries whose imageName values match the first set.
        /// </summary>
        public void loadSpriteRectsNumbers()
        {  
        // One local is reused for every block. Only its reference changes, so outside the block
        // being filled, boxSprite has no lasting meaning.
        BoxSpriteRectData boxSprite;
        // Each block starts from its own new BoxSpriteRectData. That way no block depends on field
        // values left behind by the block before it.
        boxSprite = new BoxSpriteRectData();
	     // baseImageName is the literal "NumberButtons" in all 218 blocks, so every rectangle in
	     // this method refers to an area of the same sheet.
	     boxSprite.baseImageName = "NumberButtons";
	     // imageName is the part that varies between entries. Within this method each imageName
	     // value occurs in exactly one block, even where many entries share a rectangle size.
	     boxSprite.imageName = "AButton_00000";
	     // Rectangle(930, 552, 92, 91) uses the XNA order x, y, width, height, with the origin at
	     // the sheet's top-left. It covers columns 930 to 1021 and rows 552 to 642, so its Right
	     // is 1022 and its Bottom is 643. Every AButton_ and BButton_ entry has this same 92 by 91
	     // size; only x and y change.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(930,552, 92, 91);
	     // Add is called only after all three fields are set, so each entry reaches the collection
	     // fully filled in.
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00001";
	     // AButton_00001 sits at (837, 736). 837 is 930 minus 93, one cell left of AButton_00000's
	     // column, and 736 is 552 plus 2 times 92, two cells lower. The steps of 93 and 92 are the
	     // sizes 92 and 91 plus one, which leaves one free column or row between neighbouring
	     // cells.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(837,736, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00002";
	     // AButton_00002 at x 744 covers columns 744 to 835. Column 836 stays free, and
	     // AButton_00012 at x 837 on the same row 552 starts just after it, which is a concrete
	     // case of the one-pixel spacing.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(744,552, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00003";
	     // AButton_00003 at (837, 460) covers rows 460 to 550. Row 551 is free, and the cells on
	     // row 552 begin below it. In this part of the sheet the rows fall at 460, 552, 644 and
	     // 736, each 92 apart.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(837,460, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(744,736, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(837,644, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(930,644, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(930,460, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00008";
	     // AButton_00008 at (953, 276) is not on the 744, 837, 930 column grid: 953 is 23 past
	     // 930. Its row 276 still fits the 92-step sequence 0, 92, 184, 276, 368, so cells line up
	     // by row even across columns that are offset from each other.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(953,276, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00009";
	     // AButton_00009 at (1069, 184) shares its column with BButton_00002 at (1069, 92) and
	     // BButton_00004 at (1069, 0). 1069 is 976 plus 93, the column after the BButton_ cells at
	     // x 976.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1069,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1162,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00011";
	     // AButton_00011 at (1162, 0) has its Right at 1162 plus 92, which is 1254. Column 1254
	     // stays free, and Percent_00008 starts at x 1255 on the same top row, so the button cells
	     // and the narrower entries meet with the usual one-pixel spacing.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1162,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00012";
	     // Row 552 holds button cells at x 372, 465, 558, 651, 744, 837 and 930, mixing AButton_
	     // and BButton_ names. The order of the blocks in this method therefore does not follow
	     // the order of cells on the sheet.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(837,552, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00013";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(651,644, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00014";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(651,736, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00015";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(744,644, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00016";
	     // AButton_00016 at (488, 276) lies on the offset row 276. 488 is 23 past 465, the same
	     // offset that 953 has from 930, and 488 is 93 past BButton_00037 at 395.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(488,276, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00017";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(604,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00018";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(465,368, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00019";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(697,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00020";
	     // AButton_00020 at (418, 92) lies in the first button column to the right of the
	     // NoChange_ entries. Those entries start at x 209 and are 208 wide, so they end at column
	     // 416, leaving column 417 free.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(418,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00021";
	     // AButton_00021 at (0, 326) starts the left-edge column of button cells. The Continue
	     // entry above it covers rows 294 to 324, so row 325 is the one free row between them.
	     // Below it, the same column continues at rows 418, 510, 602, 694 and 786 with BButton_
	     // names.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,326, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00022";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(93,326, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00023";
	     // AButton_00023 at (209, 245) shares x 209 with the right-hand column of NoChange_
	     // entries. The lowest of those, NoChange_00009 at y 196, ends at row 243, so row 244 is
	     // free and this cell begins at 245.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(209,245, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00024";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(604,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00025";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(372,368, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00026";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(604,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00027";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(511,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00028";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(697,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00029";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(790,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00030";
	     // AButton_00030 at (511, 0) is on the top row of button cells. That row holds cells at x
	     // 418, 511, 604, 697, 790, 883, 976, 1069 and 1162, each 93 apart, under both AButton_
	     // and BButton_ names.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(511,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00031";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(511,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00032";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1046,276, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00033";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(372,736, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00034";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(651,552, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00035";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(372,460, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00036";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(558,644, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00037";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(186,705, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00038";
	     // AButton_00038 at (279, 429) is in the column at x 279. That column runs through rows
	     // 337, 429, 521, 613, 705 and 797, and the column at x 186 uses the same rows. These rows
	     // are 92 apart but are not multiples of 92, unlike the rows used at x 0 and x 93.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(279,429, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00039";
	     // AButton_00039 at (93, 786) covers rows 786 to 876. The column at x 93 steps through
	     // rows 326, 418, 510, 602, 694 and 786, the same rows as the column at x 0.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(93,786, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00040";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(558,736, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00041";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(744,460, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00042";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(651,460, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00043";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(465,736, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00044";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(465,644, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00045";
	     // AButton_00045 at (279, 797) reaches down to row 887, so its Bottom is 888, the same as
	     // BButton_00009 at (186, 797). No entry in this method has a larger Bottom.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(279,797, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00046";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(558,460, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "AButton_00047";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(465,552, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00000";
	     // The BButton_ group begins here and mirrors the AButton_ group: 48 entries with suffixes
	     // 00000 to 00047, all 92 by 91, spread over the same cell grid. BButton_00000 at (558,
	     // 552) fills the place between AButton_00047 at 465 and AButton_00034 at 651 on row 552.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(558,552, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00001";
	     // BButton_00001 at (976, 184) is in the column at x 976. That column also holds
	     // BButton_00007 at row 0 and BButton_00016 at row 92, so three BButton_ entries stack
	     // there, 92 rows apart.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(976,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1069,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(465,460, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1069,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1162,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00006";
	     // BButton_00006 at (930, 736) is the lower-right cell of a four-by-four block that spans
	     // x 651 to 930 and rows 460 to 736, with column steps of 93 and row steps of 92. The
	     // block's last pixel is at column 1021, row 826.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(930,736, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(976,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(279,521, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(186,797, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00010";
	     // BButton_00010 at (93, 694) shares row 694 with BButton_00023 at (0, 694). The cell at x
	     // 0 ends at column 91, so column 92 is the free one between the two left-edge columns.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(93,694, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00011";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(186,613, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00012";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(279,613, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00013";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(372,552, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00014";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(279,705, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00015";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(372,644, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00016";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(976,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00017";
	     // BButton_00017 at (0, 418) sits one 92-row step below AButton_00021 at (0, 326). The
	     // cell above ends at row 416, which leaves row 417 free.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,418, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00018";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(558,368, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00019";
	     // BButton_00019 at (674, 276) lies on the offset row 276. That row holds cells at x 395,
	     // 488, 581, 674, 767, 860, 953 and 1046, each 93 apart, with AButton_ and BButton_ names
	     // mixed along it.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(674,276, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00020";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(581,276, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00021";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(883,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00022";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(186,429, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00023";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,694, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00024";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(93,602, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00025";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(697,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00026";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(790,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00027";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(883,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00028";
	     // BButton_00028 at (651, 368) is on row 368. That row has button cells at x 372, 465,
	     // 558, 651, 744, 837 and 930. The last of them ends at column 1021, and Percent_00001
	     // follows at x 1023.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(651,368, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00029";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(744,368, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00030";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(790,92, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00031";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(767,276, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00032";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(883,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00033";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,786, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00034";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(93,418, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00035";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(186,337, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00036";
	     // BButton_00036 at (302, 245) is 93 right of AButton_00023 at 209 on row 245. Together
	     // the pair covers columns 209 to 393.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(302,245, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00037";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(395,276, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00038";
	     // BButton_00038 at (418, 0) is the leftmost cell of the top row of buttons. To its left,
	     // columns 0 to 416 at the top of the sheet are taken by NoChange_00003 and
	     // NoChange_00002.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(418,0, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00039";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(418,184, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00040";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(279,337, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00041";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,510, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00042";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(930,368, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00043";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(186,521, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00044";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(837,368, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00045";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,602, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00046";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(93,510, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "BButton_00047";
	     // BButton_00047 at (860, 276) is the last of the 96 button blocks. Every block after it
	     // uses a height of 48, except Continue, which is 31 high.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(860,276, 92, 91);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00000";
	     // The Comma_ group has 11 entries with suffixes 00000 to 00010, each 19 wide and 48 high.
	     // Comma_00000 at (1267, 539) covers columns 1267 to 1285 and rows 539 to 586, and sits 20
	     // columns after Minus_00004 at 1247.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1267,539, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00001";
	     // Comma_00001 at x 1043 and Comma_00002 at x 1063 sit side by side on row 760.
	     // Comma_00001 ends at column 1061, so column 1062 is free. Minus_00005 at x 1023 sits
	     // just to the left of Comma_00001 with the same one-column spacing.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1043,760, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1063,760, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1207,588, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00004";
	     // Comma_00004 at x 964 and Comma_00008 at x 984 are the two rightmost entries on row 828.
	     // Comma_00008 ends at column 1002.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(964,828, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1159,637, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1129,668, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1087,717, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(984,828, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1227,588, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Comma_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1179,637, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Continue";
	     // Continue is the only name without a numeric suffix and the only entry sized 153 by 31.
	     // Its rectangle spans columns 0 to 152 and rows 294 to 324, starting two rows below
	     // NoChange_00010, which ends at row 292.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,294, 153, 31);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00000";
	     // The Dollar_ group has 11 entries with suffixes 00000 to 00010, each 31 by 48. On row
	     // 325, plus_00001 at 1139 is 34 wide, so Dollar_00005 starts at 1174, and Dollar_00000
	     // starts here at 1174 plus 32, which is 1206.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1206,325, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00001";
	     // Dollar_00001 at (1023, 466) and Dollar_00008 at (1055, 466) are 32 apart, which is the
	     // width 31 plus one. Dollar_00009 at (1023, 515) sits one 49-row step below Dollar_00001.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,466, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1129,374, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(658,828, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1093,417, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1174,325, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1161,374, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00007";
	     // Dollar_00007 at (690, 828) follows Dollar_00003 at 658 on row 828. Every entry on that
	     // row is 48 high, so all of them share rows 828 to 875.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(690,828, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1055,466, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,515, 31, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Dollar_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1255,245, 31, 48);
	     // Dollar_00010 at (1255, 245) ends the column at x 1255. That column steps down by 49
	     // rows from Percent_00008 at row 0 through Percent_00006, Percent_00003, Percent_00000
	     // and plus_00003 at rows 49, 98, 147 and 196.
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00000";
	     // The Minus_ group has 11 entries with suffixes 00000 to 00010, each 19 by 48.
	     // Minus_00000 at (1281, 490) covers columns 1281 to 1299, so its Right of 1300 is the
	     // largest Right of any entry in this method.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1281,490, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00001";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1109,668, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00002";
	     // On row 588, Minus_00010 at 1167, Minus_00002 at 1187, Comma_00003 at 1207 and
	     // Comma_00009 at 1227 are each 20 apart. The Minus_ and Comma_ entries share the spacing
	     // of 19 plus one.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1187,588, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1067,711, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00004";
	     // Minus_00004 at (1247, 539) is on row 539. That row runs period_00006 at 1183,
	     // ParnRight_00004 at 1205, Minus_00009 at 1227, Minus_00004 at 1247 and Comma_00000 at
	     // 1267, each start one column past the previous entry's Right.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1247,539, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,760, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(944,828, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1089,668, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1139,619, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1227,539, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Minus_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1167,588, 19, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00000";
	     // The NBlank_0Blur_ group has 11 entries with suffixes 00000 to 00010, each 27 by 48.
	     // NBlank_0Blur_00000 at (1221, 392) covers columns 1221 to 1247. After the free column
	     // 1248, ParnLeft_00005 begins at 1249.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1221,392, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00001";
	     // NBlank_0Blur_00001 at (1244, 294) and NBlank_0Blur_00005 at (1272, 294) are 28 apart.
	     // The second one ends at column 1298.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1244,294, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(722,828, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00003";
	     // NBlank_0Blur_00003 at (1125, 423) is followed on row 423 by NBlank_0NoBlur_00000 at
	     // 1153 and NBlank_0NoBlur_00008 at 1181. The two NBlank_ groups share this row and the
	     // same 28-column step.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1125,423, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1087,466, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1272,294, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(750,828, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1055,515, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,564, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1193,374, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0Blur_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1238,343, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00000";
	     // The NBlank_0NoBlur_ group has the same 27 by 48 size as NBlank_0Blur_ and its own 11
	     // positions, with suffixes 00000 to 00010. For a pair such as NBlank_0Blur_00000 and
	     // NBlank_0NoBlur_00000, Width and Height match, and only X and Y differ.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1153,423, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00001";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1111,521, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1143,472, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,613, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1051,564, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00005";
	     // NBlank_0NoBlur_00005 at 806 and NBlank_0NoBlur_00007 at 778 are on row 828, just after
	     // NBlank_0Blur_00002 at 722 and NBlank_0Blur_00006 at 750, each 28 apart.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(806,828, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1266,343, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(778,828, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1181,423, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1083,515, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NBlank_0NoBlur_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1115,472, 27, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00000";
	     // The NoChange_ group has 11 entries with suffixes 00000 to 00010, each 208 by 48, the
	     // widest rectangles in this method. They fill two columns, at x 0 and x 209, with rows 49
	     // apart. NoChange_00000 covers columns 0 to 207 and rows 49 to 96.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,49, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00001";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,147, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(209,0, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00003";
	     // NoChange_00003 at (0, 0) is the only rectangle with its corner at the sheet's origin.
	     // Its suffix is not the lowest in the group, so suffix order here does not follow
	     // position on the sheet.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,0, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,196, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,98, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00006";
	     // NoChange_00006 through NoChange_00009 fill the x 209 column at rows 49, 98, 147 and
	     // 196, below NoChange_00002 at row 0. That column ends at row 243.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(209,49, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(209,98, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(209,147, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(209,196, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "NoChange_00010";
	     // NoChange_00010 at (0, 245) is the sixth entry in the x 0 column, which holds rows 0,
	     // 49, 98, 147, 196 and 245.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(0,245, 208, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00000";
	     // The ParnLeft_ group has 11 entries with suffixes 00000 to 00010, each 21 by 48. On row
	     // 441, period_00001, ParnLeft_00004, ParnLeft_00000 and ParnRight_00006 start at x 1209,
	     // 1231, 1253 and 1275. That is 22 apart, so the 21-wide items keep one free column
	     // between them.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1253,441, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00001";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1123,570, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1161,521, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00003";
	     // ParnLeft_00003 at (856, 828) sits on row 828 between period_00003 at 834 and
	     // ParnRight_00009 at 878.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(856,828, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1231,441, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1249,392, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1079,564, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1271,392, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,662, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1171,472, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnLeft_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1073,613, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00000";
	     // The ParnRight_ group has the same 21 by 48 size and the same 11 entries as ParnLeft_.
	     // ParnRight_00000 at (1101, 570) ends at column 1121, ParnLeft_00001 follows at 1123, and
	     // period_00010 follows at 1145.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1101,570, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00001";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1139,521, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00002";
	     // Row 490 holds period_00009 at 1193, ParnRight_00002 at 1215, ParnRight_00010 at 1237,
	     // ParnRight_00005 at 1259 and Minus_00000 at 1281, each 22 apart. Minus_00000 is only 19
	     // wide, so that row ends at column 1299.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1215,490, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1045,662, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1205,539, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1259,490, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1275,441, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1095,619, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00008";
	     // ParnRight_00008 at 900 and ParnRight_00009 at 878 are neighbours on row 828, with the
	     // higher suffix on the right. period_00004 follows at 922.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(900,828, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(878,828, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "ParnRight_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1237,490, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00000";
	     // The Percent_ group has 11 entries with suffixes 00000 to 00010, each 35 by 48. Four of
	     // them stack in the x 1255 column at rows 0, 49, 98 and 147, six lie on row 828, and
	     // Percent_00001 lies on row 368.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1255,147, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00001";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,368, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(552,828, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1255,98, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(516,828, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(480,828, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1255,49, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(444,828, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1255,0, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(408,828, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "Percent_00010";
	     // Percent_00010 at (372, 828) is the left end of row 828. Along that row each start is
	     // the previous entry's width plus one: Percent_ at 372 to 552 in steps of 36, plus_ at
	     // 588 and 623, Dollar_ at 658 and 690, then the 27-, 21- and 19-wide items up to
	     // Comma_00008, which ends at column 1002.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(372,828, 35, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00000";
	     // The period_ group has 11 entries with suffixes 00000 to 00010, each 21 by 48, the same
	     // size as both Parn groups. period_00000 at (1023, 711) and period_00005 at (1045, 711)
	     // are 22 apart, and Minus_00003 continues the row at 1067 with its narrower width of 19.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,711, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00001";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1209,441, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00002";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1051,613, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(834,828, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(922,828, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00005";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1045,711, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1183,539, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00007";
	     // period_00007 at (1117, 619) sits between ParnRight_00007 at 1095 and Minus_00008 at
	     // 1139 on row 619, with one free column on each side.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1117,619, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00008";
	     // period_00008 at (1067, 662) follows ParnLeft_00008 at 1023 and ParnRight_00003 at 1045
	     // on row 662, each 22 apart.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1067,662, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1193,490, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "period_00010";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1145,570, 21, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00000";
	     // The plus_ group, the last in the method, has 11 entries with suffixes 00000 to 00010,
	     // each 34 by 48. plus_00000 at (1058, 417) lies between plus_00010 at 1023 and
	     // Dollar_00004 at 1093 on row 417. The free columns on either side are 1057 and 1092.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1058,417, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00001";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1139,325, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00002";
	     // plus_00002 at (1094, 368) follows plus_00004 at 1059 and Percent_00001 at 1023 on row
	     // 368. Because Percent_00001 is 35 wide, the next start is 1059 rather than 1058.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1094,368, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00003";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1255,196, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00004";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1059,368, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00005";
	     // plus_00006 at (1139, 276) and plus_00005 at (1174, 276) continue row 276 to the right
	     // of the button cells. AButton_00032 at 1046 ends at column 1137, so column 1138 is free
	     // before plus_00006. plus_00009 then starts at 1209.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1174,276, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00006";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1139,276, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00007";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(623,828, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00008";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(588,828, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00009";
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1209,276, 34, 48);
	     mySpriteRect.Add(boxSprite);


	     boxSprite = new BoxSpriteRectData();
	     boxSprite.baseImageName = "NumberButtons";
	     boxSprite.imageName = "plus_00010";
	     // plus_00010 at (1023, 417) is the last of the 218 entries passed to mySpriteRect.Add.
	     // The method returns right after this block, with no further step and no return value.
	     boxSprite.rect = new Microsoft.Xna.Framework.Rectangle(1023,417, 34, 48);
	     mySpriteRect.Add(boxSprite);

        }
    }
}

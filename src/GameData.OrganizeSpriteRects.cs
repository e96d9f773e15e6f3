/*
 * Fills the class's mySpriteRect collection with 60 named rectangles, all tagged with the same
 * base image name "Organize". Each entry is a fresh BoxSpriteRectData holding that base name, an
 * imageName, and an XNA Rectangle given as x, y, width and height. Entries are appended in
 * case-insensitive alphabetical order of imageName. The method reads nothing back and keeps no
 * state of its own. The names fall into single labels, three-entry groups of a plain region with
 * Glow and Txt variants, Select / SelectGlow / SelectNot sets, and a 25-frame PurityRing sequence.
 */
using Microsoft.Xna.Framework;
namespace PlayBlockSelect
{
    public partial class GameData
    {

        /// <summary>
        /// Calling this again appends a second copy of all 60 entries, because nothing here clears
        /// mySpriteRect or checks whether an imageName is already present.
        /// </summary>
        public void loadSpriteRectsOrganize()
        {
            // One variable is reused for every entry, but each block starts with a new
            // BoxSpriteRectData, so its fields begin from defaults rather than carrying over the
            // previous entry's values.
            BoxSpriteRectData boxSpriteRect = new BoxSpriteRectData();
            // All 60 entries set this same baseImageName, so only imageName and rect tell them
            // apart.
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "A";
            // XNA Rectangle arguments are x, y, width, height, and Right and Bottom are exclusive:
            // this region covers x 198 to 277 and y 944 to 991, since 198 + 80 = 278 and 944 + 48
            // = 992. That bottom of 992 is the greatest y any entry here reaches, shared only by a
            // plain region at y 503 with height 489.
            boxSpriteRect.rect = new Rectangle(198, 944, 80, 48);
            // Add appends, so entries end up in mySpriteRect in the order these blocks run.
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Amaya";
            // First of six three-entry groups: a tall plain region, then a Glow region, then a
            // short Txt label. The Glow region is not a fixed enlargement of the plain one. Here
            // it is 138 by 516 against 118 by 501, 20 wider and 15 taller. Across the six groups
            // the Glow is 18 to 22 pixels wider and 15 to 18 taller.
            boxSpriteRect.rect = new Rectangle(1104, 0, 118, 501);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "AmayaGlow";
            boxSpriteRect.rect = new Rectangle(289, 235, 138, 516);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "AmayaTxt";
            boxSpriteRect.rect = new Rectangle(0, 858, 119, 37);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "ASelect";
            // In each Select set the plain and Not regions are both 118 by 115. The Glow region is
            // 118 by 118 for this set but 118 by 119 for the B and C sets, so one region of a set
            // cannot be assumed to match another's height.
            boxSpriteRect.rect = new Rectangle(383, 752, 118, 115);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "ASelectGlow";
            boxSpriteRect.rect = new Rectangle(557, 510, 118, 118);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "ASelectNot";
            boxSpriteRect.rect = new Rectangle(557, 629, 118, 115);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "AssignBox";
            // The largest region, 560 by 234, starting at the image origin. The Change-Teams label
            // below it starts at y 235, leaving row 234 empty between them.
            boxSpriteRect.rect = new Rectangle(0, 0, 560, 234);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "B";
            boxSpriteRect.rect = new Rectangle(775, 670, 69, 47);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "BSelect";
            boxSpriteRect.rect = new Rectangle(1223, 0, 118, 115);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "BSelectGlow";
            boxSpriteRect.rect = new Rectangle(145, 768, 118, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "BSelectNot";
            boxSpriteRect.rect = new Rectangle(502, 746, 118, 115);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "C";
            // The three single-letter labels differ in size (80 by 48, 69 by 47, 74 by 47), so
            // they do not share one width.
            boxSpriteRect.rect = new Rectangle(297, 888, 74, 47);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Change-Teams";
            // Down the left edge the regions stack with one-pixel gaps. This label covers rows 235
            // to 272, and Continue starts at 274. Continue covers 274 to 303, and the region at y
            // 305 leaves row 304 empty.
            boxSpriteRect.rect = new Rectangle(0, 235, 217, 38);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Continue";
            boxSpriteRect.rect = new Rectangle(0, 274, 145, 30);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "CSelect";
            boxSpriteRect.rect = new Rectangle(676, 554, 118, 115);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "CSelectGlow";
            boxSpriteRect.rect = new Rectangle(264, 768, 118, 119);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "CSelectNot";
            boxSpriteRect.rect = new Rectangle(383, 868, 118, 115);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Done";
            boxSpriteRect.rect = new Rectangle(97, 952, 90, 30);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Erin";
            boxSpriteRect.rect = new Rectangle(1342, 0, 107, 495);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "ErinGlow";
            boxSpriteRect.rect = new Rectangle(428, 235, 128, 510);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "ErinTxt";
            boxSpriteRect.rect = new Rectangle(279, 944, 74, 29);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Nia";
            // This plain region sits low in the image at (858, 503), while its Glow partner is at
            // the top at (985, 0). Members of a group are not stored next to each other, so no
            // member's position can be derived from another's.
            boxSpriteRect.rect = new Rectangle(858, 503, 100, 489);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "NiaGlow";
            boxSpriteRect.rect = new Rectangle(985, 0, 118, 504);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "NiaTxt";
            boxSpriteRect.rect = new Rectangle(959, 673, 63, 28);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Pradeep";
            boxSpriteRect.rect = new Rectangle(1223, 116, 112, 496);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PradeepGlow";
            boxSpriteRect.rect = new Rectangle(724, 40, 133, 513);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PradeepTxt";
            boxSpriteRect.rect = new Rectangle(724, 0, 137, 39);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00000";
            // Twenty-five frames, _00000 to _00024, each 98 by 55. The five-digit zero-padded
            // suffix keeps the names in frame order when sorted as strings. The frames are
            // scattered rather than laid out in a strip: _00000 is at (676, 670) and _00001 at
            // (502, 862). A frame's rect therefore has to come from its own entry and cannot be
            // computed from its number.
            boxSpriteRect.rect = new Rectangle(676, 670, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00001";
            boxSpriteRect.rect = new Rectangle(502, 862, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00002";
            boxSpriteRect.rect = new Rectangle(0, 896, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00003";
            boxSpriteRect.rect = new Rectangle(99, 896, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00004";
            boxSpriteRect.rect = new Rectangle(198, 888, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00005";
            boxSpriteRect.rect = new Rectangle(502, 918, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00006";
            boxSpriteRect.rect = new Rectangle(720, 838, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00007";
            // Frames _00019, _00024, _00007 and _00014 share the column at x 1450 at y 0, 56, 112
            // and 168. They are stepped 56 apart, 55 high plus a one-pixel gap, so even within one
            // column the numbering does not follow the layout.
            boxSpriteRect.rect = new Rectangle(1450, 112, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00008";
            boxSpriteRect.rect = new Rectangle(1058, 505, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00009";
            boxSpriteRect.rect = new Rectangle(621, 745, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00010";
            // Right edge 1549 + 98 = 1647 is the furthest any rectangle here reaches along x.
            // Together with the 992 bottom, every region fits within 1647 by 992 pixels.
            boxSpriteRect.rect = new Rectangle(1549, 0, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00011";
            boxSpriteRect.rect = new Rectangle(1058, 561, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00012";
            // Frames _00020, _00022 and _00012 stack at x 959 at y 505, 561 and 617. Frames _00008
            // and _00011 sit beside them at x 1058, again 56 apart.
            boxSpriteRect.rect = new Rectangle(959, 617, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00013";
            boxSpriteRect.rect = new Rectangle(700, 894, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00014";
            boxSpriteRect.rect = new Rectangle(1450, 168, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00015";
            boxSpriteRect.rect = new Rectangle(1549, 56, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00016";
            boxSpriteRect.rect = new Rectangle(601, 862, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00017";
            boxSpriteRect.rect = new Rectangle(720, 726, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00018";
            boxSpriteRect.rect = new Rectangle(621, 801, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00019";
            boxSpriteRect.rect = new Rectangle(1450, 0, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00020";
            boxSpriteRect.rect = new Rectangle(959, 505, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00021";
            boxSpriteRect.rect = new Rectangle(601, 918, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00022";
            boxSpriteRect.rect = new Rectangle(959, 561, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00023";
            boxSpriteRect.rect = new Rectangle(720, 782, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "PurityRing_00024";
            boxSpriteRect.rect = new Rectangle(1450, 56, 98, 55);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Select";
            // After the PurityRing frames the alphabetical order resumes. This label at (0, 952)
            // is 96 wide, so it covers x 0 to 95, and the Done label at x 97 leaves column 96
            // empty.
            boxSpriteRect.rect = new Rectangle(0, 952, 96, 31);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Takumi";
            // The widest plain region of the six groups, 142 by 493, paired with a 162 by 509 Glow
            // at (561, 0), 20 wider and 16 taller.
            boxSpriteRect.rect = new Rectangle(146, 274, 142, 493);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "TakumiGlow";
            boxSpriteRect.rect = new Rectangle(561, 0, 162, 509);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "TakumiTxt";
            boxSpriteRect.rect = new Rectangle(0, 826, 128, 31);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "Will";
            // Plain region at (862, 0), 122 by 502, so it covers x 862 to 983. The Glow region of
            // another group starts at x 985, leaving column 984 empty.
            boxSpriteRect.rect = new Rectangle(862, 0, 122, 502);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "WillGlow";
            // This Glow region covers rows 305 to 824 at x 0. The next two Txt labels in the same
            // column start at y 826 and 858, each one row below the previous region's exclusive
            // bottom.
            boxSpriteRect.rect = new Rectangle(0, 305, 144, 520);
            mySpriteRect.Add(boxSpriteRect);
            boxSpriteRect = new BoxSpriteRectData();
            boxSpriteRect.baseImageName = "Organize";
            boxSpriteRect.imageName = "WillTxt";
            // Last of the 60 entries. Its label at (218, 235) sits to the right of Change-Teams,
            // which ends at x 216, leaving column 217 empty.
            boxSpriteRect.rect = new Rectangle(218, 235, 70, 30);
            mySpriteRect.Add(boxSpriteRect);
        }
    }
}

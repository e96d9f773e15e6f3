using Microsoft.Xna.Framework;
namespace PlayBlockSelect
{
    public partial class GameData
    {

        /// <summary>
        /// Adds one entry per picture on the shared sheet named "Organize". Each rectangle is x, y,
        /// width and height in that sheet's pixels, so every box has to stay inside the sheet. The
        /// farthest edges used are x 1549 + 98 = 1647 (PurityRing_00010) and y 944 + 48 = 992 (A)
        /// or 503 + 489 = 992 (Nia), so the sheet must be at least 1647 by 992 pixels. If the sheet
        /// is repacked, every rectangle here must be re-exported together.
        /// </summary>
        public void loadSpriteRectsOrganize()
        {
            // The name stays for every entry below, but a fresh instance is created before each
            // group of field settings, so no entry shares its data with the one before it.
            BoxSpriteRectData dummy = new BoxSpriteRectData();
            dummy = new BoxSpriteRectData();
            // Every entry uses the same base name. Screens find a picture through this pair of
            // names, so a picture moved to another sheet needs both names changed.
            dummy.baseImageName = "Organize";
            // Entries follow case-insensitive alphabetical order of imageName, so "ASelect" comes
            // after "AmayaTxt". Keep that order when adding pictures so that missing or repeated
            // names are easy to spot. All names in this list are distinct.
            dummy.imageName = "A";
            dummy.rect = new Rectangle(198, 944, 80, 48);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Amaya";
            // Each character has three pictures: the plain portrait, a larger Glow version and a
            // Txt name label. Amaya is 118 by 501 and AmayaGlow is 138 by 516, which is 20 wider
            // and 15 taller. A screen that draws the glow behind the portrait has to offset it to
            // line the two up.
            dummy.rect = new Rectangle(1104, 0, 118, 501);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "AmayaGlow";
            dummy.rect = new Rectangle(289, 235, 138, 516);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "AmayaTxt";
            dummy.rect = new Rectangle(0, 858, 119, 37);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "ASelect";
            // The A, B and C slot buttons each come in three states. The plain and Not states are
            // 118 by 115. The Glow state is taller: 118 by 118 for A and 118 by 119 for B and C.
            // Changing one state's size changes how it lines up against the others.
            dummy.rect = new Rectangle(383, 752, 118, 115);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "ASelectGlow";
            dummy.rect = new Rectangle(557, 510, 118, 118);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "ASelectNot";
            dummy.rect = new Rectangle(557, 629, 118, 115);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "AssignBox";
            // This is the largest picture on the sheet at 560 by 234, and it sits at the origin.
            dummy.rect = new Rectangle(0, 0, 560, 234);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "B";
            dummy.rect = new Rectangle(775, 670, 69, 47);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "BSelect";
            dummy.rect = new Rectangle(1223, 0, 118, 115);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "BSelectGlow";
            dummy.rect = new Rectangle(145, 768, 118, 119);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "BSelectNot";
            dummy.rect = new Rectangle(502, 746, 118, 115);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "C";
            dummy.rect = new Rectangle(297, 888, 74, 47);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Change-Teams";
            // Menu captions are short strips about 30 to 38 pixels high. The hyphen in
            // "Change-Teams" is part of the name, so a lookup has to use exactly this text.
            dummy.rect = new Rectangle(0, 235, 217, 38);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Continue";
            dummy.rect = new Rectangle(0, 274, 145, 30);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "CSelect";
            dummy.rect = new Rectangle(676, 554, 118, 115);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "CSelectGlow";
            dummy.rect = new Rectangle(264, 768, 118, 119);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "CSelectNot";
            dummy.rect = new Rectangle(383, 868, 118, 115);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Done";
            dummy.rect = new Rectangle(97, 952, 90, 30);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Erin";
            dummy.rect = new Rectangle(1342, 0, 107, 495);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "ErinGlow";
            dummy.rect = new Rectangle(428, 235, 128, 510);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "ErinTxt";
            dummy.rect = new Rectangle(279, 944, 74, 29);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Nia";
            // Nia reaches the bottom edge of the sheet (503 + 489 = 992), like the "A" label.
            dummy.rect = new Rectangle(858, 503, 100, 489);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "NiaGlow";
            dummy.rect = new Rectangle(985, 0, 118, 504);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "NiaTxt";
            dummy.rect = new Rectangle(959, 673, 63, 28);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Pradeep";
            dummy.rect = new Rectangle(1223, 116, 112, 496);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PradeepGlow";
            dummy.rect = new Rectangle(724, 40, 133, 513);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PradeepTxt";
            dummy.rect = new Rectangle(724, 0, 137, 39);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            // The ring animation has 25 frames, PurityRing_00000 through PurityRing_00024, and all
            // of them are 98 by 55. Their positions are scattered across the sheet, so frame order
            // comes only from the five-digit number in the name, not from where a frame sits. A
            // frame drawn at a different size would shift the animation, so new frames must keep
            // 98 by 55 and continue the zero-padded numbering.
            dummy.imageName = "PurityRing_00000";
            dummy.rect = new Rectangle(676, 670, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00001";
            dummy.rect = new Rectangle(502, 862, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00002";
            dummy.rect = new Rectangle(0, 896, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00003";
            dummy.rect = new Rectangle(99, 896, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00004";
            dummy.rect = new Rectangle(198, 888, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00005";
            dummy.rect = new Rectangle(502, 918, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00006";
            dummy.rect = new Rectangle(720, 838, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00007";
            dummy.rect = new Rectangle(1450, 112, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00008";
            dummy.rect = new Rectangle(1058, 505, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00009";
            dummy.rect = new Rectangle(621, 745, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00010";
            // This frame sets the sheet's right edge: 1549 + 98 = 1647.
            dummy.rect = new Rectangle(1549, 0, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00011";
            dummy.rect = new Rectangle(1058, 561, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00012";
            dummy.rect = new Rectangle(959, 617, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00013";
            dummy.rect = new Rectangle(700, 894, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00014";
            dummy.rect = new Rectangle(1450, 168, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00015";
            dummy.rect = new Rectangle(1549, 56, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00016";
            dummy.rect = new Rectangle(601, 862, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00017";
            dummy.rect = new Rectangle(720, 726, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00018";
            dummy.rect = new Rectangle(621, 801, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00019";
            dummy.rect = new Rectangle(1450, 0, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00020";
            dummy.rect = new Rectangle(959, 505, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00021";
            dummy.rect = new Rectangle(601, 918, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00022";
            dummy.rect = new Rectangle(959, 561, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00023";
            dummy.rect = new Rectangle(720, 782, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "PurityRing_00024";
            dummy.rect = new Rectangle(1450, 56, 98, 55);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Select";
            // "Select" is the menu caption. It is not one of the ASelect, BSelect or CSelect slot
            // buttons, even though the names are similar.
            dummy.rect = new Rectangle(0, 952, 96, 31);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Takumi";
            // Takumi's three pictures are not stored next to each other on the sheet. The portrait
            // is at x 146, the glow at x 561 and the label at x 0, so the sheet layout gives no
            // hint of which pictures belong together. Only the names link them.
            dummy.rect = new Rectangle(146, 274, 142, 493);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "TakumiGlow";
            dummy.rect = new Rectangle(561, 0, 162, 509);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "TakumiTxt";
            dummy.rect = new Rectangle(0, 826, 128, 31);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "Will";
            dummy.rect = new Rectangle(862, 0, 122, 502);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "WillGlow";
            dummy.rect = new Rectangle(0, 305, 144, 520);
            mySpriteRect.Add(dummy);
            dummy = new BoxSpriteRectData();
            dummy.baseImageName = "Organize";
            dummy.imageName = "WillTxt";
            dummy.rect = new Rectangle(218, 235, 70, 30);
            mySpriteRect.Add(dummy);
        }
    }
}

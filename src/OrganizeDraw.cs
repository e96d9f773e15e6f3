/*
 * Runs a screen for moving characters between teams. start takes the game data and lays out each
 * living member of every unassigned team as a row of sprites; Update then fades the screen in,
 * reads the gamepad and animates the sprites, and Draw renders them over a background. start must
 * come before Update or Draw with isActive set, as both read what it fills in. Stick moves "W" and
 * "E" walk the highlight, B opens a team choice box, A or B there moves the character and rebuilds
 * the row, and A outside the box fades the screen out and sets the game data's Exit state.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace PlayBlockSelect
{
    public class OrganizeDraw : Microsoft.Xna.Framework.DrawableGameComponent
    {
        //Variables
        public bool isActive;
        private SpriteBatch spriteBatch;
        private Texture2D myBackground;
        private GameData myGameData;
        /// <summary>
        /// Fade level shared by the background tint and every sprite in myDisplayList; Update
        /// copies it onto each of them every frame.
        /// </summary>
        public byte alpha = 0;
        private Vector2 myVector = new Vector2(200, 100);
        /// <summary>
        /// Every sprite except the background. It is rebuilt rather than patched: callers clear it
        /// and call addCharsData, which builds only into an empty list.
        /// </summary>
        private List<DisplayData> myDisplayList = new List<DisplayData>();
        /// <summary>
        /// Progress counters hold elapsed time as a fraction of their span; a step fires when one
        /// passes 1, and it is then zeroed.
        /// </summary>
        private double changeProgess = 0;
        private TimeSpan changeSpan = TimeSpan.FromMilliseconds(10);
        private double changeProgessJoy = 0;
        private TimeSpan changeSpanJoy = TimeSpan.FromMilliseconds(150);

        //Team Selection
        public enum state { Starting, Waiting, End}
        public state OrganizeState;
        /// <summary>
        /// While true, stick moves pick a team instead of a character, and A and B confirm the move
        /// instead of opening the box or leaving.
        /// </summary>
        private bool displayChoice = false;        
        /// <summary>
        /// Team under the choice cursor; "X" when getSelectedChar found no character at the
        /// highlighted position.
        /// </summary>
        public string choiceSelectId = "A";
        /// <summary>
        /// Whether the cursor may stop on team A, B or C. start sets them from the teams'
        /// isAssigned flags, and displayChoiceBox recomputes them each time it draws.
        /// </summary>
        private bool isA = false;
        private bool isB = false;
        private bool isC = false;
        /// <summary>
        /// Turns the fade around and stops stick input; set only by A outside the choice box.
        /// </summary>
        private bool isShuttingDown = false;

        //Colors
        private Microsoft.Xna.Framework.Graphics.Color defaultColor = Microsoft.Xna.Framework.Graphics.Color.White;

        //GamePad
        public GamePadControl myGamePad = new GamePadControl();
        /// <summary>
        /// 1-based position of the highlight, counted the way addCharsData and getSelectedChar both
        /// count: unassigned teams in list order, and within each, living members in order.
        /// </summary>
        private int currentSelectedChar = 1;
        /// <summary>
        /// Number of those characters, recounted by addCharsData; the wrap limit for stick moves.
        /// </summary>
        private int totalChars = 1;
        /// <summary>
        /// The character object under the highlight, picked while the row is built; changeTeams
        /// moves this object.
        /// </summary>
        private CharacterData currentChar = new CharacterData();
        
        //Methods
        public OrganizeDraw(Game game)
            : base(game)
        {
            
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Resets the per-visit state, builds the row with animated purity rings and ends in
        /// Waiting.
        /// </summary>
        public void start(GameData gameData)
        {
            myGameData = gameData;

            isShuttingDown = false;

            changeProgess = 0;
            changeProgessJoy = 0;
            // Cleared first because addCharsData builds only into an empty list.
            myDisplayList.Clear();
            
            myBackground = myGameData.getTextureMap("Library");
            
            // Each visit starts on its first listed character; with none listed, B and A move
            // nobody.
            currentSelectedChar = 1;
            currentChar = new CharacterData();
            addCharsData(true);

            isA = false;
            isB = false;
            isC = false;

            // Only unassigned teams may be chosen; team names other than "A", "B" and "C" are
            // ignored here.
            foreach (TeamData myTeam in myGameData.myTeamList)
            {
                switch (myTeam.teamName)
                {
                    case "A":
                        if (!myTeam.isAssigned)
                        {
                            isA = true;
                        }
                        break;
                    case "B":
                        if (!myTeam.isAssigned)
                        {
                            isB = true;
                        }
                        break;
                    case "C":
                        if (!myTeam.isAssigned)
                        {
                            isC = true;
                        }
                        break;
                    default: break;
                }
            }

            OrganizeState = state.Waiting;
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
        }

        /// <summary>
        /// Each frame, in order: fade, stick input at most every 150 ms, the B and A buttons, then
        /// per-sprite animation and alpha.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            if (isActive)
            {
                //Fade in / out
                changeProgess += gameTime.ElapsedGameTime.TotalMilliseconds / changeSpan.TotalMilliseconds;

                // The counter is zeroed rather than reduced, so a call makes at most one 5-step;
                // at 16.7 ms a frame that is 1.67 per frame, a step every frame, and 51 frames
                // from 0 to 255.
                if (changeProgess > 1 & !isShuttingDown)
                {
                    changeProgess = 0;

                    //Fade in
                    if (alpha < 254)
                    {
                        alpha += 5;
                    }

                    defaultColor.A = alpha;
                }
                else if (changeProgess > 1 & isShuttingDown)
                {
                    changeProgess = 0;

                    //Fade out
                    if (alpha > 5)
                    {
                        alpha -= 5;
                    }
                    else
                    {
                        isActive = false;

                        OrganizeState = state.End;
                        myGameData.currentStateState = GameData.currentState.Exit;
                    }

                    defaultColor.A = alpha;
                }

                // The stick is read about every 150 ms rather than every frame, and not at all
                // while shutting down.
                changeProgessJoy += gameTime.ElapsedGameTime.TotalMilliseconds / changeSpanJoy.TotalMilliseconds;

                if (changeProgessJoy > 1 & !isShuttingDown)
                {
                    changeProgessJoy = 0;

                    // "X" means no move; any other value goes through the branches below, and a
                    // value they do not test matches none of them.
                    if (myGamePad.joyLeftDirection != "X")
                    {
                        // Set to whether the team just stepped onto is available; the loop below
                        // keeps stepping until it is.
                        bool isHere = false;
                        if (displayChoice)
                        {
                            // "E" steps A to B to C and back to A.
                            if (myGamePad.joyLeftDirection == "E")
                            {
                                switch (choiceSelectId)
                                {
                                    case "A":
                                        choiceSelectId = "B";
                                        isHere = isB;
                                        break;
                                    case "B":
                                        choiceSelectId = "C";
                                        isHere = isC;
                                        break;
                                    case "C":
                                        choiceSelectId = "A";
                                        isHere = isA;
                                        break;
                                }

                                // Further steps skip unavailable teams; the team the cursor
                                // left is available, so at the latest it stops there again. From
                                // "X" nothing matches and the cursor stays.
                                while (!isHere && choiceSelectId != "X")
                                {
                                    switch (choiceSelectId)
                                    {
                                        case "A":
                                            choiceSelectId = "B";
                                            isHere = isB;
                                            break;
                                        case "B":
                                            choiceSelectId = "C";
                                            isHere = isC;
                                            break;
                                        case "C":
                                            choiceSelectId = "A";
                                            isHere = isA;
                                            break;
                                    }                                    
                                }
                                // Redraws the team buttons so the glow follows the cursor.
                                displayChoiceBox();
                            }
                            else if (myGamePad.joyLeftDirection == "W")
                            {
                                // "W" steps the other way, C to B to A and back to C, with the
                                // same skipping.
                                switch (choiceSelectId)
                                {
                                    case "A":
                                        choiceSelectId = "C";
                                        isHere = isC;
                                        break;
                                    case "B":
                                        choiceSelectId = "A";
                                        isHere = isA;
                                        break;
                                    case "C":
                                        choiceSelectId = "B";
                                        isHere = isB;
                                        break;
                                }
                                while (!isHere && choiceSelectId != "X")
                                {
                                    switch (choiceSelectId)
                                    {
                                        case "A":
                                            choiceSelectId = "C";
                                            isHere = isC;
                                            break;
                                        case "B":
                                            choiceSelectId = "A";
                                            isHere = isA;
                                            break;
                                        case "C":
                                            choiceSelectId = "B";
                                            isHere = isB;
                                            break;
                                    }
                                }
                                displayChoiceBox();
                            }
                        }
                        else
                        {
                            // Outside the box the stick moves the highlight along the row,
                            // wrapping: with 4 characters, "W" from 1 goes to 4 and "E" from 4
                            // goes to 1.
                            if (myGamePad.joyLeftDirection == "W")
                            {
                                myGameData.mySFX.Add("ScrollE");
                                if (currentSelectedChar <= 1)
                                {
                                    currentSelectedChar = totalChars;
                                }
                                else
                                {
                                    currentSelectedChar -= 1;
                                }
                                // Rebuilt with fullReset false, so purity rings show their value
                                // at once instead of replaying their count-up on each move.
                                resetSelectChars();
                            }
                            else if (myGamePad.joyLeftDirection == "E")
                            {
                                myGameData.mySFX.Add("ScrollE");
                                if (currentSelectedChar >= totalChars)
                                {
                                    currentSelectedChar = 1;
                                }
                                else
                                {
                                    currentSelectedChar += 1;
                                }
                                resetSelectChars();
                            }
                        }                                                                      
                    }
                }

                // B opens the choice box, or confirms it when it is already open.
                if (myGamePad.padBPressed)
                {
                    myGameData.mySFX.Add("SingleBeep");
                    if (displayChoice)
                    {
                        // Confirming: close the box, move the character, then rebuild the whole
                        // row with fullReset so the rings count up again; the highlight keeps its
                        // position number in the rebuilt order.
                        displayChoice = false;
                        changeTeams();
                        myDisplayList.Clear();
                        addCharsData(true);

                    }
                    else
                    {
                        displayChoice = true;
                        // The cursor opens on the team that holds the highlighted character.
                        choiceSelectId = getSelectedChar();
                        displayChoiceBox();
                    }
                }

                if (myGamePad.padAPressed)
                {
                    myGameData.mySFX.Add("SingleBeep");
                    if (displayChoice)
                    {
                        displayChoice = false;
                        changeTeams();
                        myDisplayList.Clear();
                        addCharsData(true);
                    }
                    else
                    {
                        // Only starts the fade-out; the screen closes when alpha reaches 5.
                        isShuttingDown = true;
                    }
                }
                // The clip rectangle is looked up from lastImage every frame so animated frames
                // show, and each item's alpha is overwritten so every sprite fades with the
                // screen.
                foreach (DisplayData myItem in myDisplayList)
                {
                    myItem.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
                    myItem.mySpriteClipRectangle = myGameData.getRect(myItem.lastImage, myItem.myTextureMapName);
                    myItem.myColor.A = alpha;                    
                }
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Maps "A", "B" and "C" to 1, 2 and 3, and anything else to 0.
        /// </summary>
        private int convertToNumber(string value)
        {
            switch (value)
            {
                case "A":
                    return 1;
                case "B":
                    return 2;
                case "C":
                    return 3;
                default:
                    return 0;

            }
        }

        /// <summary>
        /// Moves currentChar into the team named choiceSelectId: first takes it out of each team
        /// that holds it, then adds it to the first team with that name.
        /// </summary>
        private void changeTeams()
        {
            foreach (TeamData myTeam in myGameData.myTeamList)
            {
                foreach (CharacterData myChar in myTeam.myTeamMembers)
                {
                    if (myChar == currentChar)
                    {
                        // The break leaves the member loop right after Remove, before enumeration
                        // goes on over the changed collection.
                        myTeam.myTeamMembers.Remove(myChar);
                        break;
                    }
                }
            }

            foreach (TeamData myTeam in myGameData.myTeamList)
            {
                if (choiceSelectId == myTeam.teamName)
                {
                    myTeam.myTeamMembers.Add(currentChar);
                    break;
                }
            }
        }

        /// <summary>
        /// Draws the assign box and the three team buttons, and recomputes isA, isB and isC to
        /// match what it draws.
        /// </summary>
        private void displayChoiceBox()
        {
            addStaticImageTags("AssignBox", new Vector2(360, 150), "Organize", .96f);

            int x;
            int y;

            List<DisplayData> myList = new List<DisplayData>();

            foreach (DisplayData myItem in myDisplayList)
            {
                // Depth .976f doubles as the tag for team buttons: each one is added with that
                // same literal, so exact float equality finds them and the old buttons are dropped
                // before new ones go in.
                if (myItem.order != .976f)
                {
                    myList.Add(myItem);
                }
            }

            myDisplayList = myList;

            // For each of teams A, B and C: the one under the cursor gets a glow image drawn 3 or
            // 4 pixels higher and keeps its flag true; otherwise an assigned team gets the Not
            // image and a false flag, and an unassigned one the plain image.
            foreach (TeamData myTeam in myGameData.myTeamList)
            {
                switch (myTeam.teamName)
                {
                    case "A":
                        isA = true;
                        x = 390;
                        y = 246;
                        if (choiceSelectId == "A")
                        {                            
                            addStaticImageTags("ASelectGlow", new Vector2(x, y - 3), "Organize", .976f);
                        }
                        else
                        {
                            if (myTeam.isAssigned)
                            {
                                
                                addStaticImageTags("ASelectNot", new Vector2(x, y), "Organize", .976f);
                                isA = false;
                            }
                            else
                            {
                                addStaticImageTags("ASelect", new Vector2(x, y), "Organize", .976f);
                            }
                        }
                        break;
                    case "B":
                        isB = true;
                        x = 575;
                        y = 246;
                        if (choiceSelectId == "B")
                        {
                            addStaticImageTags("BSelectGlow", new Vector2(x, y - 4), "Organize", .976f);
                        }
                        else
                        {
                            if (myTeam.isAssigned)
                            {
                                addStaticImageTags("BSelectNot", new Vector2(x, y), "Organize", .976f);
                                isB = false;
                            }
                            else
                            {
                                addStaticImageTags("BSelect", new Vector2(x, y), "Organize", .976f);
                            }
                        }
                        break;
                    case "C":
                        isC = true;
                        x = 770;
                        y = 246;
                        if (choiceSelectId == "C")
                        {
                            addStaticImageTags("CSelectGlow", new Vector2(x, y - 4), "Organize", .976f);
                        }
                        else
                        {
                            if (myTeam.isAssigned)
                            {
                                addStaticImageTags("CSelectNot", new Vector2(x, y), "Organize", .976f);
                                isC = false;
                            }
                            else
                            {
                                addStaticImageTags("CSelect", new Vector2(x, y), "Organize", .976f);
                            }
                        }
                        break;
                }
            }
        }

        private void resetSelectChars()
        {
            myDisplayList.Clear();
            addCharsData(false);
        }

        /// <summary>
        /// Finds the team of the character at currentSelectedChar, counting living members of
        /// unassigned teams in order; e.g. with team A holding 2 living members and B 1, position 3
        /// gives "B". Returns "X" when the position is past the last one, including when there are
        /// none.
        /// </summary>
        private string getSelectedChar()
        {
            int sum = 0;
            foreach (TeamData myTeam in myGameData.myTeamList)
            {
                if (!myTeam.isAssigned)
                {
                    foreach (CharacterData myChar in myTeam.myTeamMembers)
                    {
                        if (myChar.isAlive)
                        {
                            sum += 1;

                            if (sum == currentSelectedChar)
                            {
                                return myTeam.teamName;
                            }
                        }
                    }
                }
            }
            return "X";
        }        

        /// <summary>
        /// Builds the whole row into an empty list; fullReset decides whether purity rings animate,
        /// and currentChar is set to the character at currentSelectedChar.
        /// </summary>
        private void addCharsData(bool fullReset)
        {
            if (myDisplayList.Count == 0)
            {
                int totalTeams = 0;
                int totalWidth = 0;
                totalChars = 0;

                //get # of teams
                foreach (TeamData myTeam in myGameData.myTeamList)
                {
                    // Teams are counted if they have any members, even assigned ones, while width
                    // and totalChars count only living members of unassigned teams.
                    if (myTeam.myTeamMembers.Count > 0)
                    {
                        totalTeams += 1;
                    }

                    if (!myTeam.isAssigned)
                    {
                        foreach (CharacterData myChar in myTeam.myTeamMembers)
                        {
                            if (myChar.isAlive)
                            {
                                //this is just a guage, rather than exact
                                totalWidth += myGameData.getRect(myChar.name, "Organize").Width + 20;
                                totalChars += 1;
                            }
                        }
                    }
                }

                // Centres the row: half the measured width comes off the screen centre, then 25 px
                // for each counted team after the first; e.g. viewport 1280, width 600 and 3 teams
                // give 640 - 300 - 50 = 290.
                totalWidth = GraphicsDevice.Viewport.Width / 2 - totalWidth / 2;
                totalWidth -= 25 * (totalTeams - 1);

                int counter = 0;

                foreach (TeamData myTeam in myGameData.myTeamList)
                {
                    if (!myTeam.isAssigned)
                    {
                        foreach (CharacterData myChar in myTeam.myTeamMembers)
                        {
                            if (myChar.isAlive)
                            {
                                counter += 1;
                                // The same count as getSelectedChar, so the highlight here and the
                                // team it reports agree.
                                if (counter == currentSelectedChar)
                                {
                                    currentChar = myChar;
                                    addChar(myChar.name, totalWidth, 176, myTeam.teamName, myChar.purity, true, fullReset);
                                }
                                else
                                {
                                    addChar(myChar.name, totalWidth, 176, myTeam.teamName, myChar.purity, false, fullReset);
                                }
                                // Advances by the same amount used when measuring.
                                totalWidth += myGameData.getRect(myChar.name, "Organize").Width + 20;
                            }
                        }
                    }

                    // A 50 px gap follows every team in the list, assigned or not.
                    totalWidth += 50;
                }
                //back
                //continue
                addStaticImageTags("Change-Teams", new Vector2(210, 605), "Organize", .95f);
                addStaticImageTags("Continue", new Vector2(880, 605), "Organize", .95f);

                addStaticImageTags("BButton_00047", new Vector2(400, 575), "NumberButtons", .95f);
                addStaticImageTags("AButton_00047", new Vector2(996, 575), "NumberButtons", .95f);
            }
        }

        /// <summary>
        /// Adds one character's sprites: name at (x, y), team letter 380 px below, purity ring and
        /// its number, and, for the highlighted one, a text panel.
        /// </summary>
        private void addChar(string charName, int x, int y, string TeamLetter, int purity, bool isSelected, bool fullReset)
        {
            DisplayData myChar = new DisplayData();

            if (isSelected)
            {
                // The highlighted name uses the Glow image, drawn 10 px up and left.
                myChar.baseImageName = charName + "Glow";
                myChar.myPosition = new Vector2(x - 10, y - 10);
            }
            else
            {
                myChar.baseImageName = charName;
                myChar.myPosition = new Vector2(x, y);
            }
            myChar.lastImage = myChar.baseImageName;
            myChar.displayType = DisplayData.DisplayTypeEnum.Name;
            myChar.myTextureMapName = "Organize";
            myChar.myTextureMap = myGameData.getTextureMap(myChar.myTextureMapName);
            myChar.mySpriteClipRectangle = myGameData.getRect(myChar.baseImageName, myChar.myTextureMapName);
            // The name image's width, glow or plain, places the purity ring below it.
            int myCharWidth = myChar.mySpriteClipRectangle.Width;
            myChar.myColor = new Color(255, 255, 255, 255);
            myChar.order = .5f;
            myDisplayList.Add(myChar);

            myChar = new DisplayData();
            myChar.baseImageName = TeamLetter;
            myChar.lastImage = charName;
            myChar.displayType = DisplayData.DisplayTypeEnum.Name;
            myChar.lastImage = myChar.baseImageName;
            myChar.myPosition = new Vector2(x + 20, y + 380);
            myChar.myTextureMapName = "Organize";
            myChar.myTextureMap = myGameData.getTextureMap(myChar.myTextureMapName);
            myChar.mySpriteClipRectangle = myGameData.getRect(myChar.baseImageName, myChar.myTextureMapName);
            myChar.myColor = new Color(255, 255, 255, 255);
            myChar.order = .49f;
            myDisplayList.Add(myChar);

            #region Purity

            int max = 24;
            // Purity 0 to 100 becomes a ring frame 0 to 24, rounded: 50 gives 12, and 37 gives
            // 8.88, so 9.
            int purityFactor = System.Convert.ToInt32(max * ((float)purity / 100));

            myChar = new DisplayData();
            myChar.baseImageName = "PurityRing_";
            myChar.lastImage = "PurityRing_00000";            
            // Full reset: the ring counts up from -15 to purityFactor one frame per tick of just
            // over 30 ms, e.g. 27 ticks for purity 50; otherwise it is drawn at its value and
            // never changes.
            if (fullReset)
            {
                myChar.currentFrame = -15;
                myChar.displayType = DisplayData.DisplayTypeEnum.AnimateTarget;
            }
            else
            {
                myChar.currentFrame = purityFactor;
                myChar.lastImage = "PurityRing_" + myChar.currentFrame.ToString("D5");
                myChar.displayType = DisplayData.DisplayTypeEnum.Name;
            }

            myChar.p1Goal = purityFactor;
            // The ring sits a tenth of the name width in from x and 330 px down; the number's
            // first digit lands 30 px right of the ring's x, since addNumberAmount also adds 15
            // before each glyph.
            myChar.myPosition = new Vector2(x + myCharWidth / 10, y + 330);
            int myPositionX = System.Convert.ToInt32(myChar.myPosition.X);
            
            myChar.myTextureMapName = "Organize";
            myChar.myTextureMap = myGameData.getTextureMap(myChar.myTextureMapName);
            myChar.mySpriteClipRectangle = myGameData.getRect(myChar.baseImageName, myChar.myTextureMapName);
            myChar.myColor = new Color(255, 255, 255, 255);
            myChar.order = .49f;
            myDisplayList.Add(myChar);

            //Numbers
            addNumberAmount(new Vector2(myPositionX + 15, y + 350), purity);
            #endregion Purity

            // Only the highlighted character gets its "Txt" panel, 150 px below; most listed names
            // share x + 20, one sits at x - 10, and unlisted names sit at x.
            if (isSelected)
            {
                switch (charName)
                {
                    case "Erin":
                        addStaticImageTags(charName + "Txt", new Vector2(x + 20, y + 150), "Organize", .95f);
                        break;
                    case "Nia":
                        addStaticImageTags(charName + "Txt", new Vector2(x + 20, y + 150), "Organize", .95f);
                        break;
                    case "Will":
                        addStaticImageTags(charName + "Txt", new Vector2(x + 20, y + 150), "Organize", .95f);
                        break;
                    case "Pradeep":
                        addStaticImageTags(charName + "Txt", new Vector2(x - 10, y + 150), "Organize", .95f);
                        break;
                    default:
                        addStaticImageTags(charName + "Txt", new Vector2(x, y + 150), "Organize", .95f);
                        break;
                }                
            }
        }

        /// <summary>
        /// Draws amount as one image per character from the CompanyDetails map, moving 15 px right
        /// before each; after a "1" the next one comes 4 px closer, e.g. 17 puts "1" at x + 15 and
        /// "7" at x + 26.
        /// </summary>
        private void addNumberAmount(Vector2 myPosition, int amount)
        {
            char[] myCharList = amount.ToString().ToCharArray();
            string myValueName = "";
            float staticY = myPosition.Y;

            for (int i = 0; i < myCharList.Length; i++)
            {
                //Add balance size
                myValueName = myCharList[i].ToString();

                // "$" is drawn 3 px higher and "," 14 px lower than the line; other characters sit
                // on it.
                if (myValueName == "$")
                {
                    myPosition.Y = staticY - 3;
                    myPosition.X = myPosition.X + 15;
                }
                else if (myValueName == ",")
                {
                    myPosition.Y = staticY + 14;
                    myPosition.X = myPosition.X + 15;
                }
                else
                {
                    myPosition.Y = staticY;
                    myPosition.X = myPosition.X + 15;
                }

                addStaticImageTags(myValueName, myPosition, "CompanyDetails", 0.95f);

                if (myValueName == "$")
                {
                    myPosition.X = myPosition.X + 10;
                }
                else if (myValueName == ",")
                {
                    myPosition.X = myPosition.X + -4;
                }
                else if (myValueName == "1")
                {
                    //This is a known hardcode issue, I will not fix
                    myPosition.X = myPosition.X + -4;
                }
                else if (myValueName == "(")
                {
                    //This is a known hardcode issue, I will not fix
                    myPosition.X = myPosition.X + -4;
                }
            }
        }

        /// <summary>
        /// Adds a sprite that never animates: DisplayData leaves Name items alone, so it always
        /// shows imageName; order is its depth in Draw.
        /// </summary>
        private void addStaticImageTags(string imageName, Vector2 myPosition, string textureName, float order)
        {
            DisplayData myChar = new DisplayData();
            myChar.baseImageName = imageName;
            myChar.displayType = DisplayData.DisplayTypeEnum.Name;
            myChar.lastImage = myChar.baseImageName;
            myChar.myPosition = myPosition;
            myChar.myTextureMapName = textureName;
            myChar.myTextureMap = myGameData.getTextureMap(myChar.myTextureMapName);
            myChar.mySpriteClipRectangle = myGameData.getRect(myChar.baseImageName, myChar.myTextureMapName);
            myChar.myColor = new Color(255, 255, 255, 255);
            myChar.order = order;

            myDisplayList.Add(myChar);
        }

        public override void Draw(GameTime gameTime)
        {
            if(isActive)
            {

                // FrontToBack sorts by depth so higher depths end up on top: background .05, ring
                // and letter .49, names .5, footer and panels .95, assign box .96, team buttons
                // .976.
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.FrontToBack, SaveStateMode.None);
                // The background uses defaultColor, so it fades with alpha like the sprites.
                spriteBatch.Draw(myBackground, Vector2.Zero, null, defaultColor, 0f, Vector2.Zero, 1f, SpriteEffects.None, 0.05f);

                foreach (DisplayData myItem in myDisplayList)
                {
                    spriteBatch.Draw(myItem.myTextureMap, myItem.myPosition, myItem.mySpriteClipRectangle, myItem.myColor, myItem.rotation, myItem.origin, myItem.scale, SpriteEffects.None, myItem.order);
                }
                spriteBatch.End();
            }
        }
    }
}

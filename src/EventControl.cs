/*
 * Builds the sprite entries for an event screen. start empties the list and adds one background
 * entry. displayStartCompany adds a start-up summary: the selected company's name, letter ratings
 * for revenue and cost, and the revenue, cost and net amounts drawn one glyph at a time from the
 * "NumberButtons" atlas. update must run each frame after start. It refreshes each entry's texture
 * from GameData by name and advances its animation by the elapsed milliseconds. myGameData has to
 * be assigned before any of these calls, since all of them read from it.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace PlayBlockSelect
{
    class EventControl
    {
        public GameData myGameData;                
        /// <summary>
        /// Sprite entries in the order they were added; start clears it, so entries from an earlier
        /// event do not carry over.
        /// </summary>
        public List<TurnDrawData> myEventDisplay = new List<TurnDrawData>();
        public GamePadControl myGamePad;

        public void start()
        {
            myEventDisplay.Clear();
            //display background            
            TurnDrawData drawData = new TurnDrawData();            
            // Records the asset path for the current event id, so id 3 gives
            // "Images/Events/Event3". The texture itself is then looked up under the fixed map
            // name "EventCurrent".
            myGameData.currentEventLoaded= "Images/Events/Event" + myGameData.currentEventId;
            drawData.baseImageName = "EventCurrent";            
            drawData.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
            drawData.lastImage = drawData.baseImageName;            
            drawData.myTextureMapName = drawData.baseImageName;            
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);            
            // The clip rectangle spans the whole texture, so its size follows whatever image
            // getTextureMap returns for "EventCurrent".
            drawData.mySpriteClipRectangle = new Rectangle(0, 0,drawData.myTextureMap.Width,drawData.myTextureMap.Height);            
            drawData.myPosition = new Vector2(0, 20);            
            // Alpha starts at zero, so the background entry is created fully transparent.
            drawData.myColor.A = 0;
            drawData.order = 0.8f;
            drawData.scale = 0.65f;
            myEventDisplay.Add(drawData);
        }

        /// <summary>
        /// Texture maps are fetched again by name on every frame instead of being kept from when
        /// the entry was created, so a texture that GameData returns anew under the same name is
        /// picked up on the next update. Each entry's animation then advances by the frame's
        /// elapsed milliseconds.
        /// </summary>
        public void update(GameTime gameTime)
        {                        
            foreach (TurnDrawData dData in myEventDisplay)
            {
                dData.myTextureMap = myGameData.getTextureMap(dData.myTextureMapName);
                dData.currentImageName(gameTime.ElapsedGameTime.TotalMilliseconds);
            }
        }                

        /// <summary>
        /// Adds a full-screen 1280x720 background, the company name, two rating letters stacked at
        /// x=234, and three currency rows at x=594. The pause values 10, 20 and 40 are stored as
        /// pauseFrame on every glyph of the revenue, cost and net rows.
        /// </summary>
        private void displayStartCompany()
        {
            //background
            TurnDrawData drawData = new TurnDrawData();
            drawData.baseImageName = "Event1StartUp";
            drawData.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
            drawData.lastImage = drawData.baseImageName;            
            drawData.myTextureMapName = "Event1StartUp";
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);            
            drawData.mySpriteClipRectangle = new Rectangle(0, 0,1280,720);
            drawData.myPosition = new Vector2(0, 0);
            drawData.myColor.A = 0;            
            drawData.order = 0.8f;
            myEventDisplay.Add(drawData);            
            //Company Name
            drawData = new TurnDrawData();            
            drawData.baseImageName = myGameData.currentSelectedCompany.companyName;
            drawData.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
            drawData.lastImage = drawData.baseImageName;            
            drawData.myTextureMapName = "CompanyDetails";
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);            
            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);
            // Setting the origin to the middle of the clip rectangle makes (640,100) the centre of
            // the name, whatever its width.
            drawData.origin = new Vector2(drawData.mySpriteClipRectangle.Width / 2, drawData.mySpriteClipRectangle.Height / 2);
            drawData.myPosition = new Vector2(640, 100);            
            drawData.myColor.A = 0;
            drawData.order = 0.82f;
            myEventDisplay.Add(drawData);            
            //Revenue rating
            drawData = new TurnDrawData();
            // getRating turns the company's base rating letter into a sprite name in the
            // "RandomChoice" atlas.
            drawData.baseImageName = getRating(myGameData.currentSelectedCompany.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseRevenue));
            drawData.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
            drawData.lastImage = drawData.baseImageName;            
            drawData.myTextureMapName = "RandomChoice";
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);            
            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);
            drawData.myPosition = new Vector2(234, 213);
            drawData.myColor.A = 0;
            drawData.order = 0.82f;
            myEventDisplay.Add(drawData);            
            //cost rating
            drawData = new TurnDrawData();
            drawData.baseImageName = getRating(myGameData.currentSelectedCompany.getBaseRating(CompanyExandData.BizExpandTypeEnum.BaseCost));            
            drawData.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
            drawData.lastImage = drawData.baseImageName;            
            drawData.myTextureMapName = "RandomChoice";
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);            
            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);
            drawData.myPosition = new Vector2(234, 306);
            drawData.myColor.A = 0;
            drawData.order = 0.82f;
            myEventDisplay.Add(drawData);
            //Revenue
            drawNumber(myGameData.currentSelectedCompany.RevenueCurrent.ToString("C0"), 594, 255, 10);
            //Costs
            drawNumber(myGameData.currentSelectedCompany.CostCurrent.ToString("C0"), 594, 346,20);
            //Net
            drawNumber(myGameData.currentSelectedCompany.netCurrent.ToString("C0"), 594, 435,40);
        }

        /// <summary>
        /// Places one glyph per character. x moves before drawing (15 for "$", 20 for ",", 22
        /// otherwise) and is adjusted after it (10 more after "$", 4 back after ",", "1" or "(").
        /// For "$1,2" from (594,255): "$" is drawn at 609, then x=619; "1" at 641, then 637; "," at
        /// (657,259), then x=653 and y back to 255; "2" at 675.
        /// </summary>
        private void drawNumber(string amount, int x, int y,int pause)
        {
            char[] charArray = amount.ToCharArray();
            string textValue = "";
            for (int i = 0; i < charArray.Length; i++)
            {
                textValue = charArray[i].ToString();
                //apply offset
                if (textValue == "$") 
                {
                    y = y;
                    x += 15;
                }
                else if (textValue == ",")
                {
                    // The comma alone is lowered by 4 pixels; the y - 4 after drawing restores the
                    // baseline for the characters that follow.
                    y = y+4;
                    x += 20;
                }
                else
                {
                    x += 22;
                }
                // Characters getNumberValue does not recognise become "Blank", so they still add
                // an entry and advance x by 22.
                drawStaticNumber(x, y, getNumberValue(textValue), pause);
                if (textValue == "$")
                {
                    y = y;
                    x += 10;
                }
                else if (textValue == ",")
                {                    
                    x += -4;
                    y = y - 4;
                }
                else if (textValue == "1") { x += -4; }
                else if (textValue == "(") { x += -4; }
            }
        }

        /// <summary>
        /// Translates one character into a sprite name in the "NumberButtons" atlas. Digits, "$",
        /// ",", "(" and ")" each have their own name; anything else returns "Blank".
        /// </summary>
        private string getNumberValue(string value)
        {
            switch (value)
            {
                case "0":
                    return "NBlank_0NoBlur_00010";                    
                case "1":
                    return "NBlank_0NoBlur_00009";                    
                case "2":
                    return "NBlank_0NoBlur_00008";                    
                case "3":
                    return "NBlank_0NoBlur_00007";                    
                case "4":
                    return "NBlank_0NoBlur_00006";                    
                case "5":
                    return "NBlank_0NoBlur_00005";                    
                case "6":
                    return "NBlank_0NoBlur_00004";                    
                case "7":
                    return "NBlank_0NoBlur_00003";                    
                case "8":
                    return "NBlank_0NoBlur_00002";                    
                case "9":
                    return "NBlank_0NoBlur_00001";                    
                case "$":
                    return "Dollar_00004";                    
                case ",":
                    return "Comma_00006";
                case "(":
                    return "ParnLeft_00006";
                case ")":
                    return "ParnRight_00006";
                default:
                    return "Blank";                    
            }
        }                

        /// <summary>
        /// Creates one glyph entry at exactly the given position, with no origin offset. Its order
        /// of 0.83 is above the 0.8 background and the 0.82 labels.
        /// </summary>
        private void drawStaticNumber(int x, int y,string name,int pause)
        {
            TurnDrawData drawData = new TurnDrawData();
            drawData.baseImageName = name;            
            drawData.displayType = TurnDrawData.DisplayTypeEnum.GridLine;
            drawData.lastImage = drawData.baseImageName;            
            drawData.myTextureMapName = "NumberButtons";
            drawData.myTextureMap = myGameData.getTextureMap(drawData.myTextureMapName);            
            drawData.mySpriteClipRectangle = myGameData.getRect(drawData.lastImage, drawData.myTextureMapName);
            drawData.myPosition = new Vector2(x, y);            
            drawData.myColor.A = 0;
            drawData.pauseFrame = pause;
            drawData.order = 0.83f;
            myEventDisplay.Add(drawData);
        }

        /// <summary>
        /// Maps a letter grade A, B, C, D or F to its sprite name; any other value, including null,
        /// falls to default and returns "None".
        /// </summary>
        private string getRating(string rating)
        {
            switch (rating)
            {
                case "A":
                    return "A_00016";
                case "B":                    
                    return "B_00016";
                case "C":                    
                    return "C_00016";
                case "D":                    
                    return "D_00016";
                case "F":                    
                    return "F_00016";
                default:
                    return "None";
            }
        }
    }
}

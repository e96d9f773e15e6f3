/*
 * Plays the videos in GameData.myVideoDataList one at a time in ascending order and draws each
 * full screen, with sprite overlays on top. Each time the player stops, Update takes one of three
 * branches. It advances a purity and damage tally drawn with overlay sprites, or waits for the A
 * button after a video marked paused, or starts the video with the next order. When no entry has
 * that order, the sequence ends and GameData's list and video flags are cleared.
 * initializeVideoPlayer must have run and start must have supplied the GameData before isActive is
 * set, because Update and Draw use both whenever it is.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    public class VideoPlusDraw : DrawableGameComponent
    {
        GraphicsDevice device;
        SpriteBatch spriteBatch;

        /// <summary>
        /// Set by start and cleared when the sequence runs out. While it is false, Update plays
        /// nothing and Draw draws nothing.
        /// </summary>
        public bool isActive;
        /// <summary>
        /// Created by initializeVideoPlayer and replaced with a new player when a sequence ends.
        /// </summary>
        VideoPlayer  videoPlayerA;

         GameData myGameData;
        /// <summary>
        /// Copied from the matched entry each time a video is picked; it takes effect only once
        /// that video has stopped.
        /// </summary>
        bool isVideoPaused;

        /// <summary>
        /// Tally state: isDisplayDamage marks a tally still running, displayDamageState counts its
        /// steps, and purity drops by one for each unit that damageIncrement counts up toward
        /// damage.
        /// </summary>
        bool isDisplayDamage;
        int displayDamageState;
        double changeProgess;
        int purity;
        int damage;
        int damageIncrement;
        /// <summary>
        /// The order value of the next video to look for. Entries need consecutive orders starting
        /// at 1, since the first gap ends the sequence.
        /// </summary>
        int currentOrder = 1;

        /// <summary>
        /// Tally step length: 100 ms, shortened to 2 ms at step 14 and put back on the A press.
        /// </summary>
        TimeSpan changeSpan = TimeSpan.FromMilliseconds(100.0);

        List<VideoDisplayData> myVideoDisplayList = new List<VideoDisplayData>();
        /// <summary>
        /// Scratch list, so deleteText can remove items without changing myVideoDisplayList while
        /// iterating over it.
        /// </summary>
        List<VideoDisplayData> deleteList = new List<VideoDisplayData>();

        MouseState current_mouse = new MouseState();
        Vector2 myVector = new Vector2();

        /// <summary>
        /// Update only reads padAPressed from it.
        /// </summary>
        public GamePadControl myGamePad = new GamePadControl();

        public VideoPlusDraw(Game game)
            : base(game)
        {
        }

        public override void Initialize()
        {
            device = Game.GraphicsDevice;
            base.Initialize();
        }

        public void initializeVideoPlayer()
        {
            videoPlayerA = new VideoPlayer(); 
        }

        /// <summary>
        /// Resets the sequence to order 1. A tally's 100 ms pace was already put back by the A that
        /// ended it.
        /// </summary>
        public void start(GameData gameData)
        {
            myGameData = gameData;
            currentOrder = 1;
            isActive = true;
            isVideoPaused = false;
            displayDamageState = 0;
            isDisplayDamage = false;
            purity = 0;
            damage = 0;
            damageIncrement = 0;
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
        }

        public override void Update(GameTime gameTime)
        {
            current_mouse = Mouse.GetState();
            myVector.X = current_mouse.X;
            myVector.Y = current_mouse.Y;

            // Acts only while active and Stopped, so nothing happens while a video plays.
            if (isActive && videoPlayerA.State == MediaState.Stopped)
            {
                // A tally is under way: the overlays update and the tally moves one step. Once
                // doDisplayDamage clears isDisplayDamage, the next branch waits for A.
                if (isVideoPaused && isDisplayDamage)
                {
                    foreach (VideoDisplayData vDisplay in myVideoDisplayList)
                    {
                        vDisplay.update(gameTime.ElapsedGameTime.TotalMilliseconds);
                    }
                    doDisplayDamage(gameTime.ElapsedGameTime.TotalMilliseconds);
                }
                else if (isVideoPaused)
                {
                    // Paused: on A, beep, drop every overlay, and let the next update fetch the
                    // following video.
                    if (myGamePad.padAPressed)
                    {
                        myGameData.mySFX.Add("SingleBeep");
                        isVideoPaused = false;
                        myVideoDisplayList.Clear();
                        // A later tally in this sequence starts again from its first step.
                        displayDamageState = 0;
                        damageIncrement = 0;
                        changeSpan = TimeSpan.FromMilliseconds(100.0);
                    }
                }
                else
                {
                    // Play takes the player out of Stopped, so any pause or tally flag that
                    // getVideo has just set applies only after this video ends.
                    string nextVideo = getVideo();
                    if (nextVideo == "None")
                    {
                        // No entry has the current order: end the sequence, reset GameData's flags
                        // and list, and swap in a fresh player for the next start.
                        isActive = false;
                        myGameData.isOverRideVideo = false;
                        myGameData.isVideoFadeMusic = false;
                        myGameData.myVideoDataList.Clear();
                        videoPlayerA.Dispose();
                        videoPlayerA = new VideoPlayer();
                    }
                    else
                    {
                        videoPlayerA.Play(myGameData.getVideoMap(nextVideo));
                    }
                }
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Scans the whole list for the current order; if several entries match, the last one's
        /// name and pause flag win. Damage settings come only from entries with damage above 0, and
        /// isDisplayDamage is never cleared here. currentOrder moves on even when nothing matched.
        /// </summary>
        private string getVideo()
        {
            string myVideo = "None";
            foreach (VideoData vData in myGameData.myVideoDataList)
            {
                if (vData.order == currentOrder)
                {
                    myVideo = vData.videoName;
                    isVideoPaused = vData.isPaused;
                    if (vData.damage > 0)
                    {
                        isDisplayDamage = true;
                        purity = vData.purity;
                        damage = vData.damage;
                    }
                }
            }
            currentOrder++;
            return myVideo;
        }

        /// <summary>
        /// Moves the tally one step per changeSpan. Step 1 adds the blue bar, the Purity label and
        /// the purity digits, and step 2 adds the red bar, the Damage label and a 0, all labels and
        /// digits at alpha 0. Steps 3 to 13 only wait, step 14 shortens the span, and every step
        /// after 15 redraws the numbers with one more unit counted.
        /// </summary>
        private void doDisplayDamage(double elapsedTime)
        {
            changeProgess += elapsedTime / changeSpan.TotalMilliseconds;

            if (changeProgess > 1)
            {
                changeProgess = 0;
                displayDamageState++;
                VideoDisplayData aVideoDisplayExtra = new VideoDisplayData();
                if (displayDamageState == 1)
                {
                    aVideoDisplayExtra = new VideoDisplayData();
                    aVideoDisplayExtra.baseImageName = "BlueBar";
                    aVideoDisplayExtra.lastImage = aVideoDisplayExtra.baseImageName;
                    aVideoDisplayExtra.myColor.A = 50;
                    aVideoDisplayExtra.myTextureMapName = "Cheating";
                    aVideoDisplayExtra.myTextureMap = myGameData.getTextureMap(aVideoDisplayExtra.myTextureMapName);
                    aVideoDisplayExtra.mySpriteClipRectangle = myGameData.getRect(aVideoDisplayExtra.lastImage, aVideoDisplayExtra.myTextureMapName);
                    aVideoDisplayExtra.myPosition = new Vector2(495f, 229f);
                    aVideoDisplayExtra.order = .60f;
                    myVideoDisplayList.Add(aVideoDisplayExtra);

                    aVideoDisplayExtra = new VideoDisplayData();
                    aVideoDisplayExtra.baseImageName = "Purity";
                    aVideoDisplayExtra.lastImage = aVideoDisplayExtra.baseImageName;
                    aVideoDisplayExtra.myColor.A = 0;
                    aVideoDisplayExtra.myTextureMapName = "Cheating";
                    aVideoDisplayExtra.myTextureMap = myGameData.getTextureMap(aVideoDisplayExtra.myTextureMapName);
                    aVideoDisplayExtra.mySpriteClipRectangle = myGameData.getRect(aVideoDisplayExtra.lastImage, aVideoDisplayExtra.myTextureMapName);
                    aVideoDisplayExtra.myPosition = new Vector2(580f, 242f);
                    aVideoDisplayExtra.order = .61f;
                    myVideoDisplayList.Add(aVideoDisplayExtra);

                    displayNumbers(purity, 856, 242, 0, true);
                }
                else if (displayDamageState == 2)
                {
                    aVideoDisplayExtra = new VideoDisplayData();
                    aVideoDisplayExtra.baseImageName = "RedBar";
                    aVideoDisplayExtra.lastImage = aVideoDisplayExtra.baseImageName;
                    aVideoDisplayExtra.myColor.A = 50;
                    aVideoDisplayExtra.myTextureMapName = "Cheating";
                    aVideoDisplayExtra.myTextureMap = myGameData.getTextureMap(aVideoDisplayExtra.myTextureMapName);
                    aVideoDisplayExtra.mySpriteClipRectangle = myGameData.getRect(aVideoDisplayExtra.lastImage, aVideoDisplayExtra.myTextureMapName);
                    aVideoDisplayExtra.myPosition = new Vector2(495f, 336f);
                    aVideoDisplayExtra.order = .60f;
                    myVideoDisplayList.Add(aVideoDisplayExtra);

                    aVideoDisplayExtra = new VideoDisplayData();
                    aVideoDisplayExtra.baseImageName = "Damage";
                    aVideoDisplayExtra.lastImage = aVideoDisplayExtra.baseImageName;
                    aVideoDisplayExtra.myColor.A = 0;
                    aVideoDisplayExtra.myTextureMapName = "Cheating";
                    aVideoDisplayExtra.myTextureMap = myGameData.getTextureMap(aVideoDisplayExtra.myTextureMapName);
                    aVideoDisplayExtra.mySpriteClipRectangle = myGameData.getRect(aVideoDisplayExtra.lastImage, aVideoDisplayExtra.myTextureMapName);
                    aVideoDisplayExtra.myPosition = new Vector2(534f, 349f);
                    aVideoDisplayExtra.order = .61f;
                    myVideoDisplayList.Add(aVideoDisplayExtra);

                    displayNumbers(0, 856, 349, 0, false);


                }
                else if (displayDamageState == 14)
                {
                    // From here a step fires on almost every update, since any frame longer than 2
                    // ms pushes progress past 1.
                    changeSpan = TimeSpan.FromMilliseconds(2.0);
                }
                else if (displayDamageState > 15)
                {
                    // Each counting step first removes every Text-tagged digit, so the numbers are
                    // redrawn rather than stacked. With purity 80 and damage 3 it shows 79 and 1,
                    // 78 and 2, then 77 and 3, and the following step shows the final 77 and 3
                    // along with Continue.
                    deleteText();
                    if (damage != damageIncrement)
                    {
                        myGameData.mySFX.Add("CrankA");
                        damageIncrement++;
                        purity--;
                        displayNumbers(purity, 856, 242, 255, true);
                        displayNumbers(damageIncrement, 856, 349, 255, false);
                    }
                    else
                    {
                        myGameData.mySFX.Add("Dark hit echo");
                        displayNumbers(purity, 856, 242, 255, true);
                        displayNumbers(damage, 856, 349, 255, false);
                        
                        // Clearing this ends the tally, so Update's next Stopped pass waits for A.
                        // That press clears every overlay, including the alpha-0 digit added
                        // below.
                        isDisplayDamage = false;
                        aVideoDisplayExtra = new VideoDisplayData();
                        aVideoDisplayExtra.baseImageName = "Continue";
                        aVideoDisplayExtra.lastImage = aVideoDisplayExtra.baseImageName;
                        aVideoDisplayExtra.myColor.A = 255;
                        aVideoDisplayExtra.myTextureMapName = "Cheating";
                        aVideoDisplayExtra.myTextureMap = myGameData.getTextureMap(aVideoDisplayExtra.myTextureMapName);
                        aVideoDisplayExtra.mySpriteClipRectangle = myGameData.getRect(aVideoDisplayExtra.lastImage, aVideoDisplayExtra.myTextureMapName);
                        aVideoDisplayExtra.myPosition = new Vector2(908, 593);
                        aVideoDisplayExtra.order = .62f;
                        myVideoDisplayList.Add(aVideoDisplayExtra);
                        displayNumbers(0, 856, 349, 0, false);
                    }
                }
            }
        }

        /// <summary>
        /// Removes only digit sprites; the bars, labels and Continue stay.
        /// </summary>
        private void deleteText()
        {
            foreach (VideoDisplayData vDisplay in myVideoDisplayList)
            {
                if (vDisplay.findTag == "Text")
                {
                    deleteList.Add(vDisplay);
                }
            }

            foreach (VideoDisplayData vDisplay in deleteList)
            {
                myVideoDisplayList.Remove(vDisplay);
            }
            deleteList.Clear();
        }

        /// <summary>
        /// Draws amount one decimal digit at a time, moving right from _x. Each image is named by
        /// the digit alone for purity, or with "D" appended for damage, and each next digit starts
        /// 5 px before the previous one ends. If the "4" sprite is 30 px wide, 42 drawn at 856 puts
        /// the "2" at 881.
        /// </summary>
        private void displayNumbers(int amount, int _x, int y, byte alpha, bool isPure)
        {
        
            char[] digits = amount.ToString().ToCharArray();
            string aDigit = "";
            int x = _x;
            for (int i = 0; i < digits.Length; i++) 
            {
                aDigit = digits[i].ToString();
                if (isPure)
                {
                    x += drawStaticNumber(aDigit, x, y, alpha) - 5;
                }
                else
                {
                    x += drawStaticNumber(aDigit + "D", x, y, alpha) - 5;
                }
            }
        }

        /// <summary>
        /// Adds one Text-tagged sprite from the Cheating texture map so deleteText can find it, and
        /// returns its clip width for the caller's spacing.
        /// </summary>
        public int drawStaticNumber(string imageName, int x, int y, byte alpha)
        {
            VideoDisplayData aVideoDisplayExtra = new VideoDisplayData();
            aVideoDisplayExtra.baseImageName = imageName;
            aVideoDisplayExtra.lastImage = aVideoDisplayExtra.baseImageName;
            aVideoDisplayExtra.myColor.A = alpha;
            aVideoDisplayExtra.myTextureMapName = "Cheating";
            aVideoDisplayExtra.myTextureMap = myGameData.getTextureMap(aVideoDisplayExtra.myTextureMapName);
            aVideoDisplayExtra.mySpriteClipRectangle = myGameData.getRect(aVideoDisplayExtra.lastImage, aVideoDisplayExtra.myTextureMapName);
            aVideoDisplayExtra.myPosition = new Vector2(x, y);
            aVideoDisplayExtra.order = .61f;
            aVideoDisplayExtra.findTag = "Text";
            myVideoDisplayList.Add(aVideoDisplayExtra);

            return aVideoDisplayExtra.mySpriteClipRectangle.Width;
        }

        

        public override void Draw(GameTime gameTime)
        {
            if (isActive)
            {
                // The video frame goes full screen at depth .50 and the overlays use .60 to .62.
                // FrontToBack sorting orders them all by these depths rather than by list order.
                spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.FrontToBack, SaveStateMode.None);
                spriteBatch.Draw(
                    videoPlayerA.GetTexture(),
                    Vector2.Zero,
                    new Rectangle(0, 0, 1280, 720),
                    Color.White,
                    0f,
                    Vector2.Zero,
                    1f,
                    SpriteEffects.None,
                    .50f
                    );

                foreach (VideoDisplayData vDisplay in myVideoDisplayList)
                {
                    spriteBatch.Draw(vDisplay.myTextureMap,
                    vDisplay.myPosition,
                    vDisplay.mySpriteClipRectangle,
                    vDisplay.myColor,
                    vDisplay.rotation,
                    vDisplay.origin,
                    vDisplay.scale,
                    vDisplay.spriteEffect,
                    vDisplay.order);
                }
                spriteBatch.End();
            }
        }
    }
}

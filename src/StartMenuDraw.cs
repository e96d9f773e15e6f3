/*
 * Runs the title menu as a state machine with these screens: a top menu, Play (difficulty),
 * Options, Unlockables, separate music and SFX volume screens, and a Shutdown fade. Each screen
 * has a loader that appends sprite records from the "StartMenu" texture map to one display list,
 * which Draw paints and every state change clears and rebuilds. Update reads the stick and A/B
 * buttons from myGamePad, moves the cursor row joyLocation, and on A either switches screens or
 * posts work to the shared GameData as sound names, video requests, difficulty and state flags.
 * start() must be given that GameData first, and both isActive and GameData.isOverRideVideo gate
 * input handling and drawing. Picking a difficulty fades every sprite out, then sets the game
 * state to Exit, deactivates the menu, queues music and, once per instance, the intro video.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace PlayBlockSelect
{
    /// <summary>
    /// A DrawableGameComponent, so the framework calls Update and Draw once per frame. All menu
    /// input and every sprite change happen inside those two calls or in methods they reach.
    /// </summary>
    public class StartMenuDraw : Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Set by outside code to show the menu; within this class only the end of the shutdown
        /// fade clears it. While false, Update ignores input but still watches the trial flag, and
        /// Draw paints nothing.
        /// </summary>
        public bool isActive;
        /// <summary>
        /// One-based row under the cursor. On the top menu rows 1 to 5 are items, plus row 6 in
        /// trial mode. In Play, Options and Unlockables row 1 is the screen title, so selectable
        /// rows start at 2. The cursor sprite's y is 195 + 45 * (row - 1).
        /// </summary>
        int joyLocation = 1;

        /// <summary>
        /// Sprites for the current screen. The loaders only append, so each screen change clears
        /// the list before loadDisplay; otherwise two screens would be drawn on top of each other.
        /// The shutdown fade edits these records' alpha in place.
        /// </summary>
        private List<StartMenuDisplayData> myDisplayList = new List<StartMenuDisplayData>();
        private SpriteBatch spriteBatch;
        /// <summary>
        /// Update reads joyLeftDirection as compass letters "N", "S", "W" and "E". Any value other
        /// than "X" is treated as a held direction. padAPressed, padBPressed and myPlayer are also
        /// read here.
        /// </summary>
        public GamePadControl myGamePad = new GamePadControl();
        /// <summary>
        /// Replaced by the object passed to start(). The menu talks to the rest of the game only
        /// through it, by adding sound names to mySFX and music names to myMusic, queuing VideoData
        /// records and setting flags.
        /// </summary>
        public GameData myGameData = new GameData();
        private stateEnum currentState;
        /// <summary>
        /// Repeat interval for stick moves. At about 16.7 ms per frame, changeProgess grows by 16.7
        /// / 75 ≈ 0.22 per frame and passes 1 on the fifth frame, so a held direction steps about
        /// every 83 ms.
        /// </summary>
        private TimeSpan changeSpan = TimeSpan.FromMilliseconds(75);
        /// <summary>
        /// Fraction of changeSpan that has elapsed. Update forces it to 1.1 so the stick is checked
        /// again on the very next frame.
        /// </summary>
        private double changeProgess;
        /// <summary>
        /// At 1 ms, any real frame pushes changeProgessShutdown past 1 at once: a 16.7 ms frame
        /// adds 16.7. The fade therefore steps once per Update frame, so its length depends on the
        /// frame rate.
        /// </summary>
        private TimeSpan changeSpanShutdown = TimeSpan.FromMilliseconds(1);
        private double changeProgessShutdown;
        /// <summary>
        /// Per instance, so the Intro video is queued only after the first completed fade. Later
        /// fades only queue the background music.
        /// </summary>
        private bool hasPlayedIntro;

        /// <summary>
        /// Last trial flag seen. loadStartUp uses it to add the Buy-Game row, and Update uses it
        /// for the sixth top-menu row. Update compares it with GameData every frame so the screen
        /// is rebuilt when the flag changes.
        /// </summary>
        private bool isPreviousTrial;

        public StartMenuDraw(Game game) : base(game) { }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// The framework calls this before the first Draw, and Draw depends on spriteBatch being
        /// set.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
        }

        /// <summary>
        /// Shutdown has no loader of its own. It keeps the Play screen's sprites and fades them
        /// out.
        /// </summary>
        private enum stateEnum
        {
            Startup,
            Play,
            Options,
            Shutdown,
            Unlockables,
            VolumeMusic,
            VolumeSFX
        }

        /// <summary>
        /// Puts the menu back on the top screen at row 1 and builds that screen for the given
        /// GameData. Setting isActive is left to the caller.
        /// </summary>
        public void start(GameData gameData)
        {
            currentState = stateEnum.Startup;
            myGameData = gameData;
            // Taken before loadDisplay because loadStartUp reads it to decide on the Buy-Game row.
            // Matching it here also keeps Update's trial check from rebuilding the screen again on
            // the first frame.
            isPreviousTrial = myGameData.isTrialMode;
            joyLocation = 1;
            loadDisplay();
        }

        /// <summary>
        /// Each frame, in order: a timed stick step that moves the cursor or changes a volume, a
        /// fade step while in Shutdown, then A or B handling. After those it runs the trial-flag
        /// check, which sits outside the isActive gate.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            // Both operands are plain bools, so the non-short-circuit & gives the same result as
            // &&. While a video override is set, the menu neither moves nor reacts to buttons.
            if (isActive & myGameData.isOverRideVideo == false)
            {
                //screen scrolling logic
                this.changeProgess += gameTime.ElapsedGameTime.TotalMilliseconds / this.changeSpan.TotalMilliseconds;
                if (this.changeProgess > 1)
                {
                    // Reset to zero rather than reduced by one, so the overshoot is dropped and
                    // the next step waits a full interval.
                    this.changeProgess = 0;
                    // With no direction held, nothing happens and progress stays at zero. A fresh
                    // press then acts on the next tick, up to 75 ms later.
                    if (myGamePad.joyLeftDirection != "X")
                    {
                        // Last top-menu row: 5 (Quit), or 6 (Buy-Game) in trial mode.
                        int maxItems = 5;
                        if (isPreviousTrial == true)
                        {
                            maxItems = 6;
                        }
                        if (currentState == stateEnum.Startup)
                        {
                            // "N" moves up, which lowers the row number, and queues "BLIP3". "S"
                            // moves down and queues "BLIP4".
                            if (myGamePad.joyLeftDirection == "N" & joyLocation > 1)
                            {
                                myGameData.mySFX.Add("BLIP3");
                                joyLocation--;
                                // Moves the cursor sprite to the new row, or rebuilds the whole
                                // screen on Unlockables.
                                updateJoyLocation();
                            }
                            else if (myGamePad.joyLeftDirection == "S" & joyLocation < maxItems)
                            {
                                myGameData.mySFX.Add("BLIP4");
                                joyLocation++;
                                updateJoyLocation();
                            }
                            else
                            {
                                // A held direction that cannot move, such as "N" on row 1 or a
                                // sideways push, sets progress past 1 so the next frame checks
                                // again. Turning from "E" to "S" then moves at once instead of
                                // waiting another 75 ms.
                                changeProgess = 1.1f;
                            }
                        }
                        else if (currentState == stateEnum.Play)
                        {
                            // Rows 2 to 5 are Overview, Easy, Normal and Hard. Row 1 is the Play
                            // title and cannot be reached.
                            if (myGamePad.joyLeftDirection == "N" & joyLocation > 2)
                            {
                                myGameData.mySFX.Add("BLIP3");
                                joyLocation--;
                                updateJoyLocation();
                            }
                            else if (myGamePad.joyLeftDirection == "S" & joyLocation < 5)
                            {
                                myGameData.mySFX.Add("BLIP4");
                                joyLocation++;
                                updateJoyLocation();
                            }
                            else
                            {
                                changeProgess = 1.1f;
                            }
                        }
                        else if (currentState == stateEnum.Unlockables)
                        {
                            // Rows 2 and 3 are the two unlockable entries. Each move rebuilds the
                            // full screen, because the preview picture depends on the row.
                            if (myGamePad.joyLeftDirection == "N" & joyLocation > 2)
                            {
                                myGameData.mySFX.Add("BLIP3");
                                joyLocation--;
                                updateJoyLocation();
                            }
                            else if (myGamePad.joyLeftDirection == "S" & joyLocation < 3)
                            {
                                myGameData.mySFX.Add("BLIP4");
                                joyLocation++;
                                updateJoyLocation();
                            }
                            else
                            {
                                changeProgess = 1.1f;
                            }
                        }
                        else if (currentState == stateEnum.Options)
                        {
                            // Rows 2 to 4 are the help videos, SFX volume and music volume.
                            if (myGamePad.joyLeftDirection == "N" & joyLocation > 2)
                            {
                                myGameData.mySFX.Add("BLIP3");
                                joyLocation--;
                                updateJoyLocation();
                            }
                            else if (myGamePad.joyLeftDirection == "S" & joyLocation < 4)
                            {
                                myGameData.mySFX.Add("BLIP4");
                                joyLocation++;
                                updateJoyLocation();
                            }
                            else
                            {
                                changeProgess = 1.1f;
                            }
                        }
                        else if (currentState == stateEnum.VolumeMusic)
                        {
                            // The volume screens use "W" and "E" instead of "N" and "S" and have
                            // no branch that forces a recheck. Holding a direction therefore steps
                            // 0.1 per tick: going from 0 to 1.0 takes 10 ticks, roughly 0.8 s.
                            if (myGamePad.joyLeftDirection == "W")
                            {
                                // Repeated float steps of 0.1 drift slightly, which getMusicVolume
                                // absorbs by rounding. The clamps keep the value between 0 and 20.
                                myGameData.myStartMenuData.musicVolume -= 0.1f;
                                if (myGameData.myStartMenuData.musicVolume < 0)
                                {
                                    myGameData.myStartMenuData.musicVolume = 0;
                                }
                                // holdMusicVolume is kept equal to musicVolume after every change.
                                // The SFX branch has no counterpart.
                                myGameData.myStartMenuData.holdMusicVolume = myGameData.myStartMenuData.musicVolume;
                                // Rebuilt so the digit sprites show the new value. The cursor and
                                // label come back at their fixed places.
                                myDisplayList.Clear();
                                loadDisplay();
                            }
                            else if (myGamePad.joyLeftDirection == "E")
                            {
                                myGameData.myStartMenuData.musicVolume += 0.1f;
                                if (myGameData.myStartMenuData.musicVolume > 20)
                                {
                                    myGameData.myStartMenuData.musicVolume = 20;
                                }
                                myGameData.myStartMenuData.holdMusicVolume = myGameData.myStartMenuData.musicVolume;
                                myDisplayList.Clear();
                                loadDisplay();
                            }
                        }
                        else if (currentState == stateEnum.VolumeSFX)
                        {
                            if (myGamePad.joyLeftDirection == "W")
                            {
                                // Every SFX step queues "SingleBeep", while music steps queue no
                                // sound.
                                myGameData.mySFX.Add("SingleBeep");
                                myGameData.myStartMenuData.sfxVolume -= 0.1f;
                                if (myGameData.myStartMenuData.sfxVolume < 0)
                                {
                                    myGameData.myStartMenuData.sfxVolume = 0;
                                }
                                myDisplayList.Clear();
                                loadDisplay();
                            }
                            else if (myGamePad.joyLeftDirection == "E")
                            {
                                myGameData.mySFX.Add("SingleBeep");
                                myGameData.myStartMenuData.sfxVolume += 0.1f;
                                if (myGameData.myStartMenuData.sfxVolume > 20)
                                {
                                    myGameData.myStartMenuData.sfxVolume = 20;
                                }
                                myDisplayList.Clear();
                                loadDisplay();
                            }
                        }
                    }
                }

                // Runs every frame while in Shutdown, regardless of the stick timer. It is reached
                // only while isActive is true, so it stops once the fade ends.
                if (currentState == stateEnum.Shutdown)
                {
                    shutdown(gameTime.ElapsedGameTime.TotalMilliseconds);
                }

                //menu select?
                if (myGamePad.padAPressed)
                {
                    // A beeps in every state. In Shutdown that beep is its only effect, because
                    // updateMenu's switch has no Shutdown case.
                    myGameData.mySFX.Add("SingleBeep");
                    if (currentState == stateEnum.VolumeMusic | currentState == stateEnum.VolumeSFX)
                    {
                        // Set when A is pressed on either volume screen, just before updateMenu
                        // returns to Options.
                        myGameData.loadType = "S";
                    }

                    // Unlockables handles A here instead of in updateMenu. A video starts only
                    // outside trial mode and only if the row's unlockable is found, the same test
                    // loadUnlockables uses to hide the LOCKED overlay.
                    if (currentState == stateEnum.Unlockables)
                    {
                        if (myGameData.isTrialMode == false)
                        {
                            if (joyLocation == 2 & myGameData.myStartMenuData.findUnlockable("WinGood"))
                            {
                                // Queues one video with order 1, isPaused true and music fade on.
                                // Setting isOverRideVideo stops both the input block above and
                                // Draw until something else clears it.
                                VideoData A = new VideoData();
                                A.videoName = "WinGood";
                                A.order = 1;
                                A.isPaused = true;
                                myGameData.isVideoFadeMusic = true;
                                myGameData.myVideoDataList.Add(A);
                                myGameData.isOverRideVideo = true;
                            }
                            else if (joyLocation == 3 & myGameData.myStartMenuData.findUnlockable("WinEvil"))
                            {
                                // Same request as the row-2 entry, for the other unlockable.
                                VideoData A = new VideoData();
                                A.videoName = "WinEvil";
                                A.order = 1;
                                A.isPaused = true;
                                myGameData.isVideoFadeMusic = true;
                                myGameData.myVideoDataList.Add(A);
                                myGameData.isOverRideVideo = true;
                            }
                        }
                    }
                    else
                    {
                        updateMenu();
                    }
                }
                else if (myGamePad.padBPressed & currentState != stateEnum.Shutdown)
                {
                    // B goes back to the Startup menu from Play, Options and Unlockables. In the
                    // volume menus and on Startup it does nothing except rebuild the list. During
                    // the Shutdown fade it does nothing, so the fading sprites are kept.
                    if (currentState == stateEnum.Play)
                    {
                        myGameData.mySFX.Add("SingleBeep");
                        currentState = stateEnum.Startup;
                        joyLocation = 1;
                    }
                    else if (currentState == stateEnum.Options)
                    {
                        myGameData.mySFX.Add("SingleBeep");
                        currentState = stateEnum.Startup;
                        joyLocation = 1;
                    }
                    else if (currentState == stateEnum.Unlockables)
                    {
                        myGameData.mySFX.Add("SingleBeep");
                        currentState = stateEnum.Startup;
                        joyLocation = 1;
                    }
                    myDisplayList.Clear();
                    loadDisplay();
                }
            }
            // Runs even while inactive or during a video. For example, if trial mode ends,
            // isPreviousTrial becomes false and the current screen is rebuilt. On the top menu the
            // Buy-Game row disappears, maxItems returns to 5, and the cursor goes back to row 1.
            if (isPreviousTrial != myGameData.isTrialMode)
            {
                isPreviousTrial = myGameData.isTrialMode;
                myDisplayList.Clear();
                joyLocation = 1;
                loadDisplay();
            }
            base.Update(gameTime);
        }

        /// <summary>
        /// Fades the whole screen by lowering each sprite's alpha by 4 per step. It goes 255, 251,
        /// ..., 7, then 3 after 63 steps, and the 64th step finds 3 and finishes, about 1.07 s at
        /// 60 frames per second.
        /// </summary>
        public void shutdown(double elapsedTime)
        {
            bool isDone = false;
            // The same timer pattern as the stick repeat, but with a 1 ms span, so normally one
            // step per frame.
            this.changeProgessShutdown += elapsedTime / this.changeSpanShutdown.TotalMilliseconds;
            if (this.changeProgessShutdown > 1)
            {
                this.changeProgessShutdown = 0;
                foreach (StartMenuDisplayData X in myDisplayList)
                {
                    // Alpha is a byte, and 3 - 4 would wrap around to 255. The guard stops at the
                    // last value above 5, so the sprites stay nearly invisible until the switch
                    // instead of flashing back.
                    if (X.myColor.A > 5)
                    {
                        X.myColor.A -= 4;
                    }
                    else
                    {
                        // Every loader creates sprites at alpha 255, so they all cross this line
                        // on the same step.
                        isDone = true;
                    }
                }
            }
            // Clearing isActive ends Update's gated block, so shutdown is not called again.
            // currentState stays Shutdown until start() resets it.
            if (isDone == true)
            {
                myGameData.currentStateState = GameData.currentState.Exit;
                isActive = false;
                // Background music is queued before the intro. playOpeningMovie then turns off
                // isVideoFadeMusic for the Intro video.
                myGameData.myMusic.Add("Background");
                playOpeningMovie();
            }
        }

        public void startUp(double elapsedTime)
        {
            bool isDone = false;
            this.changeProgessShutdown += elapsedTime / this.changeSpanShutdown.TotalMilliseconds;
            if (this.changeProgessShutdown > 1)
            {
                this.changeProgessShutdown = 0;
                foreach (StartMenuDisplayData X in myDisplayList)
                {
                    if (X.myColor.A > 255)
                    {
                        X.myColor.A -= 4;
                    }
                    else
                    {
                        isDone = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles an A press for every screen except Unlockables. Entering a submenu sets the row
        /// to 2, the first item under the title, and rebuilds the list. Video, quit and purchase
        /// choices leave the state and list as they are.
        /// </summary>
        public void updateMenu()
        {
            switch (currentState)
            {
                case stateEnum.Startup:

                    if (joyLocation == 1)
                    {
                        currentState = stateEnum.Play;
                        this.joyLocation = 2;//first item
                        myDisplayList.Clear();
                        loadDisplay();
                    }
                    else if (joyLocation == 2)
                    {
                        currentState = stateEnum.Options;
                        this.joyLocation = 2;//first item
                        myDisplayList.Clear();
                        loadDisplay();
                    }
                    else if (joyLocation == 3)
                    {
                        currentState = stateEnum.Unlockables;
                        this.joyLocation = 2;//first item
                        myDisplayList.Clear();
                        loadDisplay();
                    }
                    else if (joyLocation == 4)
                    {
                        // Credits is queued paused and does not touch isVideoFadeMusic, so that
                        // flag keeps whatever value it last had.
                        VideoData A = new VideoData();
                        A.videoName = "Credits";
                        A.order = 1;
                        A.isPaused = true;
                        myGameData.myVideoDataList.Add(A);
                        myGameData.isOverRideVideo = true;
                    }
                    else if (joyLocation == 5)
                    {
                        // Only the shared main state changes here. The menu itself stays active
                        // and keeps its screen.
                        myGameData.mainGameState = GameData.mainState.Quit;
                    }
                    else if (joyLocation == 6)
                    {
                        // Row 6 exists only in trial mode. The marketplace opens only for a
                        // signed-in gamer on this controller who may buy content.
                        if (canPlayerMakePurchase())
                        {
                            Guide.ShowMarketplace(myGamePad.myPlayer);
                        }
                    }

                    break;
                case stateEnum.Play:
                    if (joyLocation == 2)
                    {
                        // Unlike the other menu videos, Overview is queued with isPaused false and
                        // turns music fading on.
                        VideoData A = new VideoData();
                        A.videoName = "FullOverview";
                        A.order = 1;
                        A.isPaused = false;
                        myGameData.myVideoDataList.Add(A);
                        myGameData.isVideoFadeMusic = true;
                        myGameData.isOverRideVideo = true;
                    }
                    else if (joyLocation == 3)
                    {
                        // The list is not cleared, so the Shutdown fade acts on the Play screen's
                        // sprites. Each difficulty row differs only in the difficulty it stores.
                        myGameData.difficulySetting = GameData.difficultySettingEnum.Easy;
                        currentState = stateEnum.Shutdown;
                        this.joyLocation = 1;//first item
                    }
                    else if (joyLocation == 4)
                    {
                        myGameData.difficulySetting = GameData.difficultySettingEnum.Normal;
                        currentState = stateEnum.Shutdown;
                        this.joyLocation = 1;//first item
                    }
                    else if (joyLocation == 5)
                    {
                        myGameData.difficulySetting = GameData.difficultySettingEnum.Hard;
                        currentState = stateEnum.Shutdown;
                        this.joyLocation = 1;//first item
                    }
                    break;
                case stateEnum.Options:
                    if (joyLocation == 2)
                    {

                        
                        // Row 2 queues three videos in one press, numbered by order 1, 2 and 3,
                        // then sets the override once.
                        VideoData A = new VideoData();
                        A.videoName = "Basics";
                        A.order = 1;
                        A.isPaused = true;
                        myGameData.myVideoDataList.Add(A);

                        A = new VideoData();
                        A.videoName = "Turns";
                        A.order = 2;
                        A.isPaused = true;
                        myGameData.myVideoDataList.Add(A);

                        A = new VideoData();
                        A.videoName = "Cheats";
                        A.order = 3;
                        A.isPaused = true;
                        myGameData.myVideoDataList.Add(A);

                        myGameData.isOverRideVideo = true;
                    }
                    // A plain if rather than else-if. Row 2 cannot also be 3 or 4, so only one
                    // branch ever runs.
                    if (joyLocation == 3)
                    {
                        // Row 1 is stored, but the volume screens ignore joyLocation: Update uses
                        // only "W" and "E" there, and loadSFX places the cursor at a fixed y.
                        currentState = stateEnum.VolumeSFX;
                        this.joyLocation = 1;//first item
                        myDisplayList.Clear();
                        loadDisplay();
                    }
                    else if (joyLocation == 4)
                    {
                        currentState = stateEnum.VolumeMusic;
                        this.joyLocation = 1;//first item
                        myDisplayList.Clear();
                        loadDisplay();
                    }
                    break;
                // Leaving either volume screen returns to Options with the cursor on row 2, not on
                // the volume row that was picked.
                case stateEnum.VolumeMusic:
                    currentState = stateEnum.Options;
                    this.joyLocation = 2;//first item
                    myDisplayList.Clear();
                    loadDisplay();
                    break;
                case stateEnum.VolumeSFX:
                    currentState = stateEnum.Options;
                    this.joyLocation = 2;//first item
                    myDisplayList.Clear();
                    loadDisplay();
                    break;
            }
        }

        /// <summary>
        /// Queued only once per instance, unpaused and without music fading.
        /// </summary>
        public void playOpeningMovie()
        {
            if (hasPlayedIntro == false)
            {
                hasPlayedIntro = true;
                myGameData.isVideoFadeMusic = false;
                VideoData A = new VideoData();
                A.videoName = "Intro";
                A.order = 1;
                A.isPaused = false;
                myGameData.myVideoDataList.Add(A);
                myGameData.isOverRideVideo = true;
            }
        }

        /// <summary>
        /// A gamer who is not signed in on myPlayer's controller (null), or one without the
        /// content-purchase privilege, gets false.
        /// </summary>
        public bool canPlayerMakePurchase()
        {
            SignedInGamer g = Gamer.SignedInGamers[myGamePad.myPlayer];
            if (g == null || !g.Privileges.AllowPurchaseContent)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Example: row 3 gives y = 45 * 2 = 90, so the cursor moves to y 285, 12 pixels above the
        /// third item's y of 297.
        /// </summary>
        public void updateJoyLocation()
        {
            int y = (45 * (joyLocation - 1));

            // Unlockables is rebuilt instead of moved, because the preview image, lock overlay and
            // Select prompt all depend on the row.
            if (currentState == stateEnum.Unlockables)
            {
                myDisplayList.Clear();
                loadUnlockables();
            }
            else
            {
                foreach (StartMenuDisplayData A in myDisplayList)
                {
                    // Each loader adds exactly one "Shape-1" sprite, so this moves only the
                    // cursor.
                    if (A.baseImageName == "Shape-1")
                    {
                        // The cursor keeps the x its menu built it at: 570, or 590 in submenus.
                        A.myPosition = new Vector2(A.myPosition.X, 195 + y);
                    }
                }
            }
        }


        #region LoadDisplaylist
        /// <summary>
        /// Top menu layout: items at x 600 and y = 207 + 45 * (row - 1), giving Play 207,
        /// Options-Help 252, Unlockables 297, Credits 342, Quit 387 and Buy-Game 432. The cursor
        /// starts at y 195 to match row 1.
        /// </summary>
        private void loadStartUp()
        {
            StartMenuDisplayData A = new StartMenuDisplayData();
            A.baseImageName = "MenuBackground";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(0, 0);
            A.myTextureMapName = "StartMenu";
            // Every sprite uses the same "StartMenu" texture map. Its clip rectangle is looked up
            // by the same name stored in baseImageName and lastImage, so the name must match an
            // entry in that map.
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.05f;
            this.myDisplayList.Add(A);
            
            //character
            A = new StartMenuDisplayData();
            A.baseImageName = "AmayaLookLeft";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(150, 70);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            int intervalY =45;

            A = new StartMenuDisplayData();
            A.baseImageName = "Play";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(600, 207);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Options-Help";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(600, 207 + intervalY);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Unlockables";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(600, 207 + (intervalY*2));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Credits";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(600, 207 + (intervalY * 3));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            // Buy-Game is placed at row 6 (intervalY * 5) below Quit at row 5, even though it is
            // added first. Positions, not list order, set the layout.
            if(isPreviousTrial)
            {
                A = new StartMenuDisplayData();
                A.baseImageName = "Buy-Game";
                A.lastImage = A.baseImageName;
                A.myPosition = new Vector2(600, 207 + (intervalY * 5));
                A.myTextureMapName = "StartMenu";
                A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
                A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
                A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
                A.order = 0.1f;
                this.myDisplayList.Add(A);
            }

            A = new StartMenuDisplayData();
            A.baseImageName = "Quit";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(600, 207 + (intervalY * 4));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Shape-1";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(570, 195);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            // The cursor's order of 0.08 sits between the background at 0.05 and the text at 0.1.
            A.order = 0.08f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Select";
            A.lastImage = A.baseImageName;
            // Select prompt at the bottom right. Submenus also add Back at x 450.
            A.myPosition = new Vector2(839, 565);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.12f;
            this.myDisplayList.Add(A);
        }

        /// <summary>
        /// Play screen: the title stays at x 600 on row 1, and the four choices sit at x 620 on
        /// rows 2 to 5. The cursor starts at y 240 (195 + 45), matching row 2, which updateMenu
        /// sets.
        /// </summary>
        private void loadPlay()
        {
            StartMenuDisplayData A = new StartMenuDisplayData();
            A.baseImageName = "MenuBackground";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(0, 0);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.05f;
            this.myDisplayList.Add(A);

            //character
            A = new StartMenuDisplayData();
            A.baseImageName = "AmayaLookLeft";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(150, 70);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            int intervalY = 45;

            A = new StartMenuDisplayData();
            A.baseImageName = "Play";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(600, 207);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Overview";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Easy";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY * 2));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Normal";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY * 3));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Hard";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY * 4));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Shape-1";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(590, 195 + (intervalY));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.08f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Back";
            A.lastImage = A.baseImageName;
            // Back prompt. B on this screen returns to the top menu.
            A.myPosition = new Vector2(450, 565);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.12f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Select";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(839, 565);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.12f;
            this.myDisplayList.Add(A);
        }

        /// <summary>
        /// Builds the Unlockables screen for the current row. It runs again on every cursor move,
        /// because the preview and lock state follow joyLocation.
        /// </summary>
        private void loadUnlockables()
        {
            bool isUnlock = false;
            // Only rows 2 and 3 are checked. Any other row leaves isUnlock false, so the screen
            // shows as locked.
            if (joyLocation == 2)
            {
                isUnlock = myGameData.myStartMenuData.findUnlockable("WinGood");
            }
            else if (joyLocation == 3)
            {
                isUnlock = myGameData.myStartMenuData.findUnlockable("WinEvil");
            }

            // Trial mode always shows the LOCKED overlay, matching Update, which ignores A on this
            // screen in trial mode.
            if(myGameData.isTrialMode == true)
            {
                isUnlock = false;
            }

            StartMenuDisplayData A = new StartMenuDisplayData();
            A.baseImageName = "MenuBackground";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(0, 0);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.05f;
            this.myDisplayList.Add(A);

            //character
            A = new StartMenuDisplayData();
            A.baseImageName = "AmayaLookDown";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(150, 70);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            // The preview name is set only for rows 2 and 3. On any other row baseImageName keeps
            // StartMenuDisplayData's default.
            if (joyLocation == 2)
            {
                A.baseImageName = "V-Good";
            }
            else if (joyLocation == 3)
            {
                A.baseImageName = "V-Evil";
            }
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(150, 250);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.11f;
            this.myDisplayList.Add(A);

            // Locked rows get the LOCKED and LockedShape overlays. Unlocked rows get the Select
            // prompt instead, so Select appears only when A would start a video.
            if (isUnlock == false)
            {
                A = new StartMenuDisplayData();
                A.baseImageName = "LOCKED";
                A.lastImage = A.baseImageName;
                A.myPosition = new Vector2(250, 260);
                A.myTextureMapName = "StartMenu";
                A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
                A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
                A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
                A.order = 0.12f;
                this.myDisplayList.Add(A);

                A = new StartMenuDisplayData();
                A.baseImageName = "LockedShape";
                A.lastImage = A.baseImageName;
                A.myPosition = new Vector2(410, 360);
                A.myTextureMapName = "StartMenu";
                A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
                A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
                A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
                A.order = 0.13f;
                this.myDisplayList.Add(A);
            }
            else
            {
                A = new StartMenuDisplayData();
                A.baseImageName = "Select";
                A.lastImage = A.baseImageName;
                A.myPosition = new Vector2(839, 565);
                A.myTextureMapName = "StartMenu";
                A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
                A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
                A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
                A.order = 0.12f;
                this.myDisplayList.Add(A);
            }

            int intervalY = 45;

            A = new StartMenuDisplayData();
            A.baseImageName = "Unlockables";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(600, 207);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Victory-Good";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Victory-Evil";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY * 2));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            // Row 2 gives y = 45, so the cursor sits at y 240 beside Victory-Good at 252. Row 3
            // gives 285 beside Victory-Evil at 297.
            int y = (intervalY * (joyLocation - 1));

            A = new StartMenuDisplayData();
            A.baseImageName = "Shape-1";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(590, 195 + y);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.08f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Back";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(450, 565);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.12f;
            this.myDisplayList.Add(A);

        }

        /// <summary>
        /// Options screen: the title is on row 1, and How-Do-I-Play, SFX-Volume and Music-Volume
        /// are on rows 2 to 4 at y 252, 297 and 342. Each volume number is drawn at x 900 on its
        /// label's row.
        /// </summary>
        private void loadOptions()
        {
            StartMenuDisplayData A = new StartMenuDisplayData();
            A.baseImageName = "MenuBackground";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(0, 0);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.05f;
            this.myDisplayList.Add(A);

            //character
            A = new StartMenuDisplayData();
            A.baseImageName = "AmayaLookLeft";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(150, 70);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            int intervalY = 45;

            A = new StartMenuDisplayData();
            A.baseImageName = "Options-Help";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(600, 207);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "How-Do-I-Play_";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "SFX-Volume";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY * 2));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Music-Volume";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY * 3));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Shape-1";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(590, 195 + (intervalY));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.08f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Back";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(450, 565);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.12f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Select";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(839, 565);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.12f;
            this.myDisplayList.Add(A);

            // Both readouts appear on Options. For example, a music volume of 0.5 shows as "50" at
            // y 342, and an SFX volume of 1.0 shows as "100" at y 297.
            drawNumberRaw(getMusicVolume(), 900, 207 + (intervalY * 3));
            drawNumberRaw(getSFXVolume(), 900, 207 + (intervalY * 2));
        }

        /// <summary>
        /// Music volume screen: only the Music-Volume label at its Options position (y 342), the
        /// cursor at y 330 and the number. It has a Select prompt but no Back prompt.
        /// </summary>
        private void loadMusic()
        {
            StartMenuDisplayData A = new StartMenuDisplayData();
            A.baseImageName = "MenuBackground";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(0, 0);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.05f;
            this.myDisplayList.Add(A);

            //character
            A = new StartMenuDisplayData();
            A.baseImageName = "AmayaLookLeft";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(150, 70);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            int intervalY = 45;

            A = new StartMenuDisplayData();
            A.baseImageName = "Music-Volume";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY * 3));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Shape-1";
            A.lastImage = A.baseImageName;
            // Fixed at row 4 (195 + 45 * 3 = 330). Update's volume branch never moves it.
            A.myPosition = new Vector2(590, 195 + (intervalY * 3));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.08f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Select";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(839, 565);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.12f;
            this.myDisplayList.Add(A);

            drawNumberRaw(getMusicVolume(), 900, 207 + (intervalY * 3));
        }

        /// <summary>
        /// SFX volume screen, laid out like the music screen but on row 3: the label at y 297, the
        /// cursor at y 285 and the number at x 900.
        /// </summary>
        private void loadSFX()
        {
            StartMenuDisplayData A = new StartMenuDisplayData();
            A.baseImageName = "MenuBackground";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(0, 0);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.05f;
            this.myDisplayList.Add(A);

            //character
            A = new StartMenuDisplayData();
            A.baseImageName = "AmayaLookLeft";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(150, 70);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            int intervalY = 45;

            A = new StartMenuDisplayData();
            A.baseImageName = "SFX-Volume";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(620, 207 + (intervalY * 2));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.1f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Shape-1";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(590, 195 + (intervalY * 2));
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.08f;
            this.myDisplayList.Add(A);

            A = new StartMenuDisplayData();
            A.baseImageName = "Select";
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(839, 565);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.12f;
            this.myDisplayList.Add(A);

            drawNumberRaw(getSFXVolume(), 900, 207 + (intervalY * 2));
        }

        /// <summary>
        /// Draws an integer as one sprite per decimal digit, each looked up in the StartMenu map by
        /// its character. After each digit, x advances by that digit's clip width minus 1, so
        /// neighbouring digits overlap by one pixel. Example: 120 places "1" at 900, "2" at 900 +
        /// width("1") - 1, and "0" after that.
        /// </summary>
        private void drawNumberRaw(int amount, float startX, float y)
        {
            char[] charArray = amount.ToString().ToCharArray();
            string processImage = "";
            float x = startX;

            for (int i = 0; i < charArray.Length; i++)
            {
                processImage = charArray[i].ToString();
                drawNumber(processImage, x, y);
                // The same name lookup drawNumber just did, used here only for the width.
                x += (myGameData.getRect(processImage, "StartMenu").Width - 1);
            }
        }

        /// <summary>
        /// Volume in 0.1 steps is shown multiplied by 100, rounded to the nearest whole number,
        /// so a float just under a step still shows the step.
        /// </summary>
        private int getMusicVolume()
        {
            float volume = myGameData.myStartMenuData.musicVolume;
            volume = volume * 100;
            return (int)Math.Round(volume);
        }

        /// <summary>
        /// Same scaling as the music readout. For example, 1.2 gives 120 and 0 gives 0, so a
        /// negative sign never appears, because Update clamps at 0.
        /// </summary>
        private int getSFXVolume()
        {
            float volume = myGameData.myStartMenuData.sfxVolume;
            volume = volume * 100;
            return (int)Math.Round(volume);
        }

        /// <summary>
        /// Digits use order 0.13, the highest value in the menu, so they are placed above
        /// everything else.
        /// </summary>
        private void drawNumber(string number, float x, float y)
        {
            StartMenuDisplayData A = new StartMenuDisplayData();
            A.baseImageName = number;
            A.lastImage = A.baseImageName;
            A.myPosition = new Vector2(x, y);
            A.myTextureMapName = "StartMenu";
            A.myTextureMap = myGameData.getTextureMap(A.myTextureMapName);
            A.mySpriteClipRectangle = myGameData.getRect(A.lastImage, A.myTextureMapName);
            A.myColor = new Microsoft.Xna.Framework.Graphics.Color(255, 255, 255, 255);
            A.order = 0.13f;
            this.myDisplayList.Add(A);
        }

        /// <summary>
        /// Calls the loader for the current state. Shutdown has no branch, so calling this in
        /// Shutdown adds nothing.
        /// </summary>
        private void loadDisplay()
        {
            if (currentState == stateEnum.Startup)
            {
                loadStartUp();
            }
            else if (currentState == stateEnum.Play)
            {
                loadPlay();
            }
            else if (currentState == stateEnum.Unlockables)
            {
                loadUnlockables();
            }
            else if (currentState == stateEnum.Options)
            {
                loadOptions();
            }
            else if (currentState == stateEnum.VolumeMusic)
            {
                loadMusic();
            }
            else if (currentState == stateEnum.VolumeSFX)
            {
                loadSFX();
            }
        }
        #endregion

        /// <summary>
        /// Uses the same gate as Update, so during a video or while inactive the menu draws nothing
        /// and leaves the screen to other components.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            if (isActive & myGameData.isOverRideVideo == false)
            {
                // FrontToBack sorts sprites by their order depth, so the background (0.05) is
                // drawn before the cursor (0.08), the text (0.1), the prompts (0.12) and the
                // digits (0.13). AlphaBlend lets the lowered color alpha fade each sprite during
                // Shutdown.
                this.spriteBatch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.FrontToBack, SaveStateMode.None);

                foreach (StartMenuDisplayData A in this.myDisplayList)
                {
                    if (A.myPosition.X >= 0 & A.myPosition.X <= 1280)//do not print off screen
                    {
                        // Each record carries its own texture map, clip rectangle, tint, rotation,
                        // origin, scale, effects and order, so Draw needs no knowledge of the
                        // current screen.
                        spriteBatch.Draw(A.myTextureMap,
                            A.myPosition,
                            A.mySpriteClipRectangle,
                            A.myColor,
                            A.rotation,
                            A.origin,
                            A.scale,
                            A.spriteEffect,
                            A.order);
                    }
                }
                this.spriteBatch.End();
            }
        }
    }
}

/*
 * Runs the game's top-level loop. It builds the screen components and loads audio, textures and
 * videos into the shared GameData. Each frame it reads the gamepad, handles save and load
 * requests, picks the active screen from GameData's state fields, plays queued sounds and fades
 * the music. The screens share state with this class through myGameControl.myGameData: they set
 * mainGameState with currentStateState Initialize, set loadType, and fill the sound and video
 * queues, and Update reacts on the next frame. Storage and message boxes use Guide's asynchronous
 * calls, whose callbacks FindStorageDevice and updateError finish the work and reset the flags
 * that stop a second request from starting.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;



namespace PlayBlockSelect
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Created in the constructor so the preferred 1280 by 720 back buffer is set before the
        /// graphics device exists.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Created in LoadContent, once GraphicsDevice is available.
        /// </summary>
        SpriteBatch spriteBatch;

        /// <summary>
        /// Screen components. Each one is added to Components so the game runs it alongside this
        /// class, and the state dispatch in Update turns it on and off through its isActive flag.
        /// </summary>
        BoxSelectDraw myBoxSelectDraw;
        CompanyDetailsDraw myCompanyDetailsDraw;
        OrganizeDraw myOrganizeDraw;
        TurnDraw myTurnDraw;
        ExpandBizDraw myExpandBizDraw;
        VideoPlusDraw myVideoPlusDraw;
        StatusUpdateDraw myStatusUpdateDraw;
        FinalScoreDraw myFinalScoreDraw;
        StartMenuDraw myStartMenuDraw;

        /// <summary>
        /// Pending dialog code: 0 none, 1 no storage device, 2 save failed, 3 load failed, 4
        /// controller disconnected, 5 saves disabled, 10 pause menu. currentErrorDisplay shows the
        /// box for it and updateError clears it.
        /// </summary>
        int currentError = 0;
        Texture2D myError;
        /// <summary>
        /// True only until the first Update queues the OpenTitle video.
        /// </summary>
        bool isStarting = true;
        /// <summary>
        /// Set by updateError after a declined device, a failed save or error 5. While it is true,
        /// SaveGame and LoadGame leave storage alone.
        /// </summary>
        bool disableSaves;

        Vector2 myVector = Vector2.Zero;
        /// <summary>
        /// A single GamePadControl handed to all nine screens and filled once per frame by
        /// gamePadEvents, so every screen reads the same input snapshot.
        /// </summary>
        public GamePadControl myGamePad = new GamePadControl();
        /// <summary>
        /// Holds myGameData, the state that this class and the screens both read and write.
        /// </summary>
        public GameControl myGameControl = new GameControl();

        /// <summary>
        /// Left at its default, PlayerIndex.One, until gamePadEvents sees A pressed on some pad.
        /// Message boxes, vibration and input all use this index.
        /// </summary>
        PlayerIndex myPlayer;

        /// <summary>
        /// The engine, banks and categories are built in Initialize. Update plays queued cues from
        /// the two sound banks and calls audioEngine.Update every frame.
        /// </summary>
        AudioEngine audioEngine;
        WaveBank waveBank;
        SoundBank soundBank;
        /// <summary>
        /// The sound-effect cue started most recently; it is only used to start the cue.
        /// </summary>
        Cue engineSound;

        WaveBank waveBankMusic;
        SoundBank soundBankMusic;
        /// <summary>
        /// The music cue started most recently. Update checks IsStopped on it to start Background
        /// music again, so it must be set before the first frame outside the start menu.
        /// </summary>
        Cue engineSoundMusic;

        /// <summary>
        /// Volume groups named in the audio project. Update sets them every frame from the sfx and
        /// music volumes in myStartMenuData.
        /// </summary>
        AudioCategory defaultCategory;
        AudioCategory musicCategory;

        bool isGamePaused = false;
        private bool foundPlayer = false;
        private bool foundStorage = false;

        private bool isPlayedFirstAnimation = false;
        /// <summary>
        /// Set when a load or save begins and cleared by SaveGame, LoadGame, FindStorageDevice or
        /// updateError. While it is true, Update starts no new storage request, so the asynchronous
        /// selector is not opened twice.
        /// </summary>
        public bool isStorageOperationPending = false;

        /// <summary>
        /// Chosen through the Guide selector and kept for later saves and loads. updateError sets
        /// it back to null so the next load opens the selector again.
        /// </summary>
        StorageDevice storageDevice;
        /// <summary>
        /// Path of the texture held under the key EventCurrent. It starts at the same path
        /// LoadContent loads, so Update reloads only when GameData names a different event.
        /// </summary>
        private string currentEventLoaded = "Images/Events/Event50";



        /// <summary>
        /// Builds and registers every screen, hands each one the shared gamepad, and adds
        /// GamerServicesComponent, which the Guide storage and message-box calls in this class
        /// need.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            // These are only preferences; they take effect when the device is created.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;

            myBoxSelectDraw = new BoxSelectDraw(this);
            Components.Add(myBoxSelectDraw);

            myCompanyDetailsDraw = new CompanyDetailsDraw(this);
            Components.Add(myCompanyDetailsDraw);

            myOrganizeDraw = new OrganizeDraw(this);
            Components.Add(myOrganizeDraw);

            myTurnDraw = new TurnDraw(this);
            Components.Add(myTurnDraw);

            myExpandBizDraw = new ExpandBizDraw(this);
            Components.Add(myExpandBizDraw);

            myVideoPlusDraw = new VideoPlusDraw(this);
            Components.Add(myVideoPlusDraw);

            myStatusUpdateDraw = new StatusUpdateDraw(this);
            Components.Add(myStatusUpdateDraw);

            // FinalScore and StartMenu are created here but added after the other screens,
            // StartMenu first, so they sit at the end of the component list.
            myFinalScoreDraw = new FinalScoreDraw(this);

            myStartMenuDraw = new StartMenuDraw(this);

            Components.Add(myStartMenuDraw);
            Components.Add(myFinalScoreDraw);

            // Every screen reads input through this one object, which gamePadEvents refreshes each
            // frame.
            myBoxSelectDraw.myGamePad = myGamePad;
            myOrganizeDraw.myGamePad = myGamePad;
            myCompanyDetailsDraw.myGamePad = myGamePad;
            myTurnDraw.myGamePad = myGamePad;
            myExpandBizDraw.myGamePad = myGamePad;
            myVideoPlusDraw.myGamePad = myGamePad;
            myStatusUpdateDraw.myGamePad = myGamePad;
            myFinalScoreDraw.myGamePad = myGamePad;
            myStartMenuDraw.myGamePad = myGamePad;

            //Add Gamer Services for finding live storage devices and gamepad control detection
            Components.Add(new GamerServicesComponent(this));

            // myPlayer still holds its default PlayerIndex.One here, so the first pad state comes
            // from that pad.
            myGamePad.initiate(GamePad.GetState(myPlayer));

        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            IsMouseVisible = true;
            myGameControl.initialize();
            // The audio files are opened by path rather than through Content.Load, so the .xgs,
            // .xwb and .xsb files must exist at these locations under Content.
            audioEngine = new AudioEngine("Content\\Audio\\FRBUSFX.xgs");
            waveBank = new WaveBank(audioEngine, @"Content\Audio\Wave Bank.xwb");
            soundBank = new SoundBank(audioEngine, @"Content\Audio\Sound Bank.xsb");

            waveBankMusic = new WaveBank(audioEngine, @"Content\Audio\MusicWaveBank.xwb");
            soundBankMusic = new SoundBank(audioEngine, @"Content\Audio\MusicSoundBank.xsb");

            // Queues the first music cue. The first Update starts it, which also sets
            // engineSoundMusic before Update's restart check reads IsStopped on it.
            myGameControl.myGameData.myMusic.Add("AgainstAllOdds");

            // Update sets the volume of these two categories every frame.
            musicCategory = audioEngine.GetCategory("Music");
            defaultCategory = audioEngine.GetCategory("Default");
            
            // base.Initialize initializes the components and then calls LoadContent, so the audio
            // objects above exist before any content or screen is loaded.
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            DateTime myTempLoad = System.DateTime.Now;
            spriteBatch = new SpriteBatch(GraphicsDevice);

             // Textures are stored in GameData under the names the screens look them up by.
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/BackgroundBlue"), "BackgroundBlue", 0);
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/BackgroundRed"), "BackgroundRed", 0);
             // badMap receives BackgroundBlue again. ContentManager returns its cached instance
             // for an asset name it has already loaded.
             myGameControl.myGameData.badMap = Content.Load<Texture2D>("Images/BackgroundBlue");
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/NumberButtons"), "NumberButtons", 0);            
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/RandomChoice"), "RandomChoice", 0);
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/SmallChars"), "SmallChars", 0);
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/Cheating"), "Cheating", 0);
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/RevenueBackground"), "RevenueBackground", 0);
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/CompanyDetails"), "CompanyDetails", 0);
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/CompanyListBackground"), "CompanyListBackground", 0);
             myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/FinalGrade"), "FinalGrade", 0);

	         myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/StartMenu"), "StartMenu", 0);
            
            myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/Organize"), "Organize", 0);          
            myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/Library"), "Library", 0);
           
            myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/Turns"), "Turns", 0);

            myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/Event1StartUp"), "Event1StartUp", 0);
            
            myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/CompanyExpand"), "CompanyExpand", 0);
            myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/CompanyDetailsBackground"), "CompanyDetailsBackground", 0);
            // The event picture lives under the fixed key EventCurrent and starts as Event50 to
            // match the currentEventLoaded field. Update replaces the texture under this key when
            // GameData's event path changes.
            myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/Events/Event50"), "EventCurrent", 0);

            myError = myGameControl.myGameData.getTextureMap("errorA");
            myGameControl.myGameData.addTextureMap(Content.Load<Texture2D>("Images/StatusUpdate"), "StatusUpdate", 0);
           
            //Videos
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/AmayaDead"), "AmayaDead", 0);
            // Videos are registered by name. VideoData entries in myVideoDataList refer to them by
            // these names, such as OpenTitle and BoxSpin, which Update queues.
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/ErinDead"), "ErinDead", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/NiaDead"), "NiaDead", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/WillDead"), "WillDead", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/PradeepDead"), "PradeepDead", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/TakumiDead"), "TakumiDead", 0);

            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/AmayaHurt"), "AmayaHurt", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/ErinHurt"), "ErinHurt", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/NiaHurt"), "NiaHurt", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/WillHurt"), "WillHurt", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/PradeepHurt"), "PradeepHurt", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/TakumiHurt"), "TakumiHurt", 0);

            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/CostCheat1"), "CostCheat1", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/CostCheat2"), "CostCheat2", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/CostCheat3"), "CostCheat3", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/CostCheat4"), "CostCheat4", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/CostCheat5"), "CostCheat5", 0);

            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/RevenueCheat1"), "RevenueCheat1", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/RevenueCheat2"), "RevenueCheat2", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/RevenueCheat3"), "RevenueCheat3", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/RevenueCheat4"), "RevenueCheat4", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/RevenueCheat5"), "RevenueCheat5", 0);

            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/YouLose"), "YouLose", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Ad_BeFoogled"), "Ad_BeFoogled", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Ad_Erron"), "Ad_Erron", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Ad_FEAR-News-Network"), "Ad_FEAR-News-Network", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Ad_Cheapy-Mart"), "Ad_Cheapy-Mart", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Ad_Von-Burger"), "Ad_Von-Burger", 0);
            
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Ad_NCI"), "Ad_NCI", 0);
            // Queued by the first Update as the opening override video.
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/OpenTitle"), "OpenTitle", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Credits"), "Credits", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Basics"), "Basics", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Cheats"), "Cheats", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Turns"), "Turns", 0);

            // Queued by Update when a trial game quits, before the game exits.
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/BoxSpin"), "BoxSpin", 0);

            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/Intro"), "Intro", 0);

            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/WinGood"), "WinGood", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/WinEvil"), "WinEvil", 0);
            myGameControl.myGameData.addVideoMap(Content.Load<Video>("Video/FullOverview"), "FullOverview", 0);

            // Runs only after every video above has been registered.
            myVideoPlusDraw.initializeVideoPlayer();
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Callback of the storage selector opened in Update, run when the selector closes. The
        /// state object is the request string passed in Update, saveRequest or loadRequest, and it
        /// picks which operation runs once a device is known. If no device was chosen, it raises
        /// error 1 and clears the pending flag.
        /// </summary>
        private void FindStorageDevice(IAsyncResult result)
        {
            if (storageDevice == null)
            {
                // EndShowStorageDeviceSelector returns null when the player closes the selector
                // without choosing a device, which leads to error 1 below.
                storageDevice = Guide.EndShowStorageDeviceSelector(result);
            }

            if (storageDevice != null)
            {
                if (result.AsyncState.ToString() == "saveRequest")
                {
                    SaveGame();
                }
                else if (result.AsyncState.ToString() == "loadRequest")
                {
                    LoadGame();
                }
                // SaveGame and LoadGame clear isStorageOperationPending themselves.
                return;
            }

            currentError = 1;
            isStorageOperationPending = false;
        }

        /// <summary>
        /// Writes myStartMenuData as XML to save0001.sav in the PlayBlockSelect container,
        /// replacing any earlier file, and needs storageDevice to be set. An exception while
        /// opening or writing sets error 2. With saves disabled, it only raises error 5. In every
        /// path the pending flag is cleared.
        /// </summary>
        private void SaveGame()
        {
            if (disableSaves == false)
            {

                // loadType is reset to X first so that Update stops seeing the S request and does
                // not start a second save.
                myGameControl.myGameData.loadType = "X";
                //Opens a container from the device that holds our save game
                try
                {
                    // The stream and the container are closed even when the write fails.
                    using (StorageContainer container = storageDevice.OpenContainer("PlayBlockSelect"))
                    {
                        //Creates the save file in the container's folder, replacing any existing one
                        string filename = Path.Combine(container.Path, "save0001.sav");
                        using (FileStream stream = File.Open(filename, FileMode.Create))
                        {
                            //Set an XMLSerializer object to the start menu settings class
                            XmlSerializer serializer = new XmlSerializer(typeof(StartMenuData));

                            //Serializes and writes our save game data to the xbox file
                            //using the file stream we established
                            serializer.Serialize(stream, myGameControl.myGameData.myStartMenuData);
                        }
                    }
                }
                catch
                {
                    // Error 2 shows the device-removed box, after which updateError disables
                    // saves.
                    currentError = 2;
                }

                //Makes certain that there is no longer a storage operation pending,
                //since we just finished reading/writing our file.
                isStorageOperationPending = false;
            } //end if disablesaves
            else
            {
                // Error 5 warns that this session does not save; updateError then sets loadType to
                // X.
                isStorageOperationPending = false;
                currentError = 5;
            }
        }

        /// <summary>
        /// Reads save0001.sav back into myStartMenuData when the file exists; a missing file leaves
        /// the current settings in place. An exception while reading sets error 3. An exception
        /// when opening the container sets error 1, which offers to pick a new device.
        /// </summary>
        private void LoadGame()
        {
            if (disableSaves == false)
            {
                try
                {
                    // Clearing the L request before any storage call stops Update from starting
                    // the load again on the next frame.
                    myGameControl.myGameData.loadType = "X";
                    //Opens a container on the device that holds our save game
                    StorageContainer container = storageDevice.OpenContainer("PlayBlockSelect");

                    try
                    {
                        //Combines the container's path with the save game file name
                        string filename = Path.Combine(container.Path, "save0001.sav");

                        //If the file exists we open the file found at container.path using its filestream
                        if (File.Exists(filename))
                        {
                            // The stream is closed even when the read fails, so a later save can
                            // replace a damaged file.
                            using (FileStream stream = File.Open(filename, FileMode.Open))
                            {
                                //Set an XMLSerializer object to the start menu settings class
                                XmlSerializer serializer = new XmlSerializer(typeof(StartMenuData));

                                //Deserializes and reads our save game data from the xbox file
                                //using the file stream we established.
                                //When this happens we take the data we read and load it into the start menu settings
                                myGameControl.myGameData.myStartMenuData = (StartMenuData)serializer.Deserialize(stream);
                            }

                            //Makes certain that there is no longer a storage operation pending,
                            //since we just finished reading/writing our file.
                            isStorageOperationPending = false;
                            disableSaves = false;
                        }
                        else
                        {
                            // No save file yet, for example on a first run: the current settings
                            // stay as they are.
                            isStorageOperationPending = false;
                            disableSaves = false;
                        }

                        container.Dispose();
                    }
                    catch
                    {
                        // If Deserialize throws, the assignment never happens, so the settings
                        // held before remain in use.
                        currentError = 3;
                    }
                    finally
                    {
                        container.Dispose();
                        isStorageOperationPending = false;
                    }

                }
                catch
                {
                    // Error 1 brings up the No Storage Device box. Its first button clears
                    // storageDevice and asks for a load again.
                    currentError = 1;
                }
            }
        }

        /// <summary>
        /// Callback of all six message boxes opened by currentErrorDisplay. It acts on the code
        /// that was showing, then clears it so a later code can be shown.
        /// </summary>
        private void updateError(IAsyncResult result)
        {
            if (currentError == 1)
            {
                // The result is the zero-based index of the chosen button, or null when the box is
                // dismissed. Null is not 0, so cancelling counts as continuing without a device.
                int? returnvalue = Guide.EndShowMessageBox(result);

                if (returnvalue == 0)
                {
                    // L with no device makes the next Update open the device selector for a new
                    // load.
                    myGameControl.myGameData.loadType = "L";
                    isStorageOperationPending = false;
                    storageDevice = null;
                }
                else
                {
                    // Continuing without a device turns saving off for the rest of the session.
                    disableSaves = true;
                    isStorageOperationPending = false;
                }
            }
            else if (currentError == 2)
            {
                // Errors 2 and 5 end saving for the session, and loadType X drops any request
                // still waiting.
                disableSaves = true;
                myGameControl.myGameData.loadType = "X";
            }
            else if (currentError == 5)
            {
                disableSaves = true;
                myGameControl.myGameData.loadType = "X";
            }
            else if (currentError == 10)
            {
                // Pause menu: the button index follows the order of the labels passed in
                // currentErrorDisplay.
                int? returnvalue = Guide.EndShowMessageBox(result);

                if (returnvalue == 0)
                {
                    myGameControl.myGameData.restartGame();
                }
                else if (returnvalue == 1)
                {
                    // Setting Initialize makes the Start branch in Update rebuild the start menu
                    // on the next frame; a status update shown is dropped so that branch is reached.
                    myGameControl.myGameData.isDisplayStatusUpdate = false;
                    // Moving to Start with Initialize also makes that branch set loadType to L, so
                    // saved settings are read again.
                    myGameControl.myGameData.mainGameState = GameData.mainState.Start;
                    myGameControl.myGameData.currentStateState = GameData.currentState.Initialize;
                }
                else if (returnvalue == 2)
                {
                    // Quit is handled by Update, which may play the trial video before exiting.
                    quitGame();
                }
                

            }
            // Cleared for every code, including 3 and 4, which need no other action.
            currentError = 0;
        }

        /// <summary>
        /// Update acts on Quit: a trial game plays BoxSpin first, and a full game exits.
        /// </summary>
        private void quitGame()
        {
            myGameControl.myGameData.mainGameState = GameData.mainState.Quit;
        }

        /// <summary>
        /// Called every frame. It opens the box for the current code only while no Guide window is
        /// visible. Because currentError stays set until updateError runs, a box is not opened
        /// again while it is up. Exceptions are swallowed and the code is kept, so the box is tried
        /// again on the next frame.
        /// </summary>
        private void currentErrorDisplay()
        {
            try
            {
                if (currentError != 0 && !Guide.IsVisible)
                {
                    if (currentError == 1)
                    {
                        // Button 0 asks for a new device; updateError reads the chosen index.
                        Guide.BeginShowMessageBox(myPlayer, "No Storage Device Selected", "You did not select a device.  Without a device, you will not be able to save your game.",
                            new[] { "Yes. Select new device.", "No. Continue without device." }, 0,
                            MessageBoxIcon.None, updateError, null);
                    }
                    else if (currentError == 2)
                    {
                        Guide.BeginShowMessageBox(myPlayer, "Storage Device Removed", "You have removed your selected storage device.  Saves are now disabled.", new[] { "OK" }, 0,
                            MessageBoxIcon.None, updateError, null);
                    }
                    else if (currentError == 3)
                    {
                        Guide.BeginShowMessageBox(myPlayer, "Loading Settings Error", "Sorry - an error occured loading you settings.  Default settings will be used and previous data has been lost.", new[] { "OK" }, 0,
                            MessageBoxIcon.None, updateError, null);
                    }
                    else if (currentError == 4)
                    {
                        // gamePadEvents sets code 4 on every frame the pad reads as disconnected,
                        // so this box comes back each time it is closed until the pad is
                        // reconnected.
                        Guide.BeginShowMessageBox(myPlayer, "Controller Disconnected", "Please reconnect your controller to continue the game.", new[] { "OK" }, 0,
                            MessageBoxIcon.None, updateError, null);
                    }
                    else if (currentError == 5)
                    {
                        Guide.BeginShowMessageBox(myPlayer, "Warning - Not Saving Game", "Saving has been disabled during this game session.  Please quit and restart to allow saves.", new[] { "OK" }, 0,
                            MessageBoxIcon.None, updateError, null);
                    }
                    else if (currentError == 10)
                    {
                        // The label order sets the meaning: updateError maps index 0 to restart, 1
                        // to main menu and 2 to quit.
                        Guide.BeginShowMessageBox(myPlayer, "Game Options", "You have paused the game.  Please select on of the following options", new[] { "Reset / Restart Game", "Main Menu", "Quit" }, 0,
                        MessageBoxIcon.None, updateError, null);
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Reads the controlling pad once per frame. It picks the player, fills the shared
        /// GamePadControl, and raises error 4 for a lost pad or error 10 for the pause menu.
        /// </summary>
        private void gamePadEvents()
        {           
            if (!foundPlayer)
            {
                // Until a player is found, pads One to Four are checked in order, and the first
                // with A down becomes myPlayer. For example, with A held on pads Two and Three,
                // the loop stops at i = 1 and picks Two.
                for (int i = 0; i <= 3; i++)
                {
                    if (GamePad.GetState((PlayerIndex)i).Buttons.A == ButtonState.Pressed)
                    {
                        myPlayer = (PlayerIndex)i;
                        foundPlayer = true;
                        break;
                    }
                }
            }

            // Runs even before a player is found, reading the default PlayerIndex.One.
            myGamePad.getCurrentGamePad(GamePad.GetState(myPlayer).Buttons, GamePad.GetState(myPlayer).ThumbSticks, GamePad.GetState(myPlayer).DPad, myPlayer);


            GamePadState state = GamePad.GetState(myPlayer);
            // The disconnect check needs foundPlayer, so no box appears before someone has pressed
            // A.
            if (!state.IsConnected && foundPlayer)
            {
                currentError = 4;
            }
            // Back or Start opens the pause menu anywhere except the start menu. The code is set
            // again on every frame the button stays down.
            if (foundPlayer && GamePad.GetState(myPlayer).Buttons.Back == ButtonState.Pressed && myGameControl.myGameData.mainGameState != GameData.mainState.Start)
            {
                currentError = 10;
            }
            if (foundPlayer && GamePad.GetState(myPlayer).Buttons.Start == ButtonState.Pressed && myGameControl.myGameData.mainGameState != GameData.mainState.Start)
            {
                currentError = 10;
            }
        }


        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            // The order of the steps in Update matters: game logic first, then dialogs and
            // storage, input, screen dispatch and audio, then the components through base.Update,
            // and the event texture last.
            myGameControl.update(gameTime.ElapsedGameTime.TotalMilliseconds);
            // Copied every frame so the screens can read trial status from GameData.
            myGameControl.myGameData.isTrialMode = Guide.IsTrialMode;
            currentErrorDisplay();

            // Storage requests wait until no Guide window is open and no other storage call is
            // pending.
            if (!Guide.IsVisible)
            {
                if (!isStorageOperationPending)
                {

                    // loadType carries the requests: L asks for a load, S for a save, and X means
                    // none. With no device yet, the selector opens and FindStorageDevice continues
                    // the work; otherwise the file is read or written at once.
                    if (myGameControl.myGameData.loadType == "L" && isStorageOperationPending == false)
                    {
                        isStorageOperationPending = true;

                        if (storageDevice == null)
                        {
                            Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "loadRequest");
                        }
                        else
                        {
                            LoadGame();
                        }
                    }
                    else if (myGameControl.myGameData.loadType == "S" && isStorageOperationPending == false)
                    {
                        isStorageOperationPending = true;

                        if (storageDevice == null)
                        {
                            Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "saveRequest");
                        }
                        else
                        {
                            SaveGame();
                        }
                    }
                }
            }//end guide.visible
            gamePadEvents();

            // On the first frame, OpenTitle is queued and marked as an override, so it plays
            // before any screen.
            if (isStarting)
            {
                VideoData myVideoData = new VideoData();
                myVideoData.videoName = "OpenTitle";
                myVideoData.order = 1;
                myVideoData.isPaused = true;
                myGameControl.myGameData.myVideoDataList.Add(myVideoData);
                myGameControl.myGameData.isOverRideVideo = true;
                isStarting = false;
            }

            //Vibration Of Controller
            if (myGamePad.vibrate)
            {
                // While vibrate is set, both motors get new random strengths each frame; otherwise
                // both are set to zero.
                GamePad.SetVibration(myPlayer, myGameControl.myGameData.myUtilities.getRandomFloat(), myGameControl.myGameData.myUtilities.getRandomFloat());
            }
            else
            {
                GamePad.SetVibration(myPlayer, 0.0f, 0.0f);
            }

            //Override video plays above anything else
            if (myGameControl.myGameData.isOverRideVideo)
            {
                // The video player is started only once. While isOverRideVideo stays true, none of
                // the state branches below run, so states such as Quit wait for the override to
                // end.
                if (!myVideoPlusDraw.isActive)
                {
                    myVideoPlusDraw.start(myGameControl.myGameData);
                }
            }
            else if (myGameControl.myGameData.isDisplayStatusUpdate)
            {
                // A status update comes next in priority and likewise holds back the state
                // branches until its flag is cleared.
                if (!myStatusUpdateDraw.isActive)
                {
                    myStatusUpdateDraw.start(myGameControl.myGameData);
                }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.Start)
            {
                // Each state branch runs its setup once. When a screen sets mainGameState with
                // currentStateState Initialize, the branch starts that screen, clears isActive on
                // the screens it names and sets Active, so later frames skip the setup.
                if (myGameControl.myGameData.currentStateState == GameData.currentState.Initialize)
                {
                    // Entering the start menu requests a load, so saved settings are read each
                    // time the menu is built.
                    myGameControl.myGameData.loadType = "L";
                    myStartMenuDraw.isActive = true;
                    myBoxSelectDraw.isActive = false;
                    myOrganizeDraw.isActive = false;
                    myCompanyDetailsDraw.isActive = false;
                    myTurnDraw.isActive = false;
                    myExpandBizDraw.isActive = false;
                    myFinalScoreDraw.isActive = false;
                    myStatusUpdateDraw.isActive = false;
                    myStartMenuDraw.start(myGameControl.myGameData);
                    myGameControl.myGameData.currentStateState = GameData.currentState.Active;
                }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.Organize)
            {
                if (myGameControl.myGameData.currentStateState == GameData.currentState.Initialize)
                {
                    myOrganizeDraw.start(myGameControl.myGameData);
                    myStartMenuDraw.isActive = false;
                    myBoxSelectDraw.isActive = false;
                    myOrganizeDraw.isActive = true;
                    myCompanyDetailsDraw.isActive = false;
                    myTurnDraw.isActive = false;
                    myExpandBizDraw.isActive = false;
                    myFinalScoreDraw.isActive = false;
                    myStatusUpdateDraw.isActive = false;
                    myGameControl.myGameData.currentStateState = GameData.currentState.Active;          
                }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.PickBiz)
            {
                if (myGameControl.myGameData.currentStateState == GameData.currentState.Initialize)
                {
                    // This branch clears isActive on only the five play screens it names.
                    myCompanyDetailsDraw.start(myGameControl.myGameData);
                    myBoxSelectDraw.isActive = false;
                    myOrganizeDraw.isActive = false;
                    myCompanyDetailsDraw.isActive = true;
                    myTurnDraw.isActive = false;
                    myExpandBizDraw.isActive = false;
                    myGameControl.myGameData.currentStateState = GameData.currentState.Active;                  
                }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.ExpandBiz)
            {
                if (myGameControl.myGameData.currentStateState == GameData.currentState.Initialize)
                {
                    myExpandBizDraw.start(myGameControl.myGameData);
                    myExpandBizDraw.isActive = true;
                    myBoxSelectDraw.isActive = false;
                    myOrganizeDraw.isActive = false;
                    myCompanyDetailsDraw.isActive = false;
                    myTurnDraw.isActive = false;
                    myGameControl.myGameData.currentStateState = GameData.currentState.Active;                    
                }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.GetRandomBox)
            {
                if (myGameControl.myGameData.currentStateState == GameData.currentState.Initialize)
                {
                    myBoxSelectDraw.isActive = true;
                    myBoxSelectDraw.start(myGameControl.myGameData);
                    myOrganizeDraw.isActive = false;
                    myCompanyDetailsDraw.isActive = false;
                    myTurnDraw.isActive = false;
                    myExpandBizDraw.isActive = false;
                    myGameControl.myGameData.currentStateState = GameData.currentState.Active;
                }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.Turn)
            {
                if (myGameControl.myGameData.currentStateState == GameData.currentState.Initialize)
                {
                    myTurnDraw.isActive = true;
                    myTurnDraw.start(myGameControl.myGameData);
                    myBoxSelectDraw.isActive = false;
                    myOrganizeDraw.isActive = false;
                    myCompanyDetailsDraw.isActive = false;
                    myExpandBizDraw.isActive = false;
                    myGameControl.myGameData.currentStateState = GameData.currentState.Active;            
                }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.GameOver)
            {
                if (myGameControl.myGameData.currentStateState == GameData.currentState.Initialize)
                {
                    myTurnDraw.isActive = false;
                    myBoxSelectDraw.isActive = false;
                    myOrganizeDraw.isActive = false;
                    myCompanyDetailsDraw.isActive = false;
                    myExpandBizDraw.isActive = false;
                    myGameControl.myGameData.currentStateState = GameData.currentState.Active;
                    myGameControl.myGameData.isOverRideVideo = true;
                    // GameOver has no screen of its own. It turns the override video on, which
                    // makes the following frames start myVideoPlusDraw, and resets the turn
                    // counter to 1.
                    myTurnDraw.currentTurn = 1;
                 }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.Score)
            {
                if (myGameControl.myGameData.currentStateState == GameData.currentState.Initialize)
                {
                    // FinalScoreDraw receives the data through its field before start is called,
                    // not as a start argument.
                    myFinalScoreDraw.myGameData = myGameControl.myGameData;
                    myFinalScoreDraw.start();
                    myFinalScoreDraw.isActive = true;
                    myTurnDraw.isActive = false;
                    myBoxSelectDraw.isActive = false;
                    myOrganizeDraw.isActive = false;
                    myCompanyDetailsDraw.isActive = false;
                    myExpandBizDraw.isActive = false;
                    myGameControl.myGameData.currentStateState = GameData.currentState.Active;
                    // Clearing the override lets the score screen run instead of the video player.
                    myGameControl.myGameData.isOverRideVideo = false;          
                }
            }
            else if (myGameControl.myGameData.mainGameState == GameData.mainState.Quit)
            {
                // Quit is reached only when no override video is playing. In trial mode it queues
                // BoxSpin and moves to QuitTrial; otherwise the game exits at once.
                if (myGameControl.myGameData.isTrialMode && !myGameControl.myGameData.isOverRideVideo)
                {
                    if (!myGameControl.myGameData.isOverRideVideo)
                    {
                        myFinalScoreDraw.isActive = false;
                        myTurnDraw.isActive = false;
                        myBoxSelectDraw.isActive = false;
                        myOrganizeDraw.isActive = false;
                        myCompanyDetailsDraw.isActive = false;
                        myExpandBizDraw.isActive = false;
                        myStartMenuDraw.isActive = false;

                        VideoData myVideoData = new VideoData();
                        myVideoData.videoName = "BoxSpin";
                        myVideoData.order = 1;
                        myVideoData.isPaused = true;
                        myGameControl.myGameData.myVideoDataList.Add(myVideoData);
                        myGameControl.myGameData.isOverRideVideo = true;

                        // QuitTrial waits for the BoxSpin override to finish before exiting.
                        myGameControl.myGameData.mainGameState = GameData.mainState.QuitTrial;
                    }                 
                }
                else
                {
                    this.Exit();
                }
            }

            else if (myGameControl.myGameData.mainGameState == GameData.mainState.QuitTrial && !myGameControl.myGameData.isOverRideVideo)
            {
                    // Reached only after isOverRideVideo has been cleared, which ends the trial
                    // video.
                    this.Exit();
            }

            // Each queued effect name is played once and the queue is emptied, so a name a screen
            // adds sounds on the next frame.
            foreach (string myEntry in myGameControl.myGameData.mySFX)
            {
                engineSound = soundBank.GetCue(myEntry);
                engineSound.Play();

            }
            myGameControl.myGameData.mySFX.Clear();

            // Every queued music name starts its own cue, and engineSoundMusic keeps the last one.
            foreach (string myEntry in myGameControl.myGameData.myMusic)
            {
                engineSoundMusic = soundBankMusic.GetCue(myEntry);
                engineSoundMusic.Play();
            }

            // Outside the start menu the music last started is kept, and Background is started
            // again only once it has stopped.
            if (myGameControl.myGameData.mainGameState != GameData.mainState.Start)
            {
                // engineSoundMusic must already be set here; the cue queued in Initialize sets it
                // on the first frame.
                if (engineSoundMusic.IsStopped)
                {               
                    engineSoundMusic = soundBankMusic.GetCue("Background");
                    engineSoundMusic.Play();
                }
            }

            myGameControl.myGameData.myMusic.Clear();

            // Music volume moves 0.1 per frame toward holdMusicVolume, or toward 0 while
            // isVideoFadeMusic is set. From 0.0 to a hold value of 0.75 it takes eight frames: 0.1
            // up to 0.7, then 0.8 is clamped to 0.75. A volume above the hold value drops to it on
            // the next frame, because the added 0.1 is clamped.
            if (!myGameControl.myGameData.isVideoFadeMusic)
            {
                if (myGameControl.myGameData.myStartMenuData.musicVolume != myGameControl.myGameData.myStartMenuData.holdMusicVolume)
                {
                    myGameControl.myGameData.myStartMenuData.musicVolume += 0.1f;

                    if (myGameControl.myGameData.myStartMenuData.musicVolume > myGameControl.myGameData.myStartMenuData.holdMusicVolume)
                    {
                        myGameControl.myGameData.myStartMenuData.musicVolume = myGameControl.myGameData.myStartMenuData.holdMusicVolume;
                    }
                }
            }
            else
            {
                // Fading out stops at 0, and holdMusicVolume is left unchanged, so the level
                // climbs back once the flag clears.
                if (myGameControl.myGameData.myStartMenuData.musicVolume > 0.0f)
                {
                    myGameControl.myGameData.myStartMenuData.musicVolume -= 0.1f;

                    if (myGameControl.myGameData.myStartMenuData.musicVolume < 0.0f)
                    {
                        myGameControl.myGameData.myStartMenuData.musicVolume = 0.0f;
                    }
                }
            }

            // The volumes are applied every frame, so changes in myStartMenuData take effect
            // without any other call. audioEngine.Update must run each frame for the cues to play.
            musicCategory.SetVolume(myGameControl.myGameData.myStartMenuData.musicVolume);
            defaultCategory.SetVolume(myGameControl.myGameData.myStartMenuData.sfxVolume);
            audioEngine.Update();

            // Components update after the dispatch above, so they see the isActive flags set this
            // frame.
            base.Update(gameTime);

            // The local copy means the texture is loaded only when GameData names a new event
            // path, not on every frame.
            if (currentEventLoaded != myGameControl.myGameData.currentEventLoaded)
            {
                currentEventLoaded = myGameControl.myGameData.currentEventLoaded;
                myGameControl.myGameData.replaceTextureMap(Content.Load<Texture2D>(myGameControl.myGameData.currentEventLoaded), "EventCurrent", 0);
            }

        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // Clears to black each frame, then the components draw through base.Draw.
            graphics.GraphicsDevice.Clear(Color.Black);
            base.Draw(gameTime);
        }
    }
}

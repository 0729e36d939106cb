/*
 * Runs the game as a state machine on the static gameState field. Update reads controller and
 * keyboard input for the current state, moves the menu highlights, advances play and picks the
 * next state. Draw renders that same state inside one deferred sprite batch. The constructor
 * registers the XNA components: gamer services, the input manager, the storage device manager and
 * six particle explosion systems, all driven by base.Update and base.Draw. High scores are kept in
 * a five-row HighScoreData table that is loaded from, or first written to, an XML file once a
 * connected storage device appears, and written back when a game ends. Gameplay code raises static
 * explosion flags that MakeExplosionsHappen turns into particles during playing frames, while
 * Guide visibility and controller loss set a private paused flag that freezes play and pauses the
 * current sound cue.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using System.IO;                    // For file input and output handling
using System.Xml.Serialization;             // For creating XML files
using System.Xml;                           // For creating XML files

namespace Aimeroids2010
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Created in the constructor, which asks it for a back buffer of Data.ScreenWidth by
        /// Data.ScreenHeight. Draw reuses those same two values for its full-screen rectangles, so
        /// backgrounds and overlays cover the whole buffer.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Static so other classes can reach it as Game1.spriteBatch. It is created in LoadContent,
        /// so it is null until then. Draw calls Begin and End on it once per frame, and every draw
        /// call between those two goes through it.
        /// </summary>
        public static SpriteBatch spriteBatch;
        /// <summary>
        /// Small font used for the score, the level, the high-score rows and the Victory menu text.
        /// It is loaded in LoadContent, and DrawHighScores, which is an instance method, reads it
        /// through this static field.
        /// </summary>
        private static SpriteFont bodyText;
        /// <summary>
        /// Large font used for the lives count, the "Level n" banner, "Game Over", "YOU WON!" and
        /// the start-screen prompt.
        /// </summary>
        private SpriteFont largeBodyText;
        /// <summary>
        /// The current screen. Update's switch and Draw's switch both branch on it, so a new state
        /// needs a case in both to respond to input and to appear. A state with no Draw case shows
        /// only the clear color. BeginRun sets the first value.
        /// </summary>
        public static GameState gameState;
        /// <summary>
        /// Set by the title menu and by the Game Over and Victory choices. On the title menu it is
        /// assigned just before Data.SetDifficultyVariables is called, so that call sees the new
        /// value.
        /// </summary>
        public static Difficulty difficulty;
        /// <summary>
        /// The highlighted pause-menu entry. BeginRun starts it at Resume, and nothing shown resets
        /// it afterwards, so the next pause opens on whichever entry was highlighted last. Up and
        /// Down move through Resume, Controls, HiScores and QuitGame and wrap around at both ends.
        /// </summary>
        public OptionsScreen optionsScreen;
        /// <summary>
        /// The highlighted title-menu entry. The isActive flags on the matching Data menu sprites
        /// mirror it. Every change in Update clears the old sprite's flag and sets the new one, so
        /// one highlight is shown at a time.
        /// </summary>
        public ScreenSelection screenSelection;
        /// <summary>
        /// One shared generator, so repeated RandomBetween calls draw from a single sequence
        /// instead of creating new Random instances that could share a seed.
        /// </summary>
        public static Random random = new Random();
        /// <summary>
        /// Zero until the first LevelChange frame increments it before Level.MakeLevel runs, so the
        /// first level played is level 1. The Playing state compares it with Data.MaximumGamelevel
        /// to choose between the next level and Victory.
        /// </summary>
        public static int gameLevel = 0;
        /// <summary>
        /// Seconds taken by the last frame. Update overwrites it from ElapsedGameTime.TotalSeconds
        /// at the start of each frame, and the value varies because IsFixedTimeStep is false.
        /// </summary>
        public static double elapsedTimerTicks = Data.elapsedTimerTicksInitial;
        /// <summary>
        /// Running total of seconds, built up by adding elapsedTimerTicks in every Update, starting
        /// from Data.totalGameTicksInitial. It keeps growing in every state, including menus and
        /// pauses.
        /// </summary>
        public static double totalGameTicks = Data.totalGameTicksInitial;

        // Explosion particle systems are used for dramatic flaming explosions when the player dies
        private static ParticleExplosion playerExplosion;
        /// <summary>
        /// Like playerExplosion, each of these is a game component created and added in the
        /// constructor. MakeExplosionsHappen hands each one the position stored in its matching
        /// flag, so the systems themselves never look at game objects.
        /// </summary>
        private static ParticleExplosion largeBoulderExplosion;
        private static ParticleExplosion medBoulderExplosion;
        private static ParticleExplosion smallBoulderExplosion;
        private static ParticleExplosion largeBlueExplosion;
        private static ParticleExplosion blueShrapnelExplosion;

        #region XGamertag information
        // XGamertag information
        public static SignedInGamer gamer = null;   // What is the current Gamertag?
        /// <summary>
        /// Assigned only in the BuyGame state, from LogicalGamer.CanPlayerBuyGame for the
        /// controlling player, and read straight away to choose between the marketplace and the
        /// warning box.
        /// </summary>
        public static bool ThePlayerCanBuyTheGame;  // Does the player have a valid Xbox LIVE account and can buy the game?
        public static GamerProfile profile = null;  // XGamertag info
        /// <summary>
        /// Set on the start screen to whichever pad pressed X or B. Most later input checks pass
        /// this index, so after that screen only that pad or the keyboard drives the menus.
        /// CheckDisconnectedController watches this index.
        /// </summary>
        public static PlayerIndex controllingPlayer;     // Tells us which controller was used to login with.
        /// <summary>
        /// Every InputManager check writes this as an out parameter. In a chain of || checks,
        /// evaluation stops at the first true one, so the value left behind comes from the last
        /// check that was evaluated.
        /// </summary>
        public static PlayerIndex activePlayer;          // for tracking the active player
        /// <summary>
        /// Obtained through InputManager.GetInstance and then added to Components, so its Update
        /// runs inside base.Update at the end of Game1.Update.
        /// </summary>
        private InputManager inputManager;
        #endregion

        #region High Score File saving variables
        // Filenames
        public static string HighScoresFilename = "save01.xml";
        // Container.We assume only one player can play at a time,but this could easily
        // be expanded to allow multiple users to save scores.
        public static string ContainerName = "aimeroidsSave";

        // Record structure,used for saving and loading the high score file
        [Serializable]
        public struct HighScoreData
        {
            /// <summary>
            /// Parallel arrays: index i of PlayerName and index i of Score form one table row.
            /// UpdateHighScoreTable inserts new scores so that the highest score stays at index 0,
            /// provided the table starts in descending order.
            /// </summary>
            public string[] PlayerName;
            public int[] Score;
            /// <summary>
            /// Loops use this row count rather than the array lengths. XmlSerializer writes and
            /// reads it along with the arrays, so a loaded file decides how many rows
            /// DrawHighScores shows and UpdateHighScoreTable searches.
            /// </summary>
            public int Count;

            /// <summary>
            /// Allocates both arrays at count entries. Names start as null and scores as 0 until
            /// InitializeHiScores or a file load fills them.
            /// </summary>
            public HighScoreData(int count)
            {
                PlayerName = new string[count];
                Score = new int[count];
                Count = count;
            }
        }
        /// <summary>
        /// The single table shared by DrawHighScores, UpdateHighScoreTable, DoCreate and
        /// DoSaveGame. DoCreate's load replaces the whole struct, so its arrays and Count then come
        /// from the file.
        /// </summary>
        public static HighScoreData scoreData;
        #endregion

        public static bool HaveUpdatedHiScores;     // Soft boolean to keep track of if I have updated the highscore file when Game Over.
        /// <summary>
        /// Set after the first DoCreate call, so the file is read or created once per run instead
        /// of every frame. A storage device connected or changed later does not trigger another
        /// load.
        /// </summary>
        public static bool loadedHighScores;        // Soft boolean to keep track of if I have loaded the high score file yet.

        /// <summary>
        /// Registers the components in this order: gamer services, input, storage, then the six
        /// explosion systems. XNA updates and draws them from base.Update and base.Draw. The
        /// storage prompt starts here, but the device may be chosen later, which is why Update
        /// keeps polling for it.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);      // for my XNA game
            // The width and height set here match the full-screen rectangles in Draw. Changing
            // them alone leaves the backgrounds stretched to the Data values.
            graphics.PreferredBackBufferWidth = Data.ScreenWidth;
            graphics.PreferredBackBufferHeight = Data.ScreenHeight;
           
            Content.RootDirectory = "Content";
            // Five empty rows exist from the start, so DrawHighScores has arrays to index even
            // when no storage device ever connects. A null name prints as an empty string because
            // null + "" gives "".
            scoreData = new HighScoreData(5);

            // Update now runs once per drawn frame with a variable ElapsedGameTime. Time-based
            // counters such as levelTicks add elapsedTimerTicks, while the credits scroll and the
            // options rotation move a fixed amount per frame, so their speed follows the frame
            // rate.
            IsFixedTimeStep = false;

            // This gives me XBox Live capability
            Components.Add(new GamerServicesComponent(this));

            // Initialize the input manager and add it to the list of components
            inputManager = InputManager.GetInstance(this);
            // These pad types form InputManager.AcceptableControllers. IsAcceptablePad, which is
            // called for the controlling player, gates the Playing update and the disconnect pause
            // below.
            InputManager.AcceptableControllers.Add(GamePadType.GamePad);               
            InputManager.AcceptableControllers.Add(GamePadType.ArcadeStick);    
            InputManager.AcceptableControllers.Add(GamePadType.BigButtonPad);          
            InputManager.AcceptableControllers.Add(GamePadType.FlightStick);      
            InputManager.AcceptableControllers.Add(GamePadType.Unknown);            
            Components.Add(inputManager);

            // Added as a component, so its own update runs with the others. PromptForDevice opens
            // the device selector, and the chosen device then shows up through
            // StorageDeviceManager.Device, which Update and the Game Over branches check before
            // any file access.
            StorageDeviceManager storageDevice = new StorageDeviceManager(this);
            Components.Add(storageDevice);
            // Both handlers answer with Force instead of letting the cancel or the disconnect
            // stand.
            storageDevice.DeviceSelectorCanceled += new EventHandler<StorageDeviceEventArgs>(DeviceSelectorCanceled);
            storageDevice.DeviceDisconnected += new EventHandler<StorageDeviceEventArgs>(DeviceDisconnected);
            storageDevice.PromptForDevice();

            // The explosion systems are built in the constructor, before Initialize and
            // LoadContent, because they are added to Components, and base.Initialize then
            // initializes those components.
            playerExplosion = new ParticleExplosion(this, 1, ExplosionType.FireBlast);
            Components.Add(playerExplosion);

            largeBoulderExplosion = new ParticleExplosion(this, 4, ExplosionType.DustCloud);
            Components.Add(largeBoulderExplosion);

            medBoulderExplosion = new ParticleExplosion(this, 4, ExplosionType.SmallDust);
            Components.Add(medBoulderExplosion);

            smallBoulderExplosion = new ParticleExplosion(this, 4, ExplosionType.FragmentsSmall);
            Components.Add(smallBoulderExplosion);

            largeBlueExplosion = new ParticleExplosion(this, 3, ExplosionType.LargeBlue);
            Components.Add(largeBlueExplosion);

            blueShrapnelExplosion = new ParticleExplosion(this, 4, ExplosionType.BlueShrapnel);
            Components.Add(blueShrapnelExplosion);
        }

        /// <summary>
        /// Sets the event's response to Force when the storage device is removed.
        /// DeviceSelectorCanceled below does the same for a cancelled selector.
        /// </summary>
        private void DeviceDisconnected(object sender, StorageDeviceEventArgs e)
        {
            e.EventResponse = StorageDeviceSelectorEventResponse.Force;
        }
        private void DeviceSelectorCanceled(object sender, StorageDeviceEventArgs e)
        {
            e.EventResponse = StorageDeviceSelectorEventResponse.Force;
        }
        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Runs before base.Initialize. In XNA, base.Initialize initializes the components and
            // then calls LoadContent, so Data's setup is done before any textures, sprites or
            // fonts are loaded.
            Data.Initialize();

            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // make the spritebatch
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Load the basic textures
            Data.LoadBasicTextures(Content,GraphicsDevice);

            // Create enemy sprite objects and store in a list in the Data class
            Data.CreateSprites();

            // Create enemy actors and store in a list in the Data class
            Data.CreateActors();
            
            // Create menu sprites and store in a list in the Data class
            Data.CreateMenuSprites();

            // Create the stars
            Data.CreateStars();

            // load the body text
            bodyText = Content.Load<SpriteFont>("Alien League");
            // Both fonts are loaded by asset name from Content, whose root was set to "Content" in
            // the constructor. Draw uses them from the first frame on, so a missing asset throws
            // here at startup rather than during play.
            largeBodyText = Content.Load<SpriteFont>("AlienLeagueLarge");
                      
            // Load the sound file. Sound played in both Level mode and Title Screen mode
            Sound.LoadSound(Content);
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Runs once before the first Update, so the first frame shows the controller-select screen
        /// with the medium play entry highlighted and the credits at their start position.
        /// </summary>
        protected override void BeginRun()
        {
            gameState = GameState.StartSelectController;
            optionsScreen = OptionsScreen.Resume;
            screenSelection = ScreenSelection.PlayMedium;   // start with the medium difficulty option highlighted
            Data.creditsPosition = Data.creditsStartPosition;
            base.BeginRun();
        }

        /// <summary>
        /// Callback passed to Guide.BeginShowMessageBox in the BuyGame state. It runs when the Xbox
        /// LIVE warning box is closed.
        /// </summary>
        private void confirmwarning(IAsyncResult result)
        {
            // The message box is ended only to finish the async call. The chosen button is
            // ignored.
            Guide.EndShowMessageBox(result);
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            // Pausing for Xbox system events
            CheckPauseGuide();
            // These three checks run in every state before the state switch, so a Guide overlay or
            // a lost controller sets the pause flag even on menus. The flag itself is only read in
            // the Playing and Respawning branch.
            CheckDisconnectedController();
            // Called once per frame whatever the state, ahead of any cue that the state logic
            // plays.
            Sound.CheckSound();

            // Load my game score data here. I do it in the update, and not in load content,
            // because I have to check if the storage device is connected. The player can connect
            // storage device at any time, not just when the game loads.
            if (((StorageDeviceManager.Device != null) && (StorageDeviceManager.Device.IsConnected)) && (loadedHighScores == false))
            {
                // DoCreate either reads the existing XML table or writes a fresh default one,
                // using the device checked just above. The flag is set after it returns, so this
                // branch runs on the first frame a connected device is present and is skipped
                // after that.
                DoCreate();
                loadedHighScores = true;
            }

            // For example, a frame at 60 frames per second gives about 0.0167 seconds, which is
            // added to totalGameTicks here and to Data.levelTicks while playing.
            elapsedTimerTicks = gameTime.ElapsedGameTime.TotalSeconds;
            totalGameTicks += elapsedTimerTicks;

            Data.CheckLivesForRetroMode();

            // check the input
            if (InputManager.IsLeftShoulderPressed(controllingPlayer, out activePlayer) ||
                InputManager.IsKeyPressed(controllingPlayer, Keys.Q, out activePlayer))
            {
                // Checked before the state switch, so the left shoulder or Q toggles the flag on
                // any screen. Draw adds the backgroundSafeArea overlay while it is true, in the
                // Playing, Respawning, LevelChange, Paused and GameOver states.
                Data.safeArea = !Data.safeArea;
            }

            switch (gameState)
            {
                // Any pad may answer here, since null is passed instead of a player index. The pad
                // that presses X (retro) or B (Powerplay) becomes controllingPlayer. Each hit
                // breaks out of the switch, so if both are pressed on the same frame, X wins.
                case GameState.StartSelectController:
                    if (InputManager.IsButtonPressedX(null, out activePlayer) ||
                        InputManager.IsKeyPressed(null, Keys.X, out activePlayer))
                    {
                        controllingPlayer = activePlayer;
                        Data.playRetro = true;
                        gameState = GameState.Title;
                        break;
                    }
                    if (InputManager.IsButtonPressedB(null, out activePlayer) ||
                        InputManager.IsKeyPressed(null, Keys.B, out activePlayer))
                    {
                        controllingPlayer = activePlayer;
                        Data.playRetro = false;
                        gameState = GameState.Title;
                        break;
                    }
                    break;
                // Runs every frame on the title: menu sprites are made visible and animated, and
                // the options sprites and the player are hidden. X and B switch between retro and
                // Powerplay here as well, but only for the controlling player.
                case GameState.Title:
                    MenuSprite.MakeAllMenuSpritesVisible();
                    MenuSprite.UpdateAllMenuSprites(gameTime);
                    Data.MakeOptionsSpritesInvisible();
                    Data.MakePlayerInvisible();

                    if (InputManager.IsButtonPressedX(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.X, out activePlayer))
                    {
                        Data.playRetro = true;
                    }
                    else if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.B, out activePlayer))
                    {
                        Data.playRetro = false;
                    }                   

                    // get gamer profile information if i can
                    if (Gamer.SignedInGamers[controllingPlayer] != null)
                    {
                        // The gamer is looked up again each title frame but only overwritten when
                        // someone is signed in on that index. A player who signs out keeps the
                        // last reference, which the Game Over code reads.
                        gamer = Gamer.SignedInGamers[controllingPlayer];
                    }

                    // handle the up key
                    if (InputManager.IsLeftThumbstickStickUp(controllingPlayer, out activePlayer) ||
                        InputManager.IsDpadUp(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Up, out activePlayer))
                    {
                        // make sound
                        Sound.soundBank.PlayCue("SelectionThrum01");
                        // In trial mode the list runs PlayEasy, PlayMedium, PlayHard, Controls,
                        // HiScores, About, QuitGame, BuyTheGame and wraps around, so Up from
                        // PlayEasy lands on BuyTheGame. Each case clears the old sprite's isActive
                        // flag before setting the new one.
                        if (Guide.IsTrialMode == true)
                        {
                            switch (screenSelection)
                            {
                                case ScreenSelection.PlayEasy:
                                    screenSelection = ScreenSelection.BuyTheGame;
                                    Data.menuPlayEasy.isActive = false;
                                    Data.menuBuyGame.isActive = true;
                                    break;
                                case ScreenSelection.PlayMedium:
                                    screenSelection = ScreenSelection.PlayEasy;
                                    Data.menuPlayMedium.isActive = false;
                                    Data.menuPlayEasy.isActive = true;
                                    break;
                                case ScreenSelection.PlayHard:
                                    screenSelection = ScreenSelection.PlayMedium;
                                    Data.menuPlayHard.isActive = false;
                                    Data.menuPlayMedium.isActive = true;
                                    break;
                                case ScreenSelection.Controls:
                                    screenSelection = ScreenSelection.PlayHard;
                                    Data.menuControls.isActive = false;
                                    Data.menuPlayHard.isActive = true;
                                    break;
                                case ScreenSelection.HiScores:
                                    screenSelection = ScreenSelection.Controls;
                                    Data.menuHiScores.isActive = false;
                                    Data.menuControls.isActive = true;
                                    break;
                                case ScreenSelection.About:
                                    screenSelection = ScreenSelection.HiScores;
                                    Data.menuAbout.isActive = false;
                                    Data.menuHiScores.isActive = true;
                                    break;
                                case ScreenSelection.QuitGame:
                                    screenSelection = ScreenSelection.About;
                                    Data.menuQuitGame.isActive = false;
                                    Data.menuAbout.isActive = true;
                                    break;
                                case ScreenSelection.BuyTheGame:
                                    screenSelection = ScreenSelection.QuitGame;
                                    Data.menuBuyGame.isActive = false;
                                    Data.menuQuitGame.isActive = true;
                                    break;
                            }
                        }
                        else // Not in trial mode
                        {
                            // Full mode has seven entries and no BuyTheGame, so Up from PlayEasy
                            // wraps to QuitGame.
                            switch (screenSelection)
                            {
                                case ScreenSelection.PlayEasy:
                                    screenSelection = ScreenSelection.QuitGame;
                                    Data.menuPlayEasy.isActive = false;
                                    Data.menuQuitGame.isActive = true;
                                    break;
                                case ScreenSelection.PlayMedium:
                                    screenSelection = ScreenSelection.PlayEasy;
                                    Data.menuPlayMedium.isActive = false;
                                    Data.menuPlayEasy.isActive = true;
                                    break;
                                case ScreenSelection.PlayHard:
                                    screenSelection = ScreenSelection.PlayMedium;
                                    Data.menuPlayHard.isActive = false;
                                    Data.menuPlayMedium.isActive = true;
                                    break;
                                case ScreenSelection.Controls:
                                    screenSelection = ScreenSelection.PlayHard;
                                    Data.menuControls.isActive = false;
                                    Data.menuPlayHard.isActive = true;
                                    break;
                                case ScreenSelection.HiScores:
                                    screenSelection = ScreenSelection.Controls;
                                    Data.menuHiScores.isActive = false;
                                    Data.menuControls.isActive = true;
                                    break;
                                case ScreenSelection.About:
                                    screenSelection = ScreenSelection.HiScores;
                                    Data.menuAbout.isActive = false;
                                    Data.menuHiScores.isActive = true;
                                    break;
                                case ScreenSelection.QuitGame:
                                    screenSelection = ScreenSelection.About;
                                    Data.menuQuitGame.isActive = false;
                                    Data.menuAbout.isActive = true;
                                    break;
                            }
                        }
                    }   

                    if (InputManager.IsLeftThumbstickStickDown(controllingPlayer, out activePlayer) ||
                        InputManager.IsDpadDown(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Down, out activePlayer))
                    {
                        // make sound
                        Sound.soundBank.PlayCue("SelectionThrum01");

                        // Down walks the same trial order in reverse of Up: QuitGame goes to
                        // BuyTheGame, and BuyTheGame wraps to PlayEasy. The cue plays before the
                        // move, so it sounds even when no case matches.
                        if (Guide.IsTrialMode == true)
                        {
                            switch (screenSelection)
                            {
                                case ScreenSelection.PlayEasy:
                                    screenSelection = ScreenSelection.PlayMedium;
                                    Data.menuPlayEasy.isActive = false;
                                    Data.menuPlayMedium.isActive = true;
                                    break;
                                case ScreenSelection.PlayMedium:
                                    screenSelection = ScreenSelection.PlayHard;
                                    Data.menuPlayMedium.isActive = false;
                                    Data.menuPlayHard.isActive = true;
                                    break;
                                case ScreenSelection.PlayHard:
                                    screenSelection = ScreenSelection.Controls;
                                    Data.menuPlayHard.isActive = false;
                                    Data.menuControls.isActive = true;
                                    break;
                                case ScreenSelection.Controls:
                                    screenSelection = ScreenSelection.HiScores;
                                    Data.menuControls.isActive = false;
                                    Data.menuHiScores.isActive = true;
                                    break;
                                case ScreenSelection.HiScores:
                                    screenSelection = ScreenSelection.About;
                                    Data.menuHiScores.isActive = false;
                                    Data.menuAbout.isActive = true;
                                    break;
                                case ScreenSelection.About:
                                    screenSelection = ScreenSelection.QuitGame;
                                    Data.menuAbout.isActive = false;
                                    Data.menuQuitGame.isActive = true;
                                    break;
                                case ScreenSelection.QuitGame:
                                    screenSelection = ScreenSelection.BuyTheGame;
                                    Data.menuQuitGame.isActive = false;
                                    Data.menuBuyGame.isActive = true;
                                    break;
                                case ScreenSelection.BuyTheGame:
                                    screenSelection = ScreenSelection.PlayEasy;
                                    Data.menuBuyGame.isActive = false;
                                    Data.menuPlayEasy.isActive = true;
                                    break;
                            }
                        }
                        else // non-trial mode.
                        {
                            // In full mode, Down from QuitGame wraps straight to PlayEasy.
                            switch (screenSelection)
                            {
                                case ScreenSelection.PlayEasy:
                                    screenSelection = ScreenSelection.PlayMedium;
                                    Data.menuPlayEasy.isActive = false;
                                    Data.menuPlayMedium.isActive = true;
                                    break;
                                case ScreenSelection.PlayMedium:
                                    screenSelection = ScreenSelection.PlayHard;
                                    Data.menuPlayMedium.isActive = false;
                                    Data.menuPlayHard.isActive = true;
                                    break;
                                case ScreenSelection.PlayHard:
                                    screenSelection = ScreenSelection.Controls;
                                    Data.menuPlayHard.isActive = false;
                                    Data.menuControls.isActive = true;
                                    break;
                                case ScreenSelection.Controls:
                                    screenSelection = ScreenSelection.HiScores;
                                    Data.menuControls.isActive = false;
                                    Data.menuHiScores.isActive = true;
                                    break;
                                case ScreenSelection.HiScores:
                                    screenSelection = ScreenSelection.About;
                                    Data.menuHiScores.isActive = false;
                                    Data.menuAbout.isActive = true;
                                    break;
                                case ScreenSelection.About:
                                    screenSelection = ScreenSelection.QuitGame;
                                    Data.menuAbout.isActive = false;
                                    Data.menuQuitGame.isActive = true;
                                    break;
                                case ScreenSelection.QuitGame:
                                    screenSelection = ScreenSelection.PlayEasy;
                                    Data.menuQuitGame.isActive = false;
                                    Data.menuPlayEasy.isActive = true;
                                    break;
                            }
                        }
                    }

                    // handle the enter key
                    if (InputManager.IsButtonPressedA(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Space, out activePlayer))
                    {
                        // A or Space acts on the highlighted entry. The three play entries differ
                        // only in the difficulty they set. Each shows the game sprites and the
                        // player and then enters LevelChange, which calls SetDifficultyVariables
                        // again and raises gameLevel from 0 to 1 on a fresh run.
                        switch (screenSelection)
                        {
                            case ScreenSelection.PlayEasy:
                                Sprite.MakeAllSpritesVisible();
                                Data.MakeOptionsSpritesInvisible();
                                Data.MakePlayerVisible();
                                difficulty = Difficulty.Easy;
                                Data.SetDifficultyVariables();
                                gameState = GameState.LevelChange;
                                break;
                            case ScreenSelection.PlayMedium:
                                Sprite.MakeAllSpritesVisible();
                                Data.MakeOptionsSpritesInvisible();
                                Data.MakePlayerVisible();
                                difficulty = Difficulty.Medium;
                                Data.SetDifficultyVariables();
                                gameState = GameState.LevelChange;
                                break;
                            case ScreenSelection.PlayHard:
                                Sprite.MakeAllSpritesVisible();
                                Data.MakeOptionsSpritesInvisible();
                                Data.MakePlayerVisible();
                                difficulty = Difficulty.Hard;
                                Data.SetDifficultyVariables();
                                gameState = GameState.LevelChange;
                                break;
                            case ScreenSelection.Controls:
                                // Controls, HiScores, About and QuitGame hide the options sprites
                                // before leaving. BuyTheGame changes only the state, and the
                                // BuyGame branch does the rest on the next frame.
                                Data.MakeOptionsSpritesInvisible();
                                gameState = GameState.StartOptions;
                                break;
                            case ScreenSelection.HiScores:
                                gameState = GameState.StartHighScores;
                                Data.MakeOptionsSpritesInvisible();
                                break;
                            case ScreenSelection.About:
                                gameState = GameState.About;
                                Data.MakeOptionsSpritesInvisible();
                                break;
                            case ScreenSelection.BuyTheGame:
                                gameState = GameState.BuyGame;
                                break;
                            case ScreenSelection.QuitGame:
                                Data.MakeOptionsSpritesInvisible();
                                gameState = GameState.CheckExit;
                                break;
                        }
                    }
                    break;
                // The options sprites are made visible on every frame spent here. B or Escape
                // returns to the title and hides them again. X toggles triggerTurnMode, which Draw
                // shows by switching between optionsLinesDouble and optionsLinesSingle. There is
                // no keyboard key for that toggle.
                case GameState.StartOptions:
                    Data.MakeOptionsSpritesVisible();

                    if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Escape, out activePlayer))
                    {
                        gameState = GameState.Title;
                        Data.MakeOptionsSpritesInvisible();
                    }

                    if (InputManager.IsButtonPressedX(controllingPlayer, out activePlayer))
                    {
                        Data.triggerTurnMode = !Data.triggerTurnMode;
                    }

                    // The eight power-up samples are updated here so they animate.
                    // optionsPowerUpRotating is not updated here; Draw turns it itself.
                    Data.optionsPowerUpGunFast.Update(gameTime);
                    Data.optionsPowerUpGunExtraFast.Update(gameTime);
                    Data.optionsPowerUpGunQuadFast.Update(gameTime);
                    Data.optionsPowerUpMineSmall.Update(gameTime);
                    Data.optionsPowerUpMineMedium.Update(gameTime);
                    Data.optionsPowerUpMineLarge.Update(gameTime);
                    Data.optionsPowerUpShield.Update(gameTime);
                    Data.optionsPowerUpExtraLife.Update(gameTime);
                    break;
                // Same screen as StartOptions, reached from the pause menu. B or Escape hides the
                // pause menu sprites and the options sprites and goes back to Paused rather than
                // to the title.
                case GameState.InGameOptions:
                    Data.MakeOptionsSpritesVisible();

                    if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Escape, out activePlayer))
                    {
                        MenuSprite.MakeAllPauseMenuSpritesInvisible();
                        Data.MakeOptionsSpritesInvisible();
                        gameState = GameState.Paused;
                    }

                    Data.optionsPowerUpGunFast.Update(gameTime);
                    Data.optionsPowerUpGunExtraFast.Update(gameTime);
                    Data.optionsPowerUpGunQuadFast.Update(gameTime);
                    Data.optionsPowerUpMineSmall.Update(gameTime);
                    Data.optionsPowerUpMineMedium.Update(gameTime);
                    Data.optionsPowerUpMineLarge.Update(gameTime);
                    Data.optionsPowerUpShield.Update(gameTime);
                    Data.optionsPowerUpExtraLife.Update(gameTime);

                    if (InputManager.IsButtonPressedX(controllingPlayer, out activePlayer))
                    {
                        Data.triggerTurnMode = !Data.triggerTurnMode;
                    }
                    break;
                case GameState.About:
                    // Credits positioning code
                    Data.creditsPosition.Y -= Data.creditsIncrement;
                    // The credits move up by creditsIncrement each frame rather than per second,
                    // so their speed follows the frame rate. Once Y drops below -1400 they jump
                    // back to the start. For example, from Y = 0 with an increment of 2, Y reaches
                    // -1400 after 700 frames, which is not below the limit, and -1402 on frame
                    // 701, which triggers the reset.
                    if (Data.creditsPosition.Y < -1400)
                    {
                        Data.creditsPosition = Data.creditsStartPosition;
                    }

                    if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Escape, out activePlayer))
                    {
                        gameState = GameState.Title;
                    }
                    break;
                // Lasts one frame. It clears power-ups, hides the menu sprites, reapplies the
                // difficulty, raises gameLevel, zeroes levelTicks and builds the level, then moves
                // to Playing. The NewLevel cue is skipped when gameLevel becomes 1, so starting a
                // game is silent. Draw treats this state like Playing.
                case GameState.LevelChange:
                    PowerUp.LoseAllPowerUps();
                    MenuSprite.MakeAllMenuSpritesInvisible();
                    Data.SetDifficultyVariables();
                    gameLevel++;
                    Data.levelTicks = 0;
                    Level.MakeLevel();
                    if (gameLevel > 1)
                    {
                        Sound.soundBank.PlayCue("NewLevel");
                    }
                    gameState = GameState.Playing;
                    break;
                case GameState.Playing:
                case GameState.Respawning:
                    // go into the pause screen
                    if (InputManager.IsButtonPressedBack(controllingPlayer, out activePlayer) ||
                     InputManager.IsButtonPressedStart(controllingPlayer, out activePlayer) ||
                     InputManager.IsKeyPressed(controllingPlayer, Keys.Escape, out activePlayer))
                    {
                        // Back, Start or Escape opens the pause menu state. That is separate from
                        // the private paused flag, which the Guide and the controller checks set.
                        gameState = GameState.Paused;
                    }

                    // only update the game logic if the game is not paused
                    if (!paused && InputManager.IsAcceptablePad(controllingPlayer))
                    {
                        // Both the paused flag and an acceptable pad are required. While either
                        // fails, timers and objects stay frozen but Draw still shows the scene.
                        // levelTicks counts seconds into the level, and Draw shows the "Level n"
                        // banner while it is under 2 and gameLevel is above 1.
                        Data.levelTicks += elapsedTimerTicks;

                        // update all the game objects;
                        Actor.UpdateAllActors(gameTime);
                        // The updates run in this order, then the end-of-level checks, and last
                        // MakeExplosionsHappen. Because of that order, explosion flags raised
                        // during this frame's updates become particles on the same frame, and each
                        // flag is cleared as it is used.
                        Enemy.UpdateAllEnemies(gameTime);
                        Sprite.UpdateAllSprites(gameTime);
                        Stars.UpdateAllStars(gameTime);
                        PowerUp.UpdateAllPowerUps(gameTime);

                        // check if the level is cleared or the player has any lives left
                        if (Enemy.EnemyList.Count == 0 && gameLevel < Data.MaximumGamelevel)
                        {
                            // The three checks run in sequence and the last match wins. If the
                            // final enemy and the final life are lost on the same frame, GameOver
                            // replaces LevelChange or Victory. With a maximum of 10, clearing
                            // level 9 leads to level 10, and clearing level 10 leads to Victory.
                            gameState = GameState.LevelChange;
                        }
                        if (Enemy.EnemyList.Count == 0 && gameLevel >= Data.MaximumGamelevel)
                        {
                            gameState = GameState.Victory;
                        }
                        if (Data.player.Lives <= 0)
                        {
                            gameState = GameState.GameOver;
                        }

                        // I need this or else I get duplicate particles in an explosion
                        MakeExplosionsHappen();
                    }
                    break;
                // While paused, the menu sprites animate but game objects are not updated, so the
                // scene drawn under the menu stays still.
                case GameState.Paused:
                    MenuSprite.UpdateAllMenuSprites(gameTime);
                    
                    // Because of a bug where the player doesn't render when player dies immediately after paused.
                    if (Data.player.Sprite.IsVisible == false) 
                    {
                        // The player sprite is forced visible on every paused frame, so the pause
                        // screen always draws it under the menu.
                        Data.player.Sprite.IsVisible = true;
                    }

                    // Up wraps from Resume to QuitGame, and Down below wraps from QuitGame to
                    // Resume. Each case swaps the isActive flags of the two pause sprites
                    // involved, like the title menu does.
                    if (InputManager.IsLeftThumbstickStickUp(controllingPlayer, out activePlayer) ||
                        InputManager.IsDpadUp(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Up, out activePlayer))
                   {
                        Sound.soundBank.PlayCue("SelectionThrum01");

                        switch (optionsScreen)
                        {
                            case OptionsScreen.Resume:
                                optionsScreen = OptionsScreen.QuitGame;
                                Data.pauseResumeGame.isActive = false;
                                Data.pauseQuitGame.isActive = true;
                                break;
                            case OptionsScreen.Controls:
                                optionsScreen = OptionsScreen.Resume;
                                Data.pauseControls.isActive = false;
                                Data.pauseResumeGame.isActive = true;
                                break;
                            case OptionsScreen.HiScores:
                                optionsScreen = OptionsScreen.Controls;
                                Data.pauseHiScores.isActive = false;
                                Data.pauseControls.isActive = true;
                                break;
                            case OptionsScreen.QuitGame:
                                optionsScreen = OptionsScreen.HiScores;
                                Data.pauseQuitGame.isActive = false;
                                Data.pauseHiScores.isActive = true;
                                break;
                        }
                    }

                    if (InputManager.IsLeftThumbstickStickDown(controllingPlayer, out activePlayer) ||
                        InputManager.IsDpadDown(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Down, out activePlayer))
                   {
                        Sound.soundBank.PlayCue("SelectionThrum01");
                        switch (optionsScreen)
                       {
                            case OptionsScreen.Resume:
                                optionsScreen = OptionsScreen.Controls;
                                Data.pauseResumeGame.isActive = false;
                                Data.pauseControls.isActive = true;
                                break;
                            case OptionsScreen.Controls:
                                optionsScreen = OptionsScreen.HiScores;
                                Data.pauseControls.isActive = false;
                                Data.pauseHiScores.isActive = true;
                                break;
                            case OptionsScreen.HiScores:
                                optionsScreen = OptionsScreen.QuitGame;
                                Data.pauseHiScores.isActive = false;
                                Data.pauseQuitGame.isActive = true;
                                break;
                            case OptionsScreen.QuitGame:
                                optionsScreen = OptionsScreen.Resume;
                                Data.pauseQuitGame.isActive = false;
                                Data.pauseResumeGame.isActive = true;
                                break;
                        }
                    }

                   // Resume hides the pause menu sprites and returns to Playing. Controls and
                   // HiScores open their in-game screens, whose back buttons return here. The
                   // QuitGame case below checks the A or Space press again before it resets.
                   if (InputManager.IsButtonPressedA(controllingPlayer, out activePlayer) ||
                       InputManager.IsKeyPressed(controllingPlayer, Keys.Space, out activePlayer))
                   {
                       switch (optionsScreen)
                       {
                           case OptionsScreen.Resume:
                               MenuSprite.MakeAllPauseMenuSpritesInvisible();
                               gameState = GameState.Playing;
                               break;
                           case OptionsScreen.Controls:
                               gameState = GameState.InGameOptions; ;
                               break;
                           case OptionsScreen.HiScores:
                               gameState = GameState.InGameHighScores;
                               break;
                           case OptionsScreen.QuitGame:
                               if (InputManager.IsButtonPressedA(controllingPlayer, out activePlayer) ||
                                   InputManager.IsKeyPressed(controllingPlayer, Keys.Space, out activePlayer))
                               {
                                   // Data.ResetGame clears the run's data before the title shows
                                   // again.
                                   Data.ResetGame();
                                   gameState = GameState.Title;
                               }
                               if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                                   InputManager.IsKeyPressed(controllingPlayer, Keys.Escape, out activePlayer))
                               {
                                   MenuSprite.MakeAllPauseMenuSpritesInvisible();
                                   gameState = GameState.Playing;
                               }
                               break;
                       }
                   }
                    break;
                // The title-side high-score screen returns to Title. InGameHighScores below
                // returns to Paused. Both draw the same table over different backgrounds.
                case GameState.StartHighScores:
                    if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Escape, out activePlayer))
                    {
                        gameState = GameState.Title;
                    }
                    break;
                case GameState.InGameHighScores:
                    if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Escape, out activePlayer))
                    {
                        gameState = GameState.Paused;
                    }
                    break;
                case GameState.CheckExit:
                    // quit the game
                    if (InputManager.IsButtonPressedA(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Space, out activePlayer))
                    {
                        // Reached from the title's QuitGame entry. A or Space ends the game
                        // through Exit. B or Escape goes back to the title, and any other input
                        // leaves this prompt up.
                        this.Exit();
                    }
                    else
                    {
                        // back to the title screen
                        if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.Escape, out activePlayer))
                        {
                            gameState = GameState.Title;
                        }
                    }
                    break;
                case GameState.BuyGame:
                    // Lasts one frame. The purchase step runs only in trial mode while no Guide
                    // screen is showing, so a selection made with the Guide open does nothing.
                    // Either way the code below returns to the title.
                    if ((Guide.IsTrialMode == true) && (Guide.IsVisible == false))
                    {
                        ThePlayerCanBuyTheGame = LogicalGamer.CanPlayerBuyGame(controllingPlayer);
                        if (ThePlayerCanBuyTheGame == true)
                        {
                            // Buy full version if signed into a valid xbox live Gold account.
                            Data.menuBuyGame.isActive = false;
                            // Opens the marketplace for the signed-in gamer's player index, which
                            // comes from the gamer found on the title screen rather than from
                            // controllingPlayer.
                            Guide.ShowMarketplace(gamer.PlayerIndex);
                        }
                        else
                        {
                            // If not in xbox live or doesn't have a paid account, output a message.
                            Guide.BeginShowMessageBox(
                            controllingPlayer,
                           "Valid Xbox LIVE account Required",
                           "Sorry! You need to be logged on to a controller with a valid Xbox LIVE account to buy this game",
                           new[] { "Ok" },
                           0,
                           MessageBoxIcon.Warning,
                           new AsyncCallback(confirmwarning),
                           null);
                            // The message box is asynchronous, so this line runs right away. The
                            // state moves back to the title while the box is still showing, and
                            // confirmwarning finishes the call later.
                            Data.menuBuyGame.isActive = false;
                        }                        
                    }
                    // Returns to the title with PlayMedium highlighted. The buy entry's highlight
                    // was cleared above when the purchase step ran, so the medium entry's
                    // highlight takes its place.
                    gameState = GameState.Title;
                    screenSelection = ScreenSelection.PlayMedium;
                    Data.menuPlayMedium.isActive = true;
                    break;
                // Game Over and Victory keep updating actors, enemies, sprites and stars, but not
                // power-ups, and they do not call MakeExplosionsHappen, so any explosion flag
                // raised here waits until play resumes. A/E, X/A and Y/H pick easy, medium and
                // hard and restart straight into Playing. B/N goes to the title. Each choice first
                // records the score, saves, then calls Data.ResetGame.
                case GameState.GameOver:
                case GameState.Victory:
                    Actor.UpdateAllActors(gameTime);
                    Enemy.UpdateAllEnemies(gameTime);
                    Sprite.UpdateAllSprites(gameTime);
                    Stars.UpdateAllStars(gameTime);
                    if (InputManager.IsButtonPressedA(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.E, out activePlayer))
                    {
                        // change difficulty to easy
                        difficulty = Difficulty.Easy;

                        // Save the high score
                        if (gamer != null)
                        {
                            // The table is updated only for a signed-in gamer with a gamertag and
                            // online-session privileges. UpdateHighScoreTable checks the same
                            // condition again, and its Data.HaveUpdatedHiScores flag makes later
                            // calls return at once.
                            if ((gamer.Gamertag != null) && (gamer.Privileges.AllowOnlineSessions == true))
                            {
                                UpdateHighScoreTable();
                            }
                        }
                        // Save the game
                        if ((StorageDeviceManager.Device != null) && (StorageDeviceManager.Device.IsConnected))
                        {
                            // Rewrites the whole table file whenever a connected device is
                            // present, even when the score did not make the table.
                            DoSaveGame();
                        }
                        // Reset the game
                        Data.ResetGame();
                        gameState = GameState.Playing;
                    }
                    else
                    {
                        if (InputManager.IsButtonPressedX(controllingPlayer, out activePlayer) ||
                            InputManager.IsKeyPressed(controllingPlayer, Keys.A, out activePlayer))
                        {
                            // change difficulty to medium
                            difficulty = Difficulty.Medium;
                            
                            if (gamer != null)
                            {
                                if ((gamer.Gamertag != null) && (gamer.Privileges.AllowOnlineSessions == true))
                                {
                                    UpdateHighScoreTable();

                                }
                            }
                            // Save the game
                            if ((StorageDeviceManager.Device != null) && (StorageDeviceManager.Device.IsConnected))
                            {
                                DoSaveGame();
                            }
                            Data.ResetGame();
                            gameState = GameState.Playing;
                        }
                        else
                        {
                            if (InputManager.IsButtonPressedY(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.H, out activePlayer))
                            {
                                // change difficulty to hard
                                difficulty = Difficulty.Hard;

                                if (gamer != null)
                                {
                                    if ((gamer.Gamertag != null) && (gamer.Privileges.AllowOnlineSessions == true))
                                    {
                                        UpdateHighScoreTable();
                                    }
                                }
                                // Save the game
                                if ((StorageDeviceManager.Device != null) && (StorageDeviceManager.Device.IsConnected))
                                {
                                    DoSaveGame();
                                }
                                Data.ResetGame();
                                gameState = GameState.Playing;
                            }
                            else
                            {
                                if (InputManager.IsButtonPressedB(controllingPlayer, out activePlayer) ||
                        InputManager.IsKeyPressed(controllingPlayer, Keys.N, out activePlayer))
                                {
                                    // back to the title screen
                                    if (gamer != null)
                                    {
                                        if ((gamer.Gamertag != null) && (gamer.Privileges.AllowOnlineSessions == true))
                                        {
                                            UpdateHighScoreTable();
                                        }
                                    }
                                    if ((StorageDeviceManager.Device != null) && (StorageDeviceManager.Device.IsConnected))
                                    {
                                        DoSaveGame();
                                    }
                                    Data.ResetGame();
                                    gameState = GameState.Title;
                                }
                            }
                        }
                    }
                    break;
            }

            // call the base class update
            base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // clear the backbuffer
            graphics.GraphicsDevice.Clear(Color.Wheat);

            // Deferred mode draws in call order, so later draws cover earlier ones: background,
            // then objects, then HUD, then overlays. NonPremultiplied blends with straight alpha,
            // so blackSquare3by3 tinted with alpha 170 covers at about 67% opacity (170 / 255).
            // The Wheat clear shows only in a state with no case below; BuyGame has none, so the
            // frame on which it is set shows just this color.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

            // handle the specific game state
            switch (gameState)
            {
                // Controller-select screen: the background is dimmed by the alpha-170 square, the
                // retro and Powerplay pictures sit at x 312 and 712, and the prompt names the X
                // and B choices read by Update.
                case GameState.StartSelectController:
                    spriteBatch.Draw(Data.background, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    spriteBatch.Draw(Data.blackSquare3by3, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), new Color(255, 255, 255, 170));

                    spriteBatch.Draw(Data.startPlayRetro, new Vector2(312, 150), new Color(255, 255, 255));
                    spriteBatch.Draw(Data.startPowerPlay, new Vector2(712, 150), new Color(255, 255, 255));
                    spriteBatch.DrawString(largeBodyText, "Play Retro (X) or Powerplay (B)", new Vector2(60, 470), Data.playerTextColor);
                    break;
                case GameState.Title:
                    spriteBatch.Draw(Data.titleScreen, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    MenuSprite.DrawAllMainMenuSprites(spriteBatch);
                    // The chosen mode's button gets the glow texture behind it and full
                    // brightness. The other button is tinted gray. The mode's description image
                    // covers the screen from the origin.
                    if (Data.playRetro == true)
                    {
                        spriteBatch.Draw(Data.titleScreenButtonGlow, new Vector2(500, 550), new Color(0, 0, 50));
                        spriteBatch.Draw(Data.titleScreenButtonPlayRetro, new Vector2(500, 550), new Color(255, 255, 255));
                        spriteBatch.Draw(Data.titleScreenButtonPowerPlay, new Vector2(640, 550), Color.Gray);
                        spriteBatch.Draw(Data.titleScreenPlayRetroText, new Vector2(0, 0), Color.White);

                    }
                    else    // PlayRetro is false
                    {
                        spriteBatch.Draw(Data.titleScreenButtonGlow, new Vector2(640, 550), new Color(50, 0, 0));
                        spriteBatch.Draw(Data.titleScreenButtonPlayRetro, new Vector2(500, 550), Color.Gray);
                        spriteBatch.Draw(Data.titleScreenButtonPowerPlay, new Vector2(640, 550), new Color(255, 255, 255));
                        spriteBatch.Draw(Data.titleScreenPowerPlayText, new Vector2(0, 0), Color.White);
                    }
                    break;
                case GameState.StartOptions:
                case GameState.InGameOptions:
                    spriteBatch.Draw(Data.blackSquare3by3, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), new Color(255, 255, 255, 255));
                    spriteBatch.Draw(Data.options360, Vector2.Zero, new Color(255, 255, 255, 255));

                    // create rotating blue balls
                    Data.optionsPowerUpRotating.rotation += MathHelper.ToRadians(1.6f);
                    // The rotation is advanced in Draw by 1.6 degrees per drawn frame, so a full
                    // turn takes 360 / 1.6 = 225 frames, or 3.75 seconds at 60 frames per second.
                    // On wrapping it is set to 0 rather than reduced by 2π, so any overshoot past
                    // a full turn is dropped.
                    if (Data.optionsPowerUpRotating.rotation >= Math.PI * 2)
                    {
                        Data.optionsPowerUpRotating.rotation = 0;
                    }
                    Data.optionsPowerUpRotating.Draw(spriteBatch);
                    Data.optionsPowerUpGunFast.Draw(spriteBatch);
                    Data.optionsPowerUpGunExtraFast.Draw(spriteBatch);
                    Data.optionsPowerUpGunQuadFast.Draw(spriteBatch);
                    Data.optionsPowerUpMineSmall.Draw(spriteBatch);
                    Data.optionsPowerUpMineMedium.Draw(spriteBatch);
                    Data.optionsPowerUpMineLarge.Draw(spriteBatch);
                    Data.optionsPowerUpShield.Draw(spriteBatch);
                    Data.optionsPowerUpExtraLife.Draw(spriteBatch);

                    // triggerTurnMode is toggled with X in both options states. False draws the
                    // double-line overlay and true the single-line one.
                    if (Data.triggerTurnMode == false)
                    {
                        spriteBatch.Draw(Data.optionsLinesDouble, Vector2.Zero, Color.White);

                    }
                    else
                    {
                        spriteBatch.Draw(Data.optionsLinesSingle, Vector2.Zero, Color.White);
                    }
                    break;
                case GameState.About:
                    spriteBatch.Draw(Data.background, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    // The About screen reuses the HUD for the current mode but leaves out the
                    // power-up bars, then scrolls the Credits texture at creditsPosition, which
                    // Update moves.
                    if (Data.playRetro == false)
                    {
                        spriteBatch.Draw(Data.HUD, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                        spriteBatch.Draw(Data.powerupGunLogo, new Vector2(68, 553), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.powerupShieldLogo, new Vector2(68, 622), new Color(255, 255, 255, 127));
                    }
                    else // Retro mode
                    {
                        spriteBatch.Draw(Data.HUDretro, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    spriteBatch.Draw(Data.bluePlayerTexture, new Vector2(Data.ScreenWidth - 172, Data.ScreenHeight - 144), Data.bluePlayerColor);
                    spriteBatch.Draw(Data.Credits, Data.creditsPosition, Color.White);
                    spriteBatch.Draw(Data.backButton360, new Vector2(140, 540), Color.White);
                    break;
                case GameState.LevelChange:
                case GameState.Playing:
                case GameState.Respawning:
                    spriteBatch.Draw(Data.background, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    Stars.DrawAllStars(spriteBatch);

                    // draw the game objects
                    Sprite.DrawAllSprites(spriteBatch);
                    // The banner shows for the first two seconds of each level after the first,
                    // because levelTicks is zeroed in LevelChange and grows only while play is
                    // updating.
                    if ((Data.levelTicks < 2) && (gameLevel > 1))
                    {
                        spriteBatch.DrawString(largeBodyText, "Level " + gameLevel, new Vector2(500, 400), Data.playerTextColor);
                    }

                    // HUD
                    if (Data.playRetro == false)
                    {
                        // The Powerplay HUD adds the gun and shield logos at half alpha (127) and
                        // the two power-up bars. Retro mode draws only HUDretro.
                        spriteBatch.Draw(Data.HUD, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                        spriteBatch.Draw(Data.powerupGunLogo, new Vector2(68, 553), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.powerupShieldLogo, new Vector2(68, 622), new Color(255, 255, 255, 127));
                        // The bar width is the remaining lifetime at 1 pixel per unit, as on the
                        // paused and score screens.
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 599, (int)Data.player.gunPowerupLifetime, 15), Data.currentGunPowerupColor);
                        // The shield bar works like the gun bar above. For example, a lifetime of
                        // 120.7 is cast to 120, giving a bar from x 130 to x 250 that is 15 pixels
                        // tall.
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 666, (int)Data.player.shieldPowerupLifetime, 15), Data.powerupBlue);

                    }
                    else    // Playing Retro mode
                    {
                        spriteBatch.Draw(Data.HUDretro, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    spriteBatch.Draw(Data.bluePlayerTexture, new Vector2(Data.ScreenWidth - 172, Data.ScreenHeight - 144), Data.bluePlayerColor);
                    // The score and level use the small font at fixed positions. The lives count
                    // is drawn with the large font next to the player icon at the bottom right,
                    // 140 pixels from the right edge and 129 from the bottom.
                    spriteBatch.DrawString(bodyText, "SCORE " + Data.gameScore, new Vector2(50, 53), Data.playerTextColor);
                    spriteBatch.DrawString(bodyText, "level =" + gameLevel, new Vector2(50, 95), Data.playerTextColor);
                    spriteBatch.DrawString(largeBodyText, "" + Data.player.Lives, new Vector2(Data.ScreenWidth - 140, Data.ScreenHeight - 129), Data.playerLivesColor);

                    // The safe-area overlay is drawn after the HUD, so it sits on top of
                    // everything in these states.
                    if (Data.safeArea == true)
                    {
                        spriteBatch.Draw(Data.backgroundSafeArea, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    break;
                case GameState.Paused:
                    spriteBatch.Draw(Data.background, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);

                    // Draw beneath the menus on horizontally in game menus.
                    // draw the game objects
                    Sprite.DrawAllSprites(spriteBatch);
                    // The paused scene repeats the playing HUD over a still copy of the sprites.
                    // Stars are not drawn in this state.
                    if (Data.playRetro == false)
                    {
                        spriteBatch.Draw(Data.HUD, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                        spriteBatch.Draw(Data.powerupGunLogo, new Vector2(68, 553), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.powerupShieldLogo, new Vector2(68, 622), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 599, (int)Data.player.gunPowerupLifetime, 15), Data.currentGunPowerupColor);
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 666, (int)Data.player.shieldPowerupLifetime, 15), Data.powerupBlue);
                    }
                    else     // Paused Retro mode
                    {
                        spriteBatch.Draw(Data.HUDretro, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    spriteBatch.Draw(Data.bluePlayerTexture, new Vector2(Data.ScreenWidth - 172, Data.ScreenHeight - 144), Data.bluePlayerColor);
                    spriteBatch.DrawString(bodyText, "SCORE " + Data.gameScore, new Vector2(50, 53), Data.playerTextColor);
                    spriteBatch.DrawString(bodyText, "level =" + gameLevel, new Vector2(50, 95), Data.playerTextColor);
                    spriteBatch.DrawString(largeBodyText, "" + Data.player.Lives, new Vector2(Data.ScreenWidth - 140, Data.ScreenHeight - 129), Data.playerLivesColor);
                    
                    if (Data.safeArea == true)
                    {
                        spriteBatch.Draw(Data.backgroundSafeArea, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    // The dimming layer goes over the frozen scene and the safe-area overlay, so
                    // only the pause menu sprites drawn after it show at full brightness.
                    spriteBatch.Draw(Data.blackSquare3by3, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), new Color(255, 255, 255, 170));

                    // Paused game menus
                    MenuSprite.DrawAllPauseMenuSprites(spriteBatch);
                    break;
                case GameState.StartHighScores:
                    spriteBatch.Draw(Data.background, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);

                    // The HUD and power-up bars are drawn from Data.player even when this screen
                    // is reached from the title, so the bars reflect whatever lifetimes the player
                    // object holds at that moment.
                    if (Data.playRetro == false)
                    {
                        spriteBatch.Draw(Data.HUD, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                        spriteBatch.Draw(Data.powerupGunLogo, new Vector2(68, 553), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.powerupShieldLogo, new Vector2(68, 622), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 599, (int)Data.player.gunPowerupLifetime, 15), Data.currentGunPowerupColor);
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 666, (int)Data.player.shieldPowerupLifetime, 15), Data.powerupBlue);
                    }
                    else // Retro mode
                    {
                        spriteBatch.Draw(Data.HUDretro, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    spriteBatch.Draw(Data.bluePlayerTexture, new Vector2(Data.ScreenWidth - 172, Data.ScreenHeight - 144), Data.bluePlayerColor);
                    spriteBatch.Draw(Data.blackSquare3by3, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), new Color(255, 255, 255, 170));
                    // The table and the back button are drawn after the dimming layer so they stay
                    // at full brightness.
                    DrawHighScores();
                    spriteBatch.Draw(Data.backButton360, new Vector2(600, 430), Color.White);
                    break;
                case GameState.InGameHighScores:
                    spriteBatch.Draw(Data.background, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);

                    // Same as StartHighScores but with the score, level and lives text under the
                    // dimming layer, since a game is in progress.
                    if (Data.playRetro == false)
                    {
                        spriteBatch.Draw(Data.HUD, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                        spriteBatch.Draw(Data.powerupGunLogo, new Vector2(68, 553), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.powerupShieldLogo, new Vector2(68, 622), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 599, (int)Data.player.gunPowerupLifetime, 15), Data.currentGunPowerupColor);
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 666, (int)Data.player.shieldPowerupLifetime, 15), Data.powerupBlue);
                    }
                    else // Retro Mode
                    {
                        spriteBatch.Draw(Data.HUDretro, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    spriteBatch.Draw(Data.bluePlayerTexture, new Vector2(Data.ScreenWidth - 172, Data.ScreenHeight - 144), Data.bluePlayerColor);
                    spriteBatch.DrawString(bodyText, "SCORE " + Data.gameScore, new Vector2(50, 53), Data.playerTextColor);
                    spriteBatch.DrawString(bodyText, "level =" + gameLevel, new Vector2(50, 95), Data.playerTextColor);
                    spriteBatch.DrawString(largeBodyText, "" + Data.player.Lives, new Vector2(Data.ScreenWidth - 140, Data.ScreenHeight - 129), Data.playerLivesColor);
                    spriteBatch.Draw(Data.blackSquare3by3, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), new Color(255, 255, 255, 170));
                    DrawHighScores();
                    spriteBatch.Draw(Data.backButton360, new Vector2(600, 430), Color.White);
                    break;
                case GameState.GameOver:
                    spriteBatch.Draw(Data.background, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);

                    // draw the game objects
                    Sprite.DrawAllSprites(spriteBatch);

                    // HUD
                    if (Data.playRetro == false)
                    {
                        // Game Over keeps the playing view, with sprites still moving because
                        // Update keeps updating them in this state, and puts the "Game Over" text
                        // and the PlayAgain360 image on top.
                        spriteBatch.Draw(Data.HUD, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                        spriteBatch.Draw(Data.powerupGunLogo, new Vector2(68, 553), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.powerupShieldLogo, new Vector2(68, 622), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 599, (int)Data.player.gunPowerupLifetime, 15), Data.currentGunPowerupColor);
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 666, (int)Data.player.shieldPowerupLifetime, 15), Data.powerupBlue);
                    }
                    else // Retro Mode
                    {
                        spriteBatch.Draw(Data.HUDretro, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    spriteBatch.Draw(Data.bluePlayerTexture, new Vector2(Data.ScreenWidth - 172, Data.ScreenHeight - 144), Data.bluePlayerColor);
                    spriteBatch.DrawString(bodyText, "SCORE " + Data.gameScore, new Vector2(50, 53), Data.playerTextColor);
                    spriteBatch.DrawString(bodyText, "level =" + gameLevel, new Vector2(50, 95), Data.playerTextColor);
                    spriteBatch.DrawString(largeBodyText, "" + Data.player.Lives, new Vector2(Data.ScreenWidth - 140, Data.ScreenHeight - 129), Data.playerLivesColor);
                    spriteBatch.DrawString(largeBodyText, "Game Over", new Vector2(450, 220), new Color(255, 255, 255));
                    // The image stands in for the choice list, whereas Victory below prints its
                    // choices as text.
                    spriteBatch.Draw(Data.PlayAgain360, new Vector2(540,320), Color.White);

                    if (Data.safeArea == true)
                    {
                        spriteBatch.Draw(Data.backgroundSafeArea, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    break;
                case GameState.Victory:
                    spriteBatch.Draw(Data.background, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);

                    // draw the game objects
                    Sprite.DrawAllSprites(spriteBatch);

                    // HUD
                    if (Data.playRetro == false)
                    {
                        spriteBatch.Draw(Data.HUD, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                        spriteBatch.Draw(Data.powerupGunLogo, new Vector2(68, 553), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.powerupShieldLogo, new Vector2(68, 622), new Color(255, 255, 255, 127));
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 599, (int)Data.player.gunPowerupLifetime, 15), Data.currentGunPowerupColor);
                        spriteBatch.Draw(Data.whiteBox6by6, new Rectangle(130, 666, (int)Data.player.shieldPowerupLifetime, 15), Data.powerupBlue);
                    }
                    else // Playing Retro mode
                    {
                        spriteBatch.Draw(Data.HUDretro, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    }
                    spriteBatch.Draw(Data.bluePlayerTexture, new Vector2(Data.ScreenWidth - 172, Data.ScreenHeight - 144), Data.bluePlayerColor);
                    spriteBatch.DrawString(bodyText, "SCORE " + Data.gameScore, new Vector2(50, 53), Data.playerTextColor);
                    spriteBatch.DrawString(bodyText, "level =" + gameLevel, new Vector2(50, 95), Data.playerTextColor);
                    spriteBatch.DrawString(largeBodyText, "" + Data.player.Lives, new Vector2(Data.ScreenWidth - 140, Data.ScreenHeight - 129), Data.playerLivesColor);
                    // Victory has no safe-area overlay, unlike GameOver.
                    spriteBatch.DrawString(largeBodyText, "YOU WON!", new Vector2(490, 240), new Color(255, 255, 255));
                    spriteBatch.DrawString(bodyText, "Play Again?", new Vector2(555, 320), Data.playerTextColor);
                    // The letters shown match the keyboard keys that Update checks in this state:
                    // E, A, H and N. The pad buttons are A, X, Y and B.
                    spriteBatch.DrawString(bodyText, "(E)asy)", new Vector2(590, 360), Color.GreenYellow);
                    spriteBatch.DrawString(bodyText, "(A)verage)", new Vector2(565, 400), Color.Blue);
                    spriteBatch.DrawString(bodyText, "(H)ard)", new Vector2(590, 440), Color.Yellow);
                    spriteBatch.DrawString(bodyText, "(N)o", new Vector2(610, 480), Color.Red);
                    break;
                case GameState.CheckExit:
                    // The exit prompt is drawn over a dimmed title screen, with the yes/no button
                    // image at (450, 600) and the main menu sprites drawn last on top.
                    spriteBatch.Draw(Data.titleScreen, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), Color.White);
                    spriteBatch.Draw(Data.blackSquare3by3, new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight), new Color(255, 255, 255, 170));
                    spriteBatch.Draw(Data.buttonYesNo, new Vector2(450,600), Color.White);
                    MenuSprite.DrawAllMainMenuSprites(spriteBatch);
                    break;
            }
            // End must pair with the Begin above before base.Draw runs, so the components drawn by
            // base.Draw come after this batch.
            spriteBatch.End();
            
            base.Draw(gameTime);
        }     

        // MY METHODS //

        public static float RandomBetween(float min, float max)
        {
            // NextDouble returns a value in [0, 1), so when min < max the result is in [min, max).
            // For example, min 2, max 5 and NextDouble 0.5 give 2 + 0.5 × 3 = 3.5. With min > max
            // the same formula returns values between max and min.
            return min + (float)random.NextDouble() * (max - min);
        }

        // Method for resetting the explosion booleans in the boulder class
        public static void ResetExplosionBooleans()
        {
            // Clears the six explosion flags without spawning any particles, so any explosion
            // still pending is dropped.
            Boulder.largeDustOccurs = false;
            Boulder.smallDustOccurs = false;
            Boulder.shrapnelOccurs = false;
            Boulder.largeBlueOccurs = false;
            Boulder.blueShrapnelOccurs = false;
            Player.playerExplosionOccurs = false;
        }

        // Explosion code
        public static void MakeExplosionsHappen()
        {
            // Makes the explosions occur in the game
            if (Player.playerExplosionOccurs == true)
            {
                // Each flagged explosion gets one AddParticles call at the position stored with
                // its flag, and the flag is then cleared. The six blocks are independent, so
                // several kinds can start on the same frame.
                playerExplosion.AddParticles(Data.player.playerExplosionPosition);
                Player.playerExplosionOccurs = false;
            }

            if (Boulder.largeDustOccurs == true)
            {
                largeBoulderExplosion.AddParticles(Boulder.largeDustPosition);
                Boulder.largeDustOccurs = false;
            }

            if (Boulder.smallDustOccurs == true)
            {
                medBoulderExplosion.AddParticles(Boulder.smallDustPosition);
                Boulder.smallDustOccurs = false;
            }

            if (Boulder.shrapnelOccurs == true)
            {
                smallBoulderExplosion.AddParticles(Boulder.shrapnelPosition);
                Boulder.shrapnelOccurs = false;
            }

            if (Boulder.largeBlueOccurs == true)
            {
                largeBlueExplosion.AddParticles(Boulder.largeBluePosition);
                Boulder.largeBlueOccurs = false;
            }

            if (Boulder.blueShrapnelOccurs == true)
            {
                blueShrapnelExplosion.AddParticles(Boulder.blueShrapnelPosition);
                Boulder.blueShrapnelOccurs = false;
            }
        }

        #region Pause Game
        // Pausing code for xbox system events
        bool paused = false;
        /// <summary>
        /// Set when a pause was not started by the player. CheckPauseGuide ends only pauses marked
        /// this way once the Guide closes.
        /// </summary>
        bool pausedForGuide = false;

        /// <summary>
        /// Starts a pause when the Guide opens. Ends it when the Guide has closed, but only if that
        /// pause was marked as non-user.
        /// </summary>
        private void CheckPauseGuide()
        {
            if (paused == false && Guide.IsVisible == true)
            {
                BeginPause(false);
            }
            else if (paused == true && pausedForGuide == true && Guide.IsVisible == false)
            {
                EndPause();
            }
        }
        /// <summary>
        /// Pauses when the controlling pad is no longer acceptable and lifts the pause once it is
        /// acceptable again. Play updates also check IsAcceptablePad directly, so a bad pad stops
        /// play even before this flag changes.
        /// </summary>
        private void CheckDisconnectedController()
        {
            if (paused == false && !InputManager.IsAcceptablePad(controllingPlayer))
            {
                BeginPause(false);
            }
            else if (paused == true && InputManager.IsAcceptablePad(controllingPlayer))
            {
                EndPause();
            }
        }
        /// <summary>
        /// Both callers shown pass false, so these pauses are marked as non-user. The current sound
        /// cue is paused along with the game.
        /// </summary>
        void BeginPause(bool UserInitiated)
        {
            paused = true;                          // turn on the pause menu
            pausedForGuide = !UserInitiated;        // if it wasn't user initiated, it was likely the guide.
            Sound.currentCue.Pause();               // pause the sounds
        }
        /// <summary>
        /// Clears both flags and resumes the cue that BeginPause paused.
        /// </summary>
        void EndPause()
        {
            pausedForGuide = false;                 // did not pause the game, turn off the pause menu
            paused = false;
            Sound.currentCue.Resume();              // turn the sounds back on
        }
        #endregion

        #region Drawing High Scores
        /// <summary>
        /// Rows are drawn 45 pixels apart from y 200, so row i sits at 200 + 45i and a five-row
        /// table ends at y 380. Columns are rank at x 460, name at 490 and score at 710. The loop
        /// uses scoreData.Count, so a loaded file with more rows draws more.
        /// </summary>
        public void DrawHighScores()
        {
            string numb;
            spriteBatch.DrawString(bodyText, "high scores", new Vector2(550, 160), Color.White);

            for (int i = 0; i < scoreData.Count; i++)
            {
                numb = (i + 1) + "";
                spriteBatch.DrawString(bodyText, numb, new Vector2(460, 200 + i * 45), Color.White);
                spriteBatch.DrawString(bodyText, scoreData.PlayerName[i] + "", new Vector2(490, 200 + i * 45), Color.White);
                spriteBatch.DrawString(bodyText, "" + scoreData.Score[i], new Vector2(710, 200 + i * 45), Color.White);
            }
        }
        #endregion

        #region Update High Scores
        /// <summary>
        /// Fills the five default rows in descending score order, which the insertion in
        /// UpdateHighScoreTable relies on. It writes indexes 0 to 4, so the arrays must hold at
        /// least five entries, as the constructor's table does.
        /// </summary>
        public static void InitializeHiScores()
        {
            scoreData.PlayerName[0] = "StarPilot";
            scoreData.Score[0] = 932700;

            scoreData.PlayerName[1] = "RockBuster";
            scoreData.Score[1] = 411250;

            scoreData.PlayerName[2] = "NovaAce";
            scoreData.Score[2] = 107050;

            scoreData.PlayerName[3] = "CometKid";
            scoreData.Score[3] = 96700;

            scoreData.PlayerName[4] = "VoidRunner";
            scoreData.Score[4] = 58650;
        }

        /// <summary>
        /// Finds the first row the new score beats, shifts the rows below it down one place
        /// (dropping the last row), and writes the new entry there. For example, with scores 900,
        /// 400, 100, 90, 50 and a new score of 95, the position is 3: row 4 takes 90, row 3 takes
        /// 95, and 50 is dropped.
        /// </summary>
        public void UpdateHighScoreTable()
        {
            // Lets the table change once per finished game. The flag is set at the end of this
            // method and must be cleared elsewhere before another game's score can be entered.
            if (Data.HaveUpdatedHiScores == true) return;
            int newScorePos = -1;

            // See if our just ended game's score is worthy of being on the high score table.
            for (int i = 0; i < scoreData.Count; i++)
            {
                // The comparison is strict, so a score equal to an existing entry ranks below it,
                // and a score that beats no row leaves newScorePos at -1.
                if (Data.gameScore > scoreData.Score[i])
                {
                    newScorePos = i;
                    break;  // We have a high score, get out of the loop
                }
            }
            // newScorePos now contains the position we achieved for our score, or rather,
            // the position we are going to place our score in.

            // If I have a high score, re-order the scores to place mine in the hi-score position
            if (newScorePos > -1)
            {
                // This for-loop resorts the high-score table placing our new score into its rightful place
                for (int j = scoreData.Count - 1; j > newScorePos; j--)
                {
                    // These two lines shift the scores down
                    scoreData.PlayerName[j] = scoreData.PlayerName[j - 1];
                    // The shift runs from the bottom up, so each row is copied before it is
                    // overwritten.
                    scoreData.Score[j] = scoreData.Score[j - 1];
                }
                // If we got a high score, put it into the array based on the position we achieved it.
                if (gamer != null)
                {
                    // Names the row with the gamertag when the same sign-in and privilege test
                    // used by the callers passes.
                    if ((gamer.Gamertag != null) && (gamer.Privileges.AllowOnlineSessions == true))
                    {
                        scoreData.PlayerName[newScorePos] = gamer.Gamertag;
                        scoreData.Score[newScorePos] = Data.gameScore;
                    }
                }
                else
                {
                    scoreData.PlayerName[newScorePos] = "JoDoe";
                    scoreData.Score[newScorePos] = Data.gameScore;
                }
            }
            // Set even when the score did not make the table, so the Game Over choices call this
            // at most once.
            Data.HaveUpdatedHiScores = true;
        }
        #endregion

        #region Save Game code

        // Method for loading high score file
        private static void DoCreate()
        {
            // Called from Update on the first frame with a connected device. It opens the save
            // container and then either creates the file from the default table or loads the table
            // from it, disposing the container at the end.
            StorageContainer aimeroidsSaveGameContainer = StorageDeviceManager.Device.OpenContainer(ContainerName);

            // Check to see whether the save exists.
            string path = Path.Combine(aimeroidsSaveGameContainer.Path, HighScoresFilename);

            // File not found, create it
            if (!File.Exists(path))
            {
                // Create the initial save file and store it on the disk.
                FileStream aimeroidsSaveFile = File.Create(path);
                // The defaults go into the current scoreData, which still has the five empty rows
                // from the constructor, before being serialized to the new file.
                InitializeHiScores();
                XmlSerializer aimeroidsWriter = new XmlSerializer(typeof(HighScoreData));
                aimeroidsWriter.Serialize(aimeroidsSaveFile, scoreData);
                aimeroidsSaveFile.Close();
            }
            else
            {
                FileStream aimeroidsSaveFile = File.Open(path, FileMode.Open);
                XmlSerializer aimeroidsWriter = new XmlSerializer(typeof(HighScoreData));
                // Deserializing replaces the whole struct, including Count and both arrays.
                scoreData = ((HighScoreData)(aimeroidsWriter.Deserialize(aimeroidsSaveFile)));
                aimeroidsSaveFile.Close();
            }
            // The container is disposed after the file stream is closed, so the file is complete
            // before the container is released.
            aimeroidsSaveGameContainer.Dispose();
        }
        // Method for saving the high score table
        private static void DoSaveGame()
        {
            // Open a storage container
            StorageContainer aimeroidsSaveGameContainer = StorageDeviceManager.Device.OpenContainer(ContainerName);
            
            // Get the path of the save game.
            string path = Path.Combine(aimeroidsSaveGameContainer.Path, HighScoresFilename);        
            
            // FileMode.Create truncates an existing file, so the file ends up holding only the
            // newly serialized table.
            FileStream aimeroidsSaveFile = File.Open(path, FileMode.Create);
            
            // XmlSerializer writes the public fields PlayerName, Score and Count, which DoCreate
            // reads back in the same layout.
            XmlSerializer aimeroidsWriter = new XmlSerializer(typeof(HighScoreData));
            aimeroidsWriter.Serialize(aimeroidsSaveFile, scoreData);
            aimeroidsSaveFile.Close();
            aimeroidsSaveGameContainer.Dispose();
        }
        #endregion       
    }
}

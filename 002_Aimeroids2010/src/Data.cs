/*
 * Holds the game's shared state as public static fields: screen size, score and life milestones,
 * timers, tuning values for each difficulty, enemy path vectors, textures, sprites and the player.
 * LoadBasicTextures must run first, since CreateSprites, CreateMenuSprites and CreateStars pass
 * its texture fields to the Sprite, MenuSprite and Stars constructors. CreateActors then builds
 * the Player from playerSprite, and SetDifficultyVariables copies the chosen difficulty's values
 * onto that player and into the shared modifiers. ResetGame clears the object lists, restores
 * scores, timers and the gun, and rebuilds the sprites and player for a new game.
 * CheckLivesForRetroMode grants extra lives at score milestones in retro play.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Aimeroids2010
{
    //This class initializes infromation used throughout the game.
    static class Data
    {
        //GAME RELATED DATA
        public static int ScreenWidth = 1280;
        /// <summary>
        /// ScreenWidth and ScreenHeight are ints, so the ScreenWidth / 2 and ScreenHeight / 2 in
        /// CreateSprites are integer divisions done before the values become floats: 1280 / 2 = 640
        /// and 720 / 2 = 360 put the player sprite at (640, 360).
        /// </summary>
        public static int ScreenHeight = 720;
        public static int MaximumGamelevel = 34;

        //SCORING INFORMATION
        public static int gameScore = 0;
        /// <summary>
        /// Each flag marks one score milestone in CheckLivesForRetroMode as already paid. They are
        /// set only there and cleared by ResetGame for a new game.
        /// </summary>
        public static bool gameScoreExtraLife01;
        public static bool gameScoreExtraLife02;
        public static bool gameScoreExtraLife03;
        public static bool gameScoreExtraLife04;
        public static bool gameScoreExtraLife05;
        public static bool gameScoreExtraLife06;
        public static bool gameScoreExtraLife07;
        public static bool gameScoreExtraLife08;

        //TIMERS
        public static double elapsedTimerTicksInitial;
        /// <summary>
        /// ResetGame copies this and elapsedTimerTicksInitial into Game1's timers for each new
        /// game. Neither has an initializer, so both are 0 unless assigned elsewhere.
        /// </summary>
        public static double totalGameTicksInitial;        
        /// <summary>
        /// ResetGame sets levelTicks back to a literal 0 rather than to an initial-value field like
        /// the two Game1 timers.
        /// </summary>
        public static double levelTicks;
        /// <summary>
        /// Gates CheckLivesForRetroMode: while this is false, no score milestone awards a life and
        /// no milestone flag is set.
        /// </summary>
        public static bool playRetro;
        public static bool triggerTurnMode;

        //DISPLAY VARIABLES
        public static bool safeArea; //testing safe version or regular background

        //COLORS
        public static Color explosionColor = new Color(255, 255, 255);

        //-powerup colors, applies to all things powerup
        //alpha capped at 180
        public static Color powerupBlue = new Color(100, 155, 255, 180);
        public static Color powerupPurple = new Color(240, 140, 255, 180);
        public static Color powerupRed = new Color(255, 50, 50, 180);
        public static Color powerupGold = new Color(255, 240, 150, 180);

        /// <summary>
        /// Starts as a neutral grey with the same 180 alpha as the powerup colors above; no method
        /// in this class changes it.
        /// </summary>
        public static Color currentGunPowerupColor = new Color(100, 100, 100, 180);

        //player UI
        public static Color playerTextColor = new Color(255, 255, 255);
        public static Color playerLivesColor = new Color(200, 220, 255, 200);


        //END GAME CREDITS VARIABLES
        public static Vector2 creditsStartPosition = new Vector2(240, 725);
        /// <summary>
        /// creditsStartPosition's y of 725 is 5 more than ScreenHeight's 720, while creditsPosition
        /// starts at the origin.
        /// </summary>
        public static Vector2 creditsPosition = new Vector2(0, 0);
        public static float creditsIncrement = 1.5f;

        //END GAME HIGH SCORES DATA
        public static bool HaveUpdatedHiScores = false;

        //LOADING TEXTURES
        public static Texture2D playerTexture;
        /// <summary>
        /// Like every Texture2D field in this class, this has no initializer and stays null until
        /// LoadBasicTextures assigns it. The Create methods read these fields, so they must be
        /// called after that method.
        /// </summary>
        public static Texture2D bluePlayerTexture;
        public static Texture2D playerRingLeftTexture;
        public static Texture2D playerRingRightTexture;
        public static Texture2D playerHalo;

        //LOADING MORE
        //ENEMIES
        public static Texture2D largeExplosionTexture;
        public static Texture2D smallExplosionTexture;
        public static Texture2D boulderTexture;
        public static Texture2D bulletTexture;

        //BACKGROUND
        public static Texture2D background;
        public static Texture2D backgroundSafeArea;
        public static Texture2D backgroundStars01;
        public static Texture2D backgroundStars02;
        public static Texture2D backgroundStars03;
        public static Texture2D backgroundStars04;

        //more texture loading
        public static Texture2D titleScreen;

        public static Texture2D HUD;
        public static Texture2D HUDretro;
        public static Texture2D spaceToSelectNoArrows;
        public static Texture2D spaceToReturn;
        public static Texture2D options360;
        public static Texture2D optionsLinesSingle;
        public static Texture2D optionsLinesDouble;
        public static Texture2D backToExit360;
        public static Texture2D backButton360;
        public static Texture2D AToSelect360;

        public static Texture2D PlayAgain360;
        public static Texture2D escapeToGoBack;
        public static Texture2D escapeSpace;

        //MENU TEXTURE LOADING
        public static Texture2D Credits;
        public static Texture2D buttonYesNo;
        public static Texture2D blackSquare3by3;
        public static Texture2D whiteBox6by6;

        /// <summary>
        /// CreateMenuSprites wraps these raw textures. MenuControls, MenuHiScores and MenuQuitGame
        /// are each wrapped twice, once for the main menu and once for the pause menu.
        /// </summary>
        public static Texture2D MenuPlayEasy;
        public static Texture2D MenuPlayMedium;
        public static Texture2D MenuPlayHard;
        public static Texture2D MenuControls;
        public static Texture2D MenuHiScores;
        public static Texture2D MenuAbout;
        public static Texture2D MenuQuitGame;
        public static Texture2D MenuBuyGame;
        public static Texture2D MenuResumeGame;

        public static Texture2D startPlayRetro;
        public static Texture2D startPowerPlay;

        public static Texture2D modeSelectButtonRed;
        public static Texture2D modeSelectButtonBlue;
        public static Texture2D modeSelectButtonHalo;

        public static Texture2D titleScreenButtonPlayRetro;
        public static Texture2D titleScreenButtonPowerPlay;
        public static Texture2D titleScreenButtonGlow;
        public static Texture2D titleScreenPlayRetroText;
        public static Texture2D titleScreenPowerPlayText;

        //OPTION MENU SPRITES
        public static Sprite optionsPowerUpRotating;
        /// <summary>
        /// Each options Sprite field is replaced with a new object whenever CreateSprites runs,
        /// including from ResetGame, so any code that kept an older reference still holds the
        /// discarded object.
        /// </summary>
        public static Sprite optionsPowerUpGunFast;
        public static Sprite optionsPowerUpGunExtraFast;
        public static Sprite optionsPowerUpGunQuadFast;
        public static Sprite optionsPowerUpMineSmall;
        public static Sprite optionsPowerUpMineMedium;
        public static Sprite optionsPowerUpMineLarge;
        public static Sprite optionsPowerUpShield;
        public static Sprite optionsPowerUpExtraLife;

        public static Sprite largeExplosionSprite;
        /// <summary>
        /// CreateSprites builds playerSprite, and CreateActors then hands it to the new Player.
        /// </summary>
        public static Sprite playerSprite;

        //MENU SPRITE LOADING
        public static MenuSprite menuPlayEasy;
        /// <summary>
        /// Only CreateMenuSprites assigns these. ResetGame does not rebuild them, unlike the
        /// options and player sprites.
        /// </summary>
        public static MenuSprite menuPlayMedium;
        public static MenuSprite menuPlayHard;
        public static MenuSprite menuControls;
        public static MenuSprite menuHiScores;
        public static MenuSprite menuQuitGame;
        public static MenuSprite menuAbout;
        public static MenuSprite menuBuyGame;

        /// <summary>
        /// The pause entries reuse the main menu's Controls, HiScores and QuitGame textures but are
        /// separate MenuSprite objects with their own positions and MenuSpriteType.PauseMenu.
        /// </summary>
        public static MenuSprite pauseControls;
        public static MenuSprite pauseHiScores;
        public static MenuSprite pauseQuitGame;
        public static MenuSprite pauseResumeGame;

        //SCORE MODIFIERS
        public static int scoreModifierEasy = 1;
        /// <summary>
        /// SetDifficultyVariables copies one of these into scoreModifier: 1 for Easy, 2 for Medium,
        /// 3 for Hard. scoreModifier has no initializer, so it is 0 until that method runs with a
        /// matching difficulty.
        /// </summary>
        public static int scoreModifierMedium = 2;
        public static int scoreModifierHard = 3;
        public static int scoreModifier;

        public static float rumbleStartTime = 1f;

        public static float rumbleReducingTime = 1f;

        public static float rumbleReducingIncrement = .1f;

        //THE BACKDROP DATA
        public static Stars backdropStars01;
        /// <summary>
        /// CreateStars fills these four from the backgroundStars textures; ResetGame does not
        /// rebuild them.
        /// </summary>
        public static Stars backdropStars02;
        public static Stars backdropStars03;
        public static Stars backdropStars04;

        //VARIOUS AND SUNDRY POSITIONAL ARRAYS
        public static Vector4 AlienSetA1s = new Vector4(1344, 308, 1139, -11);
        /// <summary>
        /// The first two components of each end vector repeat the first two of the next start
        /// vector: A1e and A2s both begin (897, 718). A8e begins (1344, 308) like A1s, so set A
        /// closes back on its first entry.
        /// </summary>
        public static Vector4 AlienSetA1e = new Vector4(897, 718, 1190, 905);

        public static Vector4 AlienSetA2s = new Vector4(897, 718, 624, 504);
        public static Vector4 AlienSetA2e = new Vector4(552, 430, 216, 675);

        public static Vector4 AlienSetA3s = new Vector4(552, 430, 886, 211);
        public static Vector4 AlienSetA3e = new Vector4(727, 241, 498, 626);

        public static Vector4 AlienSetA4s = new Vector4(727, 241, 846, -56);
        public static Vector4 AlienSetA4e = new Vector4(302, 310, 232, 79);

        public static Vector4 AlienSetA5s = new Vector4(302, 310, 394, 560);
        public static Vector4 AlienSetA5e = new Vector4(-31, 449, 6, 632);

        public static Vector4 AlienSetA6s = new Vector4(-31, 449, -80, 271);
        public static Vector4 AlienSetA6e = new Vector4(385, 175, 346, -209);

        public static Vector4 AlienSetA7s = new Vector4(385, 175, 436, 547);
        public static Vector4 AlienSetA7e = new Vector4(926, 530, 1090, 143);

        public static Vector4 AlienSetA8s = new Vector4(926, 530, 770, 956);
        public static Vector4 AlienSetA8e = new Vector4(1344, 308, 1496, 514);


        /// <summary>
        /// These array initializers read the AlienSet fields above. Static fields initialize in
        /// textual order, so if the arrays were moved above those fields they would copy default
        /// zero vectors. Vector4 is a struct, so the arrays hold copies, and assigning a new value
        /// to AlienSetA1s later leaves AlienMovesAStart[0] unchanged.
        /// </summary>
        public static Vector4[] AlienMovesAStart = { AlienSetA1s, AlienSetA2s, AlienSetA3s, AlienSetA4s, AlienSetA5s, AlienSetA6s, AlienSetA7s, AlienSetA8s };
        /// <summary>
        /// Both arrays hold eight entries in the same order, so index i of the end array pairs with
        /// index i of the start array.
        /// </summary>
        public static Vector4[] AlienMovesAEnd = { AlienSetA1e, AlienSetA2e, AlienSetA3e, AlienSetA4e, AlienSetA5e, AlienSetA6e, AlienSetA7e, AlienSetA8e };

        //set 2
        public static Vector4 AlienSetB1s = new Vector4(531, -64, 100, 250);
        /// <summary>
        /// Set B chains the same way as set A (B1e and B2s both begin (150, 314)). B8e begins (543,
        /// -62) while B1s begins (531, -64), so the last end does not land exactly on the first
        /// start.
        /// </summary>
        public static Vector4 AlienSetB1e = new Vector4(150, 314, 600, 250);

        public static Vector4 AlienSetB2s = new Vector4(150, 314, -349, 380);
        public static Vector4 AlienSetB2e = new Vector4(308, 442, 384, -45);

        public static Vector4 AlienSetB3s = new Vector4(308, 442, 240, 829);
        public static Vector4 AlienSetB3e = new Vector4(258, 621, -61, 889);

        public static Vector4 AlienSetB4s = new Vector4(258, 621, 555, 403);
        public static Vector4 AlienSetB4e = new Vector4(766, 305, 406, -131);

        public static Vector4 AlienSetB5s = new Vector4(766, 305, 1081, 642);
        public static Vector4 AlienSetB5e = new Vector4(986, 321, 978, 749);

        public static Vector4 AlienSetB6s = new Vector4(986, 321, 987, -144);
        public static Vector4 AlienSetB6e = new Vector4(1290, 194, 1374, 468);

        public static Vector4 AlienSetB7s = new Vector4(1290, 194, 1280, -86);
        public static Vector4 AlienSetB7e = new Vector4(668, 386, 824, 740);

        public static Vector4 AlienSetB8s = new Vector4(668, 386, 505, 25);
        public static Vector4 AlienSetB8e = new Vector4(543, -62, 999, 27);

        /// <summary>
        /// Same ordering rule as the A arrays: these must stay below the B fields they copy.
        /// </summary>
        public static Vector4[] AlienMovesBStart = { AlienSetB1s, AlienSetB2s, AlienSetB3s, AlienSetB4s, AlienSetB5s, AlienSetB6s, AlienSetB7s, AlienSetB8s };
        public static Vector4[] AlienMovesBEnd = { AlienSetB1e, AlienSetB2e, AlienSetB3e, AlienSetB4e, AlienSetB5e, AlienSetB6e, AlienSetB7e, AlienSetB8e };

        //set 3
        public static Vector4 AlienSetC1s = new Vector4(-64, 222, 179, 211);
        /// <summary>
        /// Set C chains the same way (C1e and C2s both begin (281, 539)). C8e begins (-69, 220)
        /// while C1s begins (-64, 222).
        /// </summary>
        public static Vector4 AlienSetC1e = new Vector4(281, 539, 600, 250);

        public static Vector4 AlienSetC2s = new Vector4(281, 539, -2, 784);
        public static Vector4 AlienSetC2e = new Vector4(351, 754, -61, 367);

        public static Vector4 AlienSetC3s = new Vector4(351, 754, 720, 1080);
        public static Vector4 AlienSetC3e = new Vector4(813, 422, 509, 128);

        public static Vector4 AlienSetC4s = new Vector4(813, 422, 1118, 724);
        public static Vector4 AlienSetC4e = new Vector4(979, 255, 695, 549);

        public static Vector4 AlienSetC5s = new Vector4(979, 255, 1229, 29);
        public static Vector4 AlienSetC5e = new Vector4(1218, 385, 1392, 610);

        public static Vector4 AlienSetC6s = new Vector4(1218, 385, 1084, 220);
        public static Vector4 AlienSetC6e = new Vector4(727, 153, 547, 320);

        public static Vector4 AlienSetC7s = new Vector4(727, 153, 932, -18);
        public static Vector4 AlienSetC7e = new Vector4(374, 146, 251, 367);

        public static Vector4 AlienSetC8s = new Vector4(374, 146, 511, -98);
        public static Vector4 AlienSetC8e = new Vector4(-69, 220, -250, 164);

        /// <summary>
        /// Eight start and eight end entries in matching order, built after the C fields for the
        /// same initialization-order reason.
        /// </summary>
        public static Vector4[] AlienMovesCStart = { AlienSetC1s, AlienSetC2s, AlienSetC3s, AlienSetC4s, AlienSetC5s, AlienSetC6s, AlienSetC7s, AlienSetC8s };
        public static Vector4[] AlienMovesCEnd = { AlienSetC1e, AlienSetC2e, AlienSetC3e, AlienSetC4e, AlienSetC5e, AlienSetC6e, AlienSetC7e, AlienSetC8e };

        //set 4
        public static Vector4 AlienSetD1s = new Vector4(773, 784, 526, 733);
        /// <summary>
        /// Set D chains the same way (D1e and D2s both begin (455, 448)). D8e begins (776, 784)
        /// while D1s begins (773, 784).
        /// </summary>
        public static Vector4 AlienSetD1e = new Vector4(455, 448, 35, 245);

        public static Vector4 AlienSetD2s = new Vector4(455, 448, 817, 633);
        public static Vector4 AlienSetD2e = new Vector4(821, 332, 964, 730);

        public static Vector4 AlienSetD3s = new Vector4(821, 332, 686, -29);
        public static Vector4 AlienSetD3e = new Vector4(1049, 103, 482, 341);

        public static Vector4 AlienSetD4s = new Vector4(1049, 103, 1581, -136);
        public static Vector4 AlienSetD4e = new Vector4(1260, 392, 1354, 220);

        public static Vector4 AlienSetD5s = new Vector4(1260, 392, 1142, 591);
        public static Vector4 AlienSetD5e = new Vector4(1009, 577, 1064, 845);

        public static Vector4 AlienSetD6s = new Vector4(1009, 577, 954, 329);
        public static Vector4 AlienSetD6e = new Vector4(432, 278, 244, 385);

        public static Vector4 AlienSetD7s = new Vector4(432, 278, 638, 158);
        public static Vector4 AlienSetD7e = new Vector4(196, 495, -40, 265);

        public static Vector4 AlienSetD8s = new Vector4(196, 495, 411, 687);
        public static Vector4 AlienSetD8e = new Vector4(776, 784, 1088, 816);

        /// <summary>
        /// Eight start and eight end entries in matching order, built after the D fields for the
        /// same initialization-order reason.
        /// </summary>
        public static Vector4[] AlienMovesDStart = { AlienSetD1s, AlienSetD2s, AlienSetD3s, AlienSetD4s, AlienSetD5s, AlienSetD6s, AlienSetD7s, AlienSetD8s };
        public static Vector4[] AlienMovesDEnd = { AlienSetD1e, AlienSetD2e, AlienSetD3e, AlienSetD4e, AlienSetD5e, AlienSetD6e, AlienSetD7e, AlienSetD8e };


        //PLAYER DATA
        public static Player player;
        public static Color bluePlayerColor = new Color(255, 255, 255, 100);
        public static Color playerHaloColor = new Color(125, 185, 255, 255);
        public static float playerScreenEdgeBuffer = 12;

        public static float pAcceleration = 0.08f;
        public static float pFriction = 0.014f;
        public static float pTurnMax = 3;
        public static float pTurnSpeed = 0f;

        /// <summary>
        /// SetDifficultyVariables does not write these three. It copies the per-difficulty values
        /// below straight onto the Player's own properties, so these keep their 0 initial values in
        /// the code shown.
        /// </summary>
        public static float pTopSpeed = 0;
        public static float pTurnAcceleration = 0f;
        public static float pTurnFriction = 0f;

        /// <summary>
        /// SetDifficultyVariables copies the matching trio onto player. From Easy to Hard, top
        /// speed rises 4, 6, 8, turn acceleration 0.04, 0.06, 0.08 and turn friction 0.06, 0.08,
        /// 0.1.
        /// </summary>
        public static float pTopSpeedEasy = 4;
        public static float pTurnAccelerationEasy = 0.04f;
        public static float pTurnFrictionEasy = 0.06f;

        public static float pTopSpeedMedium = 6;
        public static float pTurnAccelerationMedium = 0.06f;
        public static float pTurnFrictionMedium = 0.08f;

        public static float pTopSpeedHard = 8;
        public static float pTurnAccelerationHard = 0.08f;
        public static float pTurnFrictionHard = 0.1f;

        //LIVES
        public static int playerLives = 3;
        public static double playerDeadTime = 1f;
        public static double playerTotalFlickerTime = 3.5f;
        public static double playerFlickerFrequency = 0.1f;

        //LIFE TIMES
        public static float powerupReductionIntervalEasy = .3f;
        /// <summary>
        /// SetDifficultyVariables writes the same value to both the shield and the gun lifetime
        /// reduction intervals of player, so both kinds of powerup share one interval per
        /// difficulty: 0.3, 0.35 or 0.45.
        /// </summary>
        public static float powerupReductionIntervalMedium = .35f;
        public static float powerupReductionIntervalHard = 0.45f;


        //ENEMY DATA, BOULDERS
        public static int scoreLarge = 125;
        public static int scoreMedium = 230;
        public static int scoreSmall = 350;
        public static int scoreBigBlue = 75;
        public static int scoreLittleBlue = 400;
        public static int scoreAlien = 425;
        public static Color colorLarge = new Color(240, 130, 50);
        public static Color colorMedium = new Color(255, 200, 100);
        public static Color colorSmall = new Color(255, 255, 255);
        public static Color colorBlueLarge = new Color(100, 200, 255);
        public static Color colorBlueSmall = new Color(150, 230, 255);
        /// <summary>
        /// Holds the value SetDifficultyVariables chooses: 0.6 for Easy, 0.8 for Medium, 1.0 for
        /// Hard. It is 0 until that method first matches a difficulty.
        /// </summary>
        public static float boulderVelocityModifier;
        public static float boulderVelocityModifierEasy = 0.6f;
        public static float boulderVelocityModifierMedium = 0.8f;
        public static float boulderVelocityModifierHard = 1.0f;

        //aliens
        public static Texture2D alien01;
        public static Color alienExplodeColor01 = new Color(255, 255, 0);
        public static Color alienExplodeColor02 = new Color(150, 255, 50);

        public static float alienMoveAmountModifier = 0.005f;
        public static double alienBulletInterval = 0.3f;
        public static double alienBulletReductionInterval = 1f;
        public static float alienBulletSpeed = 3.5f;

        //POWERUP BASICS
        public static Texture2D powerupTextureMain;
        /// <summary>
        /// Every powerup shares these three layered textures. powerupTextureLitArea is also the
        /// texture of the options screen's rotating sprite.
        /// </summary>
        public static Texture2D powerupTextureLitArea;
        public static Texture2D powerupTextureRingBloom;
        public static float powerupScaleFactor = 0.025f;

        //special
        public static Texture2D powerupConcussionTexture;
        /// <summary>
        /// powerupConcussionTexture backs three options sprites, the small, medium and large mine
        /// entries. The other special textures back at most one each.
        /// </summary>
        public static Texture2D powerupExtraLifeTexture;
        public static Texture2D powerupShieldTexture;
        public static Texture2D powerupGunQuadTexture;
        public static Texture2D powerupGunDoubleTexture;
        public static Texture2D powerupGunSingleTexture;
        public static Texture2D powerupGunLogo;
        public static Texture2D powerupShieldLogo;

        public static float powerUpStartScale = 0.2f;
        /// <summary>
        /// All three difficulties use 45, so powerUpProximity becomes 45 whichever difficulty is
        /// applied; it is 0 before SetDifficultyVariables runs.
        /// </summary>
        public static float powerUpProximityHard = 45;
        public static float powerUpProximityMedium = 45;
        public static float powerUpProximityEasy = 45;
        public static float powerUpProximity;

        //PLAYER BULLET DATA
        //bullets   
        public static float bulletSpeedSlow = 0.23f;
        /// <summary>
        /// Gun tiers: bullet speed rises 0.23, 0.45, 0.52, 0.65 while the matching interval falls
        /// 0.7, 0.4, 0.2, 0.1.
        /// </summary>
        public static float bulletSpeedFast = 0.45f;
        public static float bulletSpeedExtraFast = 0.52f;
        public static float bulletSpeedQuadFast = 0.65f;
        /// <summary>
        /// The current gun values start at the slow tier, and ResetGame puts them back there. These
        /// initializers read bulletSpeedSlow and bulletIntervalSlow, so they must stay below those
        /// fields in the file.
        /// </summary>
        public static float bulletSpeed = bulletSpeedSlow;
        public static Color bulletColor = new Color(255, 255, 255);
        public static double bulletIntervalSlow = 0.7;
        public static double bulletIntervalFast = 0.4;
        public static double bulletIntervalExtraFast = 0.2;
        public static double bulletIntervalQuadFast = 0.1;
        public static double bulletIntervalVariable = bulletIntervalSlow;
        public static double bulletReductionInterval = 1.0f;

        /// <summary>
        /// Has an empty body: every default here comes from field initializers, which run before
        /// the class is first used, so calling this changes nothing.
        /// </summary>
        public static void Initialize()
        {
        }

        /// <summary>
        /// Assigns every Texture2D field of this class through ContentManager.Load. A missing asset
        /// makes Load throw ContentLoadException, which leaves every field after the failing line
        /// unassigned.
        /// </summary>
        public static void LoadBasicTextures(ContentManager content, GraphicsDevice graphicsDevice)
        {
            //player
            playerTexture = content.Load<Texture2D>("player64by6402");
            bluePlayerTexture = content.Load<Texture2D>("player96by96blue");

            //background/backdrop
            background = content.Load<Texture2D>("backdrop1280by72003");
            backgroundSafeArea = content.Load<Texture2D>("backdrop1280by720SafeArea");

            backgroundStars01 = content.Load<Texture2D>("backdropStars01a");
            backgroundStars02 = content.Load<Texture2D>("backdropStars02a");
            backgroundStars03 = content.Load<Texture2D>("backdropStars03a");
            backgroundStars04 = content.Load<Texture2D>("backdropStars04a");

            //heads up display
            HUD = content.Load<Texture2D>("HUD1280by720a");
            HUDretro = content.Load<Texture2D>("HUD1280by720");

            //enemies

            boulderTexture = content.Load<Texture2D>("bouldersLarge2048by1024");
            bulletTexture = content.Load<Texture2D>("bullet6by6");

            largeExplosionTexture = content.Load<Texture2D>("fireBlast32frames2048by102402a");
            smallExplosionTexture = content.Load<Texture2D>("dustBlast16frames512by512monochrome");

            titleScreen = content.Load<Texture2D>("TitleScreen360");
            spaceToSelectNoArrows = content.Load<Texture2D>("spaceToSelectNoArrows");
            spaceToReturn = content.Load<Texture2D>("spaceToReturn");

            options360 = content.Load<Texture2D>("OptionsFixedItems");
            optionsLinesSingle = content.Load<Texture2D>("OptionsScreenLinesSingle");
            optionsLinesDouble = content.Load<Texture2D>("OptionsScreenLinesDual");
            backToExit360 = content.Load<Texture2D>("backToExit");
            backButton360 = content.Load<Texture2D>("backButton");
            AToSelect360 = content.Load<Texture2D>("AToSelect360");

            PlayAgain360 = content.Load<Texture2D>("PlayAgain360");
            escapeToGoBack = content.Load<Texture2D>("escToGoBack");
            escapeSpace = content.Load<Texture2D>("escapeSpace");

            //menu
            Credits = content.Load<Texture2D>("credits01");
            MenuAbout = content.Load<Texture2D>("MenuAbout");
            MenuBuyGame = content.Load<Texture2D>("MenuBuyGame");

            MenuPlayEasy = content.Load<Texture2D>("MenuPlayEasy");
            MenuPlayMedium = content.Load<Texture2D>("MenuPlayMedium");
            MenuPlayHard = content.Load<Texture2D>("MenuPlayHard");
            MenuControls = content.Load<Texture2D>("MenuControls");
            MenuHiScores = content.Load<Texture2D>("MenuHiScores");
            MenuQuitGame = content.Load<Texture2D>("MenuQuitGame");
            MenuResumeGame = content.Load<Texture2D>("MenuResumeGame");

            buttonYesNo = content.Load<Texture2D>("buttonYesNo");
            blackSquare3by3 = content.Load<Texture2D>("blackSquare3by3");
            whiteBox6by6 = content.Load<Texture2D>("whiteBox6by6");

            startPlayRetro = content.Load<Texture2D>("LargeButtonX");
            startPowerPlay = content.Load<Texture2D>("LargeButtonB");

            //----POWER UPS---------POWER UPS-----------

            //basic power up
            powerupTextureMain = content.Load<Texture2D>("ring02");
            powerupTextureLitArea = content.Load<Texture2D>("RingCenterGrey");
            powerupTextureRingBloom = content.Load<Texture2D>("ring01striplightbloom");

            powerupConcussionTexture = content.Load<Texture2D>("powerupConcussion");
            powerupExtraLifeTexture = content.Load<Texture2D>("powerupExtraLife");
            powerupShieldTexture = content.Load<Texture2D>("powerupShield");
            powerupGunQuadTexture = content.Load<Texture2D>("powerupGunQuad");
            powerupGunDoubleTexture = content.Load<Texture2D>("powerupGunDouble");
            powerupGunSingleTexture = content.Load<Texture2D>("powerupGunSingle");

            playerRingLeftTexture = content.Load<Texture2D>("playerGlow72by72left");
            playerRingRightTexture = content.Load<Texture2D>("playerGlow72by72Right");
            playerHalo = content.Load<Texture2D>("playerGlow72by72total");
            powerupGunLogo = content.Load<Texture2D>("powerupGunLogo");
            powerupShieldLogo = content.Load<Texture2D>("powerupShieldLogo");

            //----ENEMIES---------ENEMIES-----------
            alien01 = content.Load<Texture2D>("Alien01");

            //controller selection menu
            modeSelectButtonRed = content.Load<Texture2D>("modeSelectButtonRed");
            modeSelectButtonBlue = content.Load<Texture2D>("modeSelectButtonBlue");
            modeSelectButtonHalo = content.Load<Texture2D>("modeSelectButtonHalo");

            titleScreenButtonPlayRetro = content.Load<Texture2D>("MedButtonX");
            titleScreenButtonPowerPlay = content.Load<Texture2D>("MedButtonB");
            titleScreenButtonGlow = content.Load<Texture2D>("MedButtonGlow");
            titleScreenPowerPlayText = content.Load<Texture2D>("TitleScreenPowerPlay");
            titleScreenPlayRetroText = content.Load<Texture2D>("TitleScreenPlayRetro");
        }

        /// <summary>
        /// Builds new Sprite objects from the loaded textures. The eight powerup rows share x =
        /// 1100, and their y rises 60 per row from 150 to 570.
        /// </summary>
        public static void CreateSprites()
        {
            //player
            playerSprite = new Sprite(playerTexture,
            1, 1, 1, 1,
            Color.White,
            new Vector2(ScreenWidth / 2, ScreenHeight / 2),
            1.0f, 0.0f, new Vector2(0, 0), true);

            // Built with a shorter overload that takes no color. Tint, Scale and IsVisible are
            // assigned at the end of this method instead.
            optionsPowerUpRotating =
               new Sprite(powerupTextureLitArea,
               1, 1,
               1, 1, new Vector2(108, 544), 0.2f, Vector2.Zero, true);

            //Options screen, powerups
            optionsPowerUpGunFast =
              new Sprite(powerupGunSingleTexture,
              8, 4,
              30, 32, new Color(255, 255, 255), new Vector2(1100, 150), 1.0f, 0.0f, new Vector2(0, 0), true);
            optionsPowerUpGunExtraFast =
              new Sprite(powerupGunDoubleTexture,
              8, 4,
              32, 32, new Color(255, 255, 255), new Vector2(1100, 210), 1.0f, 0.0f, new Vector2(0, 0), true);
            optionsPowerUpGunQuadFast =
              new Sprite(powerupGunQuadTexture,
              8, 4,
              34, 32, new Color(255, 255, 255), new Vector2(1100, 270), 1.0f, 0.0f, new Vector2(0, 0), true);
            optionsPowerUpMineSmall =
             new Sprite(powerupConcussionTexture,
             8, 4,
              28, 32, new Color(255, 255, 255), new Vector2(1100, 330), 1.0f, 0.0f, new Vector2(0, 0), true);
            // The medium and large mine entries share the small entry's texture and differ only by
            // tint: (255, 200, 100) matches colorMedium and (240, 130, 50) matches colorLarge.
            optionsPowerUpMineMedium =
             new Sprite(powerupConcussionTexture,
             8, 4,
              33, 32, new Color(255, 200, 100), new Vector2(1100, 390), 1.0f, 0.0f, new Vector2(0, 0), true);
            optionsPowerUpMineLarge =
            new Sprite(powerupConcussionTexture,
            8, 4,
            35, 32, new Color(240, 130, 50), new Vector2(1100, 450), 1.0f, 0.0f, new Vector2(0, 0), true);
            // The shield tint has powerupBlue's RGB without its 180 alpha, and the extra life
            // reuses colorMedium's RGB.
            optionsPowerUpShield =
            new Sprite(powerupShieldTexture,
            8, 4,
            31, 32, new Color(100, 155, 255), new Vector2(1100, 510), 1.0f, 0.0f, new Vector2(0, 0), true);
            optionsPowerUpExtraLife =
            new Sprite(powerupExtraLifeTexture,
            8, 4,
            30, 32, new Color(255, 200, 100), new Vector2(1100, 570), 1.0f, 0.0f, new Vector2(0, 0), true);

            //this asset isn't meant to show up in menus
            optionsPowerUpRotating.Tint = Color.White;
            // Hiding this sprite here keeps a freshly rebuilt rotating sprite out of view.
            // ResetGame hides the eight other options sprites by calling
            // MakeOptionsSpritesInvisible after this method.
            optionsPowerUpRotating.Scale = 1.0f;
            optionsPowerUpRotating.IsVisible = false;
        }

        /// <summary>
        /// Main menu entries move 60 down and 20 left per row, from (790, 90) for Easy to (650,
        /// 510) for Buy Game. menuPlayMedium and pauseResumeGame are the only entries built with
        /// full-alpha white and true in the second boolean; every other entry gets alpha 180 and
        /// false.
        /// </summary>
        public static void CreateMenuSprites()
        {
            menuPlayEasy = new MenuSprite(MenuPlayEasy,
            1, 1, 1, 1,
            new Color(255, 255, 255, 180),
            new Vector2(790, 90),
            1.0f, 0.0f,
            Vector2.Zero, false, false, MenuSpriteType.MainMenu);

            menuPlayMedium = new MenuSprite(MenuPlayMedium,
            1, 1, 1, 1,
            Color.White,
            new Vector2(770, 150),
            1.0f, 0.0f,
            Vector2.Zero, false, true, MenuSpriteType.MainMenu);

            menuPlayHard = new MenuSprite(MenuPlayHard,
            1, 1, 1, 1,
            new Color(255, 255, 255, 180),
            new Vector2(750, 210),
            1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.MainMenu);

            menuControls = new MenuSprite(MenuControls,
            1, 1, 1, 1,
            new Color(255, 255, 255, 180),
            new Vector2(730, 270),
            1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.MainMenu);

            menuHiScores = new MenuSprite(MenuHiScores,
            1, 1, 1, 1,
            new Color(255, 255, 255, 180),
            new Vector2(710, 330),
            1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.MainMenu);

            menuAbout = new MenuSprite(MenuAbout,
            1, 1, 1, 1,
            new Color(255, 255, 255, 180),
            new Vector2(690, 390),
            1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.MainMenu);

            menuQuitGame = new MenuSprite(MenuQuitGame,
            1, 1, 1, 1,
            new Color(255, 255, 255, 180),
            new Vector2(670, 450),
            1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.MainMenu);

            menuBuyGame = new MenuSprite(MenuBuyGame,
            1, 1, 1, 1,
            new Color(255, 255, 255, 180),
            new Vector2(650, 510),
            1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.MainMenu);

            //Pause Menu
            pauseResumeGame = new MenuSprite(MenuResumeGame,
              1, 1, 1, 1,
              new Color(255, 255, 255, 255), new Vector2(640, 240), 1.0f, 0.0f, Vector2.Zero, false, true, MenuSpriteType.PauseMenu);

            // Pause entries share x = 640 and step 60 down, from 240 for Resume to 420 for Quit.
            pauseControls = new MenuSprite(MenuControls,
              1, 1, 1, 1,
              new Color(255, 255, 255, 180), new Vector2(640, 300), 1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.PauseMenu);

            pauseHiScores = new MenuSprite(MenuHiScores,
              1, 1, 1, 1,
              new Color(255, 255, 255, 180), new Vector2(640, 360), 1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.PauseMenu);

            pauseQuitGame = new MenuSprite(MenuQuitGame,
              1, 1, 1, 1,
              new Color(255, 255, 255, 180), new Vector2(640, 420), 1.0f, 0.0f, Vector2.Zero, false, false, MenuSpriteType.PauseMenu);
        }

        /// <summary>
        /// The four layers all sit at the origin and end with the same 5. They differ only by
        /// texture and tint, and their alphas fall 230, 200, 105, 5 from the first layer to the
        /// last.
        /// </summary>
        public static void CreateStars()
        {
            backdropStars01 = new Stars(backgroundStars01, 1, 1, 1, 1,
            new Color(255, 240, 220, 230),
            new Vector2(0, 0), 1.0f, 0.0f, Vector2.Zero, false, 5);

            backdropStars02 = new Stars(backgroundStars02, 1, 1, 1, 1,
            new Color(245, 255, 255, 200),
            new Vector2(0, 0), 1.0f, 0.0f, Vector2.Zero, false, 5);

            backdropStars03 = new Stars(backgroundStars03, 1, 1, 1, 1,
            new Color(230, 240, 255, 105),
            new Vector2(0, 0), 1.0f, 0.0f, Vector2.Zero, false, 5);

            backdropStars04 = new Stars(backgroundStars04, 1, 1, 1, 1,
            new Color(255, 230, 250, 5),
            new Vector2(0, 0), 1.0f, 0.0f, Vector2.Zero, false, 5);
        }

        /// <summary>
        /// Reads playerSprite, so CreateSprites must run first or the Player receives a null
        /// sprite. Each call replaces player with a new object.
        /// </summary>
        public static void CreateActors()
        {
            player = new Player(playerSprite, new Vector2(0, 0));
        }

        //if the player chooses, you want to start again from scratch
        public static void ResetGame()
        {
            //empty all our managed objects
            Actor.ResetActorList();
            // The lists are emptied before anything is rebuilt, so these clears cannot remove the
            // objects CreateSprites and CreateActors make below.
            Sprite.ResetSpriteList();
            Enemy.ResetEnemyList();
            PowerUp.PowerUpList.Clear();

            //reset relevant vars
            Game1.elapsedTimerTicks = elapsedTimerTicksInitial;
            // The timers go back to the Initial fields rather than to literals, so whatever those
            // fields hold decides where a new game's clocks start.
            Game1.totalGameTicks = totalGameTicksInitial;

            levelTicks = 0;
            Game1.gameLevel = 0;
            HaveUpdatedHiScores = false;
            // This dereferences the existing player before CreateActors replaces it, so ResetGame
            // needs CreateActors to have run at least once; with player null this line throws
            // NullReferenceException. It is the old Player's sprite that is made visible.
            MakePlayerVisible();
            // This resets the Data field only. CheckLivesForRetroMode adds lives to player.Lives,
            // which belongs to the Player object.
            playerLives = 3;
            gameScore = 0;
            // Clearing all eight milestone flags lets CheckLivesForRetroMode award each threshold
            // again in the new game.
            gameScoreExtraLife01 = gameScoreExtraLife02 = gameScoreExtraLife03 = gameScoreExtraLife04 = false;
            gameScoreExtraLife05 = gameScoreExtraLife06 = gameScoreExtraLife07 = gameScoreExtraLife08 = false;

            //reset gun to default
            bulletSpeed = bulletSpeedSlow;
            // Puts the gun back on the slow tier, dropping any gun upgrade from the previous game.
            bulletIntervalVariable = bulletIntervalSlow;

            //these 3 need to be created again after the data initializes
            CreateSprites();
            // CreateSprites must come before CreateActors because the new Player is built from the
            // new playerSprite. MakeOptionsSpritesInvisible comes last so it hides the new options
            // sprites rather than the discarded ones. SetDifficultyVariables is not called here,
            // so values it wrote onto the previous Player object are not copied to the new one.
            CreateActors();
            MakeOptionsSpritesInvisible();
        }

        //set the player's speed, turning, powerup lifetimes and scoring
        //via checking the difficulty setting
        public static void SetDifficultyVariables()
        {
            // These are three separate ifs, not an else-if chain; each tests a different value, so
            // at most one matches, and any other Difficulty changes nothing. player must not be
            // null. For example, Medium gives top speed 6, turn acceleration 0.06, turn friction
            // 0.08, both lifetime intervals 0.35, scoreModifier 2, powerUpProximity 45 and
            // boulderVelocityModifier 0.8.
            if (Game1.difficulty == Difficulty.Easy)
            {
                player.PlayerTopSpeed = pTopSpeedEasy;
                player.PlayerTurnAcceleration = pTurnAccelerationEasy;
                player.PlayerTurnFriction = pTurnFrictionEasy;
                player.shieldPowerupLifetimeReductionInterval = powerupReductionIntervalEasy;
                player.gunPowerupLifetimeReductionInterval = powerupReductionIntervalEasy;

                scoreModifier = scoreModifierEasy;
                powerUpProximity = Data.powerUpProximityEasy;
                boulderVelocityModifier = Data.boulderVelocityModifierEasy;
            }

            if (Game1.difficulty == Difficulty.Medium)
            {
                player.PlayerTopSpeed = pTopSpeedMedium;
                player.PlayerTurnAcceleration = pTurnAccelerationMedium;
                player.PlayerTurnFriction = pTurnFrictionMedium;
                player.shieldPowerupLifetimeReductionInterval = powerupReductionIntervalMedium;
                player.gunPowerupLifetimeReductionInterval = powerupReductionIntervalMedium;

                scoreModifier = scoreModifierMedium;
                powerUpProximity = Data.powerUpProximityMedium;
                boulderVelocityModifier = Data.boulderVelocityModifierMedium;
            }

            if (Game1.difficulty == Difficulty.Hard)
            {
                player.PlayerTopSpeed = pTopSpeedHard;
                player.PlayerTurnAcceleration = pTurnAccelerationHard;
                player.PlayerTurnFriction = pTurnFrictionHard;
                player.shieldPowerupLifetimeReductionInterval = powerupReductionIntervalHard;
                player.gunPowerupLifetimeReductionInterval = powerupReductionIntervalHard;

                scoreModifier = scoreModifierHard;
                powerUpProximity = Data.powerUpProximityHard;
                boulderVelocityModifier = Data.boulderVelocityModifierHard;
            }
        }

        //when we get to some of the menu screens
        //we want to show the options screen.
        public static void MakeOptionsSpritesVisible()
        {
            //show the powerups
            optionsPowerUpRotating.IsVisible = true;
            // Shows all nine options sprites, including the rotating one that CreateSprites hides.
            // ResetGame hides its rebuilt sprites, so this must be called again afterwards to show
            // them.
            optionsPowerUpGunFast.IsVisible = true;
            optionsPowerUpGunExtraFast.IsVisible = true;
            optionsPowerUpGunQuadFast.IsVisible = true;

            optionsPowerUpMineSmall.IsVisible = true;
            optionsPowerUpMineMedium.IsVisible = true;
            optionsPowerUpMineLarge.IsVisible = true;

            optionsPowerUpShield.IsVisible = true;

            optionsPowerUpExtraLife.IsVisible = true;
        }

        //if the player chooses to play, 
        //or chooses one of the other options, 
        //or goes back to the main menu
        //again want to hide the same options screen.
        public static void MakeOptionsSpritesInvisible()
        {
            //hide the powerups
            optionsPowerUpRotating.IsVisible = false;
            // Hides the same nine sprites that MakeOptionsSpritesVisible shows. ResetGame calls
            // this after CreateSprites so the rebuilt set starts hidden.
            optionsPowerUpGunFast.IsVisible = false;
            optionsPowerUpGunExtraFast.IsVisible = false;
            optionsPowerUpGunQuadFast.IsVisible = false;

            optionsPowerUpMineSmall.IsVisible = false;
            optionsPowerUpMineMedium.IsVisible = false;
            optionsPowerUpMineLarge.IsVisible = false;

            optionsPowerUpShield.IsVisible = false;

            optionsPowerUpExtraLife.IsVisible = false;
        }

        public static void MakePlayerInvisible()
        {
            // Acts on the current player's sprite only; a Player that CreateActors builds later is
            // not affected by an earlier call.
            player.Sprite.IsVisible = false;
        }

        public static void MakePlayerVisible()
        {
            // Throws NullReferenceException if player is null, for example before CreateActors has
            // run.
            player.Sprite.IsVisible = true;
        }

        public static void CheckLivesForRetroMode()
        {
            // Because the checks form one else-if chain, each call handles only the first unpaid
            // milestone whose threshold has been passed. For example, at 450,000 with no flags
            // set, the first call pays the 100,000 milestone and the second pays the 400,000 one.
            // A third call finds 700,000 not yet passed and adds nothing.
            if (playRetro)
            {
                // The comparisons are strict, so a score of exactly 100,000 does not yet qualify.
                // Once a flag is set its branch is false, and the chain falls through to the next
                // threshold.
                if (gameScore > 100000 && gameScoreExtraLife01 == false)
                {
                    player.Lives++;
                    gameScoreExtraLife01 = true;
                }
                else
                    if (gameScore > 400000 && gameScoreExtraLife02 == false)
                    {
                        player.Lives++;
                        gameScoreExtraLife02 = true;
                    }
                    else
                        if (gameScore > 700000 && gameScoreExtraLife03 == false)
                        {
                            player.Lives++;
                            gameScoreExtraLife03 = true;
                        }
                        else
                            if (gameScore > 1000000 && gameScoreExtraLife04 == false)
                            {
                                player.Lives++;
                                gameScoreExtraLife04 = true;
                            }
                            else
                                if (gameScore > 1500000 && gameScoreExtraLife05 == false)
                                {
                                    player.Lives++;
                                    gameScoreExtraLife05 = true;
                                }
                                else
                                    if (gameScore > 2000000 && gameScoreExtraLife06 == false)
                                    {
                                        player.Lives++;
                                        gameScoreExtraLife06 = true;
                                    }
                                    else
                                        if (gameScore > 2500000 && gameScoreExtraLife07 == false)
                                        {
                                            player.Lives++;
                                            gameScoreExtraLife07 = true;
                                        }
                                        else
                                            if (gameScore > 3000000 && gameScoreExtraLife08 == false)
                                            {
                                                // After this milestone all eight flags are set and
                                                // every branch is false, so no further lives are
                                                // awarded until ResetGame clears the flags.
                                                player.Lives++;
                                                gameScoreExtraLife08 = true;
                                            }
            }
        }
    }
}

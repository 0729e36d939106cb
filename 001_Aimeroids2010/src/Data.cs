/*
 * Keeps the game's shared state in one static class: screen size, score and timers, loaded
 * textures, the player and its sprite, tuning values, difficulty tiers and fixed alien path
 * tables. Any code can read or change these fields. Setup must run in order: LoadBasicTextures
 * fills the texture fields, CreateSprites builds sprites from those textures, and CreateActors
 * wraps playerSprite in a Player. ResetGame clears the actor, sprite and enemy lists, resets
 * counters here and on Game1, and then repeats the last two steps. SetDifficultyVariables copies
 * one tier of values, chosen by Game1.difficulty, into the fields that the rest of the game reads.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Aimeroids2010
{
	static class Data
	{
		// screen
		public static int ScreenWidth = 800;
		public static int ScreenHeight = 600;

		/// <summary>
		/// Mutable run state; ResetGame sets the score back to 0 and copies the two Initial values
		/// into Game1's timer fields.
		/// </summary>
		public static int gameScore = 0;
		public static double elapsedTimerTicksInitial = 0d;
		public static double totalGameTicksInitial = 0d;
		public static double levelTicks = 0d;

		// textures and sprites declared here so they can be addressed throughout the game
		public static Texture2D playerTexture;
		public static Sprite playerSprite;
		public static Player player;

		public static Texture2D bluePlayerTexture;
		/// <summary>
		/// Alpha is 100 of 255, so this tint draws partly transparent, unlike the opaque
		/// three-argument colors used elsewhere.
		/// </summary>
		public static Color bluePlayerColor = new Color(255, 255, 255, 100);

		public static Texture2D largeExplosionTexture;
		public static Sprite largeExplosionSprite;
		public static Color ExplosionColor = new Color(255, 255, 255);
		public static Texture2D smallExplosionTexture;

		public static Texture2D boulderTexture;
		public static Texture2D bulletTexture;

		public static Texture2D background;
		public static Texture2D backgroundDark;
		public static Texture2D titleScreen;
		public static Texture2D HUD;

		public static Texture2D spaceToSelect;
		public static Texture2D spaceToReturn;

		public static Texture2D credits;

		public static Texture2D titleLogo;
		public static Vector2 LogoPlayEasy = new Vector2(308, 37);
		public static Vector2 LogoPlay = new Vector2(268, 94);
		public static Vector2 LogoPlayHard = new Vector2(227, 152);
		public static Vector2 LogoOptions = new Vector2(180, 208);
		public static Vector2 LogoAbout = new Vector2(180, 268);
		/// <summary>
		/// Static fields initialize in declaration order, so this copies LogoPlay's value, which is
		/// declared above; the Play entry is the starting selection.
		/// </summary>
		public static Vector2 logoPosition = LogoPlay;

		public static Texture2D options;
		public static Texture2D xBoxGreen;
		public static Texture2D xBoxBlue;
		public static Texture2D xBoxYellow;
		public static Texture2D xBoxRed;
		public static int scoreModifierEasy = 1;
		public static int scoreModifierMedium = 2;
		public static int scoreModifierHard = 3;
		/// <summary>
		/// Stays at its default 0 until SetDifficultyVariables runs; the same holds for
		/// powerUpProximity and boulderVelocityModifier.
		/// </summary>
		public static int scoreModifier;	// used to change bonus scores

		// options screen sprites
		public static Sprite optionsBigBoulder;
		public static Sprite optionsMediumBoulder;
		public static Sprite optionsSmallBoulder;
		public static Sprite optionsBlueBoulder;
		public static Sprite optionsAlien;
		public static Sprite optionsPowerUp;
		public static Sprite optionsPowerUpRotating;

		// alien
		public static Texture2D alien01;
		public static Color alienExplodeColor01 = new Color(255, 255, 0);
		public static Color alienExplodeColor02 = new Color(150, 255, 50);
		
		// alien paths
		public static Vector4 AlienSetA1s = new Vector4(839, 410, 642, 531), AlienSetA1e = new Vector4(278, 409, 718, 166);
		public static Vector4 AlienSetA2s = new Vector4(278, 409, -133, 661), AlienSetA2e = new Vector4(257, 340, 25, 289);
		public static Vector4 AlienSetA3s = new Vector4(257, 340, 519, 424), AlienSetA3e = new Vector4(630, 193, 209, 222);
		public static Vector4 AlienSetA4s = new Vector4(630, 193, 1019, 170), AlienSetA4e = new Vector4(386, 121, 72, -268);
		public static Vector4 AlienSetA5s = new Vector4(386, 121, 655, 469), AlienSetA5e = new Vector4(392, 549, 84, 443);
		public static Vector4 AlienSetA6s = new Vector4(392, 549, 854, 695), AlienSetA6e = new Vector4(15, 181, -129, 380);
		public static Vector4 AlienSetA7s = new Vector4(15, 181, 176, 32), AlienSetA7e = new Vector4(849, 394, 911, 302);
		/// <summary>
		/// The arrays hold copies of the Vector4 struct values taken at initialization, so
		/// reassigning a single AlienSet field later does not change these arrays. The Start and
		/// End arrays line up by index.
		/// </summary>
		public static Vector4[] AlienMovesAStart = {AlienSetA1s,AlienSetA2s,AlienSetA3s,AlienSetA4s,AlienSetA5s,AlienSetA6s,AlienSetA7s};
		public static Vector4[] AlienMovesAEnd = {AlienSetA1e,AlienSetA2e,AlienSetA3e,AlienSetA4e,AlienSetA5e,AlienSetA6e,AlienSetA7e};

		public static Vector4 AlienSetB1s = new Vector4(-64, 161, -43, 390), AlienSetB1e = new Vector4(279, 566, 828, 396);
		public static Vector4 AlienSetB2s = new Vector4(279, 566, -258, 715), AlienSetB2e = new Vector4(645, 123, 301, 106);
		public static Vector4 AlienSetB3s = new Vector4(645, 123, 1116, 152), AlienSetB3e = new Vector4(503, 395, 108, 430);
		public static Vector4 AlienSetB4s = new Vector4(503, 395, 841, 364), AlienSetB4e = new Vector4(323, 336, 97, 506);
		public static Vector4 AlienSetB5s = new Vector4(323, 336, 545, 190), AlienSetB5e = new Vector4(471, 117, 151, 356);
		public static Vector4 AlienSetB6s = new Vector4(471, 117, 791, -110), AlienSetB6e = new Vector4(686, 536, 1030, 678);
		public static Vector4 AlienSetB7s = new Vector4(686, 536, 392, 440), AlienSetB7e = new Vector4(-64, 151, 23, -204);
		public static Vector4[] AlienMovesBStart = {AlienSetB1s,AlienSetB2s,AlienSetB3s,AlienSetB4s,AlienSetB5s,AlienSetB6s,AlienSetB7s};
		public static Vector4[] AlienMovesBEnd = {AlienSetB1e,AlienSetB2e,AlienSetB3e,AlienSetB4e,AlienSetB5e,AlienSetB6e,AlienSetB7e};

		public static Vector4 AlienSetC1s = new Vector4(-46, 242, 115, 239), AlienSetC1e = new Vector4(206, 559, 766, 345);
		public static Vector4 AlienSetC2s = new Vector4(206, 559, -231, 719), AlienSetC2e = new Vector4(510, 234, 259, 64);
		public static Vector4 AlienSetC3s = new Vector4(510, 234, 763, 406), AlienSetC3e = new Vector4(271, 407, 671, 684);
		public static Vector4 AlienSetC4s = new Vector4(271, 407, -47, 184), AlienSetC4e = new Vector4(122, 46, 366, 254);
		public static Vector4 AlienSetC5s = new Vector4(122, 46, -113, -151), AlienSetC5e = new Vector4(737, 354, 879, 12);
		public static Vector4 AlienSetC6s = new Vector4(737, 354, 563, 642), AlienSetC6e = new Vector4(135, 457, 792, 747);
		public static Vector4 AlienSetC7s = new Vector4(135, 457, -279, 210), AlienSetC7e = new Vector4(-72, 218, 762, -97);
		public static Vector4[] AlienMovesCStart = { AlienSetC1s, AlienSetC2s, AlienSetC3s, AlienSetC4s, AlienSetC5s, AlienSetC6s, AlienSetC7s };
		public static Vector4[] AlienMovesCEnd = { AlienSetC1e, AlienSetC2e, AlienSetC3e, AlienSetC4e, AlienSetC5e, AlienSetC6e, AlienSetC7e };

		/// <summary>
		/// Set D repeats set A's values except for the fourth component of D1s, which is 53 here
		/// and 531 in A1s.
		/// </summary>
		public static Vector4 AlienSetD1s = new Vector4(839, 410, 642, 53), AlienSetD1e = new Vector4(278, 409, 718, 166);
		public static Vector4 AlienSetD2s = new Vector4(278, 409, -133, 661), AlienSetD2e = new Vector4(257, 340, 25, 289);
		public static Vector4 AlienSetD3s = new Vector4(257, 340, 519, 424), AlienSetD3e = new Vector4(630, 193, 209, 222);
		public static Vector4 AlienSetD4s = new Vector4(630, 193, 1019, 170), AlienSetD4e = new Vector4(386, 121, 72, -268);
		public static Vector4 AlienSetD5s = new Vector4(386, 121, 655, 469), AlienSetD5e = new Vector4(392, 549, 84, 443);
		public static Vector4 AlienSetD6s = new Vector4(392, 549, 854, 695), AlienSetD6e = new Vector4(15, 181, -129, 380);
		public static Vector4 AlienSetD7s = new Vector4(15, 181, 176, 32), AlienSetD7e = new Vector4(849, 394, 911, 302);
		public static Vector4[] AlienMovesDStart = { AlienSetD1s, AlienSetD2s, AlienSetD3s, AlienSetD4s, AlienSetD5s, AlienSetD6s, AlienSetD7s };
		public static Vector4[] AlienMovesDEnd = { AlienSetD1e, AlienSetD2e, AlienSetD3e, AlienSetD4e, AlienSetD5e, AlienSetD6e, AlienSetD7e };
		
		// movement values
		public static float pAcceleration = 0.08f;
		public static float pFriction = 0.014f;
		public static float pTopSpeed = 4f;
		public static float pTurnAcceleration = 0.04f;
		public static float pTurnFriction = 0.06f;
		public static float pTurnMax = 3f;
		public static float pTurnSpeed = 0f;

		// player settings
		public static int playerLives = 3;
		public static double playerDeadTime = 1d;
		public static double playerTotalFlickerTime = 3.5d;
		public static double playerFlickerFrequency = 0.1d;

		// score values
		public static int scoreLarge = 125;
		public static int scoreMedium = 230;
		public static int scoreSmall = 350;
		public static int scoreBigBlue = 75;
		public static int scoreLittleBlue = 400;
		public static int scoreAlien = 425;

		// colors
		public static Color colorLarge = new Color(255, 200, 100);
		public static Color colorMedium = new Color(239, 130, 41);
		public static Color colorSmall = new Color(239, 50, 0);
		public static Color colorBlueLarge = new Color(100, 200, 255);
		public static Color colorBlueSmall = new Color(150, 230, 255);

		// boulders / asteroids
		public static float boulderVelocityModifier;
		/// <summary>
		/// SetDifficultyVariables copies one of these three into boulderVelocityModifier; Easy
		/// gives 0.6, Medium 0.8 and Hard 1.
		/// </summary>
		public static float boulderVelocityModifierEasy = 0.6f;
		public static float boulderVelocityModifierMedium = 0.8f;
		public static float boulderVelocityModifierHard= 1f;

		// aliens
		public static float alienMoveAmountModifier = 0.005f;
		public static double alienBulletInterval = 0.3d;
		public static double alienBulletReductionInterval = 1.0d;
		public static float alienBulletSpeed = 3.5f;

		// power-ups
		public static Texture2D powerupTextureMain;
		public static Texture2D powerupTextureLitArea;
		public static Texture2D powerupTextureRingBloom;
		public static float powerupScaleFactor = 0.025f;
		public static Texture2D powerupConcussionTexture;
		public static Texture2D powerupExtraLifeTexture;
		public static Texture2D powerupGunDoubleTexture;
		public static Texture2D powerupGunSingleTexture;
		/// <summary>
		/// The value shrinks as difficulty rises, so Hard uses the narrowest window (8), Medium 20
		/// and Easy 40.
		/// </summary>
		public static float powerUpProximityHard = 8f;
		public static float powerUpProximityMedium = 20f;
		public static float powerUpProximityEasy = 40f;
		public static float powerUpProximity;	// set based on difficulty
		public static float powerUpStartScale = 0.2f;

		// bullets
		public static float bulletSpeedSlow = 0.15f;
		public static float bulletSpeedMedium = 0.25f;
		public static float bulletSpeedFast = 0.4f;
		/// <summary>
		/// The player's bullet speed and fire interval start at the slow tier, and ResetGame puts
		/// both back to that tier.
		/// </summary>
		public static float bulletSpeed = bulletSpeedSlow;
		public static Color bulletColor = new Color(255, 255, 255);
		public static double bulletIntervalSlow = 1d;
		public static double bulletIntervalMedium = 0.7d;
		public static double bulletIntervalFast = 0.3d;
		public static double bulletIntervalVariable = bulletIntervalSlow;
		public static double bulletReductionInterval = 1.0d;

		// player text colors
		public static Color playerTextColor = new Color(255, 255, 255);
		public static Color playerLivesColor = new Color(200, 220, 255, 200);

		// credits
		public static Vector2 creditsStartPosition = new Vector2(300, ScreenHeight + 5);
		public static Vector2 creditsPosition = new Vector2(0, 0);
		public static float creditsIncrement = 1.5f;

		public static void Initialize()
		{
		}

		/// <summary>
		/// Must run before CreateSprites, because until then the texture fields are null and the
		/// sprites would be built without textures. Each asset is loaded through the given
		/// ContentManager under the name shown.
		/// </summary>
		public static void LoadBasicTextures(ContentManager content, GraphicsDevice graphicsDevice)
		{
			playerTexture = content.Load<Texture2D>("player64by6402");
			bluePlayerTexture = content.Load<Texture2D>("player64by6402blue");
			background = content.Load<Texture2D>("backdrop800by600");
			backgroundDark = content.Load<Texture2D>("backdrop800by600dark");
			HUD = content.Load<Texture2D>("HUD01");
			boulderTexture = content.Load<Texture2D>("bouldersLarge2048by256Grey");
			bulletTexture = content.Load<Texture2D>("bulletWhite4by4");
			largeExplosionTexture = content.Load<Texture2D>("fireBlast32frames2048by102402a");
			smallExplosionTexture = content.Load<Texture2D>("dustBlast16frames512by512monochrome");
			titleScreen = content.Load<Texture2D>("TitleScreen02");
			spaceToSelect = content.Load<Texture2D>("spaceToSelect");
			spaceToReturn = content.Load<Texture2D>("spaceToReturn");
			titleLogo = content.Load<Texture2D>("logo01");
			credits = content.Load<Texture2D>("credits01");
			options = content.Load<Texture2D>("options01");
			powerupTextureMain = content.Load<Texture2D>("ring02");
			powerupTextureLitArea = content.Load<Texture2D>("ring02Center02");
			powerupTextureRingBloom = content.Load<Texture2D>("ring01striplightbloom");
			powerupConcussionTexture = content.Load<Texture2D>("powerupConcussion");
			powerupExtraLifeTexture = content.Load<Texture2D>("powerupExtraLife");
			powerupGunDoubleTexture = content.Load<Texture2D>("powerupGunDouble");
			powerupGunSingleTexture = content.Load<Texture2D>("powerupGunSingle");
			xBoxGreen = content.Load<Texture2D>("XboxButtonGreen32by32");
			xBoxBlue = content.Load<Texture2D>("XboxButtonBlue32by32");
			xBoxYellow = content.Load<Texture2D>("XboxButtonYellow32by32");
			xBoxRed = content.Load<Texture2D>("XboxButtonRed32by32");
			alien01 = content.Load<Texture2D>("Alien01");

		}

		public static void CreateSprites()
		{

			// The center is found by integer division, so 800 and 600 give the point (400, 300).
			playerSprite = new Sprite(playerTexture, 1, 1, 1, 1, Color.White, new Vector2(ScreenWidth / 2, ScreenHeight / 2), 1f, 0f, new Vector2(0, 0), true);
			
			// options screen sprites
			optionsBigBoulder = new Sprite(boulderTexture, 16, 2, 24, 32, new Vector2(150, 60), 0.3f, Vector2.Zero, true);
			optionsBigBoulder.Tint = colorLarge;
			optionsBigBoulder.Scale = 1f;
			optionsBigBoulder.IsVisible = false;

			optionsMediumBoulder = new Sprite(boulderTexture, 16, 2, 30, 32, new Vector2(164, 156), -0.1f, Vector2.Zero, true);
			optionsMediumBoulder.Tint = colorMedium;
			optionsMediumBoulder.Scale = 0.5f;
			optionsMediumBoulder.IsVisible = false;

			optionsSmallBoulder = new Sprite(boulderTexture, 16, 2, 35, 32, new Vector2(160, 220), 0f, Vector2.Zero, true);
			optionsSmallBoulder.Tint = colorSmall;
			optionsSmallBoulder.Scale = 0.3f;
			optionsSmallBoulder.IsVisible = false;

			optionsBlueBoulder = new Sprite(boulderTexture, 16, 2, 30, 32, new Vector2(128, 296), 0.4f, Vector2.Zero, true);
			optionsBlueBoulder.Tint = colorBlueLarge;
			optionsBlueBoulder.Scale = 0.6f;
			optionsBlueBoulder.IsVisible = false;

			optionsAlien = new Sprite(alien01, 8, 4, 20, 32, new Vector2(114, 370), 0f, Vector2.Zero, true);
			optionsAlien.Tint = Color.White;
			optionsAlien.Scale = 1.0f;
			optionsAlien.IsVisible = false;

			// The ring and its lit center are placed one pixel apart, at (70, 464) and (69, 463),
			// and built from two different power-up textures.
			optionsPowerUp = new Sprite(powerupTextureMain, 1, 1, 1, 1, new Vector2(70, 464), 0f, Vector2.Zero, true);
			optionsPowerUp.Tint = Color.White;
			optionsPowerUp.Scale = 1f;
			optionsPowerUp.IsVisible = false;

			optionsPowerUpRotating = new Sprite(powerupTextureLitArea, 1, 1, 1, 1, new Vector2(69, 463), 0.2f, Vector2.Zero, true);
			optionsPowerUpRotating.Tint = Color.White;
			optionsPowerUpRotating.Scale = 1f;
			optionsPowerUpRotating.IsVisible = false;
		}

		/// <summary>
		/// Uses the playerSprite field, so CreateSprites must run first; otherwise Player receives
		/// the field's null value.
		/// </summary>
		public static void CreateActors()
		{
			// player
			player = new Player(playerSprite, new Vector2(0f, 0f));
		}

		/// <summary>
		/// Restores the values that change during a run and rebuilds the player. Difficulty fields,
		/// tuning values and loaded textures are not touched, so the current difficulty and its
		/// modifiers carry over into the next game.
		/// </summary>
		public static void ResetGame()
		{
			// The three lists are cleared before CreateSprites and CreateActors run. Reversing
			// that order would clear away the newly built sprites and player right after they were
			// created.
			Actor.ResetActorList();		// clear previous actors
			Sprite.ResetSpriteList();	// clear previous sprites
			Enemy.ResetEnemyList();		// clear previous enemies
			// Copies the Initial values, both 0, back into Game1's running timers, so elapsed and
			// total time restart from zero.
			Game1.elapsedTimerTicks = elapsedTimerTicksInitial;
			Game1.totalGameTicks = totalGameTicksInitial;
			levelTicks = 0;
			Game1.gameLevel = 0;
			playerLives = 3;
			gameScore = 0;
			// Puts the player's bullet speed and fire interval back to the slow tier, dropping
			// whatever tier the last run had reached.
			bulletSpeed = bulletSpeedSlow;
			bulletIntervalVariable = bulletIntervalSlow;
			// Rebuilds every sprite, not just the player's, so the options-screen sprites also
			// come back hidden.
			CreateSprites();		// recreate new player sprite
			CreateActors();			// recreate new player
		}


		
		// difficulty settings
		public static void SetDifficultyVariables()
		{
			// set score bonus and divider window (Proximity) for powerups
			// set boulder speed modifier

			if (Game1.difficulty == Difficulty.Easy)
			{
				// The three checks are separate ifs, not else-if. If Game1.difficulty matches none
				// of them, the three fields keep their previous values, or 0 if they were never
				// set.
				scoreModifier = Data.scoreModifierEasy;
				powerUpProximity = Data.powerUpProximityEasy;
				boulderVelocityModifier = boulderVelocityModifierEasy;
			}

			if (Game1.difficulty == Difficulty.Medium)
			{
				// Medium gives a score modifier of 2, a proximity of 20 and a boulder velocity
				// modifier of 0.8.
				scoreModifier = Data.scoreModifierMedium;
				powerUpProximity = Data.powerUpProximityMedium;
				boulderVelocityModifier = boulderVelocityModifierMedium;
			}
			if (Game1.difficulty == Difficulty.Hard)
			{
				// Hard pairs the largest score modifier, 3, with the smallest proximity, 8, and
				// the full boulder velocity modifier of 1.
				scoreModifier = Data.scoreModifierHard;
				powerUpProximity = Data.powerUpProximityHard;
				boulderVelocityModifier = boulderVelocityModifierHard;
			}
		}

		/// <summary>
		/// Shows all seven options sprites; MakeOptionsSpritesInvisible below hides the same seven,
		/// so the two methods should be kept in step.
		/// </summary>
		public static void MakeOptionsSpritesVisible()
		{
			optionsBigBoulder.IsVisible = true;
			optionsMediumBoulder.IsVisible = true;
			optionsSmallBoulder.IsVisible = true;
			optionsBlueBoulder.IsVisible = true;
			optionsAlien.IsVisible = true;
			optionsPowerUp.IsVisible = true;
			optionsPowerUpRotating.IsVisible = true;
		}

		public static void MakeOptionsSpritesInvisible()
		{
			// CreateSprites builds these sprites already hidden, so this is needed only after
			// MakeOptionsSpritesVisible has run without a ResetGame in between.
			optionsBigBoulder.IsVisible = false;
			optionsMediumBoulder.IsVisible = false;
			optionsSmallBoulder.IsVisible = false;
			optionsBlueBoulder.IsVisible = false;
			optionsAlien.IsVisible = false;
			optionsPowerUp.IsVisible = false;
			optionsPowerUpRotating.IsVisible = false;
		}


	}
}

/*
 * Runs the game as a state machine over GameState. Update reads keyboard and gamepad each frame
 * and compares them with the previous frame's states so that actions fire only on a fresh press.
 * It moves between the title menu, options, scrolling credits, level setup, play and the game-over
 * or victory screens. Draw chooses the matching screen layout for the same state. Timing is
 * variable-step: the frame's elapsed seconds are stored in static fields that actors read. During
 * play it updates actors, enemies, sprites and power-ups, then checks the enemy list and player
 * lives to choose the next state.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Aimeroids2010
{
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public class Game1 : Microsoft.Xna.Framework.Game
	{
		//fields
		GraphicsDeviceManager graphics;
		SpriteBatch spriteBatch;
		/// <summary>
		/// Starts at 0 and is raised once per LevelChange, so the first level played is 1.
		/// </summary>
		public static int gameLevel = 0;
		SpriteFont bodyText;
		SpriteFont largeBodyText;

		public static GameState gameState;
		public static Difficulty difficulty;
		public ScreenSelection screenSelection;

		/// <summary>
		/// Seconds since the last frame, overwritten at the start of every Update.
		/// </summary>
		public static double elapsedTimerTicks = Data.elapsedTimerTicksInitial;
		public static double totalGameTicks = Data.totalGameTicksInitial;

		KeyboardState keyboard;
		/// <summary>
		/// Previous-frame states used for edge detection: a key counts only on the frame it goes
		/// from up to down.
		/// </summary>
		KeyboardState lastKeyboardState;
		GamePadState gamePadState;
		GamePadState lastGamePadState;

		//constructor
		public Game1()
		{
			graphics = new GraphicsDeviceManager(this);

			graphics.PreferredBackBufferWidth = Data.ScreenWidth;
			graphics.PreferredBackBufferHeight = Data.ScreenHeight;
			Content.RootDirectory = "Content";

			// With a variable step, Update runs once per frame with a varying elapsed time, so
			// motion must be scaled by elapsedTimerTicks.
			IsFixedTimeStep = false;

		}

		//methods & functions
		protected override void Initialize()
		{
			// base.Initialize calls LoadContent, so Data is initialized before any textures or
			// sprites are created.
			Data.Initialize();
			base.Initialize();
		}

		/// <summary>
		/// Executed when the game loads
		/// </summary>
		protected override void LoadContent()
		{
			// Create a new SpriteBatch, which can be used to draw textures.
			spriteBatch = new SpriteBatch(GraphicsDevice);
			Data.LoadBasicTextures(Content, GraphicsDevice);
			// Sprites and actors are built after the textures they draw with have been loaded.
			Data.CreateSprites();
			Data.CreateActors();
			bodyText = Content.Load<SpriteFont>("Alien League");
			largeBodyText = Content.Load<SpriteFont>("AlienLeagueLarge");
			Sound.LoadSound(Content);
		}

		/// <summary>
		/// UnloadContent will be called once per game and is the place to unload
		/// all content.
		/// </summary>
		protected override void UnloadContent()
		{
		}

		protected override void BeginRun()
		{
			gameState = GameState.Title;
			// The menu opens with the normal game entry selected, and the credits scroll starts
			// from its top position.
			screenSelection = ScreenSelection.Game;
			Data.creditsPosition = Data.creditsStartPosition;
			base.BeginRun();
		}

		protected override void Update(GameTime gameTime)
		{
			// For example, at 60 frames per second this is about 0.0167.
			elapsedTimerTicks = gameTime.ElapsedGameTime.TotalSeconds;
			totalGameTicks += elapsedTimerTicks;

			keyboard = Keyboard.GetState();
			// Reads whichever physical pad is mapped to logical player one; that mapping is
			// changed when a menu choice is confirmed.
			gamePadState = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));

			#region check for exit
			// Escape or Back quits from any state, before the state switch runs.
			if (keyboard.IsKeyDown(Keys.Escape)) Exit();
			if (gamePadState.Buttons.Back == ButtonState.Pressed) Exit();
			#endregion

			switch (gameState)
			{
				#region GameState.Title
				case GameState.Title:
					//check for up and down keys on the keyboard press
					if (keyboard.IsKeyDown(Keys.Up) && lastKeyboardState.IsKeyUp(Keys.Up) ||
						gamePadState.IsButtonDown(Buttons.DPadUp) && lastGamePadState.IsButtonUp(Buttons.DPadUp))
					{
						Sound.soundBank.PlayCue("SelectionThrum01");
						// The menu order from top to bottom is GameEasy, Game, GameHard, Options,
						// About; Up moves one step up and wraps from GameEasy to About. The logo
						// moves to mark the choice.
						switch (screenSelection)
						{
							case ScreenSelection.GameEasy:
								screenSelection = ScreenSelection.About;
								Data.logoPosition = Data.LogoAbout;
								break;
							case ScreenSelection.Game:
								screenSelection = ScreenSelection.GameEasy;
								Data.logoPosition = Data.LogoPlayEasy;
								break;
							case ScreenSelection.GameHard:
								screenSelection = ScreenSelection.Game;
								Data.logoPosition = Data.LogoPlay;
								break;
							case ScreenSelection.Options:
								screenSelection = ScreenSelection.GameHard;
								Data.logoPosition = Data.LogoPlayHard;
								break;
							case ScreenSelection.About:
								screenSelection = ScreenSelection.Options;
								Data.logoPosition = Data.LogoOptions;
								break;
						}
					}
					if (keyboard.IsKeyDown(Keys.Down) && lastKeyboardState.IsKeyUp(Keys.Down) ||
						gamePadState.IsButtonDown(Buttons.DPadDown) && lastGamePadState.IsButtonUp(Buttons.DPadDown))
					{
						Sound.soundBank.PlayCue("SelectionThrum01");
						// Down moves one step down and wraps from About back to GameEasy.
						switch (screenSelection)
						{
							case ScreenSelection.GameEasy:
								screenSelection = ScreenSelection.Game;
								Data.logoPosition = Data.LogoPlay;
								break;
							case ScreenSelection.Game:
								screenSelection = ScreenSelection.GameHard;
								Data.logoPosition = Data.LogoPlayHard;
								break;
							case ScreenSelection.GameHard:
								screenSelection = ScreenSelection.Options;
								Data.logoPosition = Data.LogoOptions;
								break;
							case ScreenSelection.Options:
								screenSelection = ScreenSelection.About;
								Data.logoPosition = Data.LogoAbout;
								break;
							case ScreenSelection.About:
								screenSelection = ScreenSelection.GameEasy;
								Data.logoPosition = Data.LogoPlayEasy;
								break;
						}
					}

					//check for space to advance to the game
					if (keyboard.IsKeyDown(Keys.Space) && lastKeyboardState.IsKeyUp(Keys.Space) ||
						gamePadState.IsButtonDown(Buttons.A) && lastGamePadState.IsButtonUp(Buttons.A))
					{
						// Polls all four pads, and the highest-numbered pad holding A becomes
						// logical player one. A Space press with no pad button held leaves the
						// mapping unchanged.
						for (int i = 0; i < 4; i++)
						{
							if (GamePad.GetState((PlayerIndex)i).Buttons.A == ButtonState.Pressed)
							{
								LogicalGamer.SetPlayerIndex(LogicalGamerIndex.One, (PlayerIndex)i);
							}
						}

						// The three play entries set the difficulty and go through LevelChange,
						// which applies the difficulty variables again before building the level.
						switch (screenSelection)
						{
							case ScreenSelection.GameEasy:
								difficulty = Difficulty.Easy;
								Data.SetDifficultyVariables();
								gameState = GameState.LevelChange;
								break;
							case ScreenSelection.Game:
								difficulty = Difficulty.Medium;
								Data.SetDifficultyVariables();
								gameState = GameState.LevelChange;
								break;
							case ScreenSelection.GameHard:
								difficulty = Difficulty.Hard;
								Data.SetDifficultyVariables();
								gameState = GameState.LevelChange;
								break;
							case ScreenSelection.Options:
								gameState = GameState.Options;
								break;
							case ScreenSelection.About:
								gameState = GameState.About;
								break;
						}
					}
					break;
				#endregion

				#region GameState.Options
				case GameState.Options:
					// Called on every frame while in Options; the sprites are hidden again only
					// when leaving with Space or A.
					Data.MakeOptionsSpritesVisible();
					if (keyboard.IsKeyDown(Keys.Space) && lastKeyboardState.IsKeyUp(Keys.Space) ||
						gamePadState.IsButtonDown(Buttons.A) && lastGamePadState.IsButtonUp(Buttons.A))
					{
						gameState = GameState.Title;
						Data.MakeOptionsSpritesInvisible();
					}
					break;
				#endregion

				#region GameState.About
				case GameState.About:
					// Scrolls up a fixed amount per frame, not per second, and restarts from the
					// start position once Y drops below -800.
					Data.creditsPosition.Y -= Data.creditsIncrement;

					if (Data.creditsPosition.Y < -800)
					{
						Data.creditsPosition = Data.creditsStartPosition;
					}

					if (keyboard.IsKeyDown(Keys.Space) && lastKeyboardState.IsKeyUp(Keys.Space) ||
						gamePadState.IsButtonDown(Buttons.A) && lastGamePadState.IsButtonUp(Buttons.A))
					{
						gameState = GameState.Title;
					}
					break;
				#endregion

				#region GameState.LevelChange
				// LevelChange lasts one Update: it reapplies difficulty, raises the level, resets
				// the level timer, builds the level and switches to Playing.
				case GameState.LevelChange:
					Data.SetDifficultyVariables();
					gameLevel++;
					Data.levelTicks = 0;
					Level.MakeLevel();
					gameState = GameState.Playing;
					break;
				#endregion

				#region GameState.Playing
				case GameState.Playing:
				case GameState.Respawning:
					// Respawning shares play logic. Actors update first, so collisions and lives
					// change before enemies, sprites and power-ups move.
					Data.levelTicks += elapsedTimerTicks;
					Actor.UpdateAllActors(gameTime);
					Enemy.UpdateAllEnemies(gameTime);
					Sprite.UpdateAllSprites(gameTime);
					PowerUp.UpdateAllPowerUps(gameTime);

					// When no enemies remain, levels below 22 advance and level 22 or above wins.
					// Clearing level 21 leads to level 22, and clearing that leads to Victory.
					if (Enemy.EnemyList.Count == 0 && gameLevel < 22)
						gameState = GameState.LevelChange;
					if (Enemy.EnemyList.Count == 0 && gameLevel >= 22)
						gameState = GameState.Victory;
					// Checked last, so if the player runs out of lives on the frame the last enemy
					// dies, GameOver overrides the level change or victory.
					if (Data.player.Lives <= 0) gameState = GameState.GameOver;

					Sound.CheckSound();

					break;
				#endregion

				#region GameState.GameOver
				case GameState.GameOver:
				case GameState.Victory:
					// The world keeps animating behind the end screen, but power-ups, the level
					// timer and the state checks stop.
					Actor.UpdateAllActors(gameTime);
					Enemy.UpdateAllEnemies(gameTime);
					Sprite.UpdateAllSprites(gameTime);

					//check for E key press
					if (keyboard.IsKeyDown(Keys.E) && lastKeyboardState.IsKeyUp(Keys.E) ||
						gamePadState.IsButtonDown(Buttons.A) && lastGamePadState.IsButtonUp(Buttons.A))
					{
						// The else-if chain lets only one choice act per frame, tested in the
						// order E, A, H, N. Each restart calls Data.ResetGame and goes straight to
						// Playing without passing through LevelChange.
						difficulty = Difficulty.Easy;
						Data.ResetGame();
						gameState = GameState.Playing;

					}

					//check for A key press
					else if (keyboard.IsKeyDown(Keys.A) && lastKeyboardState.IsKeyUp(Keys.A) ||
						gamePadState.IsButtonDown(Buttons.X) && lastGamePadState.IsButtonUp(Buttons.X))
					{
						difficulty = Difficulty.Medium;
						Data.ResetGame();
						gameState = GameState.Playing;
					}

					//check for H key press
					else if (keyboard.IsKeyDown(Keys.H) && lastKeyboardState.IsKeyUp(Keys.H) ||
						gamePadState.IsButtonDown(Buttons.Y) && lastGamePadState.IsButtonUp(Buttons.Y))
					{
						difficulty = Difficulty.Hard;
						Data.ResetGame();
						gameState = GameState.Playing;
					}

					//check for N key press
					else if (keyboard.IsKeyDown(Keys.N) && lastKeyboardState.IsKeyUp(Keys.N) ||
						gamePadState.IsButtonDown(Buttons.B) && lastGamePadState.IsButtonUp(Buttons.B))
					{
						// N or pad B quits instead of restarting.
						Exit();
					}
					break;
				#endregion


			}

			Sound.CheckSound();

			// Saved after all handling so that next frame's press checks compare against this
			// frame.
			lastKeyboardState = keyboard;
			lastGamePadState = gamePadState;

			base.Update(gameTime);
		}

		protected override void Draw(GameTime gameTime)
		{
			graphics.GraphicsDevice.Clear(Color.Wheat);

			// Deferred mode draws in call order, so later calls cover earlier ones.
			// NonPremultiplied blending treats texture alpha as straight alpha.
			spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			switch (gameState)
			{
				#region GameState.Title
				case GameState.Title:
					spriteBatch.Draw(Data.titleScreen,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);
					spriteBatch.Draw(Data.spaceToSelect,
						new Vector2(50, 320),
						Color.White);
					spriteBatch.Draw(Data.titleLogo,
						Data.logoPosition,
						Color.White);
					break;
				#endregion

				#region GameState.Options
				case GameState.Options:

					spriteBatch.Draw(Data.backgroundDark,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);
					spriteBatch.Draw(Data.options,
						Vector2.Zero,
						Color.White);
					spriteBatch.Draw(Data.spaceToReturn,
						new Vector2(10, 550),
						Color.White);
					// The preview sprites are advanced inside Draw, so their animation steps once
					// per draw call rather than in Update.
					Data.optionsBigBoulder.Update(gameTime);
					Data.optionsBigBoulder.Draw(spriteBatch);
					Data.optionsMediumBoulder.Update(gameTime);
					Data.optionsMediumBoulder.Draw(spriteBatch);
					Data.optionsSmallBoulder.Update(gameTime);
					Data.optionsSmallBoulder.Draw(spriteBatch);
					Data.optionsBlueBoulder.Update(gameTime);
					Data.optionsBlueBoulder.Draw(spriteBatch);
					Data.optionsAlien.Update(gameTime);
					Data.optionsAlien.Draw(spriteBatch);
					Data.optionsPowerUp.Update(gameTime);
					Data.optionsPowerUp.Draw(spriteBatch);
					// Turns 1.6 degrees per draw and wraps to 0 at a full circle, which is 225
					// draws per turn.
					Data.optionsPowerUpRotating.rotation += MathHelper.ToRadians(1.6f);
					if (Data.optionsPowerUpRotating.rotation >= (Math.PI * 2))
					{
						Data.optionsPowerUpRotating.rotation = 0;
					}
					Data.optionsPowerUpRotating.Draw(spriteBatch);
					break;
				#endregion

				#region GameState.About
				case GameState.About:
					spriteBatch.Draw(Data.backgroundDark,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);
					spriteBatch.Draw(Data.credits,
						Data.creditsPosition,
						Color.White);
					spriteBatch.Draw(Data.spaceToReturn,
						new Vector2(10, 550),
						Color.White);
					break;
				#endregion

				#region GameState.LevelChange
				// LevelChange is drawn with the play layout; it lasts only one Update, so it is
				// seldom seen.
				case GameState.LevelChange:
				case GameState.Playing:
				case GameState.Respawning:
					//draw the background and sprites
					spriteBatch.Draw(Data.background,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);
					// Sprites go between the background and the HUD, so the HUD frame overlays the
					// playfield.
					Sprite.DrawAllSprites(spriteBatch);

					//draw the HUD
					spriteBatch.Draw(Data.HUD,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);

					//draw player icon
					spriteBatch.Draw(Data.bluePlayerTexture,
						new Vector2(Data.ScreenWidth - 112, Data.ScreenHeight - 86),
						Data.bluePlayerColor);
					//draw score text
					spriteBatch.DrawString(bodyText,
						"SCORE " + Data.gameScore,
						new Vector2(10f, 14f),
						Data.playerTextColor);
					//draw level text
					spriteBatch.DrawString(bodyText,
						"level =" + gameLevel,
						new Vector2(10f, 44f),
						Data.playerTextColor);
					//draw player lives
					spriteBatch.DrawString(largeBodyText,
						"" + Data.player.Lives,
						new Vector2(Data.ScreenWidth - 97, Data.ScreenHeight - 93),
						Data.playerLivesColor);
					break;
				#endregion

				#region GameState.GameOver
				// Redraws the play layout without the level line, then overlays the end menu. The
				// letters shown match the keys checked in Update.
				case GameState.GameOver:
					#region redrawn the playing data
					//draw the background and sprites
					spriteBatch.Draw(Data.background,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);
					Sprite.DrawAllSprites(spriteBatch);

					//draw the HUD
					spriteBatch.Draw(Data.HUD,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);

					//draw player icon
					spriteBatch.Draw(Data.bluePlayerTexture,
						new Vector2(Data.ScreenWidth - 112, Data.ScreenHeight - 86),
						Data.bluePlayerColor);
					//draw score text
					spriteBatch.DrawString(bodyText,
						"SCORE " + Data.gameScore,
						new Vector2(10f, 14f),
						Data.playerTextColor);

					//draw player lives
					spriteBatch.DrawString(largeBodyText,
						"" + Data.player.Lives,
						new Vector2(Data.ScreenWidth - 97, Data.ScreenHeight - 93),
						Data.playerLivesColor);
					#endregion

					//draw message over it
					spriteBatch.DrawString(largeBodyText,
						"Game Over",
						new Vector2(210f, 240f),
						Color.White);

					spriteBatch.DrawString(bodyText,
						"Play Again?",
						new Vector2(310f, 320f),
						Data.playerTextColor);
					// Each option's colour matches a pad button: A for easy, X for average, Y for
					// hard and B for no.
					spriteBatch.DrawString(bodyText,
						"(E)asy)",
						new Vector2(333f, 350f),
						Color.GreenYellow);
					spriteBatch.DrawString(bodyText,
						"(A)verage)",
						new Vector2(319f, 380f),
						Color.Blue);
					spriteBatch.DrawString(bodyText,
						"(H)ard)",
						new Vector2(332f, 410f),
						Color.Yellow);
					spriteBatch.DrawString(bodyText,
						"(N)o",
						new Vector2(344f, 440f),
						Color.Red);
					break;
				#endregion

				#region GameState.Victory
				// Same as GameOver, but it keeps the level line and shows the win message.
				case GameState.Victory:
					//draw the background and sprites
					spriteBatch.Draw(Data.background,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);
					Sprite.DrawAllSprites(spriteBatch);

					//draw the HUD
					spriteBatch.Draw(Data.HUD,
						new Rectangle(0, 0, Data.ScreenWidth, Data.ScreenHeight),
						Color.White);

					//draw player icon
					spriteBatch.Draw(Data.bluePlayerTexture,
						new Vector2(Data.ScreenWidth - 112, Data.ScreenHeight - 86),
						Data.bluePlayerColor);
					//draw score text
					spriteBatch.DrawString(bodyText,
						"SCORE " + Data.gameScore,
						new Vector2(10f, 14f),
						Data.playerTextColor);
					//draw level text
					spriteBatch.DrawString(bodyText,
						"level =" + gameLevel,
						new Vector2(10f, 44f),
						Data.playerTextColor);

					//draw player lives
					spriteBatch.DrawString(largeBodyText,
						"" + Data.player.Lives,
						new Vector2(Data.ScreenWidth - 97, Data.ScreenHeight - 93),
						Data.playerLivesColor);

					//draw victory message
					spriteBatch.DrawString(largeBodyText,
						"YOU WON!",
						new Vector2(215f, 240f),
						Color.White);

					spriteBatch.DrawString(bodyText,
						"Play Again?",
						new Vector2(310f, 320f),
						Data.playerTextColor);
					spriteBatch.DrawString(bodyText,
						"(E)asy)",
						new Vector2(333f, 350f),
						Color.GreenYellow);
					spriteBatch.DrawString(bodyText,
						"(A)verage)",
						new Vector2(319f, 380f),
						Color.Blue);
					spriteBatch.DrawString(bodyText,
						"(H)ard)",
						new Vector2(332f, 410f),
						Color.Yellow);
					spriteBatch.DrawString(bodyText,
						"(N)o",
						new Vector2(344f, 440f),
						Color.Red);

					break;
					#endregion

			}


			// Flushes all queued draws of this frame; every Draw call above must come between
			// Begin and End.
			spriteBatch.End();

			base.Draw(gameTime);
		}
	}
}

/*
 * Drives the running game with real key presses and direct changes to its statics, then checks
 * those statics: the title menu, starting a game, the ship's controls, boulders splitting, aliens,
 * power-ups, lost lives, level progression, game over and the music keys. Each test first sets a
 * known state on the game's thread through host.Do, usually Data.ResetGame plus a gameState, then
 * steps frames with Frames, FramesFor or Press before asserting. All tests share one game and its
 * statics, so each one sets up its own start and puts back any value it lowers.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Xunit;

namespace Aimeroids2010.Tests
{
	/// <summary>
	/// Joins the "game" collection, so these tests get the one shared GameHost&lt;Game1&gt; and
	/// xUnit does not run them in parallel with the collection's other tests.
	/// </summary>
	[Collection("game")]
	public class JobTests
	{
		readonly GameHost<Game1> host;

		public JobTests(GameHost<Game1> host) { this.host = host; }

		/// <summary>
		/// Resets the game onto the title screen with the given entry highlighted; the two frames
		/// let the title run before the first key arrives, so a press starts from this selection.
		/// </summary>
		void OnTitle(ScreenSelection selection)
		{
			host.Do(() =>
			{
				Data.ResetGame();
				Game1.gameState = GameState.Title;
				host.Game.screenSelection = selection;
			});
			host.Frames(2);
		}

		/// <summary>
		/// Skips the menu: after a reset it sets the difficulty and enters LevelChange directly,
		/// and the two frames step the game on from that state before the test goes on.
		/// </summary>
		void StartGame(Difficulty difficulty)
		{
			host.Do(() =>
			{
				Data.ResetGame();
				Game1.difficulty = difficulty;
				Game1.gameState = GameState.LevelChange;
			});
			host.Frames(2);
		}

		/// <summary>
		/// Each Press holds the key for three frames, yet every assert expects exactly one step per
		/// press. The second Up goes from GameEasy to About, so moving past one end wraps to the
		/// other; the two Downs retrace both Ups back to Game.
		/// </summary>
		[Fact]
		public void TitleMenuMovesAndWraps()
		{
			OnTitle(ScreenSelection.Game);
			host.Press("Up");
			Assert.Equal(ScreenSelection.GameEasy, host.Game.screenSelection);
			Assert.Equal(Data.LogoPlayEasy, Data.logoPosition);
			host.Press("Up");
			Assert.Equal(ScreenSelection.About, host.Game.screenSelection);
			host.Press("Down");
			host.Press("Down");
			Assert.Equal(ScreenSelection.Game, host.Game.screenSelection);
		}

		/// <summary>
		/// One Down from Game selects the hard start. The asserts pin what Hard sets: a score
		/// multiplier of 3, a power-up proximity of 8, a boulder velocity modifier of 1, and a
		/// first level that has enemies.
		/// </summary>
		[Fact]
		public void SpaceStartsAHardGameAtLevelOne()
		{
			OnTitle(ScreenSelection.Game);
			host.Press("Down");
			host.Press("space");
			Assert.Equal(GameState.Playing, Game1.gameState);
			Assert.Equal(Difficulty.Hard, Game1.difficulty);
			Assert.Equal(1, Game1.gameLevel);
			Assert.Equal(3, Data.scoreModifier);
			Assert.Equal(8f, Data.powerUpProximity);
			Assert.Equal(1f, Data.boulderVelocityModifier);
			Assert.NotEmpty(Enemy.EnemyList);
		}

		/// <summary>
		/// Space both opens a page and closes it again. On Options the optionsAlien shows only
		/// while the page is open; on About the credits scroll upward during the press frames, so
		/// their Y falls below the start Y.
		/// </summary>
		[Fact]
		public void OptionsAndAboutOpenAndReturnWithSpace()
		{
			OnTitle(ScreenSelection.Options);
			host.Press("space");
			Assert.Equal(GameState.Options, Game1.gameState);
			Assert.True(Data.optionsAlien.IsVisible);
			host.Press("space");
			Assert.Equal(GameState.Title, Game1.gameState);
			Assert.False(Data.optionsAlien.IsVisible);

			// The state is back on Title here, so the selection is set directly rather than walked
			// to with arrow keys.
			host.Do(() => host.Game.screenSelection = ScreenSelection.About);
			host.Press("space");
			Assert.Equal(GameState.About, Game1.gameState);
			Assert.True(Data.creditsPosition.Y < Data.creditsStartPosition.Y);
			host.Press("space");
			Assert.Equal(GameState.Title, Game1.gameState);
		}

		[Fact]
		public void ShipThrustsTurnsAndFires()
		{
			StartGame(Difficulty.Medium);
			// Waits 1.2 seconds of real time, since the game times itself in seconds, before
			// holding the keys.
			host.FramesFor(1.2);
			host.KeyDown("Up");
			host.KeyDown("Right");
			// Up and Right are held together for ten frames, so both thrust, which changes speed,
			// and turning, which changes rotation, must show up.
			host.Frames(10);
			host.KeyUp("Up");
			host.KeyUp("Right");
			Assert.NotEqual(Vector2.Zero, Data.player.Sprite.speed);
			Assert.NotEqual(0f, Data.player.Sprite.rotation);
			host.Press("space");
			Assert.Contains(Actor.ActorList, actor => actor is PlayerBullet);
		}

		[Fact]
		public void AHitLargeBoulderSplitsAndScoresByTheMultiplier()
		{
			StartGame(Difficulty.Hard);
			Boulder large = null;
			int mediums = 0;
			// The boulder is added and marked hit in the same step, before any frame runs, and the
			// mediums are counted beforehand so the +2 check ignores boulders the level already
			// had.
			host.Do(() =>
			{
				Boulder.AddBoulders(1, BoulderType.Large);
				large = Boulder.boulderList.Last();
				large.IsHit = true;
				mediums = Boulder.boulderList.Count(b => b.BoulderType == BoulderType.Medium);
			});
			host.Frames(1);
			// Hard's multiplier is 3, and ResetGame has left the score at zero, so the score is
			// exactly scoreLarge * 3; a scoreLarge of 50 would give 150.
			Assert.Equal(Data.scoreLarge * 3, Data.gameScore);
			Assert.DoesNotContain(large, Boulder.boulderList);
			Assert.Equal(mediums + 2, Boulder.boulderList.Count(b => b.BoulderType == BoulderType.Medium));
		}

		[Fact]
		public void AnAlienArrivesAndFires()
		{
			StartGame(Difficulty.Hard);
			// An alien still waiting to arrive sits unseen at the origin: a ship there is not hit.
			int lives = 0;
			host.Do(() =>
			{
				// With the boulders gone and the ship made hittable at the origin, only the
				// waiting alien could cost a life in the next three frames.
				Actor.ActorList.RemoveAll(actor => actor is Boulder);
				Data.player.ActorsLifeTicks = 10;
				Data.player.IsInvulnerable = false;
				Data.player.Sprite.position = Vector2.Zero;
				lives = Data.player.Lives;
				// The alien is not stored anywhere here; the test relies on its constructor to put
				// it into the game.
				new Alien(100d, 1);
			});
			host.Frames(3);
			Assert.Equal(lives, Data.player.Lives);
			Assert.Equal(GameState.Playing, Game1.gameState);

			double interval = Data.alienBulletReductionInterval;
			// The lowered interval makes the alien fire soon. It is restored before the assert, so
			// a failure does not leave the shared statics changed.
			host.Do(() => { Data.alienBulletReductionInterval = 0.01; new Alien(0d, 1); });
			bool fired = host.FramesUntil(() => Actor.ActorList.Any(actor => actor is AlienBullet), 3);
			host.Do(() => Data.alienBulletReductionInterval = interval);
			Assert.True(fired);
		}

		[Fact]
		public void PickingUpAnExtraLifeAddsOne()
		{
			StartGame(Difficulty.Easy);
			// An extra-life power-up is placed right on the ship with a 10-second lifetime; half a
			// second of frames is enough to collect it.
			host.Do(() => new PowerUp(0, 10f, Data.player.Sprite.position, PowerUpType.ExtraLife));
			host.FramesFor(0.5);
			Assert.Equal(Data.playerLives + 1, Data.player.Lives);
		}

		[Fact]
		public void AHitCostsALifeAndTheLastOneEndsTheGameEvenAsTheLevelClears()
		{
			StartGame(Difficulty.Medium);
			host.Do(() => Data.player.IsHit = true);
			host.Frames(1);
			// Medium starts with three lives, so one hit leaves 2 and sends the game into
			// Respawning.
			Assert.Equal(2, Data.player.Lives);
			Assert.Equal(GameState.Respawning, Game1.gameState);

			host.Do(() =>
			{
				// Losing the last life and clearing the level happen in the same step. GameOver
				// must still win over the level change.
				Data.player.Lives = 1;
				Data.player.IsHit = true;
				Enemy.ResetEnemyList();
			});
			host.Frames(3);
			Assert.Equal(GameState.GameOver, Game1.gameState);
		}

		[Fact]
		public void ClearingLevelsGoesOnAndClearingLevelTwentyOneIsVictory()
		{
			StartGame(Difficulty.Easy);
			// Emptying the enemy list clears level 1, and three frames are enough to reach level 2
			// and play again.
			host.Do(() => Enemy.ResetEnemyList());
			host.Frames(3);
			Assert.Equal(2, Game1.gameLevel);
			Assert.Equal(GameState.Playing, Game1.gameState);

			// With level 21 cleared, the next four frames reach Victory instead of a new level.
			host.Do(() => { Game1.gameLevel = 21; Enemy.ResetEnemyList(); });
			host.Frames(4);
			Assert.Equal(GameState.Victory, Game1.gameState);
		}

		[Fact]
		public void GameOverRestartsOrQuits()
		{
			StartGame(Difficulty.Easy);
			// A key still held as the last life goes (A turns the ship) restarts nothing.
			host.KeyDown("a");
			host.Frames(2);
			host.Do(() => { Data.player.Lives = 1; Data.player.IsHit = true; });
			host.Frames(3);
			host.KeyUp("a");
			host.Frames(2);
			Assert.Equal(GameState.GameOver, Game1.gameState);
			host.Press("h");
			Assert.Equal(Difficulty.Hard, Game1.difficulty);
			Assert.Equal(1, Game1.gameLevel);
			Assert.Equal(GameState.Playing, Game1.gameState);

			// Clears any exit requests counted so far, so the final check sees only the one made
			// by N.
			host.ExitRequested();
			host.Do(() => Game1.gameState = GameState.GameOver);
			host.Press("n");
			Assert.True(host.ExitRequested());
		}

		[Fact]
		public void MPausesAndResumesTheMusicAndNStartsTheNextTrack()
		{
			OnTitle(ScreenSelection.Game);
			// A track that ends by itself starts again; start it fresh so it plays through the presses.
			host.Do(() => Sound.currentCue.Stop(Microsoft.Xna.Framework.Audio.AudioStopOptions.Immediate));
			host.Frames(1);
			host.Press("m");
			Assert.True(Sound.currentCue.IsPaused);
			host.Press("m");
			Assert.True(Sound.currentCue.IsPlaying);
			var track = Sound.currentCue;
			host.Press("n");
			// N must replace the cue object itself, not just restart the same one.
			Assert.NotSame(track, Sound.currentCue);
			Assert.True(Sound.currentCue.IsPlaying);
		}

		[Fact]
		public void EscapeQuits()
		{
			StartGame(Difficulty.Easy);
			// Clears earlier exit requests, so only the one made by Escape during play counts.
			host.ExitRequested();
			host.Press("Escape");
			Assert.True(host.ExitRequested());
		}
	}
}

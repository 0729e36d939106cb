/*
 * Plays part two's game through key presses and direct changes to its statics. It covers starting
 * at each difficulty in power play or retro, the ship's controls, boulders splitting with particle
 * explosions, aliens, power-ups and retro's score bonuses, lost lives, cleared levels, the pause
 * while the pad is unplugged, the pause menu, and saving the score at game over. Particle counts
 * are read by reflection from the particle systems among the game's components. Every test shares
 * one game, so each starts through StartGame or its own reset, and values it lowers or unplugs are
 * restored.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Xna.Framework;
using Xunit;

namespace Aimeroids2010.Tests
{
	[Collection("game")]
	public class PlayTests
	{
		readonly Part002Host host;

		public PlayTests(Part002Host host) { this.host = host; }

		/// <summary>From the title (where the signed-in gamer is picked up) into a game.</summary>
		void StartGame(Difficulty difficulty, bool retro)
		{
			host.Do(() =>
			{
				Data.ResetGame();
				Game1.controllingPlayer = PlayerIndex.One;
				Data.playRetro = retro;
				Game1.gameState = GameState.Title;
			});
			// Two frames on the title before the game starts.
			host.Frames(2);
			host.Do(() =>
			{
				Game1.difficulty = difficulty;
				// The menu is skipped, so the difficulty's variables are applied by calling this
				// directly.
				Data.SetDifficultyVariables();
				Game1.gameState = GameState.LevelChange;
			});
			host.Frames(2);
		}

		void HitThePlayer()
		{
			host.Do(() =>
			{
				// The same setup the alien test uses to make the ship hittable, so the hit is
				// counted at once.
				Data.player.ActorsLifeTicks = 10;
				Data.player.IsInvulnerable = false;
				Data.player.IsHit = true;
			});
		}

		[Fact]
		public void PlayHardStartsLevelOne()
		{
			host.Do(() =>
			{
				Data.ResetGame();
				Game1.controllingPlayer = PlayerIndex.One;
				Game1.gameState = GameState.Title;
				host.Game.screenSelection = ScreenSelection.PlayMedium;
			});
			host.Frames(2);
			// From PlayMedium, one Down reaches the hard entry.
			host.Press("Down");
			host.Press("space");
			Assert.Equal(GameState.Playing, Game1.gameState);
			Assert.Equal(Difficulty.Hard, Game1.difficulty);
			Assert.Equal(1, Game1.gameLevel);
			Assert.Equal(Data.scoreModifierHard, Data.scoreModifier);
			Assert.NotEmpty(Enemy.EnemyList);
		}

		[Fact]
		public void TheShipThrustsTurnsAndFiresInPowerPlayAndRetro()
		{
			StartGame(Difficulty.Medium, false);
			host.FramesFor(1.2);
			host.KeyDown("Up");
			host.KeyDown("Right");
			host.Frames(10);
			host.KeyUp("Up");
			host.KeyUp("Right");
			Assert.NotEqual(Vector2.Zero, Data.player.Sprite.speed);
			Assert.NotEqual(0f, Data.player.Sprite.rotation);
			host.Press("space");
			Assert.Contains(Actor.ActorList, actor => actor is PlayerBullet);

			// The second game is in retro mode, and there only firing is checked.
			StartGame(Difficulty.Medium, true);
			host.FramesFor(1.2);
			host.Press("space");
			Assert.Contains(Actor.ActorList, actor => actor is PlayerBullet);
		}

		[Fact]
		public void AHitLargeBoulderSplitsScoresAndExplodesInParticles()
		{
			StartGame(Difficulty.Hard, false);
			Boulder large = null;
			int mediums = 0;
			host.Do(() =>
			{
				// Added with no delay, then one frame later marked hit, so the boulder is in play
				// before it is struck.
				Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Large);
				large = Boulder.boulderList.Last();
				mediums = Boulder.boulderList.Count(b => b.BoulderType == BoulderType.Medium);
			});
			host.Frames(1);
			host.Do(() => large.IsHit = true);
			host.Frames(2);
			Assert.Equal(Data.scoreLarge * Data.scoreModifierHard, Data.gameScore);
			// Checked with "more than", not an exact count, since the boulder list may also change
			// during these frames.
			Assert.True(Boulder.boulderList.Count(b => b.BoulderType == BoulderType.Medium) > mediums);
			Assert.True(ActiveParticles(ExplosionType.DustCloud) > 0);
		}

		int ActiveParticles(ExplosionType type)
		{
			int active = 0;
			host.Do(() =>
			{
				FieldInfo particles = typeof(ParticleSystemBase).GetField("particles", BindingFlags.NonPublic | BindingFlags.Instance);
				FieldInfo explosionType = typeof(ParticleExplosion).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).First(f => f.FieldType == typeof(ExplosionType));
				active = host.Game.Components.OfType<ParticleExplosion>()
					.Where(e => (ExplosionType)explosionType.GetValue(e) == type)
					.Sum(e => ((Particle[])particles.GetValue(e)).Count(p => p.Active));
			});
			return active;
		}

		[Fact]
		public void AnAlienArrivesAndFires()
		{
			StartGame(Difficulty.Hard, false);
			// An alien still waiting to arrive sits unseen at the origin: a ship there is not hit.
			int lives = 0;
			host.Do(() =>
			{
				// Only the waiting alien remains as a threat. For three frames it must leave the
				// ship's lives alone, even though the ship sits at the origin and can be hit.
				Actor.ActorList.RemoveAll(actor => actor is Boulder);
				Data.player.ActorsLifeTicks = 10;
				Data.player.IsInvulnerable = false;
				Data.player.Sprite.position = Vector2.Zero;
				lives = Data.player.Lives;
				new Alien(time: 100.0, path: 1);
			});
			host.Frames(3);
			Assert.Equal(lives, Data.player.Lives);

			double interval = Data.alienBulletReductionInterval;
			host.Do(() => { Data.alienBulletReductionInterval = 0.01; new Alien(time: 0.0, path: 1); });
			bool fired = host.FramesUntil(() => Actor.ActorList.Any(actor => actor is AlienBullet), 3);
			// Restored before the assert, so a failure does not leave the 0.01 interval in the
			// shared statics.
			host.Do(() => Data.alienBulletReductionInterval = interval);
			Assert.True(fired);
		}

		[Fact]
		public void PowerUpsAreCollectedInPowerPlayAndRetroGivesBonusLivesByScore()
		{
			StartGame(Difficulty.Easy, false);
			int lives = Data.player.Lives;
			// The lives are read first, so the check is against this game's own starting count.
			host.Do(() => new PowerUp(time: 0.0, lifeTime: 10f, position: Data.player.Sprite.position, type: PowerUpType.ExtraLife));
			host.FramesFor(0.5);
			Assert.Equal(lives + 1, Data.player.Lives);

			// Every power-up of a stage lies on the screen, the extra life of schedule 09 (Easy stage 9) too.
			host.Do(() => { Game1.gameLevel = 8; Game1.gameState = GameState.LevelChange; });
			// One frame enough to place the power-ups; every one must have an X from 0 to
			// ScreenWidth inclusive.
			host.Frames(1);
			// Actor keeps its sprite in a private field, so the position is read by reflection.
			FieldInfo sprite = typeof(Actor).GetField("sprite", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.All(PowerUp.PowerUpList, powerUp => Assert.InRange(((Sprite)sprite.GetValue(powerUp)).position.X, 0, Data.ScreenWidth));

			// Each new game pays the score milestones again.
			for (int game = 0; game < 2; game++)
			{
				StartGame(Difficulty.Easy, true);
				lives = Data.player.Lives;
				// 100001 puts the score past a bonus-life milestone; two frames are enough for the
				// extra life to be paid.
				host.Do(() => Data.gameScore = 100001);
				host.Frames(2);
				Assert.Equal(lives + 1, Data.player.Lives);
			}
		}

		[Fact]
		public void AHitCostsALifeWithAnExplosionAndTheLastOneEndsTheGameEvenAsTheLevelClears()
		{
			StartGame(Difficulty.Medium, false);
			int lives = Data.player.Lives;
			HitThePlayer();
			host.Frames(2);
			Assert.Equal(lives - 1, Data.player.Lives);
			Assert.Equal(GameState.Respawning, Game1.gameState);
			// A lost life also starts a fire-blast explosion, which still has live particles two
			// frames later.
			Assert.True(ActiveParticles(ExplosionType.FireBlast) > 0);

			// Losing the last life and clearing the level share a frame again; GameOver must win.
			host.Do(() => { Data.player.Lives = 1; Enemy.ResetEnemyList(); });
			HitThePlayer();
			host.Frames(3);
			Assert.Equal(GameState.GameOver, Game1.gameState);
		}

		[Fact]
		public void ClearingLevelsGoesOnAndClearingTheLastIsVictory()
		{
			StartGame(Difficulty.Easy, false);
			host.Do(() => Enemy.ResetEnemyList());
			host.Frames(3);
			Assert.Equal(2, Game1.gameLevel);
			Assert.Equal(GameState.Playing, Game1.gameState);

			// Clearing MaximumGamelevel - 1 leads to Victory, so the victory check does not depend
			// on a fixed level number.
			host.Do(() => { Game1.gameLevel = Data.MaximumGamelevel - 1; Enemy.ResetEnemyList(); });
			host.Frames(4);
			Assert.Equal(GameState.Victory, Game1.gameState);
		}

		[Fact]
		public void UnpluggingTheControllingPadPausesTheGameUntilItIsBack()
		{
			StartGame(Difficulty.Easy, false);
			// A track that ends by itself starts again; start it fresh so it plays through the pause.
			host.Do(() => Sound.currentCue.Stop(Microsoft.Xna.Framework.Audio.AudioStopOptions.Immediate));
			host.Frames(1);
			host.UnplugPad();
			try
			{
				Assert.True(Sound.currentCue.IsPaused);
				double ticks = Data.levelTicks;
				host.Frames(5);
				// While the pad is unplugged, five frames must leave levelTicks unchanged, so the
				// level's clock is stopped, not just hidden.
				Assert.Equal(ticks, Data.levelTicks);
			}
			finally
			{
				// Plugs the pad back in even if an assert fails, so the rest of the collection
				// keeps its pad.
				host.PlugPadIn();
			}
			Assert.True(Sound.currentCue.IsPlaying);
			host.Frames(5);
			// After the pad returns, the music plays again and the level clock moves.
			Assert.True(Data.levelTicks > 0);
		}

		[Fact]
		public void ThePauseMenuReachesControlsHighScoresResumeAndQuit()
		{
			StartGame(Difficulty.Easy, false);
			// Escape pauses the game, and in each sub page Escape goes back to the pause menu. The
			// asserts place resume at the top of that menu, with options and then high scores
			// below it.
			host.Press("Escape");
			Assert.Equal(GameState.Paused, Game1.gameState);
			host.Press("Down");
			host.Press("space");
			Assert.Equal(GameState.InGameOptions, Game1.gameState);
			host.Press("Escape");
			host.Press("Down");
			host.Press("space");
			Assert.Equal(GameState.InGameHighScores, Game1.gameState);
			host.Press("Escape");
			host.Press("Up");
			host.Press("Up");
			host.Press("space");
			Assert.Equal(GameState.Playing, Game1.gameState);
			host.Press("Escape");
			host.Press("Up");
			host.Press("space");
			Assert.Equal(GameState.Title, Game1.gameState);
		}

		[Fact]
		public void GameOverSavesTheScoreUnderTheGamerThenRestartsOrReturns()
		{
			StartGame(Difficulty.Easy, false);
			// 500000 is set straight before GameOver, so H both saves the score and starts a hard
			// game.
			host.Do(() => { Data.gameScore = 500000; Game1.gameState = GameState.GameOver; });
			host.Press("h");
			Assert.Equal(GameState.Playing, Game1.gameState);
			Assert.Equal(Difficulty.Hard, Game1.difficulty);
			int row = Array.IndexOf(Game1.scoreData.Score, 500000);
			// The saved row carries the slot One gamer's tag, which is the OS user name.
			Assert.Equal(Environment.UserName, Game1.scoreData.PlayerName[row]);
			string save = File.ReadAllText(Path.Combine(host.SaveFolder, "save01.xml"));
			Assert.Contains("<int>500000</int>", save);

			host.Do(() => Game1.gameState = GameState.GameOver);
			// In this part, N at game over goes back to the title instead of quitting.
			host.Press("n");
			Assert.Equal(GameState.Title, Game1.gameState);
		}
	}
}

/*
 * Drives part two's menus with key presses and checks the game's statics. It covers choosing retro
 * or power play and the controlling player slot, wrapping the title menu with and without trial
 * mode, the buy entry, the controls, high-score, about and quit pages, and the music and safe-area
 * keys. Guide.SimulateTrialMode and the pad's slot are shared by the whole collection, so tests
 * that change them restore them in finally blocks. Guide's message boxes write to the console, so
 * the buy test reads Console.Out to see one.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace Aimeroids2010.Tests
{
	[Collection("game")]
	public class MenuTests
	{
		readonly Part002Host host;

		public MenuTests(Part002Host host) { this.host = host; }

		/// <summary>
		/// Also sets slot One as the controlling player, because a test can leave slot Two in
		/// control.
		/// </summary>
		void OnTitle(ScreenSelection selection)
		{
			host.Do(() =>
			{
				Data.ResetGame();
				Game1.controllingPlayer = PlayerIndex.One;
				Game1.gameState = GameState.Title;
				host.Game.screenSelection = selection;
			});
			host.Frames(2);
		}

		[Fact]
		public void ModeSelectXIsRetroAndBIsPowerPlay()
		{
			// In StartSelectController, B picks power play and X picks retro; each one goes back
			// to Title and sets playRetro.
			host.Do(() => Game1.gameState = GameState.StartSelectController);
			host.Press("b");
			Assert.Equal(GameState.Title, Game1.gameState);
			Assert.False(Data.playRetro);
			Assert.Equal(PlayerIndex.One, Game1.controllingPlayer);

			host.Do(() => Game1.gameState = GameState.StartSelectController);
			host.Press("x");
			Assert.Equal(GameState.Title, Game1.gameState);
			Assert.True(Data.playRetro);

			// The keyboard of the only pad, in slot Two, claims control for slot Two.
			host.Do(() => Game1.gameState = GameState.StartSelectController);
			host.MovePadToSlotTwo();
			try
			{
				host.Press("x");
				Assert.Equal(GameState.Title, Game1.gameState);
				Assert.Equal(PlayerIndex.Two, Game1.controllingPlayer);
			}
			finally
			{
				// Runs even if an assert fails: the pad and the controlling player go back to slot
				// One, and three frames let the game see the pad again before the next test.
				host.MovePadBackToSlotOne();
				host.Do(() => Game1.controllingPlayer = PlayerIndex.One);
				host.Frames(3);
			}
		}

		[Fact]
		public void TitleMenuWrapsThroughBuyTheGameInTrialAndSwitchesMode()
		{
			// Guide reports trial mode by default, which puts BuyTheGame into the list: one Up
			// from PlayEasy reaches it, and a second Up wraps to QuitGame.
			OnTitle(ScreenSelection.PlayEasy);
			host.Press("Up");
			Assert.Equal(ScreenSelection.BuyTheGame, host.Game.screenSelection);
			host.Press("Up");
			Assert.Equal(ScreenSelection.QuitGame, host.Game.screenSelection);
			host.Press("Down");
			host.Press("Down");
			Assert.Equal(ScreenSelection.PlayEasy, host.Game.screenSelection);
			// B and X switch the mode on the title screen too, not only on the mode select.
			host.Press("b");
			Assert.False(Data.playRetro);
			host.Press("x");
			Assert.True(Data.playRetro);
		}

		[Fact]
		public void OutsideTrialModeTheBuyEntryIsSkipped()
		{
			// Turned off on the game thread and turned back on in finally, so the rest of the
			// collection stays in trial mode.
			host.Do(() => Guide.SimulateTrialMode = false);
			try
			{
				OnTitle(ScreenSelection.QuitGame);
				// With no buy entry, Down from QuitGame wraps straight to PlayEasy.
				host.Press("Down");
				Assert.Equal(ScreenSelection.PlayEasy, host.Game.screenSelection);
				host.Press("Up");
				Assert.Equal(ScreenSelection.QuitGame, host.Game.screenSelection);
			}
			finally
			{
				host.Do(() => Guide.SimulateTrialMode = true);
			}
		}

		[Fact]
		public void BuyingUnpaidShowsTheLiveMessageAndKeepsTheTrial()
		{
			OnTitle(ScreenSelection.BuyTheGame);
			// BeginShowMessageBox writes "title: text" to the console and completes at once, so
			// the message appears in this writer during the press. The real console is restored
			// even if Press throws.
			StringWriter console = new StringWriter();
			TextWriter original = Console.Out;
			Console.SetOut(console);
			try
			{
				host.Press("space");
			}
			finally
			{
				Console.SetOut(original);
			}
			Assert.Contains("Valid Xbox LIVE account Required", console.ToString());
			Assert.Equal(GameState.Title, Game1.gameState);
			Assert.Equal(ScreenSelection.PlayMedium, host.Game.screenSelection);
			// The slot One gamer is not signed in to LIVE and nothing here buys the game, so trial
			// mode stays on.
			Assert.True(Guide.IsTrialMode);
		}

		[Fact]
		public void ControlsPageTogglesTriggerTurnWithPadXAndGoesBack()
		{
			OnTitle(ScreenSelection.Controls);
			host.Press("space");
			Assert.Equal(GameState.StartOptions, Game1.gameState);
			bool triggerTurn = Data.triggerTurnMode;
			// Pressing the same pad button twice flips triggerTurnMode and then flips it back, so
			// the shared setting ends as it began.
			host.PressPadButton(2);
			Assert.NotEqual(triggerTurn, Data.triggerTurnMode);
			host.PressPadButton(2);
			host.Press("Escape");
			Assert.Equal(GameState.Title, Game1.gameState);
		}

		[Fact]
		public void HighScoresShowTheSavedTable()
		{
			OnTitle(ScreenSelection.HiScores);
			host.Press("space");
			Assert.Equal(GameState.StartHighScores, Game1.gameState);
			// The file sits in the storage folder's container. Its fifth name and score must
			// appear as <string> and <int> elements, matching the five loaded rows.
			string save = File.ReadAllText(Path.Combine(host.SaveFolder, "save01.xml"));
			Assert.Equal(5, Game1.scoreData.Count);
			Assert.Contains("<string>" + Game1.scoreData.PlayerName[4] + "</string>", save);
			Assert.Contains("<int>" + Game1.scoreData.Score[4] + "</int>", save);
			host.Press("Escape");
			Assert.Equal(GameState.Title, Game1.gameState);
		}

		[Fact]
		public void AboutScrollsTheCreditsAndGoesBack()
		{
			OnTitle(ScreenSelection.About);
			host.Press("space");
			Assert.Equal(GameState.About, Game1.gameState);
			Assert.True(Data.creditsPosition.Y < Data.creditsStartPosition.Y);
			host.Press("Escape");
			Assert.Equal(GameState.Title, Game1.gameState);
		}

		[Fact]
		public void QuitAsksFirstEscapeGoesBackSpaceQuits()
		{
			OnTitle(ScreenSelection.QuitGame);
			host.Press("space");
			Assert.Equal(GameState.CheckExit, Game1.gameState);
			// Clears earlier exit requests, so the check after Escape sees only what Escape did.
			host.ExitRequested();
			host.Press("Escape");
			Assert.False(host.ExitRequested());
			Assert.Equal(GameState.Title, Game1.gameState);
			// QuitGame is still selected, so the first space reopens CheckExit and the second
			// confirms the quit.
			host.Press("space");
			host.Press("space");
			Assert.True(host.ExitRequested());
		}

		[Fact]
		public void MPausesAndResumesTheMusicAndQTogglesTheSafeArea()
		{
			OnTitle(ScreenSelection.PlayMedium);
			// A track that ends by itself starts again; start it fresh so it plays through the presses.
			host.Do(() => Sound.currentCue.Stop(Microsoft.Xna.Framework.Audio.AudioStopOptions.Immediate));
			host.Frames(1);
			host.Press("m");
			Assert.True(Sound.currentCue.IsPaused);
			host.Press("m");
			Assert.True(Sound.currentCue.IsPlaying);
			bool safeArea = Data.safeArea;
			host.Press("q");
			// Compared with the value read before, so the check holds whichever way the setting
			// starts; the test does not flip it back.
			Assert.NotEqual(safeArea, Data.safeArea);
		}
	}
}

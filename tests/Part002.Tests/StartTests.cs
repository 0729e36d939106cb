using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Aimeroids2010.Tests
{
	/// <summary>
	/// Part 002 as its README start runs it: a virtual pad attached in slot One and the save folder
	/// in a fresh temporary XDG_DATA_HOME.
	/// </summary>
	public class Part002Host : GameHost<Game1>
	{
		public string SaveFolder;
		public int PadIndex;
		IntPtr pad;

		protected override void Starting()
		{
			string data = Path.Combine(Path.GetTempPath(), "aimeroids-tests-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
			SaveFolder = Path.Combine(data, "Aimeroids2010", "aimeroidsSave");
		}

		protected override void Started()
		{
			PadIndex = VirtualGamePad.Attach();
			pad = SDL_JoystickOpen(PadIndex);
		}

		/// <summary>Pulls the virtual pad out, as a player unplugging the controller.</summary>
		public void UnplugPad()
		{
			Do(() => { SDL_JoystickClose(pad); SDL_JoystickDetachVirtual(PadIndex); });
			Frames(3);
		}

		public void PlugPadIn()
		{
			Do(Started);
			Frames(3);
		}

		/// <summary>A second pad comes in (slot Two), then the first is pulled out: one pad, in slot Two.</summary>
		public void MovePadToSlotTwo()
		{
			Do(() => VirtualGamePad.Attach());
			Frames(3);
			UnplugPad();
		}

		/// <summary>Pulls the slot-Two pad out (it took the first pad's device index) and plugs slot One in again.</summary>
		public void MovePadBackToSlotOne()
		{
			Do(() => SDL_JoystickDetachVirtual(PadIndex));
			Frames(3);
			PlugPadIn();
		}

		/// <summary>Presses a button of the virtual pad (SDL's game controller numbering: A 0, B 1, X 2, Y 3).</summary>
		public void PressPadButton(int button)
		{
			Do(() => SDL_JoystickSetVirtualButton(pad, button, 1));
			Frames(3);
			Do(() => SDL_JoystickSetVirtualButton(pad, button, 0));
			Frames(3);
		}

		[DllImport("libSDL2-2.0.so.0")]
		static extern IntPtr SDL_JoystickOpen(int index);

		[DllImport("libSDL2-2.0.so.0")]
		static extern void SDL_JoystickClose(IntPtr joystick);

		[DllImport("libSDL2-2.0.so.0")]
		static extern int SDL_JoystickDetachVirtual(int index);

		[DllImport("libSDL2-2.0.so.0")]
		static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
	}

	/// <summary>One game for the whole part: its state lives in statics.</summary>
	[CollectionDefinition("game")]
	public class GameCollection : ICollectionFixture<Part002Host> { }

	[Collection("game")]
	public class StartTests
	{
		readonly Part002Host host;

		public StartTests(Part002Host host) { this.host = host; }

		[Fact]
		public void StartsOnModeSelectWithStorageHighScoresAndMusic()
		{
			host.Frames(5);
			Assert.Equal(GameState.StartSelectController, Game1.gameState);
			Assert.Equal(2048, Data.boulderTexture.Width);
			Assert.True(StorageDeviceManager.Device.IsConnected);
			string save = File.ReadAllText(Path.Combine(host.SaveFolder, "save01.xml"));
			Assert.Contains("StarPilot", save);
			Assert.Equal("StarPilot", Game1.scoreData.PlayerName[0]);
			Assert.Equal("aimeroidsSong01", Sound.currentCue.Name);
			Assert.True(Sound.currentCue.IsPlaying);
			Assert.True(GamePad.GetState(Microsoft.Xna.Framework.PlayerIndex.One).IsConnected);
		}
	}
}

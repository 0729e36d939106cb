/*
 * Defines the single game fixture that every test here shares, and checks its first frames:
 * content and sound loaded, the first track playing, and the title screen shown.
 */
using Xunit;

namespace Aimeroids2010.Tests
{
	/// <summary>One game for the whole part: its state lives in statics.</summary>
	[CollectionDefinition("game")]
	public class GameCollection : ICollectionFixture<GameHost<Game1>> { }

	[Collection("game")]
	public class StartTests
	{
		readonly GameHost<Game1> host;

		public StartTests(GameHost<Game1> host) { this.host = host; }

		[Fact]
		public void StartsOnTheTitleScreenWithContentAndMusic()
		{
			host.Frames(5);
			Assert.NotNull(Data.titleScreen);
			// 2048 is the width of the loaded explosion texture.
			Assert.Equal(2048, Data.largeExplosionTexture.Width);
			Assert.NotNull(Sound.soundBank);
			Assert.Equal("Tubby01", Sound.currentCue.Name);
			Assert.True(Sound.currentCue.IsPlaying);
			Assert.Equal(GameState.Title, Game1.gameState);
		}
	}
}

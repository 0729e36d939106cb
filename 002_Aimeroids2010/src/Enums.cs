/*
 * Declares the game's shared enumerations: game states, explosion kinds, options screens, power-up
 * kinds, storage device responses, difficulty levels, menu sprite kinds and gamer indexes. Every
 * enum here starts at zero and counts up by one in the order written.
 */
using Microsoft.Xna.Framework;

namespace Aimeroids2010
{
    public enum GameState
    {
        StartSelectController = 0, Title, About, StartOptions, InGameOptions, StartHighScores, InGameHighScores, LevelChange, Playing, Paused, Respawning, GameOver, Victory, CheckExit, BuyGame
    }

    /// <summary>
    /// This is so you can attach explosions and get ANIMATED EXPLOSIONS
    /// </summary>
    public enum ExplosionType
    {
        FireBlast = 0, DustCloud, SmallDust, FragmentsSmall, LargeBlue, BlueShrapnel, Alien
    }

    public enum OptionsScreen
    {
        Resume = 0, Controls, HiScores, QuitGame
    }

    /// <summary>
    /// PowerUp switches on these values both to pick ring colours and center textures and to choose
    /// the effect applied on pickup.
    /// </summary>
    enum PowerUpType
    {
        /// <summary>
        /// The three ConcussionBlast sizes widen which boulders are struck: Small only, then Small
        /// and Medium, then every boulder.
        /// </summary>
        FastShot = 0, ExtraFastShot, QuadFastShot, ConcussionBlastSmall, ConcussionBlastMedium, ConcussionBlastLarge, ExtraLife, Shield
    }

    public enum StorageDeviceSelectorEventResponse
    {
        None = 0, Prompt, Force
    }

    public enum Difficulty
    {
        Easy = 0, Medium, Hard

    };

    enum MenuSpriteType
    {
        MainMenu = 0, PauseMenu
    }

    enum LogicalGamerIndex
    {
        One = 0, Two, Three, Four
    }
}

/*
 * Named value sets for menu choices, game flow, difficulty, boulder sizes, power-up kinds and
 * controller slots.
 */
namespace Aimeroids2010
{
    public enum ScreenSelection
    {
        /// <summary>
        /// Numbering starts at 1, so Game is 2 and GameHard is 3.
        /// </summary>
        GameEasy = 1,
        Game,
        GameHard,
        Options,
        About

    }

    public enum GameState
    {
        Title,
        About,
        Options,
        LevelChange,
        Playing,
        Respawning,
        GameOver,
        Victory

    }

    public enum Difficulty
    {
        Easy,
        Medium,
        Hard

    }

        internal enum BoulderType
        {
            /// <summary>
            /// Starts at 1, so a lower number means a larger boulder: Large 1, Medium 2, Small 3.
            /// </summary>
            Large = 1,
            Medium,
            Small,
            Blue,
            BlueSmall

        }


    internal enum PowerUpType
    {
        FastShot,
        ExtraFastShot,

        ConcussionBlastSmall,
        ConcussionBlastMedium,
        ConcussionBlastLarge,

        ExtraLife

    }
        internal enum LogicalGamerIndex
        {
            /// <summary>
            /// Values 0 to 3 index the four-entry table in LogicalGamer.
            /// </summary>
            One,
            Two,
            Three,
            Four,

        }
}

/*
 * Maps logical gamer slots to controller PlayerIndex values through one static table. The table
 * starts as the identity mapping, and SetPlayerIndex changes it for every later lookup.
 */
using Microsoft.Xna.Framework;

namespace Aimeroids2010
{
    class LogicalGamer
    {
        static readonly PlayerIndex[] playerIndices = new PlayerIndex[]
        {
            PlayerIndex.One,
            PlayerIndex.Two,
            PlayerIndex.Three,
            PlayerIndex.Four,

        };

        public static PlayerIndex GetPlayerIndex(LogicalGamerIndex index)
        {
            // Casting the enum gives 0 to 3. Any other value throws IndexOutOfRangeException.
            return playerIndices[(int)index];
        }

        public static void SetPlayerIndex(LogicalGamerIndex gamePadindex, PlayerIndex playerIndex)
        {
            playerIndices[(int)gamePadindex] = playerIndex;
        }
    }
}

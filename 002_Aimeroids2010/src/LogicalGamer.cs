using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;

namespace Aimeroids2010
{
    /// <summary>
    /// This is a utility class with functions related to the signed in gamer.
    /// </summary>
    class LogicalGamer
    {
        /// <summary>
        /// Checks weather or not the current signed in gamer for the specified player can buy the full game.
        /// </summary>
        /// <param name="gamePadIndex">Gamepad index of the player account to test.</param>
        /// <returns>True if the current signed in gamer can buy the full game.</returns>
        public static bool CanPlayerBuyGame(PlayerIndex gamePadIndex)
        {
            //Check to see if there is a signed in Gamer for this index.
            if (Gamer.SignedInGamers[gamePadIndex] != null)
            {
                //Check to make sure this device is signed into live.
                if (Gamer.SignedInGamers[gamePadIndex].IsSignedInToLive == true)
                {
                    //Check to see that the device is able to purchase content.
                    if (Gamer.SignedInGamers[gamePadIndex].Privileges.AllowPurchaseContent == true)
                    {
                        //This device can purchase content.
                        return true;
                    }
                }
            }

            // Reached when no gamer is signed in at this index, the gamer is offline from Live, or
            // purchases are not allowed; any one of these means the full game cannot be bought
            // from this account.
            return false;
        }
    }
}

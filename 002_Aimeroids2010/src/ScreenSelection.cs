/*
 * Enumerates menu choices from zero: three difficulty play options, then controls, scores, about,
 * buy and quit.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;

namespace Aimeroids2010
{
    public enum ScreenSelection
    {
        PlayEasy = 0, PlayMedium, PlayHard, Controls, HiScores, About, BuyTheGame, QuitGame
    }
}

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
namespace Aimeroids2010
{
    public enum Difficulty
    {
        /// <summary>
        /// Easy is 0, so an unset Difficulty reads as Easy.
        /// </summary>
        Easy = 0, Medium, Hard

    };

    enum MenuSpriteType
    {
        MainMenu = 0, PauseMenu
    }

    enum LogicalGamerIndex
    {
        /// <summary>
        /// Values are zero-based, so One maps to index 0.
        /// </summary>
        One = 0, Two, Three, Four
    }
}

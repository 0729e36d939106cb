/*
 * Lists the boulder kinds, numbered from one; PowerUp's concussion blasts choose targets by them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

namespace Aimeroids2010
{
    enum BoulderType
    {
        Large = 1, Medium, Small, Blue, BlueSmall
    }
}

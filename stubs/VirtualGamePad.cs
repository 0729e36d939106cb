// Stand-in for a connected gamepad: part 002 reads the keyboard only for a player slot whose pad is
// connected, and these machines have none. This attaches an SDL virtual game controller, at rest, in
// slot One. SDL must be initialised first (after new Game1()).
using System.Runtime.InteropServices;

namespace Aimeroids2010
{
    static class VirtualGamePad
    {
        const int GameControllerType = 1;

        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_JoystickAttachVirtual(int type, int axes, int buttons, int hats);

        /// <summary>Returns the device index SDL gave the pad, or -1.</summary>
        public static int Attach()
        {
            return SDL_JoystickAttachVirtual(GameControllerType, 6, 15, 0);
        }
    }
}

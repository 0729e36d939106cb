/*
 * Polls keyboards, gamepads and the mouse once per frame and answers static queries about them for
 * the rest of the game. A single instance, made by GetInstance and kept in a static field, holds
 * paired arrays of last and current states indexed by PlayerIndex. Update moves the current states
 * into last and then reads fresh ones, so every query sees the same snapshot for a whole frame.
 * Pressed queries compare the two snapshots to report only the frame an input changes, Held
 * queries read only the current one, and the Amount queries return raw analog values. Each query
 * takes a nullable player index: a value tests that player, while null tries players One to Four
 * in order and reports the match through ActivePlayer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;


namespace Aimeroids2010
{
    /// <summary>
    /// Derives from GameComponent, so the game loop drives Update once the instance is added to the
    /// game's components. The static queries never poll hardware themselves; they only read what
    /// the last Update stored, so a query made before any Update sees default, disconnected states.
    /// </summary>
    public class InputManager : GameComponent
    {
        //we need this to be static so the rest of the game classes can use it to check for input
        static InputManager inputManager;


        //this is the mouse we check for some reason
        MouseState currentMouseState;

        //we compare the last and current states of all controllers for changes
        //and to check individual keystates
        KeyboardState[] lastKeyboardState = new KeyboardState[4];
        /// <summary>
        /// Both keyboard arrays have four slots, one per PlayerIndex value, so casting
        /// PlayerIndex.One through Four gives indices 0 to 3. The gamepad arrays below use the same
        /// mapping.
        /// </summary>
        KeyboardState[] currentKeyboardState = new KeyboardState[4];


        //list of what type of controllers we want to be able to accept input from
        public static List<GamePadType> AcceptableControllers = new List<GamePadType>();


        //list of our pads specifications
        GamePadCapabilities[] gamePadCapabilities = new GamePadCapabilities[4];
        /// <summary>
        /// Filled by polling the mouse when the instance is built. The first Update overwrites it
        /// with currentMouseState, which still holds its default value at that moment, so the real
        /// previous mouse state is available only from the second Update on.
        /// </summary>
        MouseState lastMouseState = Mouse.GetState();
        /// <summary>
        /// Before the first Update, these default states report every button Released and the pad
        /// not connected. The first Update copies those defaults into last, so a button already
        /// held when the game starts counts as a fresh press on that first frame.
        /// </summary>
        GamePadState[] lastGamePadState = new GamePadState[4];
        /// <summary>
        /// Written only by Update. Every Pressed, Held and Amount query reads the slot at (int)idx,
        /// and IsAcceptablePad reads its IsConnected flag.
        /// </summary>
        GamePadState[] currentGamePadState = new GamePadState[4];


        //this is private cause we only want it to be created as a singleton
        private InputManager(Game game)
            : base(game)
        {
            // Replaces the static list with a new empty one. Any controller types added to
            // AcceptableControllers before GetInstance first builds the instance are discarded, so
            // add them afterwards. Until then IsAcceptablePad rejects every pad.
            AcceptableControllers = new List<GamePadType>();
        }


        // This method returns our one and only InputManager, or creates one if it doesn't
        // already exist.  There is NO other way to create one, which is the nature of the 
        // singleton pattern.
        public static InputManager GetInstance(Game game)
        {
            // Lazy creation: the game argument is used only on the first call. Later calls return
            // the existing instance and ignore whatever game is passed in.
            if (inputManager == null)
                inputManager = new InputManager(game);
            return inputManager;
        }

        /// <summary>
        /// Adds nothing to the base behaviour. All state is set up by field initialisers, and the
        /// first real readings arrive on the first Update.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Order matters here. The current states are copied into the last arrays before anything
        /// is polled, so afterwards last holds the previous frame and current holds this one. If
        /// the two blocks were swapped, last and current would be equal and every Pressed query
        /// would return false.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            // KeyboardState and GamePadState are structs, so these assignments copy each snapshot
            // instead of sharing it with the current arrays.
            lastKeyboardState[(int)PlayerIndex.One] = currentKeyboardState[(int)PlayerIndex.One];
            lastKeyboardState[(int)PlayerIndex.Two] = currentKeyboardState[(int)PlayerIndex.Two];
            lastKeyboardState[(int)PlayerIndex.Three] = currentKeyboardState[(int)PlayerIndex.Three];
            lastKeyboardState[(int)PlayerIndex.Four] = currentKeyboardState[(int)PlayerIndex.Four];

            lastGamePadState[(int)PlayerIndex.One] = currentGamePadState[(int)PlayerIndex.One];
            lastGamePadState[(int)PlayerIndex.Two] = currentGamePadState[(int)PlayerIndex.Two];
            lastGamePadState[(int)PlayerIndex.Three] = currentGamePadState[(int)PlayerIndex.Three];
            lastGamePadState[(int)PlayerIndex.Four] = currentGamePadState[(int)PlayerIndex.Four];

            // The mouse has one state for all players, so it is shifted once rather than per
            // index.
            lastMouseState = currentMouseState;

            // One read per player index, stored in slots 0 to 3 to match the casts used by the
            // queries.
            currentKeyboardState[(int)PlayerIndex.One] = Keyboard.GetState(PlayerIndex.One);
            currentKeyboardState[(int)PlayerIndex.Two] = Keyboard.GetState(PlayerIndex.Two);
            currentKeyboardState[(int)PlayerIndex.Three] = Keyboard.GetState(PlayerIndex.Three);
            currentKeyboardState[(int)PlayerIndex.Four] = Keyboard.GetState(PlayerIndex.Four);


            // These readings feed every gamepad query until the next Update, so all queries within
            // one frame agree.
            currentGamePadState[(int)PlayerIndex.One] = GamePad.GetState(PlayerIndex.One);
            currentGamePadState[(int)PlayerIndex.Two] = GamePad.GetState(PlayerIndex.Two);
            currentGamePadState[(int)PlayerIndex.Three] = GamePad.GetState(PlayerIndex.Three);
            currentGamePadState[(int)PlayerIndex.Four] = GamePad.GetState(PlayerIndex.Four);


            // Capabilities are re-read every frame. A pad plugged in or swapped mid-game is
            // classified by its current GamePadType on the next Update, and IsAcceptablePad uses
            // that type.
            gamePadCapabilities[(int)PlayerIndex.One] = GamePad.GetCapabilities(PlayerIndex.One);
            gamePadCapabilities[(int)PlayerIndex.Two] = GamePad.GetCapabilities(PlayerIndex.Two);
            gamePadCapabilities[(int)PlayerIndex.Three] = GamePad.GetCapabilities(PlayerIndex.Three);
            gamePadCapabilities[(int)PlayerIndex.Four] = GamePad.GetCapabilities(PlayerIndex.Four);


            // Read last. lastMouseState already took the old value above, so the pair forms the
            // same previous/current scheme as the other devices.
            currentMouseState = Mouse.GetState();

        }

        /**********************BUTTON STUFF****************************************/
        public static bool IsButtonPressedA(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Edge test: true only on the frame A goes from Released in the last snapshot to
            // Pressed in the current one, so holding A gives true once. With null, the || chain
            // tries One, Two, Three and Four and stops at the first true. Each call overwrites
            // ActivePlayer, so it ends as the matching player, or as Four when none matched.
            // Example: only player Two presses A, so the chain stops after Two and reports Two.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                // ActivePlayer is assigned before the test so the out parameter is set on every
                // path, whether the result is true or false.
                ActivePlayer = idx;
                // IsAcceptablePad runs first. When it fails, the && short-circuits and neither
                // snapshot is read, so an unlisted or disconnected pad never reports a press.
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.A == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.A == ButtonState.Released;
            }
            else
                return IsButtonPressedA(PlayerIndex.One, out ActivePlayer) || IsButtonPressedA(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedA(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedA(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonPressedB(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Same Released-to-Pressed edge test as IsButtonPressedA, applied to B. A null index
            // scans players One to Four in order.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.B == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.B == ButtonState.Released;
            }
            else
                return IsButtonPressedB(PlayerIndex.One, out ActivePlayer) || IsButtonPressedB(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedB(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedB(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonPressedX(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Released-to-Pressed edge test for X, gated by IsAcceptablePad. With null, the first
            // matching player, or Four, ends up in ActivePlayer.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.X == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.X == ButtonState.Released;
            }
            else
                return IsButtonPressedX(PlayerIndex.One, out ActivePlayer) || IsButtonPressedX(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedX(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedX(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonPressedY(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Released-to-Pressed edge test for Y. It reports true for one frame per press,
            // however long the button is held.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.Y == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.Y == ButtonState.Released;
            }
            else
                return IsButtonPressedY(PlayerIndex.One, out ActivePlayer) || IsButtonPressedY(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedY(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedY(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonPressedBack(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Edge test for Back, with the same acceptability gate and the same One-to-Four null
            // scan as the other Pressed queries.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.Back == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.Back == ButtonState.Released;
            }
            else
                return IsButtonPressedBack(PlayerIndex.One, out ActivePlayer) || IsButtonPressedBack(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedBack(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedBack(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonPressedBigButton(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Edge test for BigButton. It can only succeed on a pad that passes IsAcceptablePad,
            // so BigButton input from an unlisted pad type is ignored.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.BigButton == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.BigButton == ButtonState.Released;
            }
            else
                return IsButtonPressedBigButton(PlayerIndex.One, out ActivePlayer) || IsButtonPressedBigButton(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedBigButton(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedBigButton(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsLeftShoulderPressed(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Edge test for the left shoulder button: pressed now and released in the previous
            // snapshot.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.LeftShoulder == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.LeftShoulder == ButtonState.Released;
            }
            else
                return IsLeftShoulderPressed(PlayerIndex.One, out ActivePlayer) || IsLeftShoulderPressed(PlayerIndex.Two, out ActivePlayer) || IsLeftShoulderPressed(PlayerIndex.Three, out ActivePlayer) || IsLeftShoulderPressed(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsRightShoulderPressed(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Edge test for the right shoulder button, with the same logic as
            // IsButtonPressedRightShoulder further down.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.RightShoulder == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.RightShoulder == ButtonState.Released;
            }
            else
                return IsRightShoulderPressed(PlayerIndex.One, out ActivePlayer) || IsRightShoulderPressed(PlayerIndex.Two, out ActivePlayer) || IsRightShoulderPressed(PlayerIndex.Three, out ActivePlayer) || IsRightShoulderPressed(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsLeftStickPressed(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Edge test for clicking the left stick in, read from Buttons.LeftStick rather than
            // the stick's position.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.LeftStick == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.LeftStick == ButtonState.Released;
            }
            else
                return IsLeftStickPressed(PlayerIndex.One, out ActivePlayer) || IsLeftStickPressed(PlayerIndex.Two, out ActivePlayer) || IsLeftStickPressed(PlayerIndex.Three, out ActivePlayer) || IsLeftStickPressed(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsRightStickPressed(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Edge test for clicking the right stick in, with the same logic as
            // IsButtonPressedRightStick further down.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.RightStick == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.RightStick == ButtonState.Released;
            }
            else
                return IsRightStickPressed(PlayerIndex.One, out ActivePlayer) || IsRightStickPressed(PlayerIndex.Two, out ActivePlayer) || IsRightStickPressed(PlayerIndex.Three, out ActivePlayer) || IsRightStickPressed(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsLeftThumbstickStickLeft(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Treats the stick as a digital direction: true only on the frame the X axis crosses
            // below -0.5. Example: last X of -0.3 and current X of -0.7 give true. On the next
            // frame both are -0.7, which gives false. The stick must return to -0.5 or above
            // before it can fire again.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.X < -.5f && inputManager.lastGamePadState[(int)idx].ThumbSticks.Left.X >= -.5f;
            }
            else
                return IsLeftThumbstickStickLeft(PlayerIndex.One, out ActivePlayer) || IsLeftThumbstickStickLeft(PlayerIndex.Two, out ActivePlayer) || IsLeftThumbstickStickLeft(PlayerIndex.Three, out ActivePlayer) || IsLeftThumbstickStickLeft(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsLeftThumbstickStickRight(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Mirror of the left test: current X must exceed 0.5 while last X was at most 0.5. A
            // reading of exactly 0.5 counts as not pushed.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.X > .5f && inputManager.lastGamePadState[(int)idx].ThumbSticks.Left.X <= .5f;
            }
            else
                return IsLeftThumbstickStickRight(PlayerIndex.One, out ActivePlayer) || IsLeftThumbstickStickRight(PlayerIndex.Two, out ActivePlayer) || IsLeftThumbstickStickRight(PlayerIndex.Three, out ActivePlayer) || IsLeftThumbstickStickRight(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsLeftThumbstickStickUp(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Uses an inclusive bound on the current value: a current Y of exactly 0.5 counts as
            // pushed, and the last Y must be below 0.5. Compare IsLeftThumbstickStickRight, where
            // exactly 0.5 counts as not pushed.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.Y >= .5f && inputManager.lastGamePadState[(int)idx].ThumbSticks.Left.Y < .5f;
            }
            else
                return IsLeftThumbstickStickUp(PlayerIndex.One, out ActivePlayer) || IsLeftThumbstickStickUp(PlayerIndex.Two, out ActivePlayer) || IsLeftThumbstickStickUp(PlayerIndex.Three, out ActivePlayer) || IsLeftThumbstickStickUp(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsLeftThumbstickStickDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // True on the frame the left stick's Y drops below -0.5 after being at -0.5 or above.
            // A negative Y means the stick is pushed down.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.Y < -.5f && inputManager.lastGamePadState[(int)idx].ThumbSticks.Left.Y >= -.5f;
            }
            else
                return IsLeftThumbstickStickDown(PlayerIndex.One, out ActivePlayer) || IsLeftThumbstickStickDown(PlayerIndex.Two, out ActivePlayer) || IsLeftThumbstickStickDown(PlayerIndex.Three, out ActivePlayer) || IsLeftThumbstickStickDown(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsRightThumbstickStickLeft(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Same crossing rule as the left-stick version, applied to the right stick's X below
            // -0.5.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.X < -.5f && inputManager.lastGamePadState[(int)idx].ThumbSticks.Right.X >= -.5f;
            }
            else
                return IsRightThumbstickStickLeft(PlayerIndex.One, out ActivePlayer) || IsRightThumbstickStickLeft(PlayerIndex.Two, out ActivePlayer) || IsRightThumbstickStickLeft(PlayerIndex.Three, out ActivePlayer) || IsRightThumbstickStickLeft(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsRightThumbstickStickRight(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Right stick X crossing above 0.5 from a previous value of at most 0.5. It fires once
            // per crossing.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.X > .5f && inputManager.lastGamePadState[(int)idx].ThumbSticks.Right.X <= .5f;
            }
            else
                return IsRightThumbstickStickRight(PlayerIndex.One, out ActivePlayer) || IsRightThumbstickStickRight(PlayerIndex.Two, out ActivePlayer) || IsRightThumbstickStickRight(PlayerIndex.Three, out ActivePlayer) || IsRightThumbstickStickRight(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsRightThumbstickStickUp(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Right stick Y at or above 0.5 now and below 0.5 before, with the same inclusive
            // bound as IsLeftThumbstickStickUp.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.Y >= .5f && inputManager.lastGamePadState[(int)idx].ThumbSticks.Right.Y < .5f;
            }
            else
                return IsRightThumbstickStickUp(PlayerIndex.One, out ActivePlayer) || IsRightThumbstickStickUp(PlayerIndex.Two, out ActivePlayer) || IsRightThumbstickStickUp(PlayerIndex.Three, out ActivePlayer) || IsRightThumbstickStickUp(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsRightThumbstickStickDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Right stick Y below -0.5 now and at -0.5 or above before. It reports a downward
            // flick once.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.Y < -.5f && inputManager.lastGamePadState[(int)idx].ThumbSticks.Right.Y >= -.5f;
            }
            else
                return IsRightThumbstickStickDown(PlayerIndex.One, out ActivePlayer) || IsRightThumbstickStickDown(PlayerIndex.Two, out ActivePlayer) || IsRightThumbstickStickDown(PlayerIndex.Three, out ActivePlayer) || IsRightThumbstickStickDown(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsRightTriggerDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Reads the analog trigger through GamePadState.IsButtonDown with
            // Buttons.RightTrigger. The framework, not this class, decides how far the trigger
            // must travel to count as down. True on the frame it goes from up to down.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.RightTrigger) && inputManager.lastGamePadState[(int)idx].IsButtonUp(Buttons.RightTrigger);
            }
            else
                return IsRightTriggerDown(PlayerIndex.One, out ActivePlayer) || IsRightTriggerDown(PlayerIndex.Two, out ActivePlayer) || IsRightTriggerDown(PlayerIndex.Three, out ActivePlayer) || IsRightTriggerDown(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsLeftTriggerDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Same framework button test as IsRightTriggerDown, for the left trigger: down now and
            // up in the previous snapshot.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.LeftTrigger) && inputManager.lastGamePadState[(int)idx].IsButtonUp(Buttons.LeftTrigger);
            }
            else
                return IsLeftTriggerDown(PlayerIndex.One, out ActivePlayer) || IsLeftTriggerDown(PlayerIndex.Two, out ActivePlayer) || IsLeftTriggerDown(PlayerIndex.Three, out ActivePlayer) || IsLeftTriggerDown(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsDpadLeft(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Reads the D-pad through IsButtonDown and IsButtonUp rather than the DPad struct. The
            // edge rule is the same: down now, up last frame.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.DPadLeft) && inputManager.lastGamePadState[(int)idx].IsButtonUp(Buttons.DPadLeft);
            }
            else
                return IsDpadLeft(PlayerIndex.One, out ActivePlayer) || IsDpadLeft(PlayerIndex.Two, out ActivePlayer) || IsDpadLeft(PlayerIndex.Three, out ActivePlayer) || IsDpadLeft(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsDpadRight(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // D-pad right edge test, gated by IsAcceptablePad, with the same One-to-Four null
            // scan.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.DPadRight) && inputManager.lastGamePadState[(int)idx].IsButtonUp(Buttons.DPadRight);
            }
            else
                return IsDpadRight(PlayerIndex.One, out ActivePlayer) || IsDpadRight(PlayerIndex.Two, out ActivePlayer) || IsDpadRight(PlayerIndex.Three, out ActivePlayer) || IsDpadRight(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsDpadUp(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // D-pad up edge test. It returns true once per press, on the first frame of the press.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.DPadUp) && inputManager.lastGamePadState[(int)idx].IsButtonUp(Buttons.DPadUp);
            }
            else
                return IsDpadUp(PlayerIndex.One, out ActivePlayer) || IsDpadUp(PlayerIndex.Two, out ActivePlayer) || IsDpadUp(PlayerIndex.Three, out ActivePlayer) || IsDpadUp(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsDpadDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // D-pad down edge test, true only when down now and up in the previous snapshot.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.DPadDown) && inputManager.lastGamePadState[(int)idx].IsButtonUp(Buttons.DPadDown);
            }
            else
                return IsDpadDown(PlayerIndex.One, out ActivePlayer) || IsDpadDown(PlayerIndex.Two, out ActivePlayer) || IsDpadDown(PlayerIndex.Three, out ActivePlayer) || IsDpadDown(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonPressedRightShoulder(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Performs exactly the same test as IsRightShoulderPressed, so both names return the
            // same result on any given frame.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.RightShoulder == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.RightShoulder == ButtonState.Released;
            }
            else
                return IsButtonPressedRightShoulder(PlayerIndex.One, out ActivePlayer) || IsButtonPressedRightShoulder(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedRightShoulder(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedRightShoulder(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonPressedRightStick(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Performs the same test as IsRightStickPressed on Buttons.RightStick.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.RightStick == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.RightStick == ButtonState.Released;
            }
            else
                return IsButtonPressedRightStick(PlayerIndex.One, out ActivePlayer) || IsButtonPressedRightStick(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedRightStick(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedRightStick(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonPressedStart(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            // Edge test for Start, with the same acceptability gate and null scan as the other
            // Pressed queries.
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.Start == ButtonState.Pressed && inputManager.lastGamePadState[(int)idx].Buttons.Start == ButtonState.Released;
            }
            else
                return IsButtonPressedStart(PlayerIndex.One, out ActivePlayer) || IsButtonPressedStart(PlayerIndex.Two, out ActivePlayer) || IsButtonPressedStart(PlayerIndex.Three, out ActivePlayer) || IsButtonPressedStart(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonHeldA(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Level test: reads only the current snapshot, so it stays true for every frame A
                // is down, including the first frame that IsButtonPressedA also reports.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.A == ButtonState.Pressed;
            }
            else
                return IsButtonHeldA(PlayerIndex.One, out ActivePlayer) || IsButtonHeldA(PlayerIndex.Two, out ActivePlayer) || IsButtonHeldA(PlayerIndex.Three, out ActivePlayer) || IsButtonHeldA(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonHeldB(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Level test for B. The last snapshot plays no part.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.B == ButtonState.Pressed;
            }
            else
                return IsButtonHeldB(PlayerIndex.One, out ActivePlayer) || IsButtonHeldB(PlayerIndex.Two, out ActivePlayer) || IsButtonHeldB(PlayerIndex.Three, out ActivePlayer) || IsButtonHeldB(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonHeldX(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Level test for X, true on every frame it is held on an acceptable pad.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.X == ButtonState.Pressed;
            }
            else
                return IsButtonHeldX(PlayerIndex.One, out ActivePlayer) || IsButtonHeldX(PlayerIndex.Two, out ActivePlayer) || IsButtonHeldX(PlayerIndex.Three, out ActivePlayer) || IsButtonHeldX(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsButtonHeldY(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Level test for Y. With null, the first holding player is reported.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].Buttons.Y == ButtonState.Pressed;
            }
            else
                return IsButtonHeldY(PlayerIndex.One, out ActivePlayer) || IsButtonHeldY(PlayerIndex.Two, out ActivePlayer) || IsButtonHeldY(PlayerIndex.Three, out ActivePlayer) || IsButtonHeldY(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldLeftThumbstickStickLeft(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Uses a much smaller threshold than the edge tests, 0.05 instead of 0.5, so a
                // slight push counts as held. Example: an X of -0.1 gives true here but would
                // never trigger IsLeftThumbstickStickLeft.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.X < -.05f;
            }
            else
                return IsHeldLeftThumbstickStickLeft(PlayerIndex.One, out ActivePlayer) || IsHeldLeftThumbstickStickLeft(PlayerIndex.Two, out ActivePlayer) || IsHeldLeftThumbstickStickLeft(PlayerIndex.Three, out ActivePlayer) || IsHeldLeftThumbstickStickLeft(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldLeftThumbstickStickRight(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // True for every frame the left stick's X is above 0.05. A reading of exactly 0.05
                // does not count.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.X > .05f;
            }
            else
                return IsHeldLeftThumbstickStickRight(PlayerIndex.One, out ActivePlayer) || IsHeldLeftThumbstickStickRight(PlayerIndex.Two, out ActivePlayer) || IsHeldLeftThumbstickStickRight(PlayerIndex.Three, out ActivePlayer) || IsHeldLeftThumbstickStickRight(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldLeftThumbstickStickUp(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // True while the left stick's Y is above 0.05, meaning pushed up past that small
                // threshold.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.Y > .05f;
            }
            else
                return IsHeldLeftThumbstickStickUp(PlayerIndex.One, out ActivePlayer) || IsHeldLeftThumbstickStickUp(PlayerIndex.Two, out ActivePlayer) || IsHeldLeftThumbstickStickUp(PlayerIndex.Three, out ActivePlayer) || IsHeldLeftThumbstickStickUp(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldLeftThumbstickStickDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // True while the left stick's Y is below -0.05, meaning pushed down.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.Y < -.05f;
            }
            else
                return IsHeldLeftThumbstickStickDown(PlayerIndex.One, out ActivePlayer) || IsHeldLeftThumbstickStickDown(PlayerIndex.Two, out ActivePlayer) || IsHeldLeftThumbstickStickDown(PlayerIndex.Three, out ActivePlayer) || IsHeldLeftThumbstickStickDown(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldRightThumbstickStickLeft(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Right stick version of the held-left test, with the same 0.05 threshold.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.X < -.05f;
            }
            else
                return IsHeldRightThumbstickStickLeft(PlayerIndex.One, out ActivePlayer) || IsHeldRightThumbstickStickLeft(PlayerIndex.Two, out ActivePlayer) || IsHeldRightThumbstickStickLeft(PlayerIndex.Three, out ActivePlayer) || IsHeldRightThumbstickStickLeft(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldRightThumbstickStickRight(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // True while the right stick's X is above 0.05.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.X > .05f;
            }
            else
                return IsHeldRightThumbstickStickRight(PlayerIndex.One, out ActivePlayer) || IsHeldRightThumbstickStickRight(PlayerIndex.Two, out ActivePlayer) || IsHeldRightThumbstickStickRight(PlayerIndex.Three, out ActivePlayer) || IsHeldRightThumbstickStickRight(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldRightThumbstickStickUp(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // True while the right stick's Y is above 0.05.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.Y > .05f;
            }
            else
                return IsHeldRightThumbstickStickUp(PlayerIndex.One, out ActivePlayer) || IsHeldRightThumbstickStickUp(PlayerIndex.Two, out ActivePlayer) || IsHeldRightThumbstickStickUp(PlayerIndex.Three, out ActivePlayer) || IsHeldRightThumbstickStickUp(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldRightThumbstickStickDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // True while the right stick's Y is below -0.05.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.Y < -.05f;
            }
            else
                return IsHeldRightThumbstickStickDown(PlayerIndex.One, out ActivePlayer) || IsHeldRightThumbstickStickDown(PlayerIndex.Two, out ActivePlayer) || IsHeldRightThumbstickStickDown(PlayerIndex.Three, out ActivePlayer) || IsHeldRightThumbstickStickDown(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldDpadLeft(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Level test on the D-pad through IsButtonDown. It stays true for as long as left
                // is held.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.DPadLeft);
            }
            else
                return IsHeldDpadLeft(PlayerIndex.One, out ActivePlayer) || IsHeldDpadLeft(PlayerIndex.Two, out ActivePlayer) || IsHeldDpadLeft(PlayerIndex.Three, out ActivePlayer) || IsHeldDpadLeft(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldDpadRight(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Level test for D-pad right, reading only the current snapshot.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.DPadRight);
            }
            else
                return IsHeldDpadRight(PlayerIndex.One, out ActivePlayer) || IsHeldDpadRight(PlayerIndex.Two, out ActivePlayer) || IsHeldDpadRight(PlayerIndex.Three, out ActivePlayer) || IsHeldDpadRight(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldDpadUp(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Level test for D-pad up on an acceptable pad.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.DPadUp);
            }
            else
                return IsHeldDpadUp(PlayerIndex.One, out ActivePlayer) || IsHeldDpadUp(PlayerIndex.Two, out ActivePlayer) || IsHeldDpadUp(PlayerIndex.Three, out ActivePlayer) || IsHeldDpadUp(PlayerIndex.Four, out ActivePlayer);
        }

        public static bool IsHeldDpadDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Level test for D-pad down. With null, the first holding player is reported in
                // ActivePlayer.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.DPadDown);
            }
            else
                return IsHeldDpadDown(PlayerIndex.One, out ActivePlayer) || IsHeldDpadDown(PlayerIndex.Two, out ActivePlayer) || IsHeldDpadDown(PlayerIndex.Three, out ActivePlayer) || IsHeldDpadDown(PlayerIndex.Four, out ActivePlayer);
        }
        public static bool IsHeldRightTriggerDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Held version of IsRightTriggerDown. It uses the framework's button threshold for
                // the trigger and ignores the previous snapshot.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.RightTrigger);
            }
            else
                return IsHeldRightTriggerDown(PlayerIndex.One, out ActivePlayer) || IsHeldRightTriggerDown(PlayerIndex.Two, out ActivePlayer) || IsHeldRightTriggerDown(PlayerIndex.Three, out ActivePlayer) || IsHeldRightTriggerDown(PlayerIndex.Four, out ActivePlayer);
        }
        public static bool IsHeldLeftTriggerDown(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Held version of IsLeftTriggerDown, true every frame the framework reports the
                // left trigger as down.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return IsAcceptablePad(idx) && inputManager.currentGamePadState[(int)idx].IsButtonDown(Buttons.LeftTrigger);
            }
            else
                return IsHeldLeftTriggerDown(PlayerIndex.One, out ActivePlayer) || IsHeldLeftTriggerDown(PlayerIndex.Two, out ActivePlayer) || IsHeldLeftTriggerDown(PlayerIndex.Three, out ActivePlayer) || IsHeldLeftTriggerDown(PlayerIndex.Four, out ActivePlayer);
        }

        public static float GetLeftStickUpAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the raw signed Y of the left stick, in the -1 to 1 range with positive
                // meaning up. It does not call IsAcceptablePad, so it reads any pad, listed in
                // AcceptableControllers or not.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.Y;
            }
            else
            {
                // Null scan: returns the first player whose value is not exactly zero. Because the
                // value is signed, player One pushing down wins over player Two pushing up. If all
                // four read zero, the result is 0 and ActivePlayer is Four.
                float amount = GetLeftStickUpAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickUpAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickUpAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickUpAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }

        public static float GetLeftStickDownAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the same signed Left.Y as GetLeftStickUpAmount, so a downward push comes
                // back negative, for example -0.8. Callers must handle the sign themselves.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.Y;
            }
            else
            {
                // The null scan picks the first player with any nonzero Y, up or down, exactly as
                // in GetLeftStickUpAmount.
                float amount = GetLeftStickDownAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickDownAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickDownAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickDownAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }

        public static float GetLeftStickLeftAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the left stick's signed X, negative when pushed left, with no
                // acceptability check. GetLeftStickRightAmount returns the same value.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.X;
            }
            else
            {
                // The first player whose X is not exactly zero wins the null scan. If none has a
                // nonzero X, the result is 0 with ActivePlayer set to Four.
                float amount = GetLeftStickLeftAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickLeftAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickLeftAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickLeftAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }

        public static float GetLeftStickRightAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the same signed Left.X as GetLeftStickLeftAmount, positive when pushed
                // right. Example: a stick half left gives -0.5 here too.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].ThumbSticks.Left.X;
            }
            else
            {
                float amount = GetLeftStickRightAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickRightAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickRightAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftStickRightAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }

        public static float GetRightStickUpAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the right stick's signed Y, positive when pushed up, read from the
                // current snapshot without an IsAcceptablePad check.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.Y;
            }
            else
            {
                // Stops at the first player whose right-stick Y is not exactly zero, in order One
                // to Four.
                float amount = GetRightStickUpAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickUpAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickUpAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickUpAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }

        public static float GetRightStickDownAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the same signed Right.Y as GetRightStickUpAmount, so a downward push
                // comes back negative.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.Y;
            }
            else
            {
                float amount = GetRightStickDownAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickDownAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickDownAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickDownAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }

        public static float GetRightStickLeftAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the right stick's signed X, negative when pushed left.
                // GetRightStickRightAmount returns the same value.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.X;
            }
            else
            {
                float amount = GetRightStickLeftAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickLeftAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickLeftAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickLeftAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }

        public static float GetRightStickRightAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the same signed Right.X as GetRightStickLeftAmount, positive when pushed
                // right.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].ThumbSticks.Right.X;
            }
            else
            {
                float amount = GetRightStickRightAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickRightAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickRightAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightStickRightAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }
        public static float GetLeftTriggerAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Trigger values run from 0 when released to 1 when fully pulled. Unlike the stick
                // amounts, the null scan here returns the first player pulling the trigger at all.
                // The value is never negative.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].Triggers.Left;
            }
            else
            {
                // Any pull above zero on player One takes priority, even a slight one, over a full
                // pull by a later player.
                float amount = GetLeftTriggerAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftTriggerAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftTriggerAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetLeftTriggerAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }

        public static float GetRightTriggerAmount(PlayerIndex? index, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                // Returns the right trigger's pull, from 0 to 1, with no IsAcceptablePad check and
                // the same One-to-Four null scan.
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.currentGamePadState[(int)idx].Triggers.Right;
            }
            else
            {
                float amount = GetRightTriggerAmount(PlayerIndex.One, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightTriggerAmount(PlayerIndex.Two, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightTriggerAmount(PlayerIndex.Three, out ActivePlayer);
                if (amount != 0f) return amount;

                amount = GetRightTriggerAmount(PlayerIndex.Four, out ActivePlayer);
                if (amount != 0f) return amount;

                return 0f;
            }
        }


        /**********************INTERNAL CHECKS*********************************/

        /// <summary>
        /// InputManager internal method Checks to make sure the input your trying to find is from a acceptable input device
        /// see InputManager.AcceptableControllers
        /// </summary>
        /// <param name="index">index index of the pad you wish to check</param>
        /// <returns>returns true or false </returns>
        public static bool IsAcceptablePad(PlayerIndex index)
        {
            // Both conditions come from the last Update: the pad must be connected in the current
            // snapshot, and its GamePadType, read from the capabilities array, must appear in
            // AcceptableControllers. Because the list starts empty, nothing is accepted until
            // types are added. Example: a connected pad of type GamePad passes only if
            // GamePadType.GamePad was added to the list.
            return
                inputManager.currentGamePadState[(int)index].IsConnected &&
                AcceptableControllers.Contains(inputManager.gamePadCapabilities[(int)index].GamePadType);
        }



        /// <summary>
        /// With null, IsKeyDown scans for the first player holding the key, and WasKeyUp checks
        /// that same player's previous state.
        /// </summary>
        public static bool IsKeyPressed(PlayerIndex? index, Keys key, out PlayerIndex ActivePlayer)
        {
            // True only on the frame a key goes down. If no player holds the key, the &&
            // short-circuits, WasKeyUp is skipped and ActivePlayer stays at Four. Otherwise
            // WasKeyUp overwrites ActivePlayer with the same player it was given.
            return IsKeyDown(index, key, out ActivePlayer) && WasKeyUp(ActivePlayer, key, out ActivePlayer);
        }

        public static bool IsKeyDown(PlayerIndex? index, Keys key, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                // The keyboard test is gated by IsAcceptablePad, so a key counts only when that
                // player's gamepad slot is connected and of a listed type. With an empty
                // AcceptableControllers list, this returns false for every key.
                return IsAcceptablePad(idx) && inputManager.currentKeyboardState[(int)idx].IsKeyDown(key);
            }
            else
                return IsKeyDown(PlayerIndex.One, key, out ActivePlayer) ||
                        IsKeyDown(PlayerIndex.Two, key, out ActivePlayer) ||
                        IsKeyDown(PlayerIndex.Three, key, out ActivePlayer) ||
                        IsKeyDown(PlayerIndex.Four, key, out ActivePlayer);
        }

        /// <summary>
        /// Reads only the previous keyboard snapshot and applies no IsAcceptablePad check.
        /// IsKeyPressed always hands it a concrete index, so its null branch is not reached from
        /// that path.
        /// </summary>
        private static bool WasKeyUp(PlayerIndex? index, Keys key, out PlayerIndex ActivePlayer)
        {
            if (index.HasValue)
            {
                PlayerIndex idx = index.Value;
                ActivePlayer = idx;
                return inputManager.lastKeyboardState[(int)idx].IsKeyUp(key);
            }
            else
                return WasKeyUp(PlayerIndex.One, key, out ActivePlayer) ||
                       WasKeyUp(PlayerIndex.Two, key, out ActivePlayer) ||
                       WasKeyUp(PlayerIndex.Three, key, out ActivePlayer) ||
                       WasKeyUp(PlayerIndex.Four, key, out ActivePlayer);
        }

        /// <summary>
        /// Returns true when a connected pad shows any input in the given state: a listed button or
        /// D-pad direction pressed, a trigger above zero, or a thumbstick off exact zero. A
        /// disconnected pad returns false. The struct is taken by ref, so no copy is made. The
        /// caller chooses which snapshot to pass, and the method reads neither the stored arrays
        /// nor AcceptableControllers.
        /// </summary>
        public static bool IsPadActive(ref GamePadState State)
        {
            // A, B, DPad Directions, LeftShoulder, LeftStick, RightShoulder, RightStick, Start, Back, X, Y, Triggers, Thumbsticks
            if (State.IsConnected)
                if
                (
                    State.Buttons.A != ButtonState.Pressed &&
                    State.Buttons.B != ButtonState.Pressed &&
                    State.ThumbSticks.Left == Vector2.Zero &&
                    State.ThumbSticks.Right == Vector2.Zero &&
                    State.DPad.Up != ButtonState.Pressed &&
                    State.DPad.Down != ButtonState.Pressed &&
                    State.DPad.Left != ButtonState.Pressed &&
                    State.DPad.Right != ButtonState.Pressed &&
                    State.Buttons.X != ButtonState.Pressed &&
                    State.Buttons.Y != ButtonState.Pressed &&
                    State.Buttons.Start != ButtonState.Pressed &&
                    State.Buttons.Back != ButtonState.Pressed &&
                    State.Triggers.Left <= 0 &&
                    State.Triggers.Right <= 0 &&
                    State.Buttons.LeftShoulder != ButtonState.Pressed &&
                    State.Buttons.RightShoulder != ButtonState.Pressed &&
                    State.Buttons.LeftStick != ButtonState.Pressed &&
                    State.Buttons.RightStick != ButtonState.Pressed
                )
                    return false;
                else
                    return true;
            else
                return false;
        }

    }
}

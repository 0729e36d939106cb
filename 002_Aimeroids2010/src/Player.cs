/*
 * Runs the player's ship each frame: it reads keyboard and gamepad input to thrust, turn and fire,
 * counts down gun and shield powerups, steps through the respawn timeline and resolves hits.
 * Update drives it all by lowering the shot and glow-ring timers, then calling CheckFire,
 * CheckShield, CheckTiming and MovePlayer in that order, then handling a pending hit before the
 * base Actor update runs. Handling values are copied from Data when the ship is built.
 * CheckFireRate and ResetPlayer write the chosen bullet interval, speed and powerup colour back
 * into shared Data fields. Losing the last life removes the ship from the actor and sprite lists
 * and sets GameOver; otherwise ResetPlayer begins a respawn.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

namespace Aimeroids2010
{
    /// <summary>
    /// Actor whose sprite is the ship; the movement, firing and respawn state below all act on that
    /// one sprite.
    /// </summary>
    sealed class Player : Actor
    {
        /// <summary>
        /// Counted in Update calls, not seconds. Update lowers haloBaseInterval by one after
        /// CheckShield has run, so the halo check sees 20 on one frame, then 19 down to 1, and the
        /// step from 1 to 0 resets it to 20. The result is one halo every 20 updates while a shield
        /// lasts.
        /// </summary>
        public const double HaloInterval = 20d;

        /// <summary>
        /// False from construction and after each reset; CheckTiming sets it once the dead wait has
        /// passed, and CheckFire ignores all fire input until then.
        /// </summary>
        private bool canFire;

        #region Statics

        /// <summary>
        /// Static, so it is shared by every Player; Update sets it when a hit is resolved, and no
        /// code in this class sets it back to false.
        /// </summary>
        public static bool playerExplosionOccurs;
        public Vector2 playerExplosionPosition;

        /// <summary>
        /// Static countdown shared by all instances, read by CheckShield to pace halo spawns.
        /// </summary>
        public static double haloBaseInterval = HaloInterval;
        private bool isSpawning;

        /// <summary>
        /// Seconds between pairs of thrust glow rings. At 60 updates a second, 0.5 gives about one
        /// pair per 30 frames while thrust is held.
        /// </summary>
        private static double glowRingInterval = 0.5;
        /// <summary>
        /// Counts down by elapsed seconds in Update; MovePlayer emits rings only once it reaches
        /// zero or below, then restores it to glowRingInterval.
        /// </summary>
        private static double glowRingReductionInterval = glowRingInterval;

        private readonly float playerAcceleration;
        private readonly float playerFriction;
        private float playerTopSpeed;

        private float playerTurnAcceleration;
        private float playerTurnFriction;
        private readonly float playerTurnMax;
        /// <summary>
        /// Current angular velocity in radians per Update call. MovePlayer adds it to rotation,
        /// keeps it within plus or minus playerTurnMax, and bleeds it off by playerTurnFriction.
        /// </summary>
        private float playerTurnSpeed;

        public float PlayerTopSpeed { get { return playerTopSpeed; } set { playerTopSpeed = value; } }
        public float PlayerTurnAcceleration { get { return playerTurnAcceleration; } set { playerTurnAcceleration = value; } }
        public float PlayerTurnFriction { get { return playerTurnFriction; } set { playerTurnFriction = value; } }

        #endregion Statics

        #region Fields

        private int lives;
        /// <summary>
        /// Only X is ever assigned; it holds the stick or trigger deflection read on this frame.
        /// </summary>
        private Vector2 gamepadAmount = Vector2.Zero;

        /// <summary>
        /// CheckFireRate tests fast, then extra fast, then quad, so if more than one of these flags
        /// is set the first in that order wins.
        /// </summary>
        private bool hasFastShot;
        private bool hasExtraFastShot;
        private bool hasQuadFastShot;
        /// <summary>
        /// Lowered by gunPowerupLifetimeReductionInterval once per CheckFire call, not by elapsed
        /// time. A lifetime of 10 with a step of 0.5 lasts 20 updates, after which all three shot
        /// flags are cleared.
        /// </summary>
        public float gunPowerupLifetime;
        public float gunPowerupLifetimeReductionInterval;

        /// <summary>
        /// While above zero, Update ignores hits even if isInvulnerable is false. It drops by
        /// shieldPowerupLifetimeReductionInterval once per update, and invulnerability is cleared
        /// when it runs out.
        /// </summary>
        public float shieldPowerupLifetime;
        public float shieldPowerupLifetimeReductionInterval;

        /// <summary>
        /// Life-tick count at which CheckTiming next toggles the sprite's visibility during the
        /// flicker phase.
        /// </summary>
        private double flickerTarget;
        /// <summary>
        /// Seconds left before the next shot in the non-retro modes. Update subtracts elapsed time
        /// from it, and CheckFire resets it after each shot.
        /// </summary>
        private double bulletInterval;
        private double bulletReductionInterval;

        #endregion Fields

        #region Parameters

        public double FlickerTarget
        {
            get { return flickerTarget; }
            set { flickerTarget = value; }
        }

        public bool IsSpawning
        {
            get { return isSpawning; }
            set { isSpawning = value; }
        }

        public Sprite Sprite
        {
            get { return sprite; }
        }

        public float PlayerRadius
        {
            get { return sprite.TileWidth / 2; }
        }

        public int Lives
        {
            get { return lives; }
            set { lives = value; }
        }

        public double BulletInterval
        {
            get { return bulletInterval; }
            set { bulletInterval = value; }
        }

        public double BulletReductionInterval
        {
            get { return bulletReductionInterval; }
            set { bulletReductionInterval = value; }
        }

        public bool HasFastShot
        {
            get { return hasFastShot; }
            set { hasFastShot = value; }
        }

        public bool HasExtraFastShot
        {
            get { return hasExtraFastShot; }
            set { hasExtraFastShot = value; }
        }

        public bool HasQuadFastShot
        {
            get { return hasQuadFastShot; }
            set { hasQuadFastShot = value; }
        }

        public float GunPowerupLifetimeReductionInterval
        {
            get { return gunPowerupLifetimeReductionInterval; }
            set { gunPowerupLifetimeReductionInterval = value; }
        }

        #endregion Parameters

        #region Initialization

        /// <summary>
        /// Builds the ship in its spawning state: hidden, unable to fire and invulnerable. The tick
        /// count starts at Data.playerDeadTime, whereas ResetPlayer starts it at zero. As
        /// ActorsLifeTicks grows past that value, the first spawn skips the dead wait and goes
        /// straight to flickering.
        /// </summary>
        public Player(Sprite sprite, Vector2 speed)
        {
            this.sprite = sprite;
            playerExplosionPosition = Vector2.Zero;

            actorsLifeTicks = Data.playerDeadTime;
            this.sprite.IsVisible = false;
            canFire = false;
            isInvulnerable = true;
            isSpawning = true;
            flickerTarget = actorsLifeTicks + Data.playerFlickerFrequency;

            this.sprite.speed = speed;
            playerTopSpeed = Data.pTopSpeed;

            playerTurnAcceleration = Data.pTurnAcceleration;
            playerTurnFriction = Data.pTurnFriction;

            playerAcceleration = Data.pAcceleration;
            playerFriction = Data.pFriction;
            playerTurnMax = Data.pTurnMax;
            playerTurnSpeed = Data.pTurnSpeed;

            bulletInterval = Data.bulletIntervalSlow;
            bulletReductionInterval = Data.bulletReductionInterval;
            hasFastShot = false;
            hasExtraFastShot = false;
            hasQuadFastShot = false;

            lives = Data.playerLives;
        }

        #endregion Initialization

        #region Update

        /// <summary>
        /// Timers are lowered before the checks, so a shot or glow ring becomes due on the same
        /// frame its countdown crosses zero. The hit test runs after movement so it uses this
        /// frame's collision flag.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            bulletInterval -= gameTime.ElapsedGameTime.TotalSeconds;
            glowRingReductionInterval -= gameTime.ElapsedGameTime.TotalSeconds;

            CheckFire();
            CheckShield();
            CheckTiming();
            MovePlayer();
            // A hit counts only when the ship is neither invulnerable nor shielded. Otherwise the
            // flag is cleared, so a hit taken during respawn or under a shield is not carried into
            // the first frame after protection ends.
            if (IsHit && !IsInvulnerable && shieldPowerupLifetime <= 0)
            {
                if (sprite != null)
                    PlayerExplosion(sprite.position);
                playerExplosionPosition = sprite.position;
                playerExplosionOccurs = true;
                LoseALife();
            }
            else
            {
                IsHit = false;
            }

            // Counts Update calls; see HaloInterval for the resulting spawn rhythm.
            haloBaseInterval--;
            if (haloBaseInterval <= 0)
            {
                haloBaseInterval = HaloInterval;
            }
            base.Update(gameTime);
        }

        #endregion Update

        #region Move

        /// <summary>
        /// Does nothing while the ship is dead. It applies thrust along the facing, then friction,
        /// the top-speed clamp and position, then turning with turn friction, and finally screen
        /// wrap. Both turn modes read thrust the same way. They differ only in whether the right
        /// stick or the triggers steer.
        /// </summary>
        private void MovePlayer()
        {
            PlayerRing ring, ring2;
            float hyp;
            if (!IsDead)
            {
                if (!Data.triggerTurnMode)
                {
                    if (InputManager.IsKeyDown(null, Keys.Up, out Game1.activePlayer) || InputManager.IsKeyDown(null, Keys.W, out Game1.activePlayer) ||
                        InputManager.IsHeldLeftThumbstickStickUp(Game1.controllingPlayer, out Game1.activePlayer) || InputManager.IsHeldDpadUp(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        // Thrust follows the facing: with rotation 0 and acceleration 0.1, speed.X
                        // rises by 0.1. With rotation of a quarter turn, speed.Y rises instead.
                        sprite.speed.X += (float)Math.Cos(sprite.rotation) * playerAcceleration;
                        sprite.speed.Y += (float)Math.Sin(sprite.rotation) * playerAcceleration;
                        // Rings are emitted only after the glow timer has run out and never while
                        // spawning. Because the timer is reset here, holding forward and reverse
                        // together still emits at most one pair per interval.
                        if (glowRingReductionInterval <= 0 && !isSpawning)
                        {
                            ring = new PlayerRing(Data.playerRingLeftTexture, 1, 1, 1, 1, new Color(255, 255, 255, 200), Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                            ring2 = new PlayerRing(Data.playerRingRightTexture, 1, 1, 1, 1, new Color(255, 255, 255, 200), Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                            glowRingReductionInterval = glowRingInterval;
                        }
                    }
                    if (InputManager.IsKeyDown(null, Keys.Down, out Game1.activePlayer) || InputManager.IsKeyDown(null, Keys.S, out Game1.activePlayer) ||
                        InputManager.IsHeldLeftThumbstickStickDown(Game1.controllingPlayer, out Game1.activePlayer) || InputManager.IsHeldDpadDown(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        // Reverse thrust subtracts the same facing vector, so it brakes or backs
                        // the ship along its current heading.
                        sprite.speed.X -= (float)Math.Cos(sprite.rotation) * playerAcceleration;
                        sprite.speed.Y -= (float)Math.Sin(sprite.rotation) * playerAcceleration;
                        if (glowRingReductionInterval <= 0 && !isSpawning)
                        {
                            ring = new PlayerRing(Data.playerRingLeftTexture, 1, 1, 1, 1, new Color(255, 255, 255, 200), Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                            ring2 = new PlayerRing(Data.playerRingRightTexture, 1, 1, 1, 1, new Color(255, 255, 255, 200), Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                            glowRingReductionInterval = glowRingInterval;
                        }
                    }
                }
                else
                {
                    if (InputManager.IsKeyDown(null, Keys.Up, out Game1.activePlayer) || InputManager.IsKeyDown(null, Keys.W, out Game1.activePlayer) ||
                        InputManager.IsHeldLeftThumbstickStickUp(Game1.controllingPlayer, out Game1.activePlayer) || InputManager.IsHeldDpadUp(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        sprite.speed.X += (float)Math.Cos(sprite.rotation) * playerAcceleration;
                        sprite.speed.Y += (float)Math.Sin(sprite.rotation) * playerAcceleration;
                        if (glowRingReductionInterval <= 0 && !isSpawning)
                        {
                            ring = new PlayerRing(Data.playerRingLeftTexture, 1, 1, 1, 1, new Color(255, 255, 255, 200), Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                            ring2 = new PlayerRing(Data.playerRingRightTexture, 1, 1, 1, 1, new Color(255, 255, 255, 200), Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                            glowRingReductionInterval = glowRingInterval;
                        }
                    }
                    if (InputManager.IsKeyDown(null, Keys.Down, out Game1.activePlayer) || InputManager.IsKeyDown(null, Keys.S, out Game1.activePlayer) ||
                        InputManager.IsHeldLeftThumbstickStickDown(Game1.controllingPlayer, out Game1.activePlayer) || InputManager.IsHeldDpadDown(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        sprite.speed.X -= (float)Math.Cos(sprite.rotation) * playerAcceleration;
                        sprite.speed.Y -= (float)Math.Sin(sprite.rotation) * playerAcceleration;
                        if (glowRingReductionInterval <= 0 && !isSpawning)
                        {
                            ring = new PlayerRing(Data.playerRingLeftTexture, 1, 1, 1, 1, new Color(255, 255, 255, 200), Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                            ring2 = new PlayerRing(Data.playerRingRightTexture, 1, 1, 1, 1, new Color(255, 255, 255, 200), Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                            glowRingReductionInterval = glowRingInterval;
                        }
                    }
                }
                // Speed length is measured once, before friction, and the top-speed clamp reuses
                // it. With speed (3,4), friction 0.5 and top speed 4, friction gives (2.7,3.6).
                // The clamp then adds (2.7/5, 3.6/5) times -1 to give (2.16, 2.88).
                hyp = (float)Math.Sqrt(sprite.speed.X * sprite.speed.X + sprite.speed.Y * sprite.speed.Y);
                // Friction removes a fixed amount along the direction of travel, not a fraction of
                // the speed. A ship slower than one step stops instead of being reversed, and
                // a ship at rest is never divided by its zero length.
                if (hyp > playerFriction)
                {
                    sprite.speed.X -= (sprite.speed.X / hyp) * playerFriction;
                    sprite.speed.Y -= (sprite.speed.Y / hyp) * playerFriction;
                }
                else sprite.speed = Vector2.Zero;
                // Above the cap, the speed is pulled back along its own direction by the amount
                // the pre-friction length exceeded the cap.
                if (hyp > playerTopSpeed)
                {
                    sprite.speed.X += (sprite.speed.X / hyp) * (playerTopSpeed - hyp);
                    sprite.speed.Y += (sprite.speed.Y / hyp) * (playerTopSpeed - hyp);
                }
                // Position moves by the whole speed each call, without scaling by elapsed time, so
                // speeds are in units per Update.
                sprite.position.X += sprite.speed.X;
                sprite.position.Y += sprite.speed.Y;
                if (!Data.triggerTurnMode)
                {
                    if (InputManager.IsHeldRightThumbstickStickLeft(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        // Y in gamepadAmount stays zero, so normalizing any positive X yields
                        // exactly 1. A stick deflection of 0.3 therefore turns as hard as a full
                        // push.
                        this.gamepadAmount.X = InputManager.GetRightStickLeftAmount(Game1.controllingPlayer, out Game1.activePlayer);
                        if (this.gamepadAmount.X > 0)
                            this.gamepadAmount.Normalize();
                        playerTurnSpeed += playerTurnAcceleration * this.gamepadAmount.X;
                    }
                    if (InputManager.IsHeldRightThumbstickStickRight(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        // Same normalization as above. Here the turn speed is reduced, so this
                        // stick direction turns the other way.
                        this.gamepadAmount.X = InputManager.GetRightStickLeftAmount(Game1.controllingPlayer, out Game1.activePlayer) * -1;
                        if (this.gamepadAmount.X > 0)
                            this.gamepadAmount.Normalize();
                        playerTurnSpeed -= playerTurnAcceleration * this.gamepadAmount.X;
                    }
                }
                else
                {
                    // In trigger mode the deflection is used as read, without normalizing. Half a
                    // left trigger gives half a step of negative turn, and the right trigger turns
                    // the positive way.
                    if (InputManager.IsHeldLeftTriggerDown(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        this.gamepadAmount.X = InputManager.GetLeftTriggerAmount(Game1.controllingPlayer, out Game1.activePlayer);
                        playerTurnSpeed += playerTurnAcceleration * this.gamepadAmount.X * -1;
                    }
                    if (InputManager.IsHeldRightTriggerDown(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        this.gamepadAmount.X = InputManager.GetRightTriggerAmount(Game1.controllingPlayer, out Game1.activePlayer);
                        playerTurnSpeed += playerTurnAcceleration * this.gamepadAmount.X;
                    }
                }

                // Keyboard turning applies in both modes and adds to any stick or trigger turn on
                // the same frame.
                if (InputManager.IsKeyDown(null, Keys.Left, out Game1.activePlayer) || InputManager.IsKeyDown(null, Keys.A, out Game1.activePlayer))
                {
                    playerTurnSpeed -= playerTurnAcceleration;
                }

                if (InputManager.IsKeyDown(null, Keys.Right, out Game1.activePlayer) || InputManager.IsKeyDown(null, Keys.D, out Game1.activePlayer))
                {
                    playerTurnSpeed += playerTurnAcceleration;
                }

                // Clamp runs before the turn speed is added to rotation, so one frame can never
                // turn by more than playerTurnMax.
                if (playerTurnSpeed > playerTurnMax)
                {
                    playerTurnSpeed = playerTurnMax;
                }

                if (playerTurnSpeed < -playerTurnMax)
                {
                    playerTurnSpeed = -playerTurnMax;
                }

                sprite.rotation += playerTurnSpeed;

                // Keeps rotation between 0 and a full turn in radians. A single add or subtract is
                // enough while playerTurnMax is below a full turn.
                if (sprite.rotation > MathHelper.ToRadians(360))
                {
                    sprite.rotation -= MathHelper.ToRadians(360);
                }

                if (sprite.rotation < 0)
                {
                    sprite.rotation += MathHelper.ToRadians(360);
                }

                // Turn friction is applied after rotating, so this frame's input takes full effect
                // first. With friction 0.01, a turn speed of 0.015 falls to 0.005 and is then
                // snapped to zero below.
                if (playerTurnSpeed > playerTurnFriction)
                {
                    playerTurnSpeed -= playerTurnFriction;
                }

                if (playerTurnSpeed < -playerTurnFriction)
                {
                    playerTurnSpeed += playerTurnFriction;
                }

                if (playerTurnSpeed < playerTurnFriction && playerTurnSpeed > -playerTurnFriction)
                {
                    playerTurnSpeed = 0;
                }

                // Edge buffers let the ship leave the screen fully before reappearing on the far
                // side. In safe-area mode each bound is moved 40 inward. With width 1280 and
                // buffer 30, the plain X bounds are -30 and 1310, and the safe-area bounds are 10
                // and 1250. The ship is placed exactly on the opposite bound, and the strict
                // comparisons keep it from wrapping back on the same frame.
                if (Data.safeArea)
                {
                    if (sprite.position.X < 0 - Data.playerScreenEdgeBuffer + 40)
                    {
                        sprite.position.X = (Data.ScreenWidth + Data.playerScreenEdgeBuffer) - 40;
                    }
                    if (sprite.position.X > (Data.ScreenWidth + Data.playerScreenEdgeBuffer) - 40)
                    {
                        sprite.position.X = (-Data.playerScreenEdgeBuffer) + 40;
                    }
                    if (sprite.position.Y < 0 - Data.playerScreenEdgeBuffer + 40)
                    {
                        sprite.position.Y = (Data.ScreenHeight + Data.playerScreenEdgeBuffer) - 40;
                    }
                    if (sprite.position.Y > (Data.ScreenHeight + Data.playerScreenEdgeBuffer) - 40)
                    {
                        sprite.position.Y = (-Data.playerScreenEdgeBuffer) + 40;
                    }
                }
                else
                {
                    if (sprite.position.X < 0 - Data.playerScreenEdgeBuffer)
                    {
                        sprite.position.X = Data.ScreenWidth + Data.playerScreenEdgeBuffer;
                    }
                    if (sprite.position.X > Data.ScreenWidth + Data.playerScreenEdgeBuffer)
                    {
                        sprite.position.X = 0 - Data.playerScreenEdgeBuffer;
                    }
                    if (sprite.position.Y < 0 - Data.playerScreenEdgeBuffer)
                    {
                        sprite.position.Y = Data.ScreenHeight + Data.playerScreenEdgeBuffer;
                    }
                    if (sprite.position.Y > Data.ScreenHeight + Data.playerScreenEdgeBuffer)
                    {
                        sprite.position.Y = -Data.playerScreenEdgeBuffer;
                    }
                }
            }
        }

        #endregion Move

        #region Fire

        /// <summary>
        /// Picks bullet speed, cooldown and powerup colour from the shot flags and stores them in
        /// shared Data fields. Retro mode only raises bullet speed and leaves the cooldown alone,
        /// since retro firing never reads it. With no powerup, the colour is left as it was.
        /// </summary>
        public void CheckFireRate()
        {
            if (Data.playRetro)
            {
                Data.bulletSpeed = Data.bulletSpeedExtraFast;
            }
            else
            {
                if (hasFastShot)
                {
                    Data.bulletIntervalVariable = Data.bulletIntervalFast;
                    Data.bulletSpeed = Data.bulletSpeedFast;
                    Data.currentGunPowerupColor = Data.powerupPurple;
                }
                else if (hasExtraFastShot)
                {
                    Data.bulletIntervalVariable = Data.bulletIntervalExtraFast;
                    Data.bulletSpeed = Data.bulletSpeedExtraFast;
                    Data.currentGunPowerupColor = Data.powerupRed;
                }
                else if (hasQuadFastShot)
                {
                    Data.bulletIntervalVariable = Data.bulletIntervalQuadFast;
                    Data.bulletSpeed = Data.bulletSpeedQuadFast;
                    Data.currentGunPowerupColor = Data.powerupGold;
                }
                else
                {
                    Data.bulletIntervalVariable = Data.bulletIntervalSlow;
                    Data.bulletSpeed = Data.bulletSpeedSlow;
                }
            }
        }

        /// <summary>
        /// Refreshes the fire rate first so the cooldown reflects the current powerup. Fire input
        /// is read only after canFire is set, but the gun powerup countdown below runs either way.
        /// </summary>
        public void CheckFire()
        {
            CheckFireRate();

            if (canFire)
            {
                // Non-retro modes fire while the button is held, limited by the cooldown. In
                // trigger-turn mode the triggers steer, so only Space and A fire.
                if (!Data.playRetro && !Data.triggerTurnMode)
                {
                    if ((InputManager.IsKeyDown(null, Keys.Space, out Game1.activePlayer) || InputManager.IsButtonHeldA(Game1.controllingPlayer, out Game1.activePlayer) ||
                         InputManager.IsHeldLeftTriggerDown(Game1.controllingPlayer, out Game1.activePlayer) || InputManager.IsHeldRightTriggerDown(Game1.controllingPlayer, out Game1.activePlayer)) && bulletInterval <= 0)
                    {
                        CreatePlayerBullet(sprite.position, sprite.speed, sprite.rotation);
                        // At 60 updates a second, an interval of 0.25 allows a shot about every 15
                        // frames while fire is held.
                        bulletInterval = Data.bulletIntervalVariable;
                        Sound.soundBank.PlayCue("bang02");
                    }
                }
                else if (!Data.playRetro && Data.triggerTurnMode)
                {
                    if ((InputManager.IsKeyDown(null, Keys.Space, out Game1.activePlayer) || InputManager.IsButtonHeldA(Game1.controllingPlayer, out Game1.activePlayer)) && bulletInterval <= 0)
                    {
                        CreatePlayerBullet(sprite.position, sprite.speed, sprite.rotation);
                        bulletInterval = Data.bulletIntervalVariable;
                        Sound.soundBank.PlayCue("bang02");
                    }
                }
                else if (Data.playRetro && !Data.triggerTurnMode)
                {
                    // Retro mode uses the Pressed checks for Space and A and has no cooldown. The
                    // trigger checks here use the non-held variants.
                    if (InputManager.IsKeyPressed(null, Keys.Space, out Game1.activePlayer) || InputManager.IsButtonPressedA(Game1.controllingPlayer, out Game1.activePlayer) ||
                        InputManager.IsLeftTriggerDown(Game1.controllingPlayer, out Game1.activePlayer) || InputManager.IsRightTriggerDown(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        CreatePlayerBullet(sprite.position, sprite.speed, sprite.rotation);
                        Sound.soundBank.PlayCue("bang02");
                    }
                }
                else if (Data.playRetro && Data.triggerTurnMode)
                {
                    if (InputManager.IsKeyPressed(null, Keys.Space, out Game1.activePlayer) || InputManager.IsButtonPressedA(Game1.controllingPlayer, out Game1.activePlayer))
                    {
                        CreatePlayerBullet(sprite.position, sprite.speed, sprite.rotation);
                        Sound.soundBank.PlayCue("bang02");
                    }
                }
            }
            // When the gun powerup expires, all three shot flags are cleared together.
            // CheckFireRate falls back to slow shots on the next call.
            if (gunPowerupLifetime > 0)
            {
                gunPowerupLifetime -= gunPowerupLifetimeReductionInterval;
                if (gunPowerupLifetime <= 0)
                {
                    gunPowerupLifetime = 0;
                    hasFastShot = false;
                    hasExtraFastShot = false;
                    hasQuadFastShot = false;
                }
            }
        }

        /// <summary>
        /// While a shield lasts, it spawns halos on the HaloInterval rhythm, lowers the remaining
        /// lifetime, and clears invulnerability when the shield runs out.
        /// </summary>
        public void CheckShield()
        {
            if (shieldPowerupLifetime > 0)
            {
                // Spawns only on frames where the shared counter is at its reset value, and never
                // while respawning.
                if (haloBaseInterval >= HaloInterval && !isSpawning)
                {
                    PlayerHalo halo = new PlayerHalo(Data.playerHalo, 1, 1, 1, 1, Data.playerHaloColor, Data.player.sprite.position, 1, Data.player.sprite.rotation, Vector2.Zero, false, true);
                }
                shieldPowerupLifetime -= shieldPowerupLifetimeReductionInterval;
                if (shieldPowerupLifetime <= 0)
                {
                    shieldPowerupLifetime = 0;
                    isInvulnerable = false;
                }
            }
        }

        /// <summary>
        /// Hands the ship's current position, velocity and facing to a new PlayerBullet.
        /// </summary>
        public void CreatePlayerBullet(Vector2 position, Vector2 speed, float rotation)
        {
            PlayerBullet bullet = new PlayerBullet(position, speed, rotation);
        }

        #endregion Fire

        #region Reset

        /// <summary>
        /// One life is taken per resolved hit, and the ship becomes invulnerable at once. With 1
        /// life the count reaches 0 and the game ends. With 3 it drops to 2 and a respawn begins.
        /// CheckTiming clears invulnerability later.
        /// </summary>
        public void LoseALife()
        {
            lives--;
            isInvulnerable = true;
            if (lives <= 0) isDead = true;
            if (isDead)
            {
                ActorList.Remove(this);
                Sprite.SpriteList.Remove(sprite);
                Game1.gameState = GameState.GameOver;
            }
            else
            {
                ResetPlayer();
            }
        }

        /// <summary>
        /// Starts a respawn: the tick count returns to zero, so the full dead wait and flicker
        /// phase run again. The ship is centred and stopped, and powerups are cleared along with
        /// the shared bullet settings. Invulnerability is not set here, so callers must set it
        /// themselves, as LoseALife does.
        /// </summary>
        public void ResetPlayer()
        {
            Game1.gameState = GameState.Respawning;
            IsHit = false;
            isDead = false;
            canFire = false;
            sprite.IsVisible = false;
            ActorsLifeTicks = 0;
            flickerTarget = actorsLifeTicks + Data.playerFlickerFrequency;
            isSpawning = true;
            sprite.position = new Vector2(Data.ScreenWidth / 2, Data.ScreenHeight / 2);
            sprite.speed = Vector2.Zero;
            sprite.rotation = 0;
            hasFastShot = false;
            hasExtraFastShot = false;
            hasQuadFastShot = false;
            Data.bulletIntervalVariable = Data.bulletIntervalSlow;
            Data.bulletSpeed = Data.bulletSpeedSlow;
            shieldPowerupLifetime = 0;
            gunPowerupLifetime = 0;
        }

        /// <summary>
        /// Splits the respawn into phases by tick count. At or below playerDeadTime the ship is
        /// held still and marked spawning. Up to playerTotalFlickerTime it blinks and may fire.
        /// Past that it is visible, vulnerable and done spawning.
        /// </summary>
        public void CheckTiming()
        {
            if (ActorsLifeTicks <= Data.playerDeadTime)
            {
                sprite.speed = Vector2.Zero;
                isSpawning = true;
            }
            if (ActorsLifeTicks > Data.playerDeadTime && ActorsLifeTicks <= Data.playerTotalFlickerTime)
            {
                // The comparison is strict, so with a flicker frequency of 5 and the target at 5
                // after a reset, toggles fall on ticks 61, 67 and 73. Each toggle moves the target
                // 5 past the current tick.
                if (ActorsLifeTicks > flickerTarget)
                {
                    sprite.IsVisible = !sprite.IsVisible;
                    flickerTarget = actorsLifeTicks + Data.playerFlickerFrequency;
                }
                canFire = true;
            }
            if (ActorsLifeTicks > Data.playerTotalFlickerTime)
            {
                sprite.IsVisible = true;
                isInvulnerable = false;
                isSpawning = false;
            }
        }

        #endregion Reset

        #region Effects

        /// <summary>
        /// Static, so it can be called without an instance. It replaces Data.largeExplosionSprite
        /// with a new explosion sprite at the given position and plays the explosion cue.
        /// </summary>
        public static void PlayerExplosion(Vector2 Position)
        {
            Data.largeExplosionSprite = new Sprite(Data.largeExplosionTexture, 8, 4, 30, 26, Data.explosionColor, Position, 1, 0, Vector2.Zero, false);
            Sound.soundBank.PlayCue("explosion01");
        }

        #endregion Effects
    }
}

/*
 * The player's ship. Each update it reads the keyboard and the first logical gamer's pad to
 * thrust, turn, fire and wrap around the screen, and it runs a spawn cycle driven by
 * ActorsLifeTicks. Update counts the fire cooldown down in seconds, fires if allowed, applies the
 * spawn phase and moves; then, if hit, it loses a life and the fast-shot flags. LoseALife either
 * ends the game or calls ResetPlayer, which restarts the spawn cycle and resets the shared bullet
 * cooldown and speed in Data.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using System;

namespace Aimeroids2010
{
    class Player : Actor
    {
        bool canFire;
        bool isSpawning;

        float playerAcceleration;
        float playerFriction;
        float playerTopSpeed;

        float playerTurnAcceleration;
        float playerTurnFriction;
        float playerTurnMax;
        float playerTurnSpeed;

        int lives;
        bool hasFastShot;
        bool hasExtraFastShot;

        /// <summary>
        /// Tick count at which visibility next toggles during the flicker phase.
        /// </summary>
        double flickerTarget;

        /// <summary>
        /// Seconds left before the next shot; Update subtracts elapsed time, and a shot may fire
        /// once it reaches zero or below.
        /// </summary>
        double bulletInterval;
        double bulletReductionInterval;

        #region Auto-implemented Properties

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

        /// <summary>
        /// TileWidth / 2 is integer division, so a 45-pixel tile gives 22, and the sprite's scale
        /// is not applied.
        /// </summary>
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
        #endregion

        public Player(Sprite sprite, Vector2 speed)
        {
            this.sprite = sprite;
            // Starting at playerDeadTime places the first spawn at the end of the hidden phase, so
            // flickering begins as soon as the count passes it; a respawn restarts from 0 instead.
            actorsLifeTicks = Data.playerDeadTime;
            // Hidden, unable to fire and invulnerable until CheckTiming moves the ship through its
            // spawn phases.
            this.sprite.IsVisible = false;
            canFire = false;
            isInvulnerable = true;
            isSpawning = true;
            this.flickerTarget = this.actorsLifeTicks + Data.playerFlickerFrequency;

            this.sprite.speed = speed;
            playerAcceleration = Data.pAcceleration;
            playerFriction = Data.pFriction;
            playerTopSpeed = Data.pTopSpeed;
            playerTurnAcceleration = Data.pTurnAcceleration;
            playerTurnFriction = Data.pTurnFriction;
            playerTurnMax = Data.pTurnMax;
            playerTurnSpeed = Data.pTurnSpeed;
            this.bulletInterval = Data.bulletIntervalSlow;
            this.bulletReductionInterval = Data.bulletReductionInterval;

            hasFastShot = false;
            hasExtraFastShot = false;

            this.lives = Data.playerLives;
        }

        public override void Update(GameTime gameTime)
        {
            // Counted in elapsed seconds, so the cooldown does not depend on frame rate.
            bulletInterval -= gameTime.ElapsedGameTime.TotalSeconds;
            CheckFire();
            CheckTiming();
            MovePlayer();

            if (IsHit)
            {
                LoseALife();
                hasFastShot = false;
                hasExtraFastShot = false;
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Reads in the player's control commands and updates their speed/position.
        /// </summary>
        void MovePlayer()
        {
            KeyboardState keyState = Keyboard.GetState();
            GamePadState padState = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));
            float theSpeed;
            // A dead ship neither moves nor turns; the rest of the method is skipped.
            if (!IsDead)
            {
                if (keyState.IsKeyDown(Keys.Up) || keyState.IsKeyDown(Keys.W) || padState.IsButtonDown(Buttons.LeftThumbstickUp))
                {
                    // Thrust is added along the facing angle: at rotation 0 only X grows, and at
                    // pi/2 only Y grows. Holding forward and back together cancels out.
                    sprite.speed.X += (float)(Math.Cos(sprite.rotation) * playerAcceleration);
                    sprite.speed.Y += (float)(Math.Sin(sprite.rotation) * playerAcceleration);
                }
                if (keyState.IsKeyDown(Keys.Down) || keyState.IsKeyDown(Keys.S) || padState.IsButtonDown(Buttons.LeftThumbstickDown))
                {
                    sprite.speed.X -= (float)(Math.Cos(sprite.rotation) * playerAcceleration);
                    sprite.speed.Y -= (float)(Math.Sin(sprite.rotation) * playerAcceleration);
                }

                // Speed length before friction; the friction step and the top-speed clamp below
                // both use this same value.
                theSpeed = (float)Math.Sqrt(sprite.speed.X * sprite.speed.X + sprite.speed.Y * sprite.speed.Y);
                // A ship slower than one friction step stops, so the step never reverses it and
                // a standing ship is never divided by its zero length.
                if (theSpeed > playerFriction)
                {
                    sprite.speed.X -= sprite.speed.X / theSpeed * playerFriction;
                    sprite.speed.Y -= sprite.speed.Y / theSpeed * playerFriction;
                }
                else sprite.speed = Vector2.Zero;

                // Scales the vector by top / theSpeed after friction: at theSpeed 10, friction 1
                // and top 8, the length goes from 10 to 9 to 7.2.
                if (theSpeed > Data.pTopSpeed)
                {
                    sprite.speed.X += sprite.speed.X / theSpeed * (playerTopSpeed - theSpeed);
                    sprite.speed.Y += sprite.speed.Y / theSpeed * (playerTopSpeed - theSpeed);
                }

                sprite.position.X += sprite.speed.X;
                sprite.position.Y += sprite.speed.Y;

                // Turning builds up a turn speed rather than setting the angle directly. Left
                // lowers it and right raises it, each by playerTurnAcceleration per update, and it
                // is then clamped to plus or minus playerTurnMax.
                if (keyState.IsKeyDown(Keys.Left) || keyState.IsKeyDown(Keys.A) || padState.IsButtonDown(Buttons.RightThumbstickLeft))
                {
                    playerTurnSpeed -= playerTurnAcceleration;
                }
                if (keyState.IsKeyDown(Keys.Right) || keyState.IsKeyDown(Keys.D) || padState.IsButtonDown(Buttons.RightThumbstickRight))
                {
                    playerTurnSpeed += playerTurnAcceleration;
                }
                if (playerTurnSpeed > playerTurnMax)
                {
                    playerTurnSpeed = playerTurnMax;
                }
                if (playerTurnSpeed < -playerTurnMax)
                {
                    playerTurnSpeed = -playerTurnMax;
                }
                sprite.rotation += playerTurnSpeed;
                // The angle is stored in radians, so it wraps by 2π at both ends.
                if (sprite.rotation > MathHelper.ToRadians(360))
                {
                    sprite.rotation -= MathHelper.ToRadians(360);
                }
                if (sprite.rotation < 0)
                {
                    sprite.rotation += MathHelper.ToRadians(360);
                }

                // Turn friction pulls the turn speed toward zero, and anything left inside plus or
                // minus playerTurnFriction snaps to 0. With friction 0.02, a speed of 0.05 becomes
                // 0.03, while 0.03 becomes 0.01 and then 0 in the same update.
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

                // Wrapping uses half the frame width horizontally but half the whole texture
                // height vertically, both unscaled and with integer division; the ship reappears
                // the same margin past the opposite edge.
                if (sprite.position.X < -(sprite.FrameBounds.Width / 2))
                {
                    sprite.position.X = Data.ScreenWidth + sprite.FrameBounds.Width / 2;
                }
                if (sprite.position.X > Data.ScreenWidth + (sprite.FrameBounds.Width / 2))
                {
                    sprite.position.X = -(sprite.FrameBounds.Width / 2);
                }

                if (sprite.position.Y < -(sprite.SpriteTexture.Height / 2))
                {
                    sprite.position.Y = Data.ScreenHeight + sprite.SpriteTexture.Height / 2;
                }
                if (sprite.position.Y > Data.ScreenHeight + (sprite.SpriteTexture.Height / 2))
                {
                    sprite.position.Y = -(sprite.SpriteTexture.Height / 2);
                }


            }
        }

        /// <summary>
        /// Fires only after CheckTiming has set canFire, while Space or the right trigger is held
        /// and the cooldown has run out. Each shot restarts the cooldown from
        /// Data.bulletIntervalVariable.
        /// </summary>
        public void CheckFire()
        {
            KeyboardState keyState = Keyboard.GetState();
            GamePadState padState = GamePad.GetState(LogicalGamer.GetPlayerIndex(LogicalGamerIndex.One));

            if (canFire)
            {

                if ((keyState.IsKeyDown((Keys.Space)) || padState.IsButtonDown(Buttons.RightTrigger)) && bulletInterval <= 0)
                {
                    CreatePlayerBullet(sprite.position, sprite.speed, sprite.rotation);
                    bulletInterval = Data.bulletIntervalVariable;
                    Sound.soundBank.PlayCue("bang02");
                }
            }
        }

        /// <summary>
        /// The PlayerBullet constructor registers the bullet in the shared lists, so no reference
        /// is kept here.
        /// </summary>
        public void CreatePlayerBullet(Vector2 position, Vector2 speed, float rotation)
        {
            PlayerBullet newBullet = new PlayerBullet(position, speed, rotation);
        }

        /// <summary>
        /// Each hit costs one life and makes the ship invulnerable. At zero or fewer lives, the
        /// ship leaves the actor and sprite lists and the game state becomes GameOver; otherwise
        /// ResetPlayer starts a respawn.
        /// </summary>
        public void LoseALife()
        {
            lives--;
            isInvulnerable = true;

            if (lives <= 0) isDead = true;

            if (isDead)
            {
                Actor.ActorList.Remove(this);
                Sprite.SpriteList.Remove(sprite);
                Game1.gameState = GameState.GameOver;
            }
            else
            {
                ResetPlayer();
            }
        }        
        
        /// <summary>
        /// Puts the ship back at screen centre, still, facing angle 0, hidden and unable to fire.
        /// ActorsLifeTicks goes to 0, so CheckTiming runs the full hidden phase again.
        /// </summary>
        public void ResetPlayer()
        {
            Game1.gameState = GameState.Respawning;
            this.IsHit = false;
            this.isDead = false;
            this.canFire = false;

            sprite.IsVisible = false;

            this.ActorsLifeTicks = 0;
            flickerTarget = actorsLifeTicks + Data.playerFlickerFrequency;

            isSpawning = true;

            sprite.position = new Vector2(Data.ScreenWidth / 2, Data.ScreenHeight / 2);
            sprite.speed = Vector2.Zero;
            sprite.rotation = 0f;

            // These are shared Data values, so the fire rate and bullet speed fall back to the
            // slow settings for every later shot.
            Data.bulletIntervalVariable = Data.bulletIntervalSlow;
            Data.bulletSpeed = Data.bulletSpeedSlow;
        }

        /// <summary>
        /// Three phases by ActorsLifeTicks. Up to playerDeadTime the ship is spawning. Above that,
        /// up to playerTotalFlickerTime, it can fire and toggles visibility each time the count
        /// passes flickerTarget. Beyond that, it is visible, vulnerable and no longer spawning.
        /// </summary>
        public void CheckTiming()
        {
            if (ActorsLifeTicks <= Data.playerDeadTime)
            {
                isSpawning = true;
            }
            if (ActorsLifeTicks > Data.playerDeadTime && ActorsLifeTicks <= Data.playerTotalFlickerTime)
            {
                if (ActorsLifeTicks > flickerTarget)
                {
                    sprite.IsVisible = !sprite.IsVisible;
                    // The next toggle falls playerFlickerFrequency ticks after the current count.
                    this.flickerTarget = this.actorsLifeTicks + Data.playerFlickerFrequency;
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

        /// <summary>
        /// Stores the explosion in Data.largeExplosionSprite; the sprite does not cycle, so it
        /// removes itself from SpriteList after its 26 frames.
        /// </summary>
        public static void PlayerExplosion(Vector2 Position)
        {
            Data.largeExplosionSprite = new Sprite(Data.largeExplosionTexture, 8, 4, 30, 26, Data.ExplosionColor, Position, 1f, 0f, Vector2.Zero, false);
            Sound.soundBank.PlayCue("explosion01");
        }
    }
}

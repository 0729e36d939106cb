/*
 * Asteroid enemies: creates them just off-screen or from a broken parent, spins and drifts them,
 * wraps them around the screen and splits them when hit. Each boulder joins boulderList as well as
 * the Enemy and Actor lists. Update moves and rotates it and wraps its position. If an earlier
 * collision pass set IsHit, Update adds score, plays a sound, spawns smaller boulders or an
 * explosion, raises a static effect flag with its position and marks the boulder dead. base.Update
 * then runs the collision pass that may set IsHit for the next call and removes dead actors. All
 * of Boulder's randomness comes from one shared Random.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Aimeroids2010
{
    internal class Boulder : Enemy
    {
        /// <summary>
        /// Holds live boulders; an entry leaves in Update when it is hit.
        /// </summary>
        public static List<Boulder> boulderList = new List<Boulder>();
        private BoulderType boulderType;

        private static Random random = new Random();

        private int radius;
        private float rotationPerFrame;
        private int rotationDirection;

        /// <summary>
        /// Set when a boulder breaks, together with the matching position; nothing in this class
        /// clears them.
        /// </summary>
        public static bool largeDustOccurs, smallDustOccurs, shrapnelOccurs, largeBlueOccurs, blueShrapnelOccurs;

        public static Vector2 largeDustPosition = Vector2.Zero;
        public static Vector2 smallDustPosition = Vector2.Zero;
        public static Vector2 shrapnelPosition = Vector2.Zero;
        public static Vector2 largeBluePosition = Vector2.Zero;
        public static Vector2 blueShrapnelPosition = Vector2.Zero;

        public BoulderType BoulderType
        {
            get { return boulderType; }
            set { boulderType = value; }
        }

        private double spawnDelay;

        /// <summary>
        /// Starts invisible; Update reveals it once Data.levelTicks reaches SpawnDelay, and it does
        /// not move before then.
        /// </summary>
        public Boulder(double SpawnDelay, Vector2 position, float rotation, BoulderType boulderType, Vector2 speed)
        {
            sprite = new Sprite(Data.boulderTexture, 8, 4, 30, 32, position, rotation, speed * Data.boulderVelocityModifier, true);
            // Tint and scale must be set before the radius below, which reads the scale.
            GetBoulderType(boulderType);

            // Half the frame width times the scale, truncated to int; used only for screen
            // wrapping, while collisions use the float Radius.
            radius = (int)((sprite.FrameBounds.Width / 2) * sprite.Scale);
            // The initial rotation doubles as the spin rate: 2.0 radians over 10 frames gives 0.1
            // radians per update.
            rotationPerFrame = (float)(rotation / sprite.FrameCount / 2);

            // A random start frame keeps boulders from animating in step.
            sprite.CurrentFrame = random.Next(0, sprite.FrameCount);
            this.boulderType = boulderType;
            // Random.Next excludes the upper bound, so this is 1 or 2; 1 spins by adding rotation,
            // 2 by subtracting it.
            rotationDirection = random.Next(1, 3);

            spawnDelay = SpawnDelay;
            sprite.IsVisible = false;
            boulderList.Add(this);
        }

        /// <summary>
        /// Used for fragments: spawnDelay stays 0, so the boulder becomes visible on its first
        /// Update.
        /// </summary>
        public Boulder(Vector2 position, float rotation, BoulderType boulderType, Vector2 speed)
        {
            sprite = new Sprite(Data.boulderTexture, 8, 4, 30, 32, position, rotation, speed * Data.boulderVelocityModifier, true);
            GetBoulderType(boulderType);

            radius = (int)((sprite.FrameBounds.Width / 2) * sprite.Scale);
            rotationPerFrame = (float)(rotation / sprite.FrameCount / 2);

            sprite.CurrentFrame = random.Next(0, sprite.FrameCount);
            this.boulderType = boulderType;
            rotationDirection = random.Next(1, 3);

            sprite.IsVisible = false;
            boulderList.Add(this);
        }

        /// <summary>
        /// Sets the tint and a random scale per type: Large 0.75 to below 1.25, Medium 0.5 to below
        /// about 0.83, Small 0.25 to below 0.5, Blue 0.65 to below 1.15, BlueSmall 0.25 to below
        /// 0.75. Any other value keeps the tint and scale set by the Sprite constructor.
        /// </summary>
        private void GetBoulderType(BoulderType boulderType)
        {
            switch (boulderType)
            {
                case BoulderType.Large:
                    sprite.Tint = Data.colorLarge; sprite.Scale = (float)(random.NextDouble() / 2 + .75); break;
                case BoulderType.Medium:
                    sprite.Tint = Data.colorMedium; sprite.Scale = (float)(random.NextDouble() / 3 + .5); break;
                case BoulderType.Small:
                    sprite.Tint = Data.colorSmall; sprite.Scale = (float)(random.NextDouble() / 4 + .25); break;
                case BoulderType.Blue:
                    sprite.Tint = Data.colorBlueLarge; sprite.Scale = (float)(random.NextDouble() / 2 + .65); break;
                case BoulderType.BlueSmall:
                    sprite.Tint = Data.colorBlueSmall; sprite.Scale = (float)(random.NextDouble() / 2 + .25); break;
            }
        }

        public override void Update(GameTime gameTime)
        {
            // Movement is checked before the reveal, so a boulder first moves on the update after
            // it turns visible.
            if (sprite.IsVisible)
            {
                sprite.position += sprite.speed;
            }

            if (Data.levelTicks >= spawnDelay)
            {
                sprite.IsVisible = true;
            }

            // Rotation is in radians, so it wraps by a full turn of 2 pi.
            if (rotationDirection == 1)
            {
                sprite.rotation += rotationPerFrame;
                if (sprite.rotation > MathHelper.TwoPi)
                    sprite.rotation -= MathHelper.TwoPi;
            }
            else
            {
                sprite.rotation -= rotationPerFrame;
                if (sprite.rotation < 0)
                    sprite.rotation += MathHelper.TwoPi;
            }

            // Wrapping moves a boulder that passes one edge by more than its radius to just past
            // the opposite edge: with radius 20 and width 800, x = -21 becomes 820, which does not
            // exceed 820 and so stays there.
            if (!Data.safeArea) //off-screen rocks
            {
                if (sprite.position.X < -radius)
                {
                    sprite.position.X = Data.ScreenWidth + radius;
                }
                if (sprite.position.X > Data.ScreenWidth + radius)
                {
                    sprite.position.X = -radius;
                }
                if (sprite.position.Y < -radius)
                {
                    sprite.position.Y = Data.ScreenHeight + radius;
                }
                if (sprite.position.Y > Data.ScreenHeight + radius)
                {
                    sprite.position.Y = -radius;
                }
            }
            else //off-screen rocks for safe area
            {
                if (sprite.position.X < -radius + 40)
                {
                    sprite.position.X = Data.ScreenWidth + radius - 40;
                }

                if (sprite.position.X > Data.ScreenWidth + radius - 40)
                {
                    sprite.position.X = -radius + 40;
                }

                if (sprite.position.Y < -radius + 40)
                {
                    sprite.position.Y = Data.ScreenHeight + radius - 40;
                }

                if (sprite.position.Y > Data.ScreenHeight + radius - 40)
                {
                    sprite.position.Y = -radius + 40;
                }
            }

            // IsHit was set by a collision pass in an earlier Update; the types are exclusive, so
            // at most one of the branches below runs.
            if (isHit)
            {
                if (boulderType == BoulderType.Large)
                {
                    Data.gameScore += Data.scoreLarge*Data.scoreModifier;
                    // Large splits into two Medium, Medium into two Small and Blue into eight
                    // BlueSmall; Small and BlueSmall only spawn an explosion sprite.
                    AddSmallerBoulders(sprite.position, boulderType, 2);
                    Sound.soundBank.PlayCue("explosion04low");
                    largeDustPosition.X = sprite.position.X;
                    largeDustPosition.Y = sprite.position.Y;
                    largeDustOccurs = true;

                }
                else if (boulderType == BoulderType.Medium)
                {
                    Data.gameScore += Data.scoreMedium * Data.scoreModifier;
                    AddSmallerBoulders(sprite.position, boulderType, 2);
                    Sound.soundBank.PlayCue("explosion04med");
                    smallDustPosition.X = sprite.position.X;
                    smallDustPosition.Y = sprite.position.Y;
                    smallDustOccurs = true;
                }
                else if (boulderType == BoulderType.Small)
                {
                    Data.largeExplosionSprite = new Sprite(Data.smallExplosionTexture, 4, 4, 30, 16, Data.colorSmall, sprite.position, 1, 0, Vector2.Zero, false);
                    Sound.soundBank.PlayCue("explosion04hi");
                    Data.gameScore += Data.scoreSmall * Data.scoreModifier;
                    shrapnelPosition.X = sprite.position.X;
                    shrapnelPosition.Y = sprite.position.Y;
                    shrapnelOccurs = true;
                }
                if (boulderType == BoulderType.Blue)
                {
                    Data.gameScore += Data.scoreMedium * Data.scoreModifier;
                    AddSmallerBoulders(sprite.position, BoulderType.Blue, 8);
                    Sound.soundBank.PlayCue("explosion04low");
                    largeBluePosition.X = sprite.position.X;
                    largeBluePosition.Y = sprite.position.Y;
                    largeBlueOccurs = true;
                }
                else if (boulderType == BoulderType.BlueSmall)
                {
                    Data.largeExplosionSprite = new Sprite(Data.smallExplosionTexture, 4, 4, 30, 16, Data.colorBlueLarge, sprite.position, 1, 0, Vector2.Zero, false);
                    Sound.soundBank.PlayCue("explosion04hi");
                    Data.gameScore += Data.scoreSmall * Data.scoreModifier;
                    blueShrapnelPosition.X = sprite.position.X;
                    blueShrapnelPosition.Y = sprite.position.Y;
                    blueShrapnelOccurs = true;
                }
                // Marking the boulder dead here lets base.Update remove it from ActorList and its
                // sprite from SpriteList in this same call; Enemy.UpdateEnemy drops it from
                // EnemyList when it next runs.
                isDead = true;
                boulderList.Remove(this);
            }

            base.Update(gameTime);
        }

        public static void AddBoulders(double delay, int howMany, BoulderType boulderType) //adds boulders to the game's list
        {
            for (int i = 0; i < howMany; i++)
            {
                // GetRandomPosition(1, 5) picks one of the four sides.
                Vector2 randomPosition = GetRandomPosition(1, 5);
                // Each speed component starts between 0.4 and 1.4, before the sign flips and the
                // constructor's velocity modifier.
                Vector2 randomVelocity = GetRandomVelocity(.4f);
                // An initial angle of 100 to 359 degrees, which also sets the spin rate through
                // rotationPerFrame.
                float randomRotation = MathHelper.ToRadians(random.Next(100, 360));
                Boulder createBoulder = new Boulder(delay, randomPosition, randomRotation, boulderType, randomVelocity);
            }
        }

        public static void AddSmallerBoulders(Vector2 parentPosition, BoulderType parentType, int numberOfNewBoulders)
        {
            Vector2 speed = Vector2.Zero;
            // A parent type other than Large, Medium or Blue leaves the enum's default value and
            // zero speed for every child.
            BoulderType boulderType = new BoulderType();

            for (int i = 0; i < numberOfNewBoulders; i++)
            {

                if (parentType == BoulderType.Large)
                {
                    boulderType = BoulderType.Medium;
                    speed = GetRandomVelocity(.7f);
                }
                else if (parentType == BoulderType.Medium)
                {
                    boulderType = BoulderType.Small;
                    speed = GetRandomVelocity(1.2f);
                }
                else if (parentType == BoulderType.Blue)
                {
                    boulderType = BoulderType.BlueSmall;
                    speed = GetRandomVelocity(.7f);
                }
                float rotation = MathHelper.ToRadians(random.Next(0, 360));

                // Children spawn at the parent's position with no delay, each with its own random
                // velocity and angle.
                Boulder createBoulder = new Boulder(parentPosition, rotation, boulderType, speed);
            }
        }

        /// <summary>
        /// Random.Next excludes rand2, and the draw is clamped to 1..4: 1 top, 2 left, 3 bottom, 4
        /// right. The boulder is placed 84 pixels outside that side, with the other coordinate
        /// random along the side and extended 84 pixels past both ends.
        /// </summary>
        public static Vector2 GetRandomPosition(int rand1, int rand2)
        {
            int direction = random.Next(rand1, rand2);
            Vector2 position = new Vector2();

            if (direction < 1) direction = 1;
            if (direction > 4) direction = 4;
            if (direction == 1) position = new Vector2(random.Next(-84, Data.ScreenWidth + 84), -84);
            if (direction == 2) position = new Vector2(-84, random.Next(-84, Data.ScreenHeight + 84));
            if (direction == 3) position = new Vector2(random.Next(-84, Data.ScreenWidth + 84), Data.ScreenHeight + 84);
            if (direction == 4) position = new Vector2(Data.ScreenWidth + 84, random.Next(-84, Data.ScreenHeight + 84));
            return position;
        }

        /// <summary>
        /// Each component is drawn in [variance, variance + 1). A draw of 1 negates X, 2 negates Y,
        /// and 3 or 4 keeps both positive, so both are never negative at once. With variance 0.7, a
        /// vector (0.9, 1.5) on draw 1 becomes (-0.9, 1.5).
        /// </summary>
        public static Vector2 GetRandomVelocity(float variance)
        {
            Vector2 velocity = new Vector2((float)(random.NextDouble() + variance), (float)(random.NextDouble() + variance));

            int direction = random.Next(1, 5);
            if (direction == 1) velocity.X = -velocity.X;
            if (direction == 2) velocity.Y = -velocity.Y;
            return velocity;
        }
    }
}

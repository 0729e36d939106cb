/*
 * Drifting asteroid enemies that spin, wrap around the screen edges and break apart when shot.
 * Each Boulder adds itself to the static boulderList on construction, and the Enemy base adds it
 * to EnemyList. Its Update moves and spins the sprite. Once isHit is set, Update adds score, plays
 * a cue, spawns child boulders or an explosion, and drops the boulder from boulderList. The static
 * helpers share one Random to choose edge spawn points, velocities and angles for new boulders and
 * for the fragments of a broken one.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace Aimeroids2010
{
    class Boulder : Enemy
    {
        /// <summary>
        /// Live boulders: the constructor adds each one, and Update removes it when it is hit.
        /// </summary>
        public static List<Boulder> boulderList = new List<Boulder>();
        BoulderType boulderType;
        /// <summary>
        /// Shared by all boulders and the static helpers; scale, start frame, spin direction,
        /// positions and velocities all draw from it.
        /// </summary>
        static Random random = new Random();

        int radius;
        /// <summary>
        /// Radians added to or taken from the angle on every Update, derived from the start
        /// rotation in the constructor.
        /// </summary>
        float rotationPerFrame;
        /// <summary>
        /// A value of 1 makes the angle grow each update, and 2 makes it shrink.
        /// </summary>
        int rotationDirection;

        public BoulderType BoulderType
        {
            get { return boulderType; }
            set { boulderType = value; }
        }

        /// <summary>
        /// The sprite uses a 16 by 2 sheet with 32 looping frames at 30 per second, and its speed
        /// is the given speed scaled by Data.boulderVelocityModifier.
        /// </summary>
        public Boulder(Vector2 position, float rotation, BoulderType boulderType, Vector2 speed)
        {
            // Creating the sprite for the new boulder
            sprite = new Sprite(Data.boulderTexture, 16, 2, 30, 32, position, rotation, speed * Data.boulderVelocityModifier, true);
            this.boulderType = boulderType;
            // Sets tint and scale for the type; it must run before the radius line, which reads
            // the scale.
            GetBoulderType(boulderType);
            // Half the unscaled frame width (integer division) times the scale, truncated: for
            // example, a 64-pixel frame at scale 0.9 gives 32 * 0.9 = 28.8, stored as 28.
            radius = (int)(sprite.FrameBounds.Width / 2 * sprite.Scale);
            // Spin speed follows the start angle: with 32 frames, a start of pi radians gives pi /
            // 64 per update.
            this.rotationPerFrame = rotation / sprite.FrameCount / 2;
            // A random start frame from 0 to 31 keeps boulders created together from animating in
            // step.
            sprite.CurrentFrame = random.Next(0, sprite.FrameCount);

            // Next(1, 3) excludes 3, so the direction is 1 or 2.
            rotationDirection = random.Next(1, 3);

            boulderList.Add(this);
        }

        private void GetBoulderType(BoulderType boulderType)
        {
            // Scale is a random part plus a base: Large 0.8 to under 1.3, Medium 0.4 to under
            // about 0.73, Small 0.17 to under 0.42, Blue 0.4 to under 0.9, BlueSmall 0.17 to under
            // 0.67.
            switch (boulderType)
            {
                case BoulderType.Large:
                    sprite.Tint = Data.colorLarge;
                    sprite.Scale = (float)((random.NextDouble() / 2) + .8);
                    break;

                case BoulderType.Medium:
                    sprite.Tint = Data.colorMedium;
                    sprite.Scale = (float)((random.NextDouble() / 3) + .4);
                    break;

                case BoulderType.Small:
                    sprite.Tint = Data.colorSmall;
                    sprite.Scale = (float)((random.NextDouble() / 4) + .17);
                    break;

                case BoulderType.Blue:
                    sprite.Tint = Data.colorBlueLarge;
                    sprite.Scale = (float)((random.NextDouble() / 2) + .4);
                    break;

                case BoulderType.BlueSmall:
                    sprite.Tint = Data.colorBlueSmall;
                    sprite.Scale = (float)((random.NextDouble() / 2) + .17);
                    break;
            }
        }

        public override void Update(GameTime gameTime)
        {
            // Moves by a fixed amount per update, not scaled by elapsed time.
            sprite.position += sprite.speed;

            if (rotationDirection == 1)
            {
                sprite.rotation += rotationPerFrame;
                // The rotation is held in radians, so it wraps by a full turn of 2 pi.
                if (sprite.rotation > MathHelper.TwoPi) sprite.rotation -= MathHelper.TwoPi;
            }
            else
            {
                sprite.rotation -= rotationPerFrame;
                if(sprite.rotation < 0) sprite.rotation += MathHelper.TwoPi;
            }

            // The sprite wraps only once its centre is half an unscaled tile beyond an edge, and
            // it reappears the same distance past the opposite edge.
            if (sprite.position.X < 0 - sprite.Origin.X)
            {
                sprite.position.X = Data.ScreenWidth + sprite.Origin.X;
            }
            if (sprite.position.X > Data.ScreenWidth + sprite.Origin.X)
            {
                sprite.position.X = 0 - sprite.Origin.X;
            }

            if (sprite.position.Y < 0 - sprite.Origin.Y)
            {
                sprite.position.Y = Data.ScreenHeight + sprite.Origin.Y;
            }
            if (sprite.position.Y > Data.ScreenHeight + sprite.Origin.Y)
            {
                sprite.position.Y = 0 - sprite.Origin.Y;
            }

            // Checking if the boulder is hit
            if (isHit)
            {
                // Checking the size of the boulder
                if (boulderType == BoulderType.Large)
                {
                    Data.gameScore += Data.scoreLarge * Data.scoreModifier;
                    // Splitting happens before this boulder is removed, so the two new Medium
                    // boulders join boulderList during this same Update, starting from this one's
                    // position.
                    AddSmallerBoulders(this.sprite.position, this.boulderType, 2);
                    Sound.soundBank.PlayCue("explosion04low");
                }
                else if (boulderType == BoulderType.Medium)
                {
                    Data.gameScore += Data.scoreMedium * Data.scoreModifier;
                    AddSmallerBoulders(this.sprite.position, this.boulderType, 2);
                    Sound.soundBank.PlayCue("explosion04med");
                }
                else if (boulderType == BoulderType.Small)
                {
                    // Small and BlueSmall leave no fragments; they create a one-shot explosion
                    // sprite that removes itself after its 16 frames.
                    Data.largeExplosionSprite = new Sprite(Data.smallExplosionTexture, 4, 4, 30, 16, Data.colorSmall, this.sprite.position, 1f, 0f, Vector2.Zero, false);
                    Sound.soundBank.PlayCue("explosion04hi");
                    Data.gameScore += Data.scoreSmall * Data.scoreModifier;
                }
                else if (boulderType == BoulderType.Blue)
                { 
                    Data.gameScore += Data.scoreMedium * Data.scoreModifier;
                    // Blue splits into eight BlueSmall pieces and scores as a Medium.
                    AddSmallerBoulders(this.sprite.position, BoulderType.Blue, 8);
                    Sound.soundBank.PlayCue("explosion04low");
                }
                else if (boulderType == BoulderType.BlueSmall)
                {
                    Data.largeExplosionSprite = new Sprite(Data.smallExplosionTexture, 4, 4, 30, 16, Data.colorBlueLarge, this.sprite.position, 1f, 0f, Vector2.Zero, false);
                    Sound.soundBank.PlayCue("explosion04hi");
                    Data.gameScore += Data.scoreSmall * Data.scoreModifier;

                }

                // Only boulderList is changed here; this method does not remove the sprite or any
                // other list entry.
                isDead = true;
                boulderList.Remove(this);
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Spawns boulders of one type at random screen edges; each constructor registers its own
        /// boulder in the lists.
        /// </summary>
        public static void AddBoulders(int amountOfBoulders, BoulderType boulderType)
        {
            for (int i = 0; i < amountOfBoulders; i++)
            {
                // The bounds 1 and 5 let any of the four edges be picked.
                Vector2 position = GetRandomPosition(1, 5);
                Vector2 speed = GetRandomVelocity(.4f);
                // Start angle of 100 to 359 degrees, converted to radians; it also fixes the spin
                // speed.
                float rotation = MathHelper.ToRadians(random.Next(100, 360));

                Boulder b = new Boulder(position, rotation, boulderType, speed);
            }
        }

        /// <summary>
        /// Fragment type and speed come from the parent: Large gives Medium with velocity base 0.7,
        /// Medium gives Small with 1.2, and Blue gives BlueSmall with 0.7. Any other parent type
        /// leaves the enum's zero value and zero speed.
        /// </summary>
        public static void AddSmallerBoulders(Vector2 parentPosition, BoulderType parentType, int numberOfNewBoulders)
        {
            Vector2 speed = Vector2.Zero;
            BoulderType newType = new BoulderType();

            for (int i = 0; i < numberOfNewBoulders; i++)
            {
                if (parentType == BoulderType.Large)
                {
                    newType = BoulderType.Medium;
                    speed = GetRandomVelocity(.7f);

                }
                else if (parentType == BoulderType.Medium)
                {
                    newType = BoulderType.Small;
                    speed = GetRandomVelocity(1.2f);
                }
                else if (parentType == BoulderType.Blue)
                {
                    newType = BoulderType.BlueSmall;
                    speed = GetRandomVelocity(.7f);
                }
                // Each fragment gets its own random angle from 0 to 359 degrees, so fragments spin
                // at different rates.
                float rotation = MathHelper.ToRadians(random.Next(0, 360));
                Boulder b = new Boulder(parentPosition, rotation, newType, speed);
            }
        }
        
        /// <summary>
        /// Picks an edge number in [rand1, rand2) and clamps it to 1..4. Edge 1 is on y = 0, 2 on x
        /// = 0, 3 on y = ScreenHeight + 64, and 4 on x = ScreenWidth + 64. The free coordinate
        /// ranges from -64 to 63 past the far edge.
        /// </summary>
        public static Vector2 GetRandomPosition(int rand1, int rand2)
        {
            int side = random.Next(rand1, rand2);

            Vector2 temp = new Vector2();

            if (side < 1) side = 1;
            if (side > 4) side = 4;

            if (side == 1) temp = new Vector2(random.Next(-64, Data.ScreenWidth + 64), 0);
            if (side == 2) temp = new Vector2(0, random.Next(-64, Data.ScreenHeight + 64));
            if (side == 3) temp = new Vector2(random.Next(-64, Data.ScreenWidth + 64), Data.ScreenHeight + 64);
            if (side == 4) temp = new Vector2(Data.ScreenWidth + 64, random.Next(-64, Data.ScreenHeight + 64));

            return temp;
        }

        /// <summary>
        /// Each component is variance plus a value in [0, 1), so variance 0.4 gives 0.4 to under
        /// 1.4. Draws of 1 and 2 negate X or Y, while 3 and 4 keep both positive, so no result has
        /// both components negative.
        /// </summary>
        public static Vector2 GetRandomVelocity(float variance)
        {
            Vector2 temp = new Vector2((float)(random.NextDouble() + variance), (float)(random.NextDouble() + variance));

            int randNum = random.Next(1, 5);

            if (randNum == 1) temp.X = -temp.X;
            if (randNum == 2) temp.Y = -temp.Y;

            return temp;
        }

    }
}

/*
 * An enemy that stays hidden until the level tick count reaches its spawn delay, then plays an
 * arrival cue once and, on every later update, counts down a fire timer, may shoot, and moves.
 * Movement follows a chain of cubic Bézier segments read from the shared Data tables: the path
 * number (1 to 4) picks a table pair and a rolling index picks the segment. When the curve
 * parameter passes 1 the next segment is loaded. Firing is a random roll each time the timer runs
 * out, with odds set by game difficulty, aimed at the player's sprite.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Aimeroids2010
{
    class Alien : Enemy
    {
        static Random alienRandom;
        /// <summary>
        /// Compared against Data.levelTicks, so it is in the same units as that counter.
        /// </summary>
        double spawnDelay;
        Vector2 currentPosition;
        /// <summary>
        /// Index of the next segment to load. It wraps at the length of the A-start table whichever
        /// path is in use.
        /// </summary>
        int positionArrayCounter;
        Vector2 startPoint;
        /// <summary>
        /// First Bézier control point, taken from the Z and W parts of the start-table entry.
        /// </summary>
        Vector2 startModifer;
        Vector2 endPoint;
        /// <summary>
        /// Second Bézier control point, taken from the Z and W parts of the end-table entry.
        /// </summary>
        Vector2 endModifier;
        int pathToSelect;
        /// <summary>
        /// Seconds left before the next fire roll. The first wait uses Data.alienBulletInterval;
        /// each later wait is reset from Data.alienBulletReductionInterval.
        /// </summary>
        double alienBulletInterval;
        double alienBulletReductionInterval;
        bool hasPlayedIntroSound;

        /// <summary>
        /// Bézier parameter t for the current segment. It is advanced by a fixed step per update
        /// call rather than by elapsed time, so path speed follows frame rate.
        /// </summary>
        float moveAmount;
        float moveAmountModifier;

        public int PathToSelect
        {
            get { return pathToSelect; }
            set
            {
                // Out-of-range values such as 0 or 5 fall back to path 1, so the switch in
                // ResetAlienSplinePath always matches a case.
                if (value <= 4 && value >= 1)
                {
                    pathToSelect = value;
                }
                else
                {
                    pathToSelect = 1;
                }
            }
        }

        static Alien()
        {
            alienRandom = new Random();
        }

        public Alien(double time, int path) : base()
        {
            sprite = new Sprite(Data.alien01, 8, 4, 30, 32, Color.White, Vector2.Zero, 1f, 0f, Vector2.Zero, true);
            sprite.IsVisible = false;
            spawnDelay = time;
            currentPosition = Vector2.Zero;
            this.PathToSelect = path;
            positionArrayCounter = 0;
            // This loads segment 0 and leaves the index at 1. moveAmountModifier is still zero at
            // this point, so moveAmount comes out as 0 either way.
            ResetAlienSplinePath(PathToSelect);
            moveAmount = 0f;
            moveAmountModifier = Data.alienMoveAmountModifier;
            alienBulletInterval = Data.alienBulletInterval;
            alienBulletReductionInterval = Data.alienBulletReductionInterval;
            hasPlayedIntroSound = false;
        }

        public override void Update(GameTime gameTime)
        {
            if (Data.levelTicks >= spawnDelay)
            {
                sprite.IsVisible = true;
                if (hasPlayedIntroSound == false)
                {
                    Sound.soundBank.PlayCue("AlienArrives");
                    hasPlayedIntroSound = true;
                }
                // The fire timer only counts down once the alien has spawned, so hidden aliens
                // never shoot, and a hidden alien takes no part in collisions.
                alienBulletInterval -= gameTime.ElapsedGameTime.TotalSeconds;
                CheckAlienFire();
                MoveAlien();
                base.Update(gameTime);
            }
        }

        private void MoveAlien()
        {
            moveAmount += moveAmountModifier;
            // Cubic Bézier: (1-t)^3·P0 + 3(1-t)^2·t·P1 + 3(1-t)·t^2·P2 + t^3·P3. At t = 0.5 the
            // four weights are 0.125, 0.375, 0.375 and 0.125, so the point sits between the
            // control points, midway along the curve.
            sprite.position.X = (float)(startPoint.X * Math.Pow((1 - moveAmount), 3)
                + 3 * startModifer.X * Math.Pow((1 - moveAmount), 2) * moveAmount
                + 3 * endModifier.X * (1 - moveAmount) * Math.Pow(moveAmount, 2)
                + endPoint.X * Math.Pow(moveAmount, 3));

            sprite.position.Y = (float)(startPoint.Y * Math.Pow((1 - moveAmount), 3)
                + 3 * startModifer.Y * Math.Pow((1 - moveAmount), 2) * moveAmount
                + 3 * endModifier.Y * (1 - moveAmount) * Math.Pow(moveAmount, 2)
                + endPoint.Y * Math.Pow(moveAmount, 3));
            // The test comes after the position is computed, so the update that pushes t past 1
            // places the sprite slightly beyond the segment's end before the next segment is
            // loaded.
            if (moveAmount > 1)
            {
                ResetAlienSplinePath(PathToSelect);
            }
            
        }

        /// <summary>
        /// Start entry X,Y is the start point and Z,W the first control point; end entry X,Y is the
        /// end point and Z,W the second control point. Because the wrap uses the A-start length,
        /// the B, C and D tables need at least that many entries.
        /// </summary>
        private void ResetAlienSplinePath(int pathToSelect)
        {
            switch (pathToSelect)
            {
                case 1:
                    startPoint.X = Data.AlienMovesAStart[positionArrayCounter].X;
                    startPoint.Y = Data.AlienMovesAStart[positionArrayCounter].Y;
                    startModifer.X = Data.AlienMovesAStart[positionArrayCounter].Z;
                    startModifer.Y = Data.AlienMovesAStart[positionArrayCounter].W;
                    endPoint.X = Data.AlienMovesAEnd[positionArrayCounter].X;
                    endPoint.Y = Data.AlienMovesAEnd[positionArrayCounter].Y;
                    endModifier.X = Data.AlienMovesAEnd[positionArrayCounter].Z;
                    endModifier.Y = Data.AlienMovesAEnd[positionArrayCounter].W;
                    break;
                case 2:
                    startPoint.X = Data.AlienMovesBStart[positionArrayCounter].X;
                    startPoint.Y = Data.AlienMovesBStart[positionArrayCounter].Y;
                    startModifer.X = Data.AlienMovesBStart[positionArrayCounter].Z;
                    startModifer.Y = Data.AlienMovesBStart[positionArrayCounter].W;
                    endPoint.X = Data.AlienMovesBEnd[positionArrayCounter].X;
                    endPoint.Y = Data.AlienMovesBEnd[positionArrayCounter].Y;
                    endModifier.X = Data.AlienMovesBEnd[positionArrayCounter].Z;
                    endModifier.Y = Data.AlienMovesBEnd[positionArrayCounter].W;
                    break;
                case 3:
                    startPoint.X = Data.AlienMovesCStart[positionArrayCounter].X;
                    startPoint.Y = Data.AlienMovesCStart[positionArrayCounter].Y;
                    startModifer.X = Data.AlienMovesCStart[positionArrayCounter].Z;
                    startModifer.Y = Data.AlienMovesCStart[positionArrayCounter].W;
                    endPoint.X = Data.AlienMovesCEnd[positionArrayCounter].X;
                    endPoint.Y = Data.AlienMovesCEnd[positionArrayCounter].Y;
                    endModifier.X = Data.AlienMovesCEnd[positionArrayCounter].Z;
                    endModifier.Y = Data.AlienMovesCEnd[positionArrayCounter].W;
                    break;
                case 4:
                    startPoint.X = Data.AlienMovesDStart[positionArrayCounter].X;
                    startPoint.Y = Data.AlienMovesDStart[positionArrayCounter].Y;
                    startModifer.X = Data.AlienMovesDStart[positionArrayCounter].Z;
                    startModifer.Y = Data.AlienMovesDStart[positionArrayCounter].W;
                    endPoint.X = Data.AlienMovesDEnd[positionArrayCounter].X;
                    endPoint.Y = Data.AlienMovesDEnd[positionArrayCounter].Y;
                    endModifier.X = Data.AlienMovesDEnd[positionArrayCounter].Z;
                    endModifier.Y = Data.AlienMovesDEnd[positionArrayCounter].W;
                    break;
            }
            // t restarts at one step, and the next MoveAlien adds another, so the first point
            // drawn on a new segment is at t = 2 × step. With a step of 0.01 that is t = 0.02.
            moveAmount = 0f + moveAmountModifier;
            positionArrayCounter++;
            if (positionArrayCounter >= Data.AlienMovesAStart.Length)
            {
                positionArrayCounter = 0;
            }
        }

        public void CheckAlienFire()
        {
            double numberGenerated = 0;
            // The timer is reset whether or not a shot is fired, so each expiry gives exactly one
            // roll.
            if (alienBulletInterval <= 0)
            {
                // The roll is skipped only when the player is both invulnerable and dead.
                if (!Data.player.IsInvulnerable || !Data.player.IsDead)
                {
                    // All aliens share one generator, so aliens that check in the same tick
                    // still get rolls of their own.
                    if (Game1.difficulty == Difficulty.Easy)
                    {
                        // Random.Next excludes its upper bound, so Easy rolls 1 to 15 (1 in 15
                        // chance to fire), Medium 1 to 8 (1 in 8), and Hard 1 to 4 (1 in 4). Any
                        // other difficulty leaves 0 and never fires.
                        numberGenerated = alienRandom.Next(1, 16);
                    }
                    if (Game1.difficulty == Difficulty.Medium)
                    {
                        numberGenerated = alienRandom.Next(1, 9);
                    }
                    if (Game1.difficulty == Difficulty.Hard)
                    {
                        numberGenerated = alienRandom.Next(1, 5);
                    }

                    if (numberGenerated == 1)
                    {
                        // Unit vector from the alien toward the player's current sprite position.
                        Vector2 fireDirection = Vector2.Zero;
                        fireDirection.X = Data.player.Sprite.position.X - sprite.position.X;
                        fireDirection.Y = Data.player.Sprite.position.Y - sprite.position.Y;
                        fireDirection.Normalize();
                        CreateAlienBullet(sprite.position, fireDirection);
                        Sound.soundBank.PlayCue("bang02");
                    }
                }
                alienBulletInterval = Data.alienBulletReductionInterval;
            }
        }

        public void CreateAlienBullet(Vector2 position, Vector2 direction)
        {
            // The new bullet is not kept in a local collection here.
            AlienBullet newBullet = new AlienBullet(position, direction);
        }
    }
}

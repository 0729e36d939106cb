using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Aimeroids2010
{
    /// <summary>
    /// Enemy that stays hidden until the level tick count reaches its spawn delay, then flies one
    /// of four Bezier path sets and fires at the player.
    /// </summary>
    class Alien : Enemy
    {
         private static Random alienRandom = new Random();
         private double spawnDelay;
        private Vector2 currentPosition;
        private int positionArrayCounter;

        private Vector2 startPoint;
        private Vector2 startModifer;
        private Vector2 endPoint;
        private Vector2 endModifier;

        private int pathToSelect;

        private double alienBulletInterval;
        private double alienBulletReductionInterval;

        private float moveAmount;
        private float moveAmountModifier;

        /// <summary>
        /// Only paths 1 to 4 are selectable; any other value falls back to path 1 so
        /// ResetAlienSplinePath always finds a matching case.
        /// </summary>
        public int PathToSelect
        {
            get 
            {
                return pathToSelect;
            }
            set
            {
                if ( value <= 4 && value >= 1)
                {
                    pathToSelect = value;
                }
                else
                {
                    pathToSelect =1 ;
                }
            }
        }

        public Alien(double SpawnDelay, int PathToSelect)
        {
            sprite = new Sprite(Data.alien01, 8, 4, 30, 
                32, Color.White, Vector2.Zero, 1f, 0f, 
                Vector2.Zero, true);
            sprite.IsVisible = false;

            //the number of updates that have to happen before the update method of this enemy begins
            spawnDelay = SpawnDelay;

            currentPosition = Vector2.Zero;
            // Goes through the property so an out-of-range path number is clamped before it
            // indexes the path arrays.
            this.PathToSelect = PathToSelect;
            positionArrayCounter = 0;


            // Loads the first curve before the first Update, so MoveAlien never evaluates an
            // all-zero set of control points.
            ResetAlienSplinePath(this.PathToSelect);


            moveAmount = 0f;
            moveAmountModifier = Data.alienMoveAmountModifier;


            alienBulletInterval = Data.alienBulletInterval;

            //preserve the alienBulletInterval so it can be reset later
            //the intervals are checked and reset in CheckAlienFire  
            

            alienBulletReductionInterval = Data.alienBulletReductionInterval;
        }

        /// <summary>
        /// Before the spawn delay is reached the alien stays invisible and neither moves, collides
        /// nor counts down its fire interval.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            

            //this is how we actually soupon the delayed spawns
            //LevelTicks is the game count total ticks in a level
            if (Data.levelTicks >= spawnDelay)
            {
                sprite.IsVisible = true;
                // Figure out where the alien needs to be at this moment


                alienBulletInterval -= gameTime.ElapsedGameTime.TotalSeconds;
                // The fire interval only counts down once the alien is visible, so a delayed alien
                // cannot fire while still hidden.
                CheckAlienFire();



                MoveAlien();

                base.Update(gameTime);
            }
        }

        /// <summary>
        /// Advances a fixed step per update, so the speed depends on the update rate, not on
        /// elapsed time.
        /// </summary>
        private void MoveAlien()
        {
            // Cubic Bezier with t = moveAmount: start and end are the endpoints and the two
            // modifiers are the control points. At t = 0.5 each endpoint weighs 0.125 and each
            // control point 0.375.
            moveAmount += moveAmountModifier;
            //-----------------X
            sprite.position.X = (float)(startPoint.X * Math.Pow((1 - moveAmount), 3) +
            3 * startModifer.X * Math.Pow((1 - moveAmount), 2) * moveAmount +
            3 * endModifier.X * (1 - moveAmount) * Math.Pow(moveAmount, 2) +
            endPoint.X * Math.Pow(moveAmount, 3));

            //-----------------Y
            sprite.position.Y = (float)(startPoint.Y * Math.Pow((1 - moveAmount), 3) +
            3 * startModifer.Y * Math.Pow((1 - moveAmount), 2) * moveAmount +
            3 * endModifier.Y * (1 - moveAmount) * Math.Pow(moveAmount, 2) +
            endPoint.Y * Math.Pow(moveAmount, 3));

            //when amount has reached 1f then the position has reached the end and you have to choose a new end position to make another curve
            if (moveAmount > 1f)
            {
                // The position is computed before this check, so the frame where t passes 1 places
                // the alien slightly past the curve's end before the next curve starts.
                ResetAlienSplinePath(PathToSelect);
            }
        }

        /// <summary>
        /// Each Vector4 in the path tables packs a point (X, Y) and its control point (Z, W).
        /// </summary>
        private void  ResetAlienSplinePath(int pathToSelect )
        {
            //constants defined in Data for the splines the aliens will follow. they are all declared in
            //Data to make updating things easier 
            switch (pathToSelect)
            {
                    //The path the alien is to follow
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

            // Starts the new curve one step in rather than at 0, matching the increment MoveAlien
            // would make.
            moveAmount = 0f + moveAmountModifier;

            // The wrap uses the length of the A table for every path, so the B, C and D tables
            // must be at least that long.
            positionArrayCounter++;
            //if the counter has become larger than the array it needs to be reset
            if (positionArrayCounter >= Data.AlienMovesAStart.Length)
            {
                positionArrayCounter = 0;
            }
        }

        /// <summary>
        /// Fires at most one bullet per elapsed interval, with a random chance that rises with
        /// difficulty.
        /// </summary>
        public void CheckAlienFire()
        {
            int randomBulletFire = 0;

            // Returns without resetting, so the interval keeps counting down until it reaches
            // zero.
            if (!(alienBulletInterval <= 0) )
                return;



            if ( !(Data.player.IsInvulnerable && Data.player.IsDead) )
            {
                // Next upper bounds are exclusive, so the odds of a shot are 1 in 15 on Easy, 1 in
                // 8 on Medium and 1 in 4 on Hard.


                if (Game1.difficulty == Difficulty.Easy)
                {
                    randomBulletFire = alienRandom.Next(1, 16);
                }

                if (Game1.difficulty == Difficulty.Medium)
                {
                    randomBulletFire = alienRandom.Next(1, 9);
                }
                //the hardest is still doable but they bullets come pretty fast
                if (Game1.difficulty == Difficulty.Hard)
                {
                    randomBulletFire = alienRandom.Next(1, 5);
                }

                if (randomBulletFire == 1)
                {
                    Vector2 vectorDirectionToPlayer = Vector2.Zero;

                    vectorDirectionToPlayer.X = Data.player.Sprite.position.X - sprite.position.X;

                    vectorDirectionToPlayer.Y = Data.player.Sprite.position.Y - sprite.position.Y;

                    // Normalizing gives a unit vector, so the bullet speed alone sets how fast it
                    // travels. If the alien sits exactly on the player the difference is zero and
                    // has no direction.
                    vectorDirectionToPlayer.Normalize();

                    CreateAlienBullet(sprite.position, vectorDirectionToPlayer);

                    Sound.soundBank.PlayCue("bang02");
                }
            }

            //reset the intervals
            alienBulletInterval = Data.alienBulletReductionInterval;


        }

        /// <summary>
        /// The bullet is not kept here, so the Bullet base constructor has to register it for it to
        /// be updated and drawn.
        /// </summary>
        public void CreateAlienBullet( Vector2 position, Vector2 direction)
        {
            AlienBullet alienBullet = new AlienBullet(position, direction);
        }
    }
}

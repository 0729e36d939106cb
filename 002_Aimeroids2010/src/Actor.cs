/*
 * Keeps one shared static ActorList of every game object, runs their per-frame updates and decides
 * collisions between them. Each Actor adds itself to the list when it is constructed.
 * UpdateAllActors walks the list from the end and calls the virtual Update of each active actor.
 * Update checks collisions against the whole list, then removes the actor and its sprite if it is
 * dead. Collision results are not returned but written as IsHit and IsDead flags on the actors
 * involved, and subclass Update methods act on them in a later call. Pause and Unpause only flip
 * the active flag that UpdateAllActors checks.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace Aimeroids2010
{
    class Actor
    {
        protected bool isDead;      //sets this actor to be destroyed, deleted, etc
        protected bool isHit;       //used for bullets
        protected Sprite sprite;    //the actor's image
        protected double actorsLifeTicks; //gives us the ability to count off frames for flicker effects, other things
        protected bool isInvulnerable;
        /// <summary>
        /// Only UpdateAllActors reads this; a paused actor keeps its state, but its Update is
        /// skipped.
        /// </summary>
        protected bool isActive;

        public static List<Actor> ActorList = new List<Actor>(); //all actors known to the game

        public bool IsDead  //boolean for actor being dead or not, default(false)
        {
            get { return isDead; }
            set { isDead = value; }
        }

        public bool IsInvulnerable
        {
            get { return isInvulnerable; }
            set { isInvulnerable = value; }
        }

        public bool IsHit
        {
            get { return isHit; }
            set { isHit = value; }
        }
        
        public float Radius //32 is the width of the generic bouldertxt
        {
            get { return sprite.TileWidth / 2 * sprite.Scale; }
        }

        public double ActorsLifeTicks
        {
            get { return actorsLifeTicks; }
            set { actorsLifeTicks = value; }
        }

        /// <summary>
        /// Every constructed actor, including each subclass instance, is appended to ActorList
        /// before the subclass constructor body runs, and starts active, unhit, alive and
        /// vulnerable.
        /// </summary>
        public Actor() //Actor class constructor
        {
            ActorList.Add(this);
            isHit = false;
            isDead = false;
            actorsLifeTicks = 0;
            isInvulnerable = false;
            isActive = true;
        }
        public static void UpdateAllActors(GameTime gameTime)
        {
            // Walking from the end lets an actor remove itself from ActorList during its Update
            // without shifting the entries not yet visited.
            for (int i = ActorList.Count - 1; i >= 0; i--)
            {
                if (ActorList[i].isActive)
                {
                    ActorList[i].Update(gameTime);
                }

            }
        }
        public static void PauseAllActors()
        {
            for (int i = ActorList.Count - 1; i >= 0; i--)
            {
                ActorList[i].isActive = false;
            }
        }
        public static void UnpauseAllActors()
        {
            for (int i = ActorList.Count - 1; i >= 0; i-- )
            {
                ActorList[i].isActive = true;
            }
        }


        public virtual void Update(GameTime gameTime)
        {
            actorsLifeTicks += Game1.elapsedTimerTicks;
            CheckCollisionWithAny(); //always check for collisions
            // The dead check comes after the collision pass, so an actor marked dead by its own
            // check is removed in this same call.
            if (isDead)
            {
                ActorList.Remove(this);         //BAAAAIIIIIIIIIIDE BAIT DEELEET
                Sprite.SpriteList.Remove(sprite);
            }
        }

        public static bool CheckCollision(Actor actorA, Actor actorB)
        {
            float distance = Vector2.Distance(actorA.sprite.position, actorB.sprite.position);
            // Scaling the distance by 1.1 shrinks the hit zone: radii 10 and 12 sum to 22, so a
            // distance of 20 becomes 22 and misses, while 19 becomes 20.9 and hits.
            distance *= 1.1f;
            return distance < actorA.Radius + actorB.Radius;
        }

        /// <summary>
        /// Tests this actor against every other one and applies the type-pair rules from this
        /// actor's side only; the reverse pairing is handled when the other actor runs its own
        /// check. Results go into flags, and the method returns false in every case.
        /// </summary>
        public bool CheckCollisionWithAny()
        {
            foreach (Actor otherActor in ActorList) //get the current actor
            {
                if (otherActor != this) //is the other actor the same as the current actor?
                {
                    if (CheckCollision(this, otherActor)) //no? Are they colliding?
                    {
                        if (this is Boulder 
                            && otherActor is Player 
                            && !otherActor.isDead
                            && !otherActor.IsInvulnerable) otherActor.IsHit = true; //is this boulder numero uno, and does it contact the player? You suck now.

                        if (this is Boulder && otherActor is PlayerBullet)
                        {
                            ((Boulder) this).IsHit = true;
                            otherActor.IsDead = true;
                        }
                        if (this is Alien && otherActor is Player && !otherActor.IsInvulnerable) otherActor.IsHit = true;
                        if (this is Alien && otherActor is PlayerBullet && !isDead)
                        {
                            // Two explosion sprites are built; the shared field ends up holding
                            // the second one.
                            Data.largeExplosionSprite = new Sprite(Data.largeExplosionTexture, 8, 4, 55, 26, Data.alienExplodeColor02, sprite.position, 0.5f, 135, Vector2.Zero, false);
                            Data.largeExplosionSprite = new Sprite(Data.largeExplosionTexture, 8, 4, 30, 26, Data.alienExplodeColor01, sprite.position, 0.65f, 45, Vector2.Zero, false);
                            Sound.soundBank.PlayCue("ow01");
                            Sound.soundBank.PlayCue("explosion04med");
                            IsDead = true;
                            Data.gameScore += Data.scoreAlien*Data.scoreModifier;
                            otherActor.isHit = true;
                        }

                        if (this is Player && otherActor is AlienBullet && !otherActor.isDead)
                        {
                            if (!IsInvulnerable)
                            {
                                IsHit = true;
                                otherActor.IsHit = true;
                            }
                        }

                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Clears only ActorList; SpriteList and the subclass lists keep their entries.
        /// </summary>
        public static void ResetActorList()
        {
            ActorList.Clear();
        }
    }
}

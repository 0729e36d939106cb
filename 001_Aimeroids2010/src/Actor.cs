/*
 * Keeps every constructed actor in one shared static list, advances each actor once per frame and
 * resolves collisions between them. Collision is a circle test: each radius comes from its
 * sprite's tile width and scale. The response depends on the runtime type of the actor doing the
 * check. Boulders, aliens and the player set hit or dead flags on themselves or on the other
 * actor, and aliens also spawn explosions, play sounds and add score. An actor that is marked dead
 * is removed from both the actor list and the sprite list at the end of its own Update.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Aimeroids2010
{
	class Actor
	{
		protected bool isDead;
		protected bool isHit;
		protected Sprite sprite;

		public bool IsDead
		{
			get { return isDead; }
			set { isDead = value; }
		}
		/// <summary>
		/// Shared by all actors; the constructor adds each new instance here, and it is cleared
		/// only by ResetActorList.
		/// </summary>
		public static List<Actor> ActorList = new List<Actor>();
		protected double actorsLifeTicks;
		protected bool isInvulnerable;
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

		public float Radius
		{
			// Half the tile width scaled by the sprite scale, e.g. TileWidth 64 at Scale 0.5 gives
			// 64 / 2 * 0.5 = 16.
			get { return sprite.TileWidth / 2 * sprite.Scale; }
		}

		public double ActorsLifeTicks
		{
			get { return actorsLifeTicks; }
			set { actorsLifeTicks = value; }
		}
		public Actor()
		{
			ActorList.Add(this);
			isHit = false;
			isDead = false;
			actorsLifeTicks = 0;
			isInvulnerable = false;
		}

		public static void UpdateAllActors(GameTime gameTime)
		{
			// Walks backwards so that when the actor at index i removes itself in Update, only
			// entries already visited shift down and none is skipped.
			for (int i = ActorList.Count - 1; i >= 0; i--)
			{
				ActorList[i].Update(gameTime);
			}
		}

		public virtual void Update(GameTime gameTime)
		{
			// Adds the seconds of the current frame, so the value is the actor's age in seconds.
			actorsLifeTicks += Game1.elapsedTimerTicks;
			CheckCollisionWithAny();
			// The dead flag may have been set during the collision pass just above or earlier by
			// another actor; removal happens only here, in the actor's own Update.
			if (IsDead == true)
			{
				ActorList.Remove(this);
				Sprite.SpriteList.Remove(sprite);
			}
		}

		public static bool CheckCollision(Actor actorA, Actor actorB)
		{
			float distance = Vector2.Distance(actorA.sprite.position, actorB.sprite.position);
			// Inflating the distance by 10% means circles must overlap a little before they count
			// as touching. With two radii of 16 (sum 32), a real distance of 30 becomes 33 and
			// misses; it must be under about 29.1.
			distance *= 1.1f;
			if (distance < actorA.Radius + actorB.Radius)
				return true;
			else return false;
		}

		public bool CheckCollisionWithAny()
		{
			//check each actor 
			foreach (Actor actor in ActorList)
			{
				if (actor != this)
				{
					if (CheckCollision(this, actor))

					{
						//check collision with boulders
						Boulder boulder = this as Boulder;
						// Only the checking actor's own type selects a branch, so each pair is
						// handled from the side of whichever type reacts, e.g. boulder against
						// bullet.
						if ( boulder != null)
						{
							if (actor is Player && actor.isDead == false)
							{
								if (actor.isInvulnerable == false)
								{
									Player.PlayerExplosion(actor.sprite.position);
									actor.IsHit = true;
								}
							}
							// The bullet is consumed here and the boulder only flagged as hit;
							// what a hit boulder does is left to its own update.
							if (actor is PlayerBullet)
							{
								boulder.IsHit = true;
								actor.IsDead = true;
							}
						}

						Alien alien=this as Alien;
						if (alien != null)
						{
							if (actor is Player && actor.isInvulnerable == false)
							{
								Player.PlayerExplosion(actor.sprite.position);
								actor.IsHit = true;
							}
							// The !IsDead guard stops a second bullet in the same pass from
							// scoring and exploding the same alien again.
							if (actor is PlayerBullet && !IsDead)
							{
								Data.largeExplosionSprite = new Sprite(Data.largeExplosionTexture, 8, 4, 55, 26, Data.alienExplodeColor02, alien.sprite.position, 0.5f, 45 * 3, Vector2.Zero, false);
								Data.largeExplosionSprite = new Sprite(Data.largeExplosionTexture, 8, 4, 30, 26, Data.alienExplodeColor01, alien.sprite.position, 0.65f, 45, Vector2.Zero, false);

								Sound.soundBank.PlayCue("ow01");
								Sound.soundBank.PlayCue("explosion04med");

								IsDead = true;
								Data.gameScore += Data.scoreAlien * Data.scoreModifier;
								actor.isHit = true;
							}
						}


						//test for player collision
						Player player = this as Player;
						if(player != null)
						{
							// Unlike the boulder and alien branches, here the player flags itself
							// as hit, and the bullet is flagged too.
							if (actor is AlienBullet && actor.isDead == false)
							{
								if (IsInvulnerable == false)
								{
									Player.PlayerExplosion(actor.sprite.position);
									IsHit = true;
									actor.IsHit = true;
								}
							}
						}

					}
					else
					{
						//missed!
					}
				}
				else
				{
					//No collision possible
				}
			}
			return false;
		}

		public static void ResetActorList()
		{
			ActorList.Clear();
		}

	}
}

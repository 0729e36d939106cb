/*
 * Base for projectiles: every bullet is also an Actor and is tracked in bulletList. Update runs
 * the Actor pass first, turns a hit into a small explosion and removal, then calls the subclass
 * MoveBullet and deletes the bullet once it leaves the screen. DeleteBullet takes it out of
 * bulletList, SpriteList and ActorList together.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Aimeroids2010
{
    class Bullet : Actor
    {
        public static List<Bullet> bulletList = new List<Bullet>();


        public Bullet(Vector2 startPosition)
        {
            bulletList.Add(this);
            sprite = new Sprite(Data.bulletTexture, 1, 1, 1, 1, Data.bulletColor, startPosition, 1, 0, Vector2.Zero, true);
        }

        public static void UpdateAllBullets(GameTime gameTime)
        {
            // A backward loop, because Update can remove the current bullet from bulletList.
            for (int i = bulletList.Count - 1; i >= 0; i--)
            {
                bulletList[i].Update(gameTime);
            }
        }

        public virtual void MoveBullet()
        {
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            if (isHit)       //if we've been hit, stop having fun and commit to the cause
            {
                Data.largeExplosionSprite = new Sprite(Data.smallExplosionTexture, 4, 4, 60, 16, Data.colorMedium, sprite.position, .3f, 0, Vector2.Zero, false);
                DeleteBullet();
            }

            // Movement and bounds checks still run after a deletion; List.Remove on an entry that
            // is no longer there just returns false.
            MoveBullet(); //override method depending on bullet type

            // The left and top limits allow for the texture size; the right and bottom ones do
            // not.
            if (sprite.position.X < -sprite.SpriteTexture.Width || sprite.position.X > Data.ScreenWidth) DeleteBullet();
            if (sprite.position.Y < -sprite.SpriteTexture.Height || sprite.position.Y > Data.ScreenHeight) DeleteBullet(); //deletes pixies when they leave the game content's acting canvas       

        }

        public void DeleteBullet()
        {
            bulletList.Remove(this);
            Sprite.SpriteList.Remove(sprite);
            ActorList.Remove(this);
        }

        public static void DeleteAllBullets()
        {

            for (int i = bulletList.Count - 1; i >= 0; i--)
            {
                Bullet bullet = bulletList[i];
                bulletList.Remove(bullet);
                Sprite.SpriteList.Remove(bullet.sprite);
                ActorList.Remove(bullet);
            }
        }

    }
}

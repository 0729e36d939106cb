/*
 * Base for projectiles: each bullet adds itself to bulletList and owns a one-tile sprite.
 * UpdateAllBullets drives them. A hit or leaving the screen removes a bullet from bulletList,
 * Sprite.SpriteList and Actor.ActorList together.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Aimeroids2010
{
    class Bullet : Actor
    {
        public static List<Bullet> bulletList = new List<Bullet>();
        public Bullet(Vector2 startPosition)
        {
            // Adding the bullet to the list of bullets.
            bulletList.Add(this);
            // Creating a new sprite for the bullet.
            sprite = new Sprite(Data.bulletTexture, 1, 1, 1, 1, Data.bulletColor, startPosition, 1f, 0f, Vector2.Zero, true);
        }

        public static void UpdateAllBullets(GameTime gameTime)
        {
            // Walks backward so that a bullet deleting itself during Update does not make the loop
            // skip the next one.
            for (int i = bulletList.Count - 1; i >= 0; i--)
            {
                bulletList[i].Update(gameTime);
            }
        }

        /// <summary>
        /// Does nothing here; subclasses supply the motion.
        /// </summary>
        public virtual void MoveBullet()
        {
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);

            if (isHit)
            {
                Data.largeExplosionSprite = new Sprite(Data.smallExplosionTexture, 4, 4, 60, 16, Data.colorMedium, this.sprite.position, .3f, 0f, Vector2.Zero, false);
                DeleteBullet();
            }

            MoveBullet();

            // The left and top limits allow one full texture width or height off screen, while the
            // right and bottom limits allow none.
            if (sprite.position.X < -sprite.SpriteTexture.Width || sprite.position.X > Data.ScreenWidth) DeleteBullet();
            if (sprite.position.Y < -sprite.SpriteTexture.Height || sprite.position.Y > Data.ScreenHeight) DeleteBullet();

        }

        /// <summary>
        /// This removes the bullet from all the main lists, effectively deleting it.
        /// </summary>
        public void DeleteBullet()
        {
            bulletList.Remove(this);
            Sprite.SpriteList.Remove(this.sprite);
            Actor.ActorList.Remove(this);
        }

        /// <summary>
        /// Removes every bullet from the same three lists DeleteBullet uses, working from the end
        /// of bulletList.
        /// </summary>
        public static void DeleteAllBullets()
        {
            for (int i = bulletList.Count - 1; i >= 0; i--)
            {
                Bullet b = bulletList[i];
                bulletList.Remove(b);
                Sprite.SpriteList.Remove(b.sprite);
                Actor.ActorList.Remove(b);
            }
        }

    }
}

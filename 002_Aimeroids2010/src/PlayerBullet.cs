using Microsoft.Xna.Framework;

using System;

namespace Aimeroids2010
{
    class PlayerBullet : Bullet
    {
        private static float bulletOffset = 28;
        private Vector2 bulletStartOffset = new Vector2(0,0);
        public PlayerBullet(Vector2 startPosition, Vector2 speed, float rotation)
            : base(startPosition)
        {
            // The offset follows the given rotation. With bulletOffset 28 and rotation 0, the
            // offset is (28, 0).
            bulletStartOffset.X += 
                (float)Math.Cos(rotation) * bulletOffset;
            bulletStartOffset.Y += 
                (float)Math.Sin(rotation) * bulletOffset;
            sprite.position += bulletStartOffset;
            sprite.speed = speed;
      
            // Speed is added to the given speed along the same offset, so it scales with 28 times
            // Data.bulletSpeed; with rotation 0 that adds (28 * bulletSpeed, 0).
            sprite.speed.X += bulletStartOffset.X * Data.bulletSpeed;
            sprite.speed.Y += bulletStartOffset.Y * Data.bulletSpeed;

        }

        /// <summary>
        /// Moves by the full speed once per call, so distance depends on call rate.
        /// </summary>
        public override void MoveBullet()
        {
            sprite.position.X += sprite.speed.X;
            sprite.position.Y += sprite.speed.Y;
        }

    }
}

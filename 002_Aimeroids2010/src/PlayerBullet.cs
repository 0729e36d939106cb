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
            // The offset follows the player sprite's rotation, not the rotation parameter. With
            // bulletOffset 28 and rotation 0, the offset is (28, 0).
            bulletStartOffset.X += 
                (float)Math.Cos(Data.player.Sprite.Rotation) * bulletOffset;
            bulletStartOffset.Y += 
                (float)Math.Sin(Data.player.Sprite.Rotation) * bulletOffset;
            sprite.position += bulletStartOffset;
      
            // Speed is added along the same offset, so it scales with 28 times Data.bulletSpeed;
            // with rotation 0 that adds (28 * bulletSpeed, 0).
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

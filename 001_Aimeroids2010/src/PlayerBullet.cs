/*
 * A player shot that starts 28 pixels ahead of the ship along its facing and moves by a fixed
 * velocity each update.
 */
using System;
using Microsoft.Xna.Framework;

namespace Aimeroids2010
{
    class PlayerBullet : Bullet
    {
        private static float bulletOffset = 28;
        private Vector2 bulletStartOffset;
        public PlayerBullet(Vector2 startPosition, Vector2 speed, float rotation)
            :base(startPosition)
        {
            // Modifying the starting position
            bulletStartOffset.X += (float)Math.Cos(rotation) * bulletOffset;
            bulletStartOffset.Y += (float)Math.Sin(rotation) * bulletOffset;

            sprite.position += bulletStartOffset;
            sprite.speed = speed;
            // Velocity is the ship's speed plus the offset times Data.bulletSpeed: at rotation 0
            // and bulletSpeed 0.5, this adds 14 to X.
            sprite.speed.X += bulletStartOffset.X * Data.bulletSpeed;
            sprite.speed.Y += bulletStartOffset.Y * Data.bulletSpeed;
        }

        public override void MoveBullet()
        {
            sprite.position.X += this.sprite.speed.X;
            sprite.position.Y += this.sprite.speed.Y;
        }
    }
}

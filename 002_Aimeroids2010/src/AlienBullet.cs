/*
 * Enemy projectile that moves in a straight line: MoveBullet, called from Bullet.Update, adds the
 * direction scaled by the speed read from Data.alienBulletSpeed at construction. The direction is
 * used as given, so a longer vector moves the bullet faster.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Aimeroids2010
{
    class AlienBullet : Bullet
    {
        private Vector2 bulletDirection;
        private float bulletSpeed;

        public AlienBullet(Vector2 startPosition, Vector2 direction)
            : base(startPosition)
        {

            sprite.position = startPosition;
            BulletDirection = direction;
            bulletSpeed = Data.alienBulletSpeed;
        }

        public Vector2 BulletDirection
        {
            get { return bulletDirection; }
            set { bulletDirection = value; }
        }

        public override void MoveBullet()
        {
            sprite.position += BulletDirection*bulletSpeed;
        }
    }
}

/*
 * Moves an enemy shot in a straight line. The constructor stores the start position, a direction
 * and the speed from Data, and each MoveBullet call adds direction times speed. Alien passes a
 * normalized vector toward the player.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Aimeroids2010
{
    class AlienBullet : Bullet
    {
        private Vector2 bulletDirection;
        private float bulletSpeed;

        public Vector2 BulletDirection
        {
            get
            {
                return bulletDirection;
            }
            set 
            {
                bulletDirection = value;   
            }
        
        }



        public AlienBullet(Vector2 startPosition, Vector2 direction) : base( startPosition )
        {
            sprite.position = startPosition;
            BulletDirection = direction;
            bulletSpeed = Data.alienBulletSpeed;


        }
         
        public override void MoveBullet()
        {
           // A unit direction such as (0.6, 0.8) at speed 5 moves the sprite by (3, 4) per call.
           sprite.position += BulletDirection * bulletSpeed;
        
        }
    }
}

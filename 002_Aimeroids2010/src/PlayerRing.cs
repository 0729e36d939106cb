/*
 * An expanding, fading ring sprite. The base constructor puts each ring in the shared Sprite list,
 * and it also joins its own static list. Each update from Sprite.UpdateAllSprites lowers its tint
 * and grows its scale until alpha reaches zero. The ring then leaves both lists, so it is no
 * longer updated or drawn.
 */
namespace Aimeroids2010
{
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    internal class PlayerRing : Sprite
    {
        /// <summary>
        /// Holds every live ring; an entry leaves only when its own Update sees alpha at zero.
        /// </summary>
        public static List<PlayerRing> playerRingList = new List<PlayerRing>();

        public PlayerRing(Texture2D texture, int tilesX, int tilesY,
            double frameRate, int frameCount, Color tint, Vector2 position,
            float scale, float rotation, Vector2 speed, bool cycle, bool isActive)
            : base(texture, tilesX, tilesY, frameRate, frameCount, tint, position,
                   scale, rotation, speed, cycle)
        {
            playerRingList.Add(this);

            spriteTexture = texture; // bitmap being animated

            // calculate size of the frame
            tileWidth = spriteTexture.Width / tilesX; // calculate each width tile (x axis)
            tileHeight = spriteTexture.Height / tilesY; // calculate each height tile(y axis)

            this.tilesX = tilesX; //
            this.tilesY = tilesY;

            this.frameCount = frameCount; // how many total frames

            // calculate frame rate
            frameInterval = 1 / frameRate;

            // calculate center point of frame
            origin = new Vector2(tileWidth / 2f, tileHeight / 2f);

            this.tint = tint;
            this.position = position;
            this.scale = scale;
            this.rotation = rotation;
            this.speed = speed;
            IsVisible = true;
            this.cycle = cycle;
        }

        /// <summary>
        /// Replaces the base frame stepping, so the ring never advances animation frames. Tint
        /// channels are bytes, so each subtraction wraps below zero instead of stopping there.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            tint.A -= 5;
            tint.R -= 2;
            tint.G -= 4;
            scale += 0.02f;

            // A byte is never below zero, so removal needs alpha to land exactly on zero. From 255
            // that takes 51 updates, by which time scale has grown by 1.02.
            if (tint.A <= 0)
            {
                playerRingList.Remove(this);
                SpriteList.Remove(this);
            }
        }
    }
}

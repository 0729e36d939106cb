/*
 * A fading halo that copies the player sprite's position and rotation on every update. Each update
 * also grows it by 0.06 in scale and lowers its alpha by 15. Once alpha reaches zero, it removes
 * itself from its own static list and from SpriteList.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace Aimeroids2010
{
    class PlayerHalo : Sprite
    {
        public static List<PlayerHalo> playerHaloList = new List<PlayerHalo>();


        public PlayerHalo(Texture2D texture, int tilesX, int tilesY, double frameRate, int frameCount, Color tint, Vector2 position,
            float scale, float rotation, Vector2 speed, bool cycle, bool isActive)
            : base(texture, tilesX, tilesY, frameRate, frameCount, tint, position, scale, rotation, speed, cycle)
        {
            playerHaloList.Add(this);
            spriteTexture = texture;
            tileWidth = spriteTexture.Width / tilesX;
            tileHeight = spriteTexture.Height / tilesY;
            this.tilesX = tilesX;
            this.tilesY = tilesY;
            this.frameCount = frameCount;
            frameInterval = 1.0 / frameRate;
            origin = new Vector2(tileWidth / 2.0f, tileHeight / 2.0f);
            this.tint = tint;
            this.position = position;
            this.scale = scale;
            this.rotation = rotation;
            this.speed = speed;
            IsVisible = true;
            this.cycle = cycle;
        }

        public override void Update(GameTime gameTime)
        {
            position = Data.player.Sprite.position;
            rotation = Data.player.Sprite.rotation;
            scale += 0.06f;
            // tint.A is a byte, so 255 reaches exactly 0 after 17 updates. Because the byte never
            // goes below zero, the test below is met only at exactly 0, which requires a starting
            // alpha that is a multiple of 15.
            tint.A-=15;
            if (tint.A <=0)
            {
                playerHaloList.Remove(this);
                SpriteList.Remove(this);

            }
        }
    }
}

/*
 * Pulsing background stars, each keeping its own alpha and direction. UpdateAllStars and
 * DrawAllStars walk the static star list to pulse and draw every star. Stars also join the shared
 * Sprite list through the base constructor, so the Sprite-wide update and draw loops reach them as
 * well.
 */
namespace Aimeroids2010
{
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    internal class Stars : Sprite
    {
        /// <summary>
        /// Every constructed star; nothing in this class removes entries.
        /// </summary>
        public static List<Stars> starsList = new List<Stars>();

        /// <summary>
        /// Alpha step per pulse update; a rate of zero leaves alpha where it starts.
        /// </summary>
        private byte pulseRate;
        /// <summary>
        /// True while alpha rises; it flips when alpha is clamped to 255 and again at 0.
        /// </summary>
        private bool gettingBrighter;

        public Stars(Texture2D texture, int tilesX, int tilesY,
            double frameRate, int frameCount, Color tint, Vector2 position,
            float scale, float rotation, Vector2 speed, bool cycle, byte pulseRate)
            : base(texture, tilesX, tilesY, frameRate, frameCount, tint, position, scale,
                   rotation, speed, cycle)

        {
            starsList.Add(this);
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
            this.pulseRate = pulseRate;
            gettingBrighter = true;
        }

        public static void UpdateAllStars(GameTime gameTime)
        {
            for (int i = 0; i < starsList.Count; i++)
            {
                starsList[i].UpdateStarField();
            }
        }

        /// <summary>
        /// Moves alpha one pulseRate step per call, clamping at either end and reversing there. The
        /// comparisons are done in int, so they cannot wrap. With pulseRate 40 and alpha 240, the
        /// sum 280 clamps to 255 and the star starts dimming. Falling from 255 it goes 215, 175 and
        /// so on down to 15, then 15 ≤ 40 sets 0 and it brightens again.
        /// </summary>
        public void UpdateStarField()
        {
            if (gettingBrighter)
            {
                if (tint.A + pulseRate >= 255)
                {
                    tint.A = 255;
                    gettingBrighter = false;
                }
                else
                {
                    tint.A += pulseRate;
                }
            }
            else
            {
                if (tint.A <= pulseRate)
                {
                    tint.A = 0;
                    gettingBrighter = true;
                }
                else
                {
                    tint.A -= pulseRate;
                }
            }
        }

        public static void DrawAllStars(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < starsList.Count; i++)
            {
                starsList[i].Draw(spriteBatch);
            }
        }

        /// <summary>
        /// Draws the whole texture at the screen's top-left corner with only the pulsing tint,
        /// ignoring position, scale, rotation and frame bounds.
        /// </summary>
        public override void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(spriteTexture, Vector2.Zero, tint);
        }
    }
}

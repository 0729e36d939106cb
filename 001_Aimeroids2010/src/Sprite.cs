/*
 * Animated sprite-sheet images with position, rotation and speed. Every constructed sprite joins
 * the static SpriteList. UpdateAllSprites advances each sprite's frame by elapsed time, and
 * DrawAllSprites draws the visible ones using the current frame's rectangle. A sprite built with
 * cycle false removes itself from SpriteList after its last frame, which is how one-shot effects
 * such as explosions end.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Aimeroids2010
{
    class Sprite
    {
        public Vector2 position;
        public float rotation;
        /// <summary>
        /// Pixels per update; nothing in this class applies it, so the owning actor moves position
        /// itself.
        /// </summary>
        public Vector2 speed;

        public static List<Sprite> SpriteList = new List<Sprite>();
        
        Texture2D spriteTexture;
        int tilesX;
        int tilesY;
        int tileWidth;
        int tileHeight;
        int frameCount;
        double frameInterval;
        int currentFrame;
        /// <summary>
        /// Seconds until the next frame; it starts at 0, so the first Update advances a frame at
        /// once.
        /// </summary>
        double frameTimeRemaining;
        bool isVisible;
        bool cycle;
        
        Vector2 origin;
        Color tint;
        float scale;

        #region Auto-implemented Properties

        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }

        public bool Cycle
        {
            get { return cycle; }
            set { cycle = value; }
        }

        public Texture2D SpriteTexture
        {
            get { return spriteTexture; }
            set { spriteTexture = value; }
        }

        public Vector2 Origin
        {
            get { return origin; }
            set { origin = value; }
        }

        public Color Tint
        {
            get { return tint; }
            set { tint = value; }
        }

        /// <summary>
        /// Frames are numbered row by row across the sheet: with 16 tiles per row, frame 20 is
        /// column 4 of row 1, at x = 4 * TileWidth and y = TileHeight.
        /// </summary>
        public Rectangle FrameBounds
        {
            get
            {
                int x = (this.currentFrame % this.TilesX) * this.TileWidth;
                int y = (this.currentFrame / this.TilesX) * this.TileHeight;
                return new Rectangle(x, y, this.TileWidth, this.TileHeight);
            }
        }

        public int TilesX
        {
            get { return tilesX; }
        }

        public int TilesY
        {
            get { return tilesY; }
        }

        public int TileWidth
        {
            get { return tileWidth; }
        }

        public int TileHeight
        {
            get { return tileHeight; }
        }

        public int FrameCount
        {
            get { return frameCount; }
        }

        public double FrameInterval
        {
            get { return frameInterval; }
        }

        public float Scale
        {
            get { return scale; }
            set { scale = value; }
        }

        public float Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }

        public int CurrentFrame
        {
            get { return currentFrame; }
            set { currentFrame = value; }
        }
        #endregion
        
        /// <summary>
        /// Constructor that provides all data required for fully setting variables.
        /// </summary>
        public Sprite(Texture2D texture, int tilesX, int tilesY, double frameRate, int frameCount, Color tint, Vector2 position, float scale, float rotation, Vector2 speed, bool cycle)
        {
            SpriteList.Add(this);
            spriteTexture = texture;
            // Integer division: tile size is the texture size over the tile count, so any
            // remainder pixels are dropped.
            this.tileWidth = spriteTexture.Width / tilesX;
            this.tileHeight = spriteTexture.Height / tilesY;
            this.tilesX = tilesX;
            this.tilesY = tilesY;
            this.frameCount = frameCount;
            // Seconds per frame: a frame rate of 30 gives about 0.033.
            this.frameInterval = 1 / frameRate;
            // The origin is the tile centre, so position marks the sprite's centre, and rotation
            // and scaling pivot there.
            origin = new Vector2(this.tileWidth / 2f, this.tileHeight / 2f);
            this.tint = tint;
            this.position = position;
            this.scale = scale;
            this.rotation = rotation;
            this.speed = speed;
            IsVisible = true;
            this.cycle = cycle;
        }

        /// <summary>
        /// Constructor that allows some values to be left out, and assigns these values default values instead.
        /// </summary>
        public Sprite(Texture2D texture, int tilesX, int tilesY, double frameRate, int frameCount, Vector2 position, float rotation, Vector2 speed, bool cycle)
        {
            SpriteList.Add(this);
            spriteTexture = texture;
            this.tileWidth = spriteTexture.Width / tilesX;
            this.tileHeight = spriteTexture.Height / tilesY;
            this.tilesX = tilesX;
            this.tilesY = tilesY;
            this.frameCount = frameCount;
            this.frameInterval = 1 / frameRate;
            origin = new Vector2(this.tileWidth / 2f, this.tileHeight / 2f);
            // Same setup as the full constructor, but with white tint and scale 1.
            this.tint = Color.White;
            this.scale = 1f;
            this.position = position;
            this.rotation = rotation;
            this.speed = speed;
            IsVisible = true;
            this.cycle = cycle;
        }

        public static void UpdateAllSprites(GameTime gameTime)
        {
            // Backward, so a sprite removing itself in Update does not shift an entry not yet
            // visited.
            for (int i = SpriteList.Count - 1; i >= 0; i--)
            {
                    SpriteList[i].Update(gameTime);
            }
        }

        public void Update(GameTime gameTime)
        {
            // At most one frame advances per call, however much time has passed.
            frameTimeRemaining -= gameTime.ElapsedGameTime.TotalSeconds;
            if (frameTimeRemaining <= 0)
            {
                this.currentFrame++;
                // frameCount may be less than the number of tiles on the sheet, as with 26 frames
                // on an 8 by 4 sheet, so the last tiles are never shown.
                if (this.currentFrame >= this.frameCount)
                {
                    if (this.cycle)
                        this.currentFrame = 0;
                    else
                    {
                        // A finished non-cycling sprite leaves the list, so it is no longer
                        // updated or drawn.
                        SpriteList.Remove(this);
                    }
                }
                this.frameTimeRemaining = this.frameInterval;
            }
        }

        public static void DrawAllSprites(SpriteBatch spritebatch)
        {
            // Drawn from the end of the list, so sprites created earlier are submitted after later
            // ones.
            for (int i = SpriteList.Count - 1; i >= 0; i--)
            {
                    SpriteList[i].Draw(spritebatch);
            }
        }

        public virtual void Draw(SpriteBatch spriteBatch)
        {
            if (isVisible)
            {
                // Draws only the current frame's rectangle, tinted, rotated and scaled about the
                // tile centre, at layer depth 0.
                spriteBatch.Draw(this.SpriteTexture, this.position, this.FrameBounds, tint, rotation, Origin, scale, SpriteEffects.None, 0);
            }
        }

        /// <summary>
        /// Empties the registry; sprites still held by actors are no longer updated or drawn.
        /// </summary>
        public static void ResetSpriteList()
        {
            SpriteList.Clear();
        }


    }
}

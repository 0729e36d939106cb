namespace Aimeroids2010
{
    using System.Collections.Generic;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;

    // The Sprite class is a basic sprite class. It will handle instances of a single sprite,
    // including single framed and multiframed bitmaps. It will autocreate a spritebatch
    // object and will provide functions to update and draw the Sprite.
    internal class Sprite
    {
        #region fields
        /// <summary>
        /// Every constructed sprite adds itself here, and the static update, draw, pause and
        /// visibility loops act on this list. A sprite leaves it only when a non-cycling animation
        /// ends, or when the whole list is cleared.
        /// </summary>
        public static List<Sprite> SpriteList = new List<Sprite>();

        protected Texture2D spriteTexture; // the sprite bitmap
        protected int tilesX; // the x dimension of the sprite grid on the bitmap
        protected int tilesY; // the y dimension of the sprite grid on the bitmap
        protected int tileWidth; // width of each sprite grid in pixels
        protected int tileHeight; // height of each sprite grid in pixels

        protected int frameCount; // number of frames in this sprite
        protected double frameInterval; // time between each frame, in seconds
        protected int currentFrame; // current frame being displayed
        protected double frameTimeRemaining; // seconds remaining until next update

        protected bool isVisible;

        protected bool cycle; // whether or not to cycle through the sprite frames once

        protected Vector2 origin; // point of origin for the sprite (middle of bitmap)
        protected Color tint; // sprite tint color

        public Vector2 position; // position of sprite on game screen
        protected float scale; // the scaling factor for the sprite (1.0 = 100% size)
        public float rotation; // the angle the sprite will be rotated when drawn
        public Vector2 speed; // the speed the sprite moves across the screen in x & y

        protected bool spriteIsActive; // these are for pausing, frame switching, etc.
        #endregion

        #region Properties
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

        // the next three functions handle a sub-rectangle of the bitmap to define a single
        // frame of an animation. FrameBounds property calculates the necessary rectangle 
        // from the bitmap for the DrawBaseSprite function to use.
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

        public Rectangle FrameBounds // Get current frame rectangle for drawing from bitmap
        {
            get
            {
                // Frames are numbered row by row across the sheet. With TilesX = 4 and 64x64
                // tiles, frame 6 sits at column 2, row 1, which gives x = 128 and y = 64.
                int x = (currentFrame % TilesX) * TileWidth;
                int y = (currentFrame / TilesX) * TileHeight;
                return new Rectangle(x, y, TileWidth, TileHeight);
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

        #region Constructors
        // constructor using parameters to specify bitmap to be animated and
        // details of the animation sequence
        public Sprite(Texture2D texture, int tilesX, int tilesY,
            double frameRate, int frameCount, Color tint,
            Vector2 position, float scale, float rotation, Vector2 speed, bool cycle)
        {
            // add this sprite to the master sprite list.
            SpriteList.Add(this);

            spriteTexture = texture; // bitmap being animated

            // calculate size of the frame
            tileWidth = spriteTexture.Width / tilesX; // calculate each width tile (x axis)
            // Integer division drops any leftover pixels, so a sheet whose size is not a multiple
            // of the grid loses its last partial column or row. A tilesX or tilesY of zero throws
            // DivideByZeroException.
            tileHeight = spriteTexture.Height / tilesY; // calculate each height tile(y axis)

            this.tilesX = tilesX; //
            this.tilesY = tilesY; // here is where we set all of our prive tile variables from the
            // sprite sheeet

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
            spriteIsActive = true;
        }

        // constructor for single-frame sprites like the player ship, asteroids
        // and lasers.
        public Sprite(Texture2D texture, int tilesX, int tilesY,
            double frameRate, int frameCount, 
                     Vector2 position, float rotation, Vector2 speed, bool cycle)
        {
            // add this sprite to the master sprite list.
            SpriteList.Add(this);

            spriteTexture = texture; // bitmap being animated

            // calculate size of the frame
            tileWidth = spriteTexture.Width / tilesX; // calculate each width tile (x axis)
            tileHeight = spriteTexture.Height / tilesY; // calculate each height tile(y axis)

            this.tilesX = tilesX; //
            this.tilesY = tilesY; // here is where we set all of our prive tile variables from the
            // sprite sheeet

            this.frameCount = frameCount; // how many total frames

            // calculate frame rate
            frameInterval = 1 / frameRate;

            // calculate center point of frame
            origin = new Vector2(tileWidth / 2f, tileHeight / 2f);

            // This overload sets no tint or scale, so both keep their defaults: transparent black
            // (0,0,0,0) and 0. Callers must assign Tint and Scale before the sprite will show when
            // drawn.
            this.position = position;
            this.rotation = rotation;
            this.speed = speed;
            IsVisible = true;
            this.cycle = cycle;
            spriteIsActive = true;

        }
        #endregion

        public static void UpdateAllSprites(GameTime gameTime)
        {
            // The loop walks backwards so that an Update which removes the sprite at the current
            // index does not make the loop skip the next sprite.
            for (int index = SpriteList.Count - 1;
                        index >= 0;
                        index--)
            {
                if (SpriteList[index].spriteIsActive)
                {
                    SpriteList[index].Update(gameTime);
                }
            }
        }

        public static void PauseAllSprites()
        {
            for (int index = SpriteList.Count - 1;
                        index >= 0;
                        index--)
            {
                // Pausing only stops frame updates through UpdateAllSprites. Paused sprites are
                // still drawn.
                SpriteList[index].spriteIsActive = false;
            }
        }

        public static void UnpauseAllSprites()
        {
            for (int index = SpriteList.Count - 1;
                        index >= 0;
                        index--)
            {
                SpriteList[index].spriteIsActive = true;
            }
        }

        // this function updates a single sprite.  Uses Update and FrameTimeRemaining to 
        // determine when and how frames change, and removes sprites from list when cycle = false
        public virtual void Update(GameTime gameTime)
        {
            // frameTimeRemaining starts at zero, so the first Update moves the sprite forward one
            // frame straight away.
            frameTimeRemaining -= gameTime.ElapsedGameTime.TotalSeconds;

            if (frameTimeRemaining <= 0)
            {
                // At most one frame is advanced per call, however much time has passed. A
                // frameInterval shorter than the game's tick therefore plays at the tick rate.
                currentFrame++;
                if (currentFrame >= frameCount)
                {
                    if (cycle)
                    {
                        currentFrame = 0;
                    }
                    else
                    {
                        // A finished non-cycling sprite leaves the master list but keeps
                        // currentFrame equal to frameCount. If it is drawn again by another path,
                        // FrameBounds points one tile past the last frame.
                        SpriteList.Remove(this);
                    }
                }

                // Leftover overshoot is thrown away rather than carried into the next interval, so
                // the timing drifts a little slower than frameRate.
                frameTimeRemaining = frameInterval;
            }
        }

        // this function draws a single sprite in the master sprite list by calling
        // it's own draw function that passes it the spritebatch object of the
        // game class
        public static void DrawAllSprites(SpriteBatch spritebatch)
        {
            // Drawing from the end means sprites created earlier are drawn last, on top of later
            // ones, when the batch draws in order.
            for (int index = SpriteList.Count - 1;  //start at end and end at 0
                        index >= 0;
                        index--)
            {
                SpriteList[index].Draw(spritebatch);
            }
        }

        // this function draws the Sprite based on given parameter passd from all sprites
        // main draw function and uses the function passd draw the "one" animated sprite
        // we are moving the sprite at
        public virtual void Draw(SpriteBatch spriteBatch)
        {
            if (isVisible)
            {
                // The sprite rotates and scales around Origin, which by default is the centre of
                // one tile, so position marks the sprite's centre on screen.
                spriteBatch.Draw(SpriteTexture, position, FrameBounds, tint,
                                      rotation, Origin, scale, SpriteEffects.None, 0.0f);
            }
        }
        // makes sprites visible and not visible ie. on and off, off screen?
        public static void MakeAllSpritesInvisible()
        {
            for (int index = SpriteList.Count - 1;
                        index >= 0;
                        index--)
            {
                SpriteList[index].isVisible = false;
            }
        }

        public static void MakeAllSpritesVisible()
        {
            for (int index = SpriteList.Count - 1;
                        index >= 0;
                        index--)
            {
                SpriteList[index].isVisible = true;
            }
        }

        // this functions simply clears or empty the spriteList, dumping all the unused stuff.
        public static void ResetSpriteList()
        {
            // Clearing leaves Stars.starsList and PlayerRing.playerRingList untouched, so those
            // subclasses can still be reached through their own lists.
            SpriteList.Clear();
        }
    }
}

/*
 * Menu buttons that register in one static list when constructed. Each update eases every button's
 * scale and alpha toward highlighted values (1.0 and 255) when isActive is set, or dimmed values
 * (0.7 and 180) when it is not. Static helpers set the isVisible flag by menu type, and
 * DrawMenuSprite draws only sprites whose flag is set, so callers must show or hide the right
 * group before drawing. When all sprites are shown outside trial mode, the buy-game button is kept
 * hidden and inactive.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;


namespace Aimeroids2010
{
    class MenuSprite : Sprite
    {
        /// <summary>
        /// Every constructed MenuSprite stays here; no code in this class removes entries.
        /// </summary>
        public static List<MenuSprite> menuSpriteList = new List<MenuSprite>();
        public bool isActive;
        MenuSpriteType menuSpriteType;

        public MenuSprite(Texture2D texture, int tilesX, int tilesY, double frameRate, int frameCount, Color tint, Vector2 position,
            float scale, float rotation, Vector2 speed, bool cycle, bool isActive, MenuSpriteType type)
            : base(texture, tilesX, tilesY, frameRate, frameCount, tint, position, scale, rotation, speed, cycle)
        {
            menuSpriteList.Add(this);
            spriteTexture = texture;
            // Integer division: a 256-pixel-wide texture with 3 tiles gives 85-pixel tiles.
            tileWidth = spriteTexture.Width / tilesX;
            tileHeight = spriteTexture.Height / tilesY;
            this.tilesX = tilesX;
            this.tilesY = tilesY;
            this.frameCount = frameCount;
            frameInterval = 1.0 / frameRate;
            origin = new Vector2(tileWidth / 2.0f, tileHeight / 2.0f);
            this. tint = tint;
            this.position = position;
            this.scale = scale;
            this.rotation = rotation;
            this.speed = speed;
            this.IsVisible = true;
            this.cycle = cycle;
            this.isActive = isActive;
            menuSpriteType = type;
        }

        public static void UpdateAllMenuSprites(GameTime gameTime)
        {
            for (int i = menuSpriteList.Count - 1; i >= 0; i--)
            {
                menuSpriteList[i].Update(gameTime);
            }
        }

        public override void Update(GameTime gameTime)
        {
            // Scale moves 0.05 per update, so 0.7 reaches 1.0 in about six updates. It can end a
            // little past a bound, because the test is made before the step is added.
            if (isActive)
            {
                if (scale < 1f)
                {
                    scale += 0.05f;
                }
            }
            else if (isActive == false && scale > 0.7f)
            {
                scale -= 0.05f;
            }
            if (isActive)
            {
                // tint.A is a byte. Steps of 5 land exactly on 255 and 180 when the starting alpha
                // is a multiple of 5; for example, 255 dims to 180 in 15 updates.
                if (tint.A < 255)
                {
                    tint.A += 5;
                }
            } 
            else if (isActive == false && tint.A > 180)
            {
                tint.A -= 5;
            }
        }


        public static void DrawAllMainMenuSprites(SpriteBatch spritebatch)
        {
            for (int i = menuSpriteList.Count - 1; i >= 0; i--)
            {
                if (menuSpriteList[i].menuSpriteType == MenuSpriteType.MainMenu)
                menuSpriteList[i].DrawMenuSprite(spritebatch);
            }
        }

        public static void MakeAllMainMenuSpritesInvisible()
        {
            for (int i = menuSpriteList.Count - 1; i >= 0; i--)
            {
                if (menuSpriteList[i].menuSpriteType == MenuSpriteType.MainMenu)
                    menuSpriteList[i].isVisible = false;
            }
        }

        public static void DrawAllPauseMenuSprites(SpriteBatch spritebatch)
        {
            for (int i = menuSpriteList.Count - 1; i >= 0; i--)
            {
                // Only the visibility assignment is guarded by the type test. DrawMenuSprite is
                // called for every sprite, so main-menu sprites must already be hidden to stay off
                // the pause screen.
                if (menuSpriteList[i].menuSpriteType == MenuSpriteType.PauseMenu)
                menuSpriteList[i].isVisible = true;
                menuSpriteList[i].DrawMenuSprite(spritebatch);
            }
        }

        public static void MakeAllPauseMenuSpritesInvisible()
        {
            for (int i = menuSpriteList.Count - 1; i >= 0; i--)
            {
                if (menuSpriteList[i].menuSpriteType == MenuSpriteType.PauseMenu)
                    menuSpriteList[i].isVisible = false;
            }
        }

        public void DrawMenuSprite(SpriteBatch spriteBatch)
        {
            if (isVisible)
            {
                // FrameBounds selects the current tile, and Origin is the tile centre, so scaling
                // and rotation happen about the sprite's middle.
                spriteBatch.Draw(SpriteTexture, position, FrameBounds, tint,
                        rotation, Origin, scale, SpriteEffects.None, 0);
            }
        }

        public static void MakeAllMenuSpritesInvisible()
        {
            for (int i = menuSpriteList.Count - 1; i >= 0; i--)
            {
                menuSpriteList[i].isVisible = false;
            }
        }

        public static void MakeAllMenuSpritesVisible()
        {
            for (int i = menuSpriteList.Count - 1; i >= 0; i--)
            {
                menuSpriteList[i].isVisible = true;
                // Outside trial mode the purchase button is identified by texture reference and is
                // kept hidden and inactive, so it cannot be selected.
                if (!Microsoft.Xna.Framework.GamerServices.Guide.IsTrialMode)
                {
                    if (menuSpriteList[i].spriteTexture == Data.MenuBuyGame)
                    {
                        menuSpriteList[i].isVisible = false;
                        menuSpriteList[i].isActive = false;
                    }
                }
            }
        }
    }
}

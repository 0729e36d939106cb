/*
 * Runs a timed pickup. It stays hidden until Data.levelTicks reaches its spawn delay, then grows
 * four layered sprites to full scale, pulses the bloom ring's alpha and spins the lit area. When
 * the player comes within Data.powerUpProximity, it applies its effect to Data.player or to
 * Boulder.boulderList. Each instance adds itself to the static PowerUpList, and UpdateAllPowerUps
 * drives them every frame. Once isHit is set, whether by pickup, by a full turn of the lit area or
 * by LoseAllPowerUps, the sprites shrink. Below a scale of 0.02 the instance removes its sprites
 * from Sprite.SpriteList and itself from Actor.ActorList and PowerUpList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;

namespace Aimeroids2010
{
    class PowerUp : Actor
    {
        //lightswirling around center
        //glowbehind the rings
        //large glow blooms from between the rings
        //main ring Color
        //bloom ring color
        //center glow ellipse color
        double spawnDelay;
        /// <summary>
        /// Serves two uses: it scales the player's gun or shield timer on pickup, and it is the
        /// per-frame rotation step, in degrees, that decides how long an uncollected pickup lasts.
        /// </summary>
        double lifeTime;
        /// <summary>
        /// These three layers, plus the inherited sprite, share one position and are always grown
        /// and shrunk by the same step together.
        /// </summary>
        Sprite glowRingBloom, glowRingLitArea, powerupCenter;
        /// <summary>
        /// glowRingBloomColor holds the bloom's base colour; GetRingColor overwrites its alpha
        /// every visible frame before copying it to the bloom tint.
        /// </summary>
        Color glowRingColor, glowRingBloomColor, glowRingCenterColor;
        /// <summary>
        /// Registry of live pickups; an instance joins in its constructor and leaves only after its
        /// shrink finishes in Update.
        /// </summary>
        public static List<PowerUp> PowerUpList = new List<PowerUp>();
        PowerUpType powerUpType;
        /// <summary>
        /// Pulse state recomputed by GetRingColor; opacityAlphaByte also seeds the bloom alpha in
        /// GetRingProperties, where it is still zero.
        /// </summary>
        double opacityRadians;
        float opacityAlpha;
        byte opacityAlphaByte;

        /// <summary>
        /// time is the spawn delay in level ticks. GetGlowRingColor runs before the sprites are
        /// built so the lit area gets its type colour. The bloom sprite is built while
        /// glowRingBloomColor is still at its default; its real tint arrives only when GetRingColor
        /// runs in Update. GetRingProperties must run last because it writes powerupCenter's
        /// texture and tint, which need that sprite to exist.
        /// </summary>
        public PowerUp(double time, float lifeTime, Vector2 position, PowerUpType type)
        {
            PowerUpList.Add(this);
            powerUpType = type;
            //get values from variables
            spawnDelay = time;
            this.lifeTime = lifeTime;

            //all the same for all the powerups, and added to all by default
            glowRingColor = GetGlowRingColor(powerUpType);

            glowRingLitArea = new Sprite(Data.powerupTextureLitArea, 1, 1, 1, 1, glowRingColor,
            position, Data.powerUpStartScale, 0, Vector2.Zero, true);

            glowRingBloom = new Sprite(Data.powerupTextureRingBloom, 1, 1, 1, 1, glowRingBloomColor,
            position, Data.powerUpStartScale, 0, Vector2.Zero, true);

            sprite = new Sprite(Data.powerupTextureMain, 1, 1, 1, 1, Color.White,
            position, Data.powerUpStartScale, 0, Vector2.Zero, true);
            
            // Every pickup starts with the concussion texture; GetRingProperties swaps it for the
            // gun, extra life or shield texture.
            powerupCenter = new Sprite(Data.powerupConcussionTexture, 8, 4, 30, 32, Color.White,
            position, Data.powerUpStartScale, 0, Vector2.Zero, true);

            // All layers stay hidden until Update sees the spawn delay reached.
            glowRingLitArea.IsVisible = false;
            sprite.IsVisible = false;
            glowRingBloom.IsVisible = false;
            powerupCenter.IsVisible = false;

            opacityRadians = 0;
            opacityAlpha = 0;
            opacityAlphaByte = 0;

            GetRingProperties(powerUpType);
        }

        //*****************
        //**  Properties  **
        //*****************
        public double SpawnDelay
        {
            get { return spawnDelay; }
            set { spawnDelay = value; }
        }

        //************
        //**  Misc  **
        //************
        public bool CheckProximityOfPlayer(Vector2 playersPosition)
        {
            if (!isHit)
            {
                //check distance
                float distance = Vector2.Distance(sprite.position, playersPosition);

                if (distance <= Data.powerUpProximity)
                {
                    //if close enough, activate this ship and kill this powerup
                    ActivatePowerup(powerUpType);
                    isHit = true;
                }
            }
            return false;
        }

        /// <summary>
        /// Concussion cases only flag boulders through IsHit, so boulder code reacts on its own
        /// update. Small hits Small boulders only, Medium also hits Medium ones, and Large hits
        /// every boulder, Blue kinds included.
        /// </summary>
        private void ActivatePowerup(PowerUpType type)
        {
            switch (type)
            {
                case PowerUpType.ConcussionBlastSmall:
                    foreach (Boulder b in Boulder.boulderList)
                    {
                        if (b.BoulderType == BoulderType.Small)
                        {
                            b.IsHit = true;
                        }
                    }
                    break;
                case PowerUpType.ConcussionBlastMedium:
                    foreach (Boulder b in Boulder.boulderList)
                    {
                        if (b.BoulderType == BoulderType.Small || b.BoulderType == BoulderType.Medium)
                        {
                            b.IsHit = true;
                        }
                    }
                    break;
                case PowerUpType.ConcussionBlastLarge:
                    foreach (Boulder b in Boulder.boulderList)
                    {
                        b.IsHit = true;
                    }
                    break;
                // Each gun case clears the other two gun flags so only one mode is active. Its
                // timer is base times lifeTime, clamped to the range 50 to base. For FastShot,
                // lifeTime 0.5 gives 400, lifeTime 2 gives 1600 then 800, and lifeTime 0.05 gives
                // 40 then 50.
                case PowerUpType.FastShot:
                    Sound.soundBank.PlayCue("GunPickup01");
                    Data.player.HasExtraFastShot = false;
                    Data.player.HasQuadFastShot = false;

                    Data.player.HasFastShot = true;
                    Data.player.gunPowerupLifetime = 800 * (float)lifeTime;
                    if (Data.player.gunPowerupLifetime > 800)
                    {
                        Data.player.gunPowerupLifetime = 800;
                    }
                    else if (Data.player.gunPowerupLifetime < 50)
                    {
                        Data.player.gunPowerupLifetime = 50;
                    }
                    break;
                case PowerUpType.ExtraFastShot:
                    Sound.soundBank.PlayCue("GunPickup01");
                    Data.player.HasFastShot = false;
                    Data.player.HasQuadFastShot = false;

                    Data.player.HasExtraFastShot = true;
                    Data.player.gunPowerupLifetime = 600 * (float)lifeTime;
                    if (Data.player.gunPowerupLifetime > 600)
                    {
                        Data.player.gunPowerupLifetime = 600;
                    }
                    else if (Data.player.gunPowerupLifetime < 50)
                    {
                        Data.player.gunPowerupLifetime = 50;
                    }
                    break;
                case PowerUpType.QuadFastShot:
                    Sound.soundBank.PlayCue("GunPickup01");
                    Data.player.HasFastShot = false;
                    Data.player.HasExtraFastShot = false;

                    Data.player.HasQuadFastShot = true;
                    Data.player.gunPowerupLifetime = 400 * (float)lifeTime;
                    if (Data.player.gunPowerupLifetime > 400)
                    {
                        Data.player.gunPowerupLifetime = 400;
                    }
                    else if (Data.player.gunPowerupLifetime < 50)
                    {
                        Data.player.gunPowerupLifetime = 50;
                    }
                    break;
                case PowerUpType.ExtraLife:
                    Sound.soundBank.PlayCue("ExtraLife01");
                    // Lives rises by one with no upper bound in this code.
                    Data.player.Lives += 1;
                    break;
                case PowerUpType.Shield:
                    Sound.soundBank.PlayCue("Shields01");
                    Data.player.IsInvulnerable = true;
                    // The base here is 400 while the cap is 600, so the cap is reached only once
                    // lifeTime is at least 1.5; lifeTime 1 gives 400.
                    Data.player.shieldPowerupLifetime = 400 * (float)lifeTime;
                    if (Data.player.shieldPowerupLifetime > 600)
                    {
                        Data.player.shieldPowerupLifetime = 600;
                    }
                    else if (Data.player.shieldPowerupLifetime < 50)
                    {
                        Data.player.shieldPowerupLifetime = 50;
                    }
                    break;
            }
        }

        //******************
        //**  Logic loops **
        //******************
        public static void UpdateAllPowerUps(GameTime gameTime)
        {
            for (int i = PowerUpList.Count - 1; i >= 0; i--)
            {
                PowerUpList[i].Update(gameTime);
            }
        }

        public override void Update(GameTime gameTime)
       {
            // Nothing below runs before the spawn tick, apart from the shrink branch, which
            // LoseAllPowerUps can still trigger for a pickup that never appeared.
            if (Data.levelTicks >= spawnDelay)
            {
                //activate and start our growth! (power using up the time warp!)
                if (!sprite.IsVisible)
                {
                    //if non were already visible... play the time warp sound!
                    Sound.soundBank.PlayCue("airlockOpen03");
                }

                sprite.IsVisible = true;
                glowRingLitArea.IsVisible = true;
                glowRingBloom.IsVisible = true;
                powerupCenter.IsVisible = true;
                GetRingColor(gameTime);


                // The scale grows by a fixed step each frame and can overshoot 1 by less than one
                // step; growth stops for good once the pickup is hit.
                if (sprite.Scale < 1 && !isHit)
                {
                    //grow!
                    glowRingLitArea.Scale += Data.powerupScaleFactor;
                    sprite.Scale += Data.powerupScaleFactor;
                    glowRingBloom.Scale += Data.powerupScaleFactor;
                    powerupCenter.Scale += Data.powerupScaleFactor;
                }

                //spin center constantly
                RotateCenterLight();

                //check if we stepped on someone
                CheckProximityOfPlayer(Data.player.Sprite.position);
            }

            // Shrinking runs every frame after a hit, whether the hit came from pickup, timeout or
            // LoseAllPowerUps.
            if (isHit)
            {
                //fade, unscale and then kill
                glowRingLitArea.Scale -= Data.powerupScaleFactor;
                sprite.Scale -= Data.powerupScaleFactor;
                glowRingBloom.Scale -= Data.powerupScaleFactor;
                powerupCenter.Scale -= Data.powerupScaleFactor;

                // At 0.02 the pickup drops out of all three lists, so it is neither drawn nor
                // updated again.
                if (sprite.Scale < 0.02)
                {
                    Sprite.SpriteList.Remove(glowRingLitArea);
                    Sprite.SpriteList.Remove(sprite);
                    Sprite.SpriteList.Remove(glowRingBloom);
                    Sprite.SpriteList.Remove(powerupCenter);
                    Actor.ActorList.Remove(this);
                    PowerUpList.Remove(this);
                }
            }

            base.Update(gameTime);
        }


        //*********
        //**  Death Sequences
        //*********
        public static void LoseAllPowerUps()
        {
            foreach (PowerUp p in PowerUpList)
            {
                p.IsHit = true;
            }
        }

        //***********************
        //**  Powerup Graphics  **
        //***********************
        
        //methods
        private void GetRingColor(GameTime gameTime)
        {
            //while active, bloom color pulses
            opacityRadians = MathHelper.ToRadians((float)(Game1.totalGameTicks * 150));
            opacityAlpha = (float)Math.Sin(opacityRadians);
            opacityAlphaByte = (byte)(((opacityAlpha + 1) / 2) * 255);

            if (opacityAlphaByte < 0) opacityAlphaByte = 0;
            if (opacityAlphaByte > 255) opacityAlphaByte = 255;

            glowRingBloomColor.A = opacityAlphaByte;
            glowRingBloom.Tint = glowRingBloomColor;
        }

        /// <summary>
        /// The lit area only turns once the pickup is fully grown, adding lifeTime degrees per
        /// frame. On reaching a full turn, the pickup times out through the same isHit shrink as a
        /// pickup. For example, lifeTime 2 takes 180 frames. With lifeTime 0 it never turns, so it
        /// stays until collected or cleared.
        /// </summary>
        private void RotateCenterLight()
        {
            if (sprite.Scale >= 1)
            {
                glowRingLitArea.rotation += MathHelper.ToRadians((float)lifeTime);

                if (glowRingLitArea.rotation >= Math.PI * 2)
                {
                    Sound.soundBank.PlayCue("airlockClose03");
                    isHit = true;
                }
            }

        }

        /// <summary>
        /// Gives the lit area's colour by type: one white for all concussion sizes, dark grey for
        /// any value not listed.
        /// </summary>
        private Color GetGlowRingColor(PowerUpType type)
        {
            if (type == PowerUpType.ConcussionBlastSmall || type == PowerUpType.ConcussionBlastMedium || type == PowerUpType.ConcussionBlastLarge)
            {
                //concussion powerups all give white rings

                return new Color(255, 255, 255, 255);

            }
            else if (type == PowerUpType.FastShot)
            {
                return Data.powerupPurple;
            }
            else if (type == PowerUpType.ExtraFastShot)
            {
                return Data.powerupRed;
            }
            else if (type == PowerUpType.QuadFastShot)
            {
                return Data.powerupGold;
            }
            else if (type == PowerUpType.Shield)
            {
                return new Color(100, 155, 255, 255);
            }
            else if (type == PowerUpType.ExtraLife)
            {
                return new Color(255, 150, 150, 255);
            }
            else return new Color(50, 50, 50, 255);

        }

        /// <summary>
        /// Bloom alphas here copy opacityAlphaByte, which is zero at construction, so the bloom is
        /// fully transparent until GetRingColor first runs. Concussion sizes tint the center with
        /// their size colour. Extra life and shield keep the white center tint set in the
        /// constructor.
        /// </summary>
        private void GetRingProperties(PowerUpType type)
        {
            //sets up colors
            switch (type)
            {
                case PowerUpType.ConcussionBlastSmall:
                    
                    glowRingColor = Color.White;
                    
                    glowRingBloomColor = Data.colorSmall;
                    glowRingBloomColor.A = opacityAlphaByte;

                    glowRingCenterColor = Data.colorSmall;

                    powerupCenter.SpriteTexture = Data.powerupConcussionTexture;
                    powerupCenter.Tint = Data.colorSmall;



                    break;
                case PowerUpType.ConcussionBlastMedium:
                    
                    glowRingColor = Color.White;
                    
                    glowRingBloomColor = Data.colorMedium;
                    glowRingBloomColor.A = opacityAlphaByte;

                    glowRingCenterColor = Data.colorMedium;

                    powerupCenter.SpriteTexture = Data.powerupConcussionTexture;
                    powerupCenter.Tint = Data.colorMedium;



                    break;
                case PowerUpType.ConcussionBlastLarge:
                    
                    glowRingColor = Color.White;
                    
                    glowRingBloomColor = Data.colorLarge;
                    glowRingBloomColor.A = opacityAlphaByte;

                    glowRingCenterColor = Data.colorLarge;

                    powerupCenter.SpriteTexture = Data.powerupConcussionTexture;
                    powerupCenter.Tint = Data.colorLarge;



                    break;
                case PowerUpType.FastShot:
                    
                    glowRingColor = Data.powerupPurple;
                    
                    glowRingBloomColor = new Color(Data.powerupPurple.R, Data.powerupPurple.G, Data.powerupPurple.B, (int)opacityAlphaByte);
                    
                    glowRingCenterColor = Data.powerupPurple;

                    powerupCenter.SpriteTexture = Data.powerupGunSingleTexture;
                    // Gun types write the global Data.currentGunPowerupColor when the pickup is
                    // constructed, not when it is collected.
                    Data.currentGunPowerupColor = Data.powerupPurple;


                    break;
                case PowerUpType.ExtraFastShot:
                    
                    glowRingColor = Data.powerupRed;
                    
                    glowRingBloomColor = new Color(Data.powerupRed.R, Data.powerupRed.G, Data.powerupRed.B, (int)opacityAlphaByte);
                    
                    glowRingCenterColor = Data.powerupRed;


                    powerupCenter.SpriteTexture = Data.powerupGunDoubleTexture;
                    Data.currentGunPowerupColor = Data.powerupRed;

                    break;
                case PowerUpType.QuadFastShot:
                    
                    glowRingColor = Data.powerupGold;
                    
                    glowRingBloomColor = new Color(Data.powerupGold.R, Data.powerupGold.G, Data.powerupGold.B, (int)opacityAlphaByte);
                    
                    glowRingCenterColor = Data.powerupGold;


                    powerupCenter.SpriteTexture = Data.powerupGunQuadTexture;
                    Data.currentGunPowerupColor = Data.powerupGold;


                    break;
                case PowerUpType.ExtraLife:



                    glowRingColor = new Color(255, 150, 150);

                    
                    glowRingBloomColor = new Color(255, 150, 150, (int)opacityAlphaByte);
                    
                    glowRingCenterColor = new Color(255, 150, 150, 100);


                    powerupCenter.SpriteTexture = Data.powerupExtraLifeTexture;


                    break;
                case PowerUpType.Shield:
                    glowRingColor = Data.powerupBlue;

                    
                    glowRingBloomColor = new Color(100, 155, 255, (int)opacityAlphaByte);
                    
                    glowRingCenterColor = new Color(100, 155, 255, 100);


                    powerupCenter.SpriteTexture = Data.powerupShieldTexture;


                    break;

            }
        
        }

      

    }
}

using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Aimeroids2010
{
    /// <summary>
    /// Timed pickup built from four stacked sprites that grow in, pulse, spin one full turn and
    /// then shrink away. Every instance adds itself to PowerUpList.
    /// </summary>
    class PowerUp : Actor
    {
        private double spawnDelay;
        private double lifeTime;

        private Sprite glowRingBloom;
        private Sprite glowRingLitArea;
        private Sprite powerupCenter;

        private Color glowRingColor;
        private Color glowRingBloomColor;
        private Color glowRingCenterColor;

        private PowerUpType powerUpType;

        private double opacityRadians;
        private float opacityAlpha;
        private byte opacityAlphaByte;
        


        public static List<PowerUp> PowerUpList = new List<PowerUp>();

        public PowerUp(double SpawnDelay, float Lifetime, Vector2 Position, PowerUpType type)
        {

            // Registered first, so UpdateAllPowerUps reaches it even before it becomes visible.
            PowerUpList.Add(this);

            powerUpType = type;

            spawnDelay = SpawnDelay;
            lifeTime = Lifetime;


            //for now we have two layers on the glow ring, first the texture of the powerup over a startScale,
            // and then a copy of the texture that is scaled with alpha of 0 so it doesnt show but so its life can be toggled
            // as well as so it can extend outwards from the center scale and scale up the same as the opacity is turning down to make a bloom effect
            //The first glow ring is always visible. The second ring's opacity toggles
            glowRingLitArea = new Sprite(Data.powerupTextureLitArea, 1, 1, 1, 1, Color.White, Position,
                Data.powerUpStartScale, 0, Vector2.Zero, true);

            // glowRingBloomColor is still unset here. GetRingProperties and GetRingColor set the
            // real tint later.
            glowRingBloom = new Sprite(Data.powerupTextureRingBloom, 1, 1, 1, 1, glowRingBloomColor, Position,
                Data.powerUpStartScale, 0, Vector2.Zero, true);

            sprite = new Sprite(Data.powerupTextureMain, 1, 1, 1, 1, Color.White, Position,
                Data.powerUpStartScale, 0, Vector2.Zero, true);

            //whatch the order these things are declared. the powerup center has to be last lol
            powerupCenter = new Sprite(Data.powerupConcussionTexture, 8, 4, 30, 32, Color.White, Position,
                Data.powerUpStartScale, 0, Vector2.Zero, true);


            // All layers start hidden; Update reveals them once levelTicks reaches the spawn
            // delay.
            glowRingLitArea.IsVisible = false;
            sprite.IsVisible = false;
            glowRingBloom.IsVisible = false;
            powerupCenter.IsVisible = false;
            //-------opacity-------
            
            opacityRadians = 0;
            opacityAlpha = 0;
            opacityAlphaByte = 0;

            GetRingProperties(powerUpType);
        }
        public double SpawnDelay
        {
            get 
            {
                return spawnDelay;
            }
            set 
            {
                spawnDelay = value;
            }
        }




        /// <summary>
        /// Always returns false, so callers learn about a pickup through isHit rather than the
        /// result.
        /// </summary>
        public bool CheckProximityOfPlayer( Vector2 playersPosition )
        {
         
            // Once the pickup is collected or expired, isHit stops the same pickup from being
            // applied again.
            if (isHit)
                return false;


                float distance = Vector2.Distance(sprite.position, playersPosition);

                if (distance <= Data.powerUpProximity)
                {
                    
                    //take the icon from the glow ring and store what kind of power up it is so you can do the powerup and others can't be gotten


                    ActivatePowerup(powerUpType);


                    isHit = true;
                }



            return false;
        }


        private void ActivatePowerup(PowerUpType type)
        {
            switch (type)
            {
                case PowerUpType.ConcussionBlastSmall:
                    // Only marks boulders as hit and leaves the list unchanged, so the foreach is
                    // not broken while it runs.
                    foreach (Boulder boulder in Boulder.boulderList)
                    {
                        if (boulder.BoulderType == BoulderType.Small)
                        {
                            boulder.IsHit = true;



                        }
                    }
                    break;
                case PowerUpType.ConcussionBlastMedium:
                    foreach (Boulder boulder in Boulder.boulderList)
                    {
                        if (boulder.BoulderType == BoulderType.Small ||
                            boulder.BoulderType == BoulderType.Medium)
                        {
                            boulder.IsHit = true;
                        }
                    }
                    break;
                case PowerUpType.ConcussionBlastLarge:
                    //size 3 smallest, size 2 med, size 1 largest
                    //all boulders
                    foreach (Boulder boulder in Boulder.boulderList)
                    {

                        boulder.IsHit = true;


                    }
                    break;
                case PowerUpType.FastShot:
                    Data.player.HasFastShot = true;

                    // The shot rate and bullet speed go into shared Data fields, so the effect
                    // outlasts the pickup. An extra fast gun already held is kept.
                    if (!Data.player.HasExtraFastShot)
                    {
                        Data.bulletIntervalVariable = Data.bulletIntervalMedium;
                        Data.bulletSpeed = Data.bulletSpeedMedium;
                    }

                    break;
                case PowerUpType.ExtraFastShot:
                    Data.player.HasExtraFastShot = true;
                    Data.bulletIntervalVariable = Data.bulletIntervalFast;
                    Data.bulletSpeed = Data.bulletSpeedFast;
                    break;

                case PowerUpType.ExtraLife:
                    Data.player.Lives++;
                    break;
            }






        }

        /// <summary>
        /// Walks the list backwards because Update can remove the current power-up from
        /// PowerUpList.
        /// </summary>
        public static void UpdateAllPowerUps(GameTime gameTime)
        {
            //use the i power down for checking stuff
            for( int i = PowerUpList.Count - 1; i >= 0; i-- )
            {
             PowerUpList[i].Update(gameTime);

            }


                //Powerup will now be removed in the last part of the object's update code
        
        
        }


        public override void Update(GameTime gameTime)
        {
            //check if its time to act (gotten from Alien.cs)
            if (Data.levelTicks >= spawnDelay)
            {
                //play sound once
                if (sprite.IsVisible == false)
                {
                    Sound.soundBank.PlayCue("airlockOpen03");
                }

                sprite.IsVisible = true;

                glowRingLitArea.IsVisible = true;
                glowRingBloom.IsVisible = true;
                powerupCenter.IsVisible = true;

                GetRingColor(gameTime);



                //grow to the max scale
                if (sprite.Scale < 1 && isHit == false)
                {
                    glowRingLitArea.Scale += Data.powerupScaleFactor;
                    sprite.Scale += Data.powerupScaleFactor;
                    glowRingBloom.Scale += Data.powerupScaleFactor;
                    powerupCenter.Scale += Data.powerupScaleFactor;



                }

                //check for a rotation: lifetime is spun into rotation via a convert of degrees to rad
                RotateCenterLight();


                        CheckProximityOfPlayer(Data.player.Sprite.position);






            }//end if levelTicks >= spawnDelay 
                 
                 
                 
                 
                    // Runs even before the spawn delay, so a pickup marked hit on level change
                    // shrinks away whether or not it was ever shown.
                    if (isHit == true)
                    {


                            glowRingLitArea.Scale -= Data.powerupScaleFactor;
                            sprite.Scale -= Data.powerupScaleFactor;
                            glowRingBloom.Scale -= Data.powerupScaleFactor;
                            powerupCenter.Scale -= Data.powerupScaleFactor;


                            // Below 0.02 every layer is removed from the sprite and actor lists
                            // and from PowerUpList, so nothing updates or draws it again.
                            if ( sprite.Scale < .02 )
                            {
                                Sprite.SpriteList.Remove(glowRingLitArea);
                                Sprite.SpriteList.Remove(sprite);
                                Sprite.SpriteList.Remove(glowRingBloom);
                                Sprite.SpriteList.Remove(powerupCenter);

                                Actor.ActorList.Remove(this);

                                PowerUpList.Remove(this);



                            }

                    }

                    //the powerups ignore this because the levelTicks has to run up to the spawn delay 
                    if (Game1.gameState == GameState.LevelChange)
                    {
                        //level is finished and moving to the next number we have to remove all powerups now
                        foreach (Actor actor in Actor.ActorList)
                        {
                            // Marks every power-up actor as hit so each one shrinks away on its
                            // own later updates.
                            if (actor is PowerUp)
                            {
                                actor.IsHit = true;
                            }
                        }

                    }

              base.Update(gameTime);
        }

        private void GetRingColor( GameTime gameTime )
        {
            // Uses total game ticks, not the pickup's own age, so every pickup pulses in step.
            // Each tick moves the phase 150 degrees.
            opacityRadians = MathHelper.ToRadians((float)Game1.totalGameTicks * 150);

            //sine wave stuff
            //if this is lower the sin wave will look sharper and beat more often
            opacityAlpha = (float)Math.Sin(opacityRadians);

            //this method takes a double of 1 or -1 and converts it to 2 or 0, then divideds by 2
            //to get 1 or 0
            opacityAlphaByte = (byte)(( (opacityAlpha + 1 ) / 2 ) * 255);

            //remap the float to a byte


            if (opacityAlphaByte < 0)
                opacityAlphaByte = 0;

            if (opacityAlphaByte > 255)
                opacityAlphaByte = 255;

            glowRingBloomColor.A = opacityAlphaByte;
           //ringbloom is bright and has less opacity when there is a lot of opacity change on the sine wave

           glowRingBloom.Tint = glowRingBloomColor;






        }

        /// <summary>
        /// The ring spins only after it reaches full scale. Each update adds lifeTime degrees, and
        /// a full turn ends the pickup.
        /// </summary>
        private void RotateCenterLight()
        {
            //doesnt happen until it has pulsated out to a radius of 1
            if (sprite.Scale >= 1)
            {


                //rotates lit area around its center to simulate the light rotating
                //Lifetime is spun into degree measure here and converted to rad for the
                //rotation property and a full rotation is recorded as 6.28 or 2 pi so it starts 
                //to disappear back into itself when it gets fully complete
               



                glowRingLitArea.rotation += MathHelper.ToRadians((float)lifeTime); 




                // After one full turn the pickup closes with a sound and is marked hit, so it
                // shrinks away.
                if (glowRingLitArea.rotation >= MathHelper.TwoPi)
                {
                    Sound.soundBank.PlayCue("airlockClose03");
                    isHit = true;
                }
            }
        }

        /// <summary>
        /// Sets the colors and center icon for the pickup type. The bloom alpha is replaced each
        /// frame by GetRingColor.
        /// </summary>
        private void GetRingProperties(PowerUpType type)
        {
            switch (type)
            {
                case PowerUpType.ConcussionBlastSmall:

                    glowRingColor = Data.colorSmall;

                    glowRingBloomColor = Data.colorSmall;

                    glowRingBloomColor.A = opacityAlphaByte;

                    glowRingCenterColor = Data.colorSmall;

                    powerupCenter.SpriteTexture = Data.powerupConcussionTexture;
                    powerupCenter.Tint = Data.colorSmall; 
                      
                    break;
                case PowerUpType.ConcussionBlastMedium:


                    glowRingColor = Data.colorMedium;

                    glowRingBloomColor = Data.colorMedium;

                    glowRingBloomColor.A = opacityAlphaByte;

                    glowRingCenterColor = Data.colorMedium;

                    powerupCenter.SpriteTexture = Data.powerupConcussionTexture;
                    powerupCenter.Tint = Data.colorMedium; 
                    
                    break;
                case PowerUpType.ConcussionBlastLarge:
                    glowRingColor = Data.colorLarge;

                    glowRingBloomColor = Data.colorLarge;

                    glowRingBloomColor.A = opacityAlphaByte;

                    glowRingCenterColor = Data.colorLarge;

                    powerupCenter.SpriteTexture = Data.powerupConcussionTexture;
                    powerupCenter.Tint = Data.colorLarge;

                    break;

                case PowerUpType.FastShot:
                    glowRingColor = new Color(50, 255, 50, 255);
                    glowRingBloomColor = new Color(150, 255, 150, (int)opacityAlphaByte);
                    glowRingCenterColor = new Color(50, 255, 50, 100);


                    powerupCenter.SpriteTexture = Data.powerupGunSingleTexture; 
                    break;
                case PowerUpType.ExtraFastShot:


                    glowRingColor = new Color(70, 150, 255, 255);
                    glowRingBloomColor = new Color(180, 220, 255, (int)opacityAlphaByte);
                    glowRingCenterColor = new Color(70, 150, 255, 100);

                    powerupCenter.SpriteTexture = Data.powerupGunDoubleTexture; 
                    break;

                case PowerUpType.ExtraLife:


                    glowRingColor = new Color(255, 0, 0, 255);
                    glowRingBloomColor = new Color(255, 150, 150, (int)opacityAlphaByte);
                    glowRingCenterColor = new Color(255, 0, 0, 100);

                    powerupCenter.SpriteTexture = Data.powerupExtraLifeTexture; 
                    break;


            }
        
        
        }
    }
}

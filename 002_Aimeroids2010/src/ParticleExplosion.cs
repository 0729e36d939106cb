/*
 * A particle system whose InitializeConstants picks a texture name plus speed, lifetime, scale,
 * count, spin and colour ranges according to the explosion type given at construction. The base
 * class uses these ranges to size its particle pool and to randomize each particle. Every type
 * uses additive blending and a zero base acceleration. InitializeParticle then replaces that
 * acceleration with a constant deceleration, so each particle slows to rest over its lifetime. The
 * type is stored in the constructor, before the component's Initialize calls InitializeConstants.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Aimeroids2010
{
    public class ParticleExplosion : ParticleSystemBase
    {

        ExplosionType explosionType;

        public ParticleExplosion(Game1 game, int howManyEffects, ExplosionType type)
            : base(game, howManyEffects)
        {
            explosionType = type;
        }

        protected override void InitializeConstants()
        {

            // A type with no case here leaves textureFilename unset, and LoadContent then throws
            // InvalidOperationException.
            switch (explosionType)
            {
                case ExplosionType.FireBlast:
                    textureFilename = "fireBlastSingleFrame";
                    minInitialSpeed = 20;
                    maxInitialSpeed = 300;
                    minLifetime = .3f;
                    maxLifetime = 1.0f;
                    minScale = 0.2f;
                    maxScale = 0.6f;
                    minNumberParticles = 20;
                    // maxNumberParticles also sizes the pool at howManyEffects × 45. Because
                    // AddParticles uses an exclusive upper bound, each burst gets 20 to 44
                    // particles.
                    maxNumberParticles = 45;
                    minRotationSpeed = -MathHelper.PiOver4;
                    maxRotationSpeed = MathHelper.PiOver4;
                    colorR = 1f;
                    colorG = 1f;
                    colorB = 1f;
                    break;

                case ExplosionType.DustCloud:
                    // The mono texture takes its hue from colorR, colorG and colorB. DustCloud and
                    // LargeBlue share every range and differ only in colour.
                    textureFilename = "fireBlastSingleFrameMono";
                    minInitialSpeed = 10;
                    maxInitialSpeed = 150;
                    minLifetime = 0.7f;
                    maxLifetime = 2.0f;
                    minScale = 0.6f;
                    maxScale = 1.2f;
                    minNumberParticles = 10;
                    maxNumberParticles = 15;
                    minRotationSpeed = -MathHelper.PiOver4;
                    maxRotationSpeed = MathHelper.PiOver4;
                    colorR = .94f;
                    colorG = .50f;
                    colorB = .20f;
                    break;
                case ExplosionType.SmallDust:
                    textureFilename = "fireBlastSingleFrameMono";
                    minInitialSpeed = 50;
                    maxInitialSpeed = 100;
                    minLifetime = 0.3f;
                    maxLifetime = 1.6f;
                    minScale = 0.1f;
                    maxScale = 0.7f;
                    minNumberParticles = 15;
                    maxNumberParticles = 25;
                    minRotationSpeed = -MathHelper.PiOver4;
                    maxRotationSpeed = MathHelper.PiOver4;
                    colorR = 1f;
                    colorG = 0.78f;
                    colorB = 0.39f;
                    break;

                case ExplosionType.FragmentsSmall:
                    textureFilename = "boulderChip02";
                    minInitialSpeed = 200;
                    maxInitialSpeed = 1000;
                    minLifetime = 0.2f;
                    maxLifetime = 0.5f;
                    minScale = 0.1f;
                    maxScale = 0.3f;
                    minNumberParticles = 50;
                    maxNumberParticles = 85;
                    minRotationSpeed = -MathHelper.PiOver4;
                    // The spin range runs from -π/4 to 15π/4, so most fragments spin in the
                    // positive direction. BlueShrapnel repeats these ranges with a blue tint.
                    maxRotationSpeed = 15 * MathHelper.PiOver4;
                    colorR = 1f;
                    colorG = 1f;
                    colorB = 1f;
                    break;

                case ExplosionType.LargeBlue:
                    textureFilename = "fireBlastSingleFrameMono";
                    minInitialSpeed = 10;
                    maxInitialSpeed = 150;
                    minLifetime = 0.7f;
                    maxLifetime = 2.0f;
                    minScale = 0.6f;
                    maxScale = 1.2f;
                    minNumberParticles = 10;
                    maxNumberParticles = 15;
                    minRotationSpeed = -MathHelper.PiOver4;
                    maxRotationSpeed = MathHelper.PiOver4;
                    colorR = .39f;
                    colorG = .78f;
                    colorB = 1f;
                    break;

                case ExplosionType.BlueShrapnel:
                    textureFilename = "boulderChip02";
                    minInitialSpeed = 200;
                    maxInitialSpeed = 1000;
                    minLifetime = 0.2f;
                    maxLifetime = 0.5f;
                    minScale = 0.1f;
                    maxScale = 0.3f;
                    minNumberParticles = 50;
                    maxNumberParticles = 85;
                    minRotationSpeed = -MathHelper.PiOver4;
                    maxRotationSpeed = 15 * MathHelper.PiOver4;
                    colorR = .58f;
                    colorG = .9f;
                    colorB = 1f;
                    break;
            }
            // With a zero range the base class always computes zero acceleration;
            // InitializeParticle then sets the real value.
            minAcceleration = 0;
            maxAcceleration = 0;
            spriteBlendMode = BlendState.Additive;

            // we need to draw particles after the background is drawn, so we'll use
            // the constant defined in ParticleSystemBase. we want our particles to
            // blend together with the colors that were in the framebuffer already,
            // so we'll literally add them together. to do that, we set the effect to
            // additive blending.
            DrawOrder = ParticleSystemBase.AdditiveDrawOrder;

        }

        /// <summary>
        /// Example: a particle launched at 300 units/s with a 0.6 s lifetime gets an acceleration
        /// of 500 units/s² against its direction of travel.
        /// </summary>
        protected override void InitializeParticle(Particle p, Vector2 where)
        {
            base.InitializeParticle(p, where);

            // for quick explosions, we'll just define the acceleration as
            // deceleration, reducing the velocity to 0 at the end of the
            // particle's life.
            p.Acceleration = -p.Velocity / p.Lifetime;
        }

    }
}

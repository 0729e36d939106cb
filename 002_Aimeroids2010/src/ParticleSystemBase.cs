/*
 * An abstract, pooled particle system built as an XNA drawable component. Initialize asks the
 * subclass for its constants, then preallocates howManyEffects × maxNumberParticles particles and
 * queues them all as free. AddParticles draws from that queue, and the overridable
 * InitializeParticle randomizes each particle it takes. Update advances active particles and
 * returns those that expire to the queue. Draw renders each active particle with an alpha and size
 * that change over its lifetime. InitializeConstants must run before the pool is sized and before
 * LoadContent reads textureFilename.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Aimeroids2010
{
    public abstract class ParticleSystemBase : DrawableGameComponent
    {
        /// <summary>
        /// XNA draws components in ascending DrawOrder, so additive systems (200) draw after
        /// alpha-blended ones (100).
        /// </summary>
        public const int AlphaBlendDrawOrder = 100;
        public const int AdditiveDrawOrder = 200;

        Game1 game;
        Texture2D texture;
        Vector2 origin;
        /// <summary>
        /// Number of bursts the pool is sized to run at full size at the same time.
        /// </summary>
        int howManyEffects;
        Particle[] particles;
        /// <summary>
        /// Holds the particles available to AddParticles. Expired particles return here from
        /// Update.
        /// </summary>
        Queue<Particle> freeParticles;

        protected int minNumberParticles;
        protected int maxNumberParticles;
        protected string textureFilename;
        protected float minInitialSpeed;
        protected float maxInitialSpeed;
        protected float minAcceleration;
        protected float maxAcceleration;
        protected float minRotationSpeed;
        protected float maxRotationSpeed;
        protected float minLifetime;
        protected float maxLifetime;
        protected float minScale;
        protected float maxScale;
        protected float colorR;
        protected float colorG;
        protected float colorB;
        protected BlendState spriteBlendMode;

        protected abstract void InitializeConstants();

        public ParticleSystemBase(Game1 game, int howManyEffects)
            : base(game)
        {
            this.game = game;
            this.howManyEffects = howManyEffects;
        }

        public override void Initialize()
        {
            InitializeConstants();
            // Example: 3 effects with a maximum of 85 particles gives a fixed pool of 255
            // particles. No particles are allocated after this point.
            particles = new Particle[howManyEffects * maxNumberParticles];
            freeParticles = new Queue<Particle>(howManyEffects * maxNumberParticles);
            for (int i = 0; i < particles.Length; i++)
            {
                particles[i] = new Particle();
                freeParticles.Enqueue(particles[i]);
            }

            base.Initialize();
        }

        protected override void LoadContent()
        {
            // make sure InitializeConstants set textureFilename
            if (string.IsNullOrEmpty(textureFilename))
            {
                string message = "textureFilename wasn't set properly, so the " +
                    "particle system doesn't know what texture to load. Make sure " +
                    "your particle system's InitializeConstants function properly " +
                    "sets textureFilename.";
                throw new InvalidOperationException(message);
            }
            texture = game.Content.Load<Texture2D>(textureFilename);
            // Integer division, so an odd width such as 33 gives an origin of 16.
            origin.X = texture.Width / 2;
            origin.Y = texture.Height / 2;
            base.LoadContent();
        }

        public void AddParticles(Vector2 where)
        {
            // The upper bound is exclusive. If the pool runs dry the loop stops early, and the
            // burst is simply smaller.
            int numParticles = Game1.random.Next(minNumberParticles, maxNumberParticles);
            for (int i = 0; (i < numParticles) && (freeParticles.Count > 0); i++)
            {
                Particle p = freeParticles.Dequeue();
                InitializeParticle(p, where);
            }
        }

        protected virtual void InitializeParticle(Particle p, Vector2 where)
        {
            Vector2 direction = PickRandomDirection();
            float initialSpeed = Game1.RandomBetween(minInitialSpeed, maxInitialSpeed);
            float acceleration = Game1.RandomBetween(minAcceleration, maxAcceleration);
            float lifetime = Game1.RandomBetween(minLifetime, maxLifetime);
            float scale = Game1.RandomBetween(minScale, maxScale);
            float rotationSpeed = Game1.RandomBetween(minRotationSpeed,
                maxRotationSpeed);
            p.Initialize(where, initialSpeed * direction, acceleration * direction,
                lifetime, scale, rotationSpeed);
        }

        protected virtual Vector2 PickRandomDirection()
        {
            // A uniform angle turned into a unit vector, so speed alone sets the particle's launch
            // velocity.
            float angle = Game1.RandomBetween(0,
                MathHelper.TwoPi);
            return new Vector2((float)Math.Cos(angle), (float)Math.Sin(angle));
        }

        public override void Update(GameTime gameTime)
        {
            float dt = (float)gameTime.ElapsedGameTime.TotalSeconds;
            // Only particles that were active before their own update are checked, so each
            // expiring particle is queued once.
            foreach (Particle p in particles)
            {
                if (p.Active)
                {
                    p.Update(dt);
                    if (!p.Active)
                    {
                        freeParticles.Enqueue(p);
                    }
                }
            }
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            // Each system opens and closes its own batch with the blend state its subclass chose.
            Game1.spriteBatch.Begin(SpriteSortMode.Deferred, spriteBlendMode);
            foreach (Particle p in particles)
            {
                if (!p.Active)
                    continue;
                // normalized lifetime, a value from 0 to 1
                float normLifetime = p.TimeSinceStart / p.Lifetime;

                // we want particles to fade in and fade out, so we'll calculate alpha to be
                // (normLifetime)*(1-normLifetime). This way, when normLifetime is 0 or 1, the
                // alpha is 0. The maximum value is at normLifetime=.5, and is:
                //  (.5)*(1-.5) = .25
                // since we want the maximum alpha to be 1, not .25, we'll scale the entire
                // equation by 4. this is simply a constant to make things look right. a
                // different way of thinking about it is that .25 is the maximum value of
                // f(x) = x * (1-x), and we want to scale this from 0 to 1, so we scale the
                // entire thing by 4.
                float alpha = 4 * normLifetime * (1 - normLifetime);
                Color color = new Color(colorR, colorG, colorB, alpha);

                // Size grows from 75% at birth to 100% at the end of life; at normLifetime 0.5 it
                // is 87.5%.
                float scale = p.Scale * (.75f + .25f * normLifetime);
                Game1.spriteBatch.Draw(texture, p.Position, null, color,
                    p.Rotation, origin, scale, SpriteEffects.None, 0.0f);
            }

            Game1.spriteBatch.End();
            base.Draw(gameTime);
        }
    }
}

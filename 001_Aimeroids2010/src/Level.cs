/*
 * Builds the contents of one level. MakeLevel reads the static Game1.difficulty and
 * Game1.gameLevel and picks the matching block from three tables of 21 levels each. That block
 * calls Boulder.AddBoulders and constructs PowerUp and Alien objects whose references are
 * discarded, so any effect they have must come from their own constructors. In most levels the
 * fast-shot pickups depend on Data.player's upgrade flags at the moment of the call, so the player
 * object must already exist. Hard repeats Medium from level 3 onward, and any other difficulty or
 * level number spawns nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace Aimeroids2010
{
    /// <summary>
    /// Declares no fields. Its input is the static state on Game1 and Data, and its output is only
    /// the side effects of the calls made in MakeLevel.
    /// </summary>
    public class Level
    {
        /// <summary>
        /// Returns nothing and records nothing. Calling it twice for the same level repeats every
        /// AddBoulders call and every construction below. Each test is a separate if rather than an
        /// else-if. Since difficulty and gameLevel each hold one value, at most one level block
        /// runs per call, provided none of the calls changes those fields.
        /// </summary>
        public static void MakeLevel()
        {
            // Easy table. Its level 1 already places a FastShot, which Medium and Hard do not.
            // Most later levels place a fast-shot pickup again, but only when the player holds
            // neither upgrade.
            if (Game1.difficulty == Difficulty.Easy)
            {
                // Easy level 1 is one of only two Easy levels (with level 7) whose pickup does not
                // consult Data.player. So this block does not read the player at all.
                if (Game1.gameLevel == 1)
                {
                    // pretty easy boulders
                    Boulder.AddBoulders(1, BoulderType.Medium);
                    // The double, the float and the Vector2 go straight to the PowerUp
                    // constructor, which defines their meaning. If that parameter is a float, the
                    // f suffix on .15f is required, because C# will not implicitly narrow a double
                    // literal to float.
                    new PowerUp(1.5d, .15f, new Vector2(600, 300), PowerUpType.FastShot);
                }
                // Level 2 on Easy: AddBoulders with 2 and Large, and no other unconditional
                // object.
                if (Game1.gameLevel == 2)
                {
                    Boulder.AddBoulders(2, BoulderType.Large);
                    // The test passes only when both flags are false. Example: after picking up
                    // level 1's FastShot, HasFastShot is true, so !true && !false is false and no
                    // second FastShot is placed. The flags are read once here and not checked
                    // again by this method, so a pickup collected later in the level does not undo
                    // this placement.
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.8d, .15f, new Vector2(500, 300), PowerUpType.FastShot);
                    }

                }

                // Level 3: two AddBoulders calls, with Large and then Medium, followed by one
                // unconditional and one gated pickup.
                if (Game1.gameLevel == 3)
                {
                    Boulder.AddBoulders(2, BoulderType.Large);
                    Boulder.AddBoulders(1, BoulderType.Medium);
                    // An ExtraLife is placed whatever the player holds. Across all three tables,
                    // only FastShot and ExtraFastShot pickups are ever wrapped in the player
                    // check.
                    new PowerUp(2.6d, .35f, new Vector2(600, 150), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.2d, .45f, new Vector2(200, 200), PowerUpType.FastShot);
                    }
                }
                // Level 4 is the first Easy level with a concussion-blast pickup, here the Large
                // kind.
                if (Game1.gameLevel == 4)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    new PowerUp(2.6, .25f, new Vector2(100, 450), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        // Across all three tables, only level 4's FastShot passes a second
                        // argument above 1 (1.05f). Medium and Hard reuse that same value.
                        new PowerUp(.2d, 1.05f, new Vector2(200, 200), PowerUpType.FastShot);
                    }
                }
                // Level 5 is the first Easy level to construct an Alien. The Alien constructor
                // takes two values, and in every table its second argument is between 1 and 4.
                if (Game1.gameLevel == 5)
                {
                    Boulder.AddBoulders(4, BoulderType.Medium);
                    // 4.6f is a float literal, unlike the double literals used for Alien
                    // elsewhere. If it is widened to double, its value is about 4.5999999 rather
                    // than exactly 4.6.
                    new Alien(4.6f, 1);
                    new PowerUp(.3d, .5f, new Vector2(100, 450), PowerUpType.ConcussionBlastMedium);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.2d, .25f, new Vector2(700, 250), PowerUpType.FastShot);
                    }
                }
                // Level 6: AddBoulders with 4 and Large, one Alien, and a gated FastShot.
                if (Game1.gameLevel == 6)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    // The d suffix on 6.6d changes nothing, since an unsuffixed 6.6 is already a
                    // double in C#. The same holds for every "d" literal in this method.
                    new Alien(6.6d, 2);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6d, .55f, new Vector2(250, 300), PowerUpType.FastShot);
                    }
                }
                // Level 7 places its ExtraFastShot without consulting the player. So it is placed
                // even when the player already holds ExtraFastShot.
                if (Game1.gameLevel == 7)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    new Alien(1.6d, 3);
                    new PowerUp(.6, .55f, new Vector2(450, 400), PowerUpType.ExtraFastShot);
                }
                // Level 8 makes two AddBoulders calls, Small with 8 and then Large with 1. It
                // places three pickups, one of them gated.
                if (Game1.gameLevel == 8)
                {
                    Boulder.AddBoulders(8, BoulderType.Small);
                    Boulder.AddBoulders(1, BoulderType.Large);
                    new PowerUp(2.6, .25f, new Vector2(450, 400), PowerUpType.ConcussionBlastSmall);
                    // This ExtraLife and the gated FastShot below share Vector2(450, 100) and
                    // differ only in type and in the two numeric arguments.
                    new PowerUp(3.6, .55f, new Vector2(450, 100), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(450, 100), PowerUpType.FastShot);
                    }
                }
                // Level 9 gates an ExtraFastShot on both flags. A player holding only FastShot
                // (true, false) fails the test and is not offered the upgrade here.
                if (Game1.gameLevel == 9)
                {
                    Boulder.AddBoulders(4, BoulderType.Medium);
                    new Alien(0.6, 1);
                    new Alien(2.6d, 2);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(250, 300), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 10 is the first Easy level to use BoulderType.Blue, with 1 passed to
                // AddBoulders.
                if (Game1.gameLevel == 10)
                {
                    Boulder.AddBoulders(1, BoulderType.Blue);
                    Boulder.AddBoulders(2, BoulderType.Large);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(150, 100), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 11: AddBoulders with 3 and Blue only, and no Alien. One concussion pickup
                // is placed unconditionally and one FastShot is gated.
                if (Game1.gameLevel == 11)
                {
                    Boulder.AddBoulders(3, BoulderType.Blue);
                    new PowerUp(5.6, .55f, new Vector2(550, 300), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(550, 200), PowerUpType.FastShot);
                    }
                }
                // Level 12: AddBoulders with Large and then Medium, each with 3. The Alien here is
                // the first on Easy with 4 as its second argument.
                if (Game1.gameLevel == 12)
                {
                    Boulder.AddBoulders(3, BoulderType.Large);
                    Boulder.AddBoulders(3, BoulderType.Medium);
                    new Alien(.6, 4);
                    new PowerUp(8.6, .25f, new Vector2(550, 300), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(400, 500), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 13 makes no AddBoulders call, so its only hostile objects are the four
                // Aliens, with second arguments 1, 2, 3 and 4 in that order.
                if (Game1.gameLevel == 13)
                {
                    new Alien(.6, 1);
                    new Alien(1.6d, 2);
                    new Alien(2.6, 3);
                    new Alien(3, 4);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(2.6, .55f, new Vector2(700, 300), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 14: two AddBoulders calls, one Alien, a Large concussion pickup, and a
                // gated ExtraFastShot.
                if (Game1.gameLevel == 14)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    Boulder.AddBoulders(3, BoulderType.Medium);
                    new Alien(6, 3);
                    new PowerUp(3.6d, .25f, new Vector2(550, 300), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(400, 500), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 15 constructs no Alien. It places three concussion pickups
                // unconditionally, one Large and two Medium, with first arguments 0.6, 2.6 and 4.
                if (Game1.gameLevel == 15)
                {
                    Boulder.AddBoulders(4, BoulderType.Medium);
                    Boulder.AddBoulders(2, BoulderType.Blue);

                    new PowerUp(.6d, .85f, new Vector2(250, 300), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(2.6d, .75f, new Vector2(400, 400), PowerUpType.ConcussionBlastMedium);
                    // The integer literal 4 converts implicitly to whatever numeric type this
                    // parameter has, so it behaves like 4.0 here.
                    new PowerUp(4, .75f, new Vector2(650, 200), PowerUpType.ConcussionBlastMedium);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(200, 200), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 16 places two ExtraLife pickups, both unconditional.
                if (Game1.gameLevel == 16)
                {
                    Boulder.AddBoulders(6, BoulderType.Large);
                    new Alien(3, 4);
                    new PowerUp(.6d, .55f, new Vector2(350, 100), PowerUpType.ExtraLife);
                    new PowerUp(4, .85f, new Vector2(650, 200), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 17: AddBoulders with 4 and Blue, two Aliens sharing the first argument 2,
                // and two pickups sharing the first argument 6.6.
                if (Game1.gameLevel == 17)
                {
                    Boulder.AddBoulders(4, BoulderType.Blue);
                    new Alien(2, 1);
                    new Alien(2, 4);
                    new PowerUp(6.6d, .15f, new Vector2(450, 300), PowerUpType.ConcussionBlastSmall);
                    new PowerUp(6.6d, .45f, new Vector2(250, 300), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(600, 300), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 18 places three concussion pickups in the order Large, Medium, Small, with
                // first arguments 4.6, 8.6 and 10.2.
                if (Game1.gameLevel == 18)
                {
                    Boulder.AddBoulders(6, BoulderType.Large);
                    new Alien(9d, 1);
                    new PowerUp(4.6d, .15f, new Vector2(450, 300), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(8.6d, .25f, new Vector2(350, 400), PowerUpType.ConcussionBlastMedium);
                    new PowerUp(10.2d, .65f, new Vector2(250, 500), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(300, 100), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 19: AddBoulders with Blue and then Medium, two Aliens, two Small
                // concussion pickups, and a gated ExtraFastShot.
                if (Game1.gameLevel == 19)
                {
                    Boulder.AddBoulders(4, BoulderType.Blue);
                    Boulder.AddBoulders(2, BoulderType.Medium);
                    new Alien(1, 2);
                    new Alien(4, 4);
                    new PowerUp(4.6d, .15f, new Vector2(250, 100), PowerUpType.ConcussionBlastSmall);
                    new PowerUp(8.6d, .25f, new Vector2(650, 350), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(500, 300), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 20 constructs three Aliens, with first arguments 0.4, 2 and 7.
                if (Game1.gameLevel == 20)
                {
                    Boulder.AddBoulders(3, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Large);
                    new Alien(.4, 1);
                    new Alien(2, 3);
                    new Alien(7, 2);
                    new PowerUp(4.6d, .25f, new Vector2(250, 100), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 21 is the last Easy level. It makes three AddBoulders calls, constructs
                // two Aliens, and places four unconditional pickups plus a gated ExtraFastShot.
                if (Game1.gameLevel == 21)
                {
                    Boulder.AddBoulders(2, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Large);
                    Boulder.AddBoulders(1, BoulderType.Medium);
                    new Alien(.2, 4);
                    new Alien(.4, 3);
                    new PowerUp(.6, .45f, new Vector2(50, 300), PowerUpType.ExtraLife);
                    new PowerUp(2.6, .65f, new Vector2(650, 500), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(6.6, .75f, new Vector2(550, 100), PowerUpType.ExtraLife);
                    new PowerUp(8, .65f, new Vector2(250, 200), PowerUpType.ConcussionBlastMedium);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    }
                }
            }
            // Medium table. Its level 1 places no pickup, and several later levels place fast-shot
            // pickups without consulting the player. Hard below copies this table for levels 3 to
            // 21.
            if (Game1.difficulty == Difficulty.Medium)
            {
                // Medium level 1: a single AddBoulders call with 1 and Medium. This block does not
                // read Data.player.
                if (Game1.gameLevel == 1)
                {

                    Boulder.AddBoulders(1, BoulderType.Medium);

                }
                // Unlike Easy level 2, this FastShot is placed without checking the player's
                // flags.
                if (Game1.gameLevel == 2)
                {
                    Boulder.AddBoulders(2, BoulderType.Large);
                    new PowerUp(2.8, .15f, new Vector2(200, 400), PowerUpType.FastShot);
                }

                // Level 3 adds a Small AddBoulders call that Easy level 3 does not make. Its
                // ExtraLife uses .65f where Easy uses .35f.
                if (Game1.gameLevel == 3)
                {
                    Boulder.AddBoulders(2, BoulderType.Large);
                    Boulder.AddBoulders(1, BoulderType.Medium);
                    Boulder.AddBoulders(1, BoulderType.Small);
                    // 2.600 is the same double as 2.6, because trailing zeros in a literal change
                    // nothing.
                    new PowerUp(2.600, .65f, new Vector2(600, 150), PowerUpType.ExtraLife);
                }
                // Level 4: same boulders as Easy, but the concussion pickup uses 3.6 and .55f, and
                // the gated FastShot uses Vector2(200, 100).
                if (Game1.gameLevel == 4)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    new PowerUp(3.6, .55f, new Vector2(100, 450), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.2, 1.05f, new Vector2(200, 100), PowerUpType.FastShot);
                    }
                }
                // Level 5 uses the float literal 3.6f for its Alien, so the same widening applies
                // as in Easy level 5.
                if (Game1.gameLevel == 5)
                {
                    Boulder.AddBoulders(4, BoulderType.Medium);
                    new Alien(3.6f, 1);
                    new PowerUp(.3d, .6f, new Vector2(100, 450), PowerUpType.ConcussionBlastMedium);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.2d, .25f, new Vector2(400, 250), PowerUpType.FastShot);
                    }
                }
                // Level 6 adds a Small AddBoulders call with 2, and its Alien's first argument is
                // 3.6 instead of Easy's 6.6.
                if (Game1.gameLevel == 6)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    Boulder.AddBoulders(2, BoulderType.Small);
                    new Alien(3.6d, 2);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6d, .55f, new Vector2(250, 300), PowerUpType.FastShot);
                    }
                }
                // Level 7 places an ExtraLife where Easy places an ExtraFastShot. This level
                // therefore has no fast-shot pickup.
                if (Game1.gameLevel == 7)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    new Alien(1.6d, 3);
                    new PowerUp(.6, .6f, new Vector2(350, 500), PowerUpType.ExtraLife);
                }
                // Level 8 keeps Easy's boulder calls but moves the pickups and changes their float
                // arguments.
                if (Game1.gameLevel == 8)
                {
                    Boulder.AddBoulders(8, BoulderType.Small);
                    Boulder.AddBoulders(1, BoulderType.Large);
                    new PowerUp(2.6, .45f, new Vector2(450, 300), PowerUpType.ConcussionBlastSmall);
                    new PowerUp(3.6, .75f, new Vector2(400, 100), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .65f, new Vector2(450, 200), PowerUpType.FastShot);
                    }
                }
                // Level 9 passes 5 to AddBoulders with Medium and gates a FastShot rather than
                // Easy's ExtraFastShot. A player holding FastShot still fails the test.
                if (Game1.gameLevel == 9)
                {
                    Boulder.AddBoulders(5, BoulderType.Medium);
                    new Alien(0.6, 1);
                    new Alien(2.6d, 2);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(250, 300), PowerUpType.FastShot);
                    }
                }
                // Level 10 places its ExtraFastShot unconditionally, whereas Easy gates it.
                if (Game1.gameLevel == 10)
                {
                    Boulder.AddBoulders(1, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Large);
                    new PowerUp(4.6, .55f, new Vector2(100, 200), PowerUpType.ExtraFastShot);
                }
                // Level 11 adds a Large AddBoulders call and an Alien (7.6, 2) to Easy's level 11.
                if (Game1.gameLevel == 11)
                {
                    Boulder.AddBoulders(3, BoulderType.Blue);
                    Boulder.AddBoulders(1, BoulderType.Large);
                    new Alien(7.6d, 2);
                    new PowerUp(5.6, .55f, new Vector2(550, 300), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(550, 200), PowerUpType.FastShot);
                    }
                }
                // Level 12 replaces Easy's Medium call with Small and 6. Its Alien starts at 2.6
                // instead of 0.6.
                if (Game1.gameLevel == 12)
                {
                    Boulder.AddBoulders(3, BoulderType.Large);
                    Boulder.AddBoulders(6, BoulderType.Small);
                    new Alien(2.6d, 4);
                    new PowerUp(3.6, .55f, new Vector2(550, 300), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(400, 500), PowerUpType.FastShot);
                    }
                }
                // Level 13 constructs the four Aliens first and then makes one AddBoulders call
                // with Large. Easy's level 13 has no boulders at all.
                if (Game1.gameLevel == 13)
                {
                    new Alien(1.6d, 1);
                    new Alien(3.6d, 2);
                    new Alien(4.6d, 3);
                    new Alien(7, 4);
                    Boulder.AddBoulders(1, BoulderType.Large);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(2.6, .55f, new Vector2(700, 300), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 14 matches Easy except for the Alien's first argument (3 instead of 6) and
                // the pickups' arguments.
                if (Game1.gameLevel == 14)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    Boulder.AddBoulders(3, BoulderType.Medium);
                    new Alien(3, 3);
                    new PowerUp(3.6d, .45f, new Vector2(550, 300), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(600, 500), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 15 makes three AddBoulders calls, Large, Medium and Blue, where Easy makes
                // two.
                if (Game1.gameLevel == 15)
                {
                    Boulder.AddBoulders(2, BoulderType.Large);
                    Boulder.AddBoulders(4, BoulderType.Medium);
                    Boulder.AddBoulders(3, BoulderType.Blue);

                    new PowerUp(.6d, .85f, new Vector2(250, 300), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(2.6d, .75f, new Vector2(400, 400), PowerUpType.ConcussionBlastMedium);
                    new PowerUp(4, .75f, new Vector2(650, 200), PowerUpType.ConcussionBlastMedium);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .55f, new Vector2(400, 500), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 16 places three ExtraLife pickups unconditionally, with first arguments
                // 0.6, 2.6 and 4.
                if (Game1.gameLevel == 16)
                {
                    Boulder.AddBoulders(6, BoulderType.Large);
                    Boulder.AddBoulders(2, BoulderType.Medium);
                    new Alien(2, 4);
                    new PowerUp(.6d, .55f, new Vector2(550, 200), PowerUpType.ExtraLife);
                    new PowerUp(2.6d, .55f, new Vector2(350, 100), PowerUpType.ExtraLife);
                    new PowerUp(4, .85f, new Vector2(650, 200), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .45f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 17's three unconditional pickups all pass 6.6 first. The ExtraLife and the
                // Large concussion pickup also share Vector2(250, 300).
                if (Game1.gameLevel == 17)
                {
                    Boulder.AddBoulders(4, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Small);
                    new Alien(2, 1);
                    new Alien(2, 3);
                    new PowerUp(6.6d, .35f, new Vector2(450, 300), PowerUpType.ConcussionBlastSmall);
                    new PowerUp(6.6d, .45f, new Vector2(250, 300), PowerUpType.ExtraLife);
                    new PowerUp(6.6d, .55f, new Vector2(250, 300), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .55f, new Vector2(600, 300), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 18 adds a Small AddBoulders call with 2, and its Alien's first argument is
                // 5 where Easy uses 9.
                if (Game1.gameLevel == 18)
                {
                    Boulder.AddBoulders(6, BoulderType.Large);
                    Boulder.AddBoulders(2, BoulderType.Small);
                    new Alien(5, 1);
                    new PowerUp(4.6d, .15f, new Vector2(450, 300), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(8.6d, .25f, new Vector2(350, 400), PowerUpType.ConcussionBlastMedium);
                    new PowerUp(10.2d, .65f, new Vector2(250, 500), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .55f, new Vector2(300, 100), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 19 passes 5 with Blue, where Easy passes 4, and moves the gated
                // ExtraFastShot to Vector2(500, 500).
                if (Game1.gameLevel == 19)
                {
                    Boulder.AddBoulders(5, BoulderType.Blue);
                    Boulder.AddBoulders(2, BoulderType.Medium);
                    new Alien(1, 2);
                    new Alien(4, 4);
                    new PowerUp(4.6d, .15f, new Vector2(250, 100), PowerUpType.ConcussionBlastSmall);
                    new PowerUp(8.6d, .25f, new Vector2(650, 350), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(500, 500), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 20 constructs four Aliens. The last one's first argument, 15, is the
                // largest passed to any Alien in this method.
                if (Game1.gameLevel == 20)
                {
                    Boulder.AddBoulders(4, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Large);
                    new Alien(.4, 1);
                    new Alien(2, 3);
                    new Alien(7, 2);
                    new Alien(15, 4);
                    new PowerUp(.6, .45f, new Vector2(350, 500), PowerUpType.ExtraLife);
                    new PowerUp(4.6d, .25f, new Vector2(250, 100), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(4.6d, .45f, new Vector2(550, 300), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    }
                }
                // Level 21 reads no player flags. Both of its ExtraFastShot pickups are placed
                // unconditionally, and the pickups are not listed in order of their first argument
                // (1.6, 0.6, 2.6, 10.6, 8, 12).
                if (Game1.gameLevel == 21)
                {
                    Boulder.AddBoulders(3, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Large);
                    Boulder.AddBoulders(3, BoulderType.Small);
                    new Alien(.2, 4);
                    new Alien(7.4, 3);
                    new Alien(13.4, 1);
                    new PowerUp(1.6, .25f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    new PowerUp(.6, .45f, new Vector2(50, 300), PowerUpType.ExtraLife);
                    new PowerUp(2.6, .65f, new Vector2(650, 500), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(10.6, .75f, new Vector2(550, 100), PowerUpType.ExtraLife);
                    // This ConcussionBlastMedium and the ExtraFastShot below share Vector2(250,
                    // 200) but differ in both numeric arguments.
                    new PowerUp(8, .65f, new Vector2(250, 200), PowerUpType.ConcussionBlastMedium);
                    new PowerUp(12, .35f, new Vector2(250, 200), PowerUpType.ExtraFastShot);
                }
            }
            // Hard table. It differs from Medium only at level 1 (an extra Small call, and 2
            // passed with Medium) and level 2 (3 passed with Large). An edit to a Medium level
            // leaves its Hard copy unchanged.
            if (Game1.difficulty == Difficulty.Hard)
            {
                // Hard level 1 makes two AddBoulders calls and, like Medium, places no pickup.
                if (Game1.gameLevel == 1)
                {

                    Boulder.AddBoulders(2, BoulderType.Medium);
                    Boulder.AddBoulders(1, BoulderType.Small);

                }
                // Hard level 2 passes 3 with Large where Medium passes 2. Its FastShot is likewise
                // placed unconditionally.
                if (Game1.gameLevel == 2)
                {
                    Boulder.AddBoulders(3, BoulderType.Large);
                    new PowerUp(2.8, .15f, new Vector2(200, 400), PowerUpType.FastShot);
                }

                // From here on, each Hard level repeats the Medium level with the same number
                // argument for argument.
                if (Game1.gameLevel == 3)
                {
                    Boulder.AddBoulders(2, BoulderType.Large);
                    Boulder.AddBoulders(1, BoulderType.Medium);
                    Boulder.AddBoulders(1, BoulderType.Small);
                    new PowerUp(2.600, .65f, new Vector2(600, 150), PowerUpType.ExtraLife);
                }
                if (Game1.gameLevel == 4)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    new PowerUp(3.6, .55f, new Vector2(100, 450), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.2, 1.05f, new Vector2(200, 100), PowerUpType.FastShot);
                    }
                }
                if (Game1.gameLevel == 5)
                {
                    Boulder.AddBoulders(4, BoulderType.Medium);
                    new Alien(3.6f, 1);
                    new PowerUp(.3d, .6f, new Vector2(100, 450), PowerUpType.ConcussionBlastMedium);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.2d, .25f, new Vector2(400, 250), PowerUpType.FastShot);
                    }
                }
                if (Game1.gameLevel == 6)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    Boulder.AddBoulders(2, BoulderType.Small);
                    new Alien(3.6d, 2);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6d, .55f, new Vector2(250, 300), PowerUpType.FastShot);
                    }
                }
                if (Game1.gameLevel == 7)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    new Alien(1.6d, 3);
                    new PowerUp(.6, .6f, new Vector2(350, 500), PowerUpType.ExtraLife);
                }
                if (Game1.gameLevel == 8)
                {
                    Boulder.AddBoulders(8, BoulderType.Small);
                    Boulder.AddBoulders(1, BoulderType.Large);
                    new PowerUp(2.6, .45f, new Vector2(450, 300), PowerUpType.ConcussionBlastSmall);
                    new PowerUp(3.6, .75f, new Vector2(400, 100), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .65f, new Vector2(450, 200), PowerUpType.FastShot);
                    }
                }
                if (Game1.gameLevel == 9)
                {
                    Boulder.AddBoulders(5, BoulderType.Medium);
                    new Alien(0.6, 1);
                    new Alien(2.6d, 2);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(250, 300), PowerUpType.FastShot);
                    }
                }
                // Same as Medium level 10: the ExtraFastShot is placed without consulting the
                // player.
                if (Game1.gameLevel == 10)
                {
                    Boulder.AddBoulders(1, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Large);
                    new PowerUp(4.6, .55f, new Vector2(100, 200), PowerUpType.ExtraFastShot);
                }
                if (Game1.gameLevel == 11)
                {
                    Boulder.AddBoulders(3, BoulderType.Blue);
                    Boulder.AddBoulders(1, BoulderType.Large);
                    new Alien(7.6d, 2);
                    new PowerUp(5.6, .55f, new Vector2(550, 300), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(550, 200), PowerUpType.FastShot);
                    }
                }
                if (Game1.gameLevel == 12)
                {
                    Boulder.AddBoulders(3, BoulderType.Large);
                    Boulder.AddBoulders(6, BoulderType.Small);
                    new Alien(2.6d, 4);
                    new PowerUp(3.6, .55f, new Vector2(550, 300), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(400, 500), PowerUpType.FastShot);
                    }
                }
                // Same as Medium level 13: four Aliens, then one AddBoulders call with Large.
                if (Game1.gameLevel == 13)
                {
                    new Alien(1.6d, 1);
                    new Alien(3.6d, 2);
                    new Alien(4.6d, 3);
                    new Alien(7, 4);
                    Boulder.AddBoulders(1, BoulderType.Large);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(2.6, .55f, new Vector2(700, 300), PowerUpType.ExtraFastShot);
                    }
                }
                if (Game1.gameLevel == 14)
                {
                    Boulder.AddBoulders(4, BoulderType.Large);
                    Boulder.AddBoulders(3, BoulderType.Medium);
                    new Alien(3, 3);
                    new PowerUp(3.6d, .45f, new Vector2(550, 300), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(600, 500), PowerUpType.ExtraFastShot);
                    }
                }

                // Same as Medium level 15: three AddBoulders calls and three unconditional
                // concussion pickups, with no Alien.
                if (Game1.gameLevel == 15)
                {
                    Boulder.AddBoulders(2, BoulderType.Large);
                    Boulder.AddBoulders(4, BoulderType.Medium);
                    Boulder.AddBoulders(3, BoulderType.Blue);

                    new PowerUp(.6d, .85f, new Vector2(250, 300), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(2.6d, .75f, new Vector2(400, 400), PowerUpType.ConcussionBlastMedium);
                    new PowerUp(4, .75f, new Vector2(650, 200), PowerUpType.ConcussionBlastMedium);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .55f, new Vector2(400, 500), PowerUpType.ExtraFastShot);
                    }
                }
                if (Game1.gameLevel == 16)
                {
                    Boulder.AddBoulders(6, BoulderType.Large);
                    Boulder.AddBoulders(2, BoulderType.Medium);
                    new Alien(2, 4);
                    new PowerUp(.6d, .55f, new Vector2(550, 200), PowerUpType.ExtraLife);
                    new PowerUp(2.6d, .55f, new Vector2(350, 100), PowerUpType.ExtraLife);
                    new PowerUp(4, .85f, new Vector2(650, 200), PowerUpType.ExtraLife);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .45f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    }
                }
                if (Game1.gameLevel == 17)
                {
                    Boulder.AddBoulders(4, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Small);
                    new Alien(2, 1);
                    new Alien(2, 3);
                    new PowerUp(6.6d, .35f, new Vector2(450, 300), PowerUpType.ConcussionBlastSmall);
                    new PowerUp(6.6d, .45f, new Vector2(250, 300), PowerUpType.ExtraLife);
                    new PowerUp(6.6d, .55f, new Vector2(250, 300), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .55f, new Vector2(600, 300), PowerUpType.ExtraFastShot);
                    }
                }
                if (Game1.gameLevel == 18)
                {
                    Boulder.AddBoulders(6, BoulderType.Large);
                    Boulder.AddBoulders(2, BoulderType.Small);
                    new Alien(5, 1);
                    new PowerUp(4.6d, .15f, new Vector2(450, 300), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(8.6d, .25f, new Vector2(350, 400), PowerUpType.ConcussionBlastMedium);
                    new PowerUp(10.2d, .65f, new Vector2(250, 500), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .55f, new Vector2(300, 100), PowerUpType.ExtraFastShot);
                    }
                }
                if (Game1.gameLevel == 19)
                {
                    Boulder.AddBoulders(5, BoulderType.Blue);
                    Boulder.AddBoulders(2, BoulderType.Medium);
                    new Alien(1, 2);
                    new Alien(4, 4);
                    new PowerUp(4.6d, .15f, new Vector2(250, 100), PowerUpType.ConcussionBlastSmall);
                    new PowerUp(8.6d, .25f, new Vector2(650, 350), PowerUpType.ConcussionBlastSmall);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(.6, .55f, new Vector2(500, 500), PowerUpType.ExtraFastShot);
                    }
                }
                // Same as Medium level 20, including the fourth Alien with first argument 15.
                if (Game1.gameLevel == 20)
                {
                    Boulder.AddBoulders(4, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Large);
                    new Alien(.4, 1);
                    new Alien(2, 3);
                    new Alien(7, 2);
                    new Alien(15, 4);
                    new PowerUp(.6, .45f, new Vector2(350, 500), PowerUpType.ExtraLife);
                    new PowerUp(4.6d, .25f, new Vector2(250, 100), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(4.6d, .45f, new Vector2(550, 300), PowerUpType.ConcussionBlastLarge);
                    if (!Data.player.HasFastShot && !Data.player.HasExtraFastShot)
                    {
                        new PowerUp(1.6, .25f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    }
                }
                // Same as Medium level 21. This is the last block, so any gameLevel above 21
                // leaves the method without spawning anything.
                if (Game1.gameLevel == 21)
                {
                    Boulder.AddBoulders(3, BoulderType.Blue);
                    Boulder.AddBoulders(3, BoulderType.Large);
                    Boulder.AddBoulders(3, BoulderType.Small);
                    new Alien(.2, 4);
                    new Alien(7.4, 3);
                    new Alien(13.4, 1);
                    new PowerUp(1.6, .25f, new Vector2(200, 400), PowerUpType.ExtraFastShot);
                    new PowerUp(.6, .45f, new Vector2(50, 300), PowerUpType.ExtraLife);
                    new PowerUp(2.6, .65f, new Vector2(650, 500), PowerUpType.ConcussionBlastLarge);
                    new PowerUp(10.6, .75f, new Vector2(550, 100), PowerUpType.ExtraLife);
                    new PowerUp(8, .65f, new Vector2(250, 200), PowerUpType.ConcussionBlastMedium);
                    new PowerUp(12, .35f, new Vector2(250, 200), PowerUpType.ExtraFastShot);
                }
            }
        }
    }
}

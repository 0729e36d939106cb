/*
 * Builds the contents of one game level from shared state, using Game1.difficulty and
 * Game1.gameLevel to choose one hard-coded recipe of boulders, aliens and power-ups. MakeLevel
 * picks a difficulty block and then a case for levels 1 to 33. Each case first adds its opening
 * boulders with delay 0.0 and creates any aliens. It then branches on Data.playRetro. When
 * playRetro is false, the case makes its own power-ups and calls one of the ten public
 * MakePowerUpsNN sets. When it is true, no power-ups are made and one of the five private
 * AddExtraBouldersNN helpers adds later boulder waves instead.
 */
using Microsoft.Xna.Framework;

namespace Aimeroids2010
{
    /// <summary>
    /// Has only static members and no fields, so it keeps no state between calls. It reads Game1
    /// and Data, and hands everything it builds to Boulder.AddBoulders or to the Alien and PowerUp
    /// constructors. Calling MakeLevel twice for one level makes the whole recipe twice, because
    /// nothing here checks what already exists.
    /// </summary>
    public class Level
    {
        /// <summary>
        /// Composes the level, with boulders (and aliens) and power ups. Must be called each level.
        /// </summary>
        public static void MakeLevel()
        {
            // The three difficulty tests are separate if statements, not an else-if chain. They
            // all compare the same Game1.difficulty value, so only the block equal to it runs. A
            // difficulty that is none of Easy, Medium or Hard matches no block, and MakeLevel then
            // adds nothing at all.
            if (Game1.difficulty == Difficulty.Easy)
            {
                // Levels 1 to 33 each have a case, and any other level number, such as 0 or 34,
                // reaches the default and gets an empty level. In Easy, level n uses shared
                // power-up set ((n - 1) mod 10) + 1. Level 1 gives set 01, level 11 wraps back to
                // 01, and level 33 gives (32 mod 10) + 1 = 3, which is set 03.
                switch (Game1.gameLevel)
                {
                    // Easy level 1 opens with two boulders, one medium and one small. Both use
                    // delay 0.0, like every opening boulder call in MakeLevel. Positive delays
                    // appear only inside the AddExtraBouldersNN helpers, which the retro branches
                    // call.
                    case 1:
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Small);
                        // This test splits every case in MakeLevel the same way. The if branch
                        // makes power-ups and never calls a retro helper, and the else branch
                        // calls exactly one retro helper and makes no power-ups. The opening
                        // boulders and any aliens made above the test are created in both modes.
                        if (!Data.playRetro)
                        {
                            // This FastShot is specific to Easy level 1 and is made in addition to
                            // the fourteen in MakePowerUps01, so the level gets fifteen power-ups.
                            // Its time of 1.6 comes before the set's first entry at 2.6. As in
                            // every case, the case-specific power-ups are constructed before the
                            // shared set is called.
                            PowerUp powerup1 = new PowerUp(time: 1.6, lifeTime: 0.5f, position: new Vector2(800f, 360f), type: PowerUpType.FastShot);
                            MakePowerUps01();
                        }
                        else
                        {
                            // In retro mode, AddExtraBoulders01(1, 2, 1) adds 1 large boulder at
                            // delay 5.0, 2 large at 10.0 and 1 medium at 15.0. That is four
                            // boulders on top of the opening two, so the level has six boulders in
                            // all.
                            AddExtraBoulders01(amount1: 1, amount2: 2, amount3: 1);
                        }
                        break;

                    case 2:
                        // Easy level 2 has no case-specific power-up, so its non-retro branch
                        // relies only on set 02. Its fourteen entries start with a
                        // ConcussionBlastMedium at time 0.3.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps02();
                        }
                        else
                        {
                            // AddExtraBoulders02 uses its third argument twice, once for large and
                            // once for medium boulders. So (1, 2, 2) gives 1 large, 2 medium, 2
                            // large and 2 medium, which is seven boulders at delays 5.0, 10.0,
                            // 15.0 and 20.0.
                            AddExtraBoulders02(amount1: 1, amount2: 2, amount3: 2);
                        }
                        break;

                    case 3:
                        // Easy level 3 opens with three boulders, two large and one medium, and no
                        // alien. The first Easy alien appears at level 5.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Medium);
                        if (!Data.playRetro)
                        {
                            MakePowerUps03();
                        }
                        else
                        {
                            // With AddExtraBoulders02, the arguments (2, 2, 3) give 2 + 2 + 3 + 3
                            // = 10 extra boulders. The fourth wave, at delay 20.0, repeats the
                            // third count as medium boulders.
                            AddExtraBoulders02(amount1: 2, amount2: 2, amount3: 3);
                        }
                        break;

                    case 4:
                        // Easy level 4 opens with four large boulders and no alien. In non-retro
                        // mode it gets set 04, whose fourteen entries include one ExtraLife at
                        // time 10.6.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders03 uses its second argument twice, as medium
                            // boulders at delay 7.0 and again at 15.0. So (1, 2, 1) gives 1 + 2 +
                            // 1 + 2 = 6 boulders, and the first of them comes at delay 3.0, not
                            // 5.0.
                            AddExtraBoulders03(amount1: 1, amount2: 2, amount3: 1);
                        }
                        break;

                    case 5:
                        // Easy level 5 is the first Easy case that creates an alien. Its opening
                        // boulders are four medium ones.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Medium);
                        // Each alien appears at its time value. path is passed straight through,
                        // and the values used here are 1 to 4.
                        Alien alien1 = new Alien(time: 4.6, path: 1);
                        if (!Data.playRetro)
                        {
                            MakePowerUps05();
                        }
                        else
                        {
                            // AddExtraBoulders01(3, 2, 3) gives 3 large, 2 large and 3 medium
                            // boulders, eight in all. With the opening four medium boulders, retro
                            // Easy level 5 has twelve boulders plus the alien.
                            AddExtraBoulders01(amount1: 3, amount2: 2, amount3: 3);
                        }
                        break;

                    case 6:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        // This single alien arrives at time 16.6 on path 2, much later than the
                        // level 5 alien at 4.6. The opening here is four large boulders, the same
                        // as level 4.
                        Alien alien2 = new Alien(time: 16.6, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders02(3, 3, 2) gives 3 + 3 + 2 + 2 = 10 extra boulders,
                            // at delays 5.0, 10.0, 15.0 and 20.0.
                            AddExtraBoulders02(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 7:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        // These two aliens use paths 3 and 4 and arrive 10.0 time units apart, at
                        // 1.6 and 11.6. Both are made in retro and non-retro mode alike.
                        Alien alien3 = new Alien(time: 1.6, path: 3);
                        Alien alien4 = new Alien(time: 11.6, path: 4);
                        if (!Data.playRetro)
                        {
                            MakePowerUps07();
                        }
                        else
                        {
                            // AddExtraBoulders01(2, 4, 2) gives 2 large at delay 5.0, 4 large at
                            // 10.0 and 2 medium at 15.0. That is eight extra boulders on top of
                            // the opening four large.
                            AddExtraBoulders01(amount1: 2, amount2: 4, amount3: 2);
                        }
                        break;

                    case 8:
                        // Easy level 8 opens with nine boulders, eight small and one large. Medium
                        // and Hard level 8 use this same opening.
                        Boulder.AddBoulders(delay: 0.0, howMany: 8, boulderType: BoulderType.Small);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders02(2, 2, 4) gives 2 + 2 + 4 + 4 = 12 extra boulders.
                            // This is the most of any retro call in Easy levels 1 to 10, whose
                            // totals range from 4 to 12.
                            AddExtraBoulders02(amount1: 2, amount2: 2, amount3: 4);
                        }
                        break;

                    case 9:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Medium);
                        // These aliens arrive at 0.6 on path 1 and 5.6 on path 2, so the first one
                        // comes almost at the start of the level.
                        Alien alien5 = new Alien(time: 0.6, path: 1);
                        Alien alien6 = new Alien(time: 5.6, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps09();
                        }
                        else
                        {
                            // AddExtraBoulders04 is the first helper in the Easy sequence that
                            // adds blue boulders. With (2, 2, 2) it gives 2 large at 5.0, 2 large
                            // at 8.0, 2 blue at 15.0, 2 medium at 23.0 and 2 large at 30.0, ten in
                            // all.
                            AddExtraBoulders04(amount1: 2, amount2: 2, amount3: 2);
                        }
                        break;

                    case 10:
                        // Easy level 10 is the first Easy level whose opening includes a blue
                        // boulder. The opening is one blue and two large.
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps10();
                        }
                        else
                        {
                            // AddExtraBoulders05 uses each argument twice. With (1, 2, 1) it gives
                            // 1 large at 3.0, 2 medium at 10.0, 1 large at 13.0, 1 blue at 18.0, 2
                            // large at 22.0 and 1 large at 30.0, eight boulders in all.
                            AddExtraBoulders05(amount1: 1, amount2: 2, amount3: 1);
                        }
                        break;

                    case 11:
                        // Easy level 11 opens with three blue boulders and nothing else: no other
                        // boulder type and no alien.
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        if (!Data.playRetro)
                        {
                            // The Easy sets cycle every ten levels, so level 11 is back to set 01,
                            // the same shared power-ups as level 1. Level 11 adds no case-specific
                            // power-up.
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders02(4, 4, 3) gives 4 + 4 + 3 + 3 = 14 extra boulders.
                            AddExtraBoulders02(amount1: 4, amount2: 4, amount3: 3);
                        }
                        break;

                    case 12:
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Medium);
                        // A single alien on path 4 arrives at 13.6, after an opening of three
                        // large and three medium boulders.
                        Alien alien7 = new Alien(time: 13.6, path: 4);
                        if (!Data.playRetro)
                        {
                            MakePowerUps02();
                        }
                        else
                        {
                            // AddExtraBoulders03(2, 3, 4) gives 2 large, 3 medium, 4 large and 3
                            // more medium, twelve boulders at delays 3.0, 7.0, 12.0 and 15.0.
                            AddExtraBoulders03(amount1: 2, amount2: 3, amount3: 4);
                        }
                        break;

                    case 13:
                        // Easy level 13 makes no opening boulders at all. In non-retro mode, the
                        // only enemies are these four aliens, one on each of paths 1 to 4,
                        // arriving at 0.6, 3.6, 6.6 and 12.0.
                        Alien alien8 = new Alien(time: 0.6, path: 1);
                        Alien alien9 = new Alien(time: 3.6, path: 2);
                        Alien alien10 = new Alien(time: 6.6, path: 3);
                        Alien alien11 = new Alien(time: 12.0, path: 4);
                        if (!Data.playRetro)
                        {
                            MakePowerUps03();
                        }
                        else
                        {
                            // In retro mode, every boulder on Easy level 13 comes from
                            // AddExtraBoulders05(2, 2, 2). That is twelve boulders, the first at
                            // delay 3.0 and the last at 30.0.
                            AddExtraBoulders05(amount1: 2, amount2: 2, amount3: 2);
                        }
                        break;

                    case 14:
                        // Easy level 14 opens with seven boulders, four large and three medium,
                        // plus one alien on path 3 at 6.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Medium);
                        Alien alien12 = new Alien(time: 6.0, path: 3);
                        if (!Data.playRetro)
                        {
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders02(4, 4, 4) gives 16 extra boulders. Easy level 15
                            // makes the same call with the same arguments, so the retro waves of
                            // these two levels are identical.
                            AddExtraBoulders02(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 15:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Medium);
                        // Easy level 15 opens with four medium and two blue boulders and no alien.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Blue);
                        if (!Data.playRetro)
                        {
                            MakePowerUps05();
                        }
                        else
                        {
                            AddExtraBoulders02(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 16:
                        // Easy level 16 opens with six large boulders and one path-4 alien at 3.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Alien alien13 = new Alien(time: 3.0, path: 4);
                        if (!Data.playRetro)
                        {
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders03(4, 4, 4) gives 4 + 4 + 4 + 4 = 16 boulders, with
                            // the medium count reused at delays 7.0 and 15.0.
                            AddExtraBoulders03(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 17:
                        // Easy level 17 opens with four blue boulders, the most blue in any Easy
                        // opening up to this level.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Blue);
                        Alien alien14 = new Alien(time: 2.0, path: 1);
                        Alien alien15 = new Alien(time: 2.0, path: 4);
                        if (!Data.playRetro)
                        {
                            MakePowerUps07();
                        }
                        else
                        {
                            // AddExtraBoulders04(3, 3, 3) gives 2 × 3 + 2 × 3 + 3 = 15 boulders.
                            // The first argument sets both the first large wave and the blue wave.
                            AddExtraBoulders04(amount1: 3, amount2: 3, amount3: 3);
                        }
                        break;

                    case 18:
                        // Easy level 18 opens with six large boulders and one path-1 alien at 9.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Alien alien16 = new Alien(time: 9.0, path: 1);
                        if (!Data.playRetro)
                        {
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders05(3, 3, 3) doubles each count, giving 18 boulders
                            // between delays 3.0 and 30.0.
                            AddExtraBoulders05(amount1: 3, amount2: 3, amount3: 3);
                        }
                        break;

                    case 19:
                        // Easy level 19 opens with six boulders, four blue and two medium, plus
                        // aliens on paths 2 and 4 at 1.0 and 4.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Medium);
                        Alien alien17 = new Alien(time: 1.0, path: 2);
                        Alien alien18 = new Alien(time: 4.0, path: 4);
                        if (!Data.playRetro)
                        {
                            MakePowerUps09();
                        }
                        else
                        {
                            // AddExtraBoulders01(5, 5, 4) gives 5 + 5 + 4 = 14 boulders. That is
                            // fewer than level 18's 18 even though the arguments are larger,
                            // because helper 01 uses each argument only once.
                            AddExtraBoulders01(amount1: 5, amount2: 5, amount3: 4);
                        }
                        break;

                    case 20:
                        // Easy level 20 opens with three blue and three large boulders. Its three
                        // aliens arrive at 0.4, 2.0 and 17.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Alien alien19 = new Alien(time: 0.4, path: 1);
                        Alien alien20 = new Alien(time: 2.0, path: 3);
                        Alien alien21 = new Alien(time: 17.0, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps10();
                        }
                        else
                        {
                            // AddExtraBoulders02(5, 5, 4) gives 5 + 5 + 4 + 4 = 18 extra boulders.
                            AddExtraBoulders02(amount1: 5, amount2: 5, amount3: 4);
                        }
                        break;

                    case 21:
                        // Easy level 21 opens with six boulders of three types: two blue, three
                        // large and one medium.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Medium);
                        // This alien's time of 0.2 is earlier than the next alien's 0.4, even
                        // though it has the higher path number.
                        Alien alien22 = new Alien(time: 0.2, path: 4);
                        Alien alien23 = new Alien(time: 0.4, path: 3);
                        if (!Data.playRetro)
                        {
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders03(5, 5, 4) gives 5 + 5 + 4 + 5 = 19 boulders.
                            AddExtraBoulders03(amount1: 5, amount2: 5, amount3: 4);
                        }
                        break;

                    case 22:
                        // Easy level 22 has the same opening boulders and aliens as Medium and
                        // Hard level 22, but it has none of their case-specific power-ups.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Medium);
                        Alien alien24 = new Alien(time: 6.2, path: 1);
                        Alien alien25 = new Alien(time: 15.4, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps02();
                        }
                        else
                        {
                            // AddExtraBoulders04(5, 5, 4) gives 10 large and blue from the first
                            // argument, 10 large from the second and 4 medium, 24 in all.
                            AddExtraBoulders04(amount1: 5, amount2: 5, amount3: 4);
                        }
                        break;

                    case 23:
                        // From level 23 to 33, the opening boulders, aliens and case-specific
                        // power-ups are the same in Easy, Medium and Hard. Only the shared set and
                        // the retro helper and its arguments differ, so an edit to a late level in
                        // one block does not reach the other two.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Medium);
                        // The path-4 alien arrives almost at once, at 0.2. The path-2 and path-3
                        // aliens share a later time of 15.4.
                        Alien alien26 = new Alien(time: 0.2, path: 4);
                        Alien alien27 = new Alien(time: 15.4, path: 2);
                        Alien alien28 = new Alien(time: 15.4, path: 3);
                        if (!Data.playRetro)
                        {
                            // These two ConcussionBlastLarge power-ups share x 250 and lifeTime
                            // 0.65. They differ only in time, 2.6 and 10.0, and in y, 400 and 600.
                            PowerUp powerup113 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(250f, 400f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup114 = new PowerUp(time: 10.0, lifeTime: 0.65f, position: new Vector2(250f, 600f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps03();
                        }
                        else
                        {
                            // AddExtraBoulders05(4, 4, 4) gives 24 boulders, since each of the
                            // three counts is used twice.
                            AddExtraBoulders05(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 24:
                        // Easy level 24 opens with only two large boulders, but six aliens follow
                        // within 5.2 time units.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        // Five path-1 aliens arrive one unit apart, from 0.2 to 4.2, and a
                        // path-2 alien follows at 5.2.
                        Alien alien29 = new Alien(time: 0.2, path: 1);
                        Alien alien30 = new Alien(time: 1.2, path: 1);
                        Alien alien31 = new Alien(time: 2.2, path: 1);
                        Alien alien32 = new Alien(time: 3.2, path: 1);
                        Alien alien33 = new Alien(time: 4.2, path: 1);
                        Alien alien34 = new Alien(time: 5.2, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders01(5, 5, 6) gives 5 large, 5 large and 6 medium
                            // boulders, 16 in all.
                            AddExtraBoulders01(amount1: 5, amount2: 5, amount3: 6);
                        }
                        break;

                    case 25:
                        // Easy level 25 opens with eight large boulders and no alien. Levels 25,
                        // 26 and 27 are the three consecutive cases with no alien.
                        Boulder.AddBoulders(delay: 0.0, howMany: 8, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps05();
                        }
                        else
                        {
                            // AddExtraBoulders02(5, 5, 6) gives 5 + 5 + 6 + 6 = 22 boulders.
                            AddExtraBoulders02(amount1: 5, amount2: 5, amount3: 6);
                        }
                        break;

                    case 26:
                        // Easy level 26 opens with nine boulders, six large and three blue.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        if (!Data.playRetro)
                        {
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders03(5, 5, 6) gives 5 + 5 + 6 + 5 = 21 boulders.
                            AddExtraBoulders03(amount1: 5, amount2: 5, amount3: 6);
                        }
                        break;

                    case 27:
                        // Easy level 27 opens with ten large boulders in a single call, the most
                        // large boulders in any opening in this class.
                        Boulder.AddBoulders(delay: 0.0, howMany: 10, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps07();
                        }
                        else
                        {
                            // AddExtraBoulders04(5, 5, 5) gives 2 × 5 + 2 × 5 + 5 = 25 boulders.
                            AddExtraBoulders04(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 28:
                        // Easy level 28 opens with seven large and three small boulders. Two
                        // aliens, on paths 2 and 4, share the early time 0.2.
                        Boulder.AddBoulders(delay: 0.0, howMany: 7, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Small);
                        Alien alien35 = new Alien(time: 0.2, path: 2);
                        Alien alien36 = new Alien(time: 0.2, path: 4);
                        if (!Data.playRetro)
                        {
                            // This pair shares time 2.6, lifeTime 0.65 and y 360, and sits at
                            // mirrored x values 250 and 750.
                            PowerUp powerup115 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(250f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup116 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(750f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders04(4, 6, 6) gives 2 × 4 + 2 × 6 + 6 = 26 boulders.
                            // This is the only Easy retro call whose first argument is lower than
                            // its other two.
                            AddExtraBoulders04(amount1: 4, amount2: 6, amount3: 6);
                        }
                        break;

                    case 29:
                        // Easy level 29 opens with thirteen boulders, four large and nine medium.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 9, boulderType: BoulderType.Medium);
                        Alien alien37 = new Alien(time: 7.2, path: 1);
                        Alien alien38 = new Alien(time: 13.2, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup117 = new PowerUp(time: 0.6, lifeTime: 0.85f, position: new Vector2(250f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            // An ExtraLife at 3.6 with lifeTime 0.55 is added on top of set 09,
                            // which already holds its own ExtraLife at 15.6.
                            PowerUp powerup118 = new PowerUp(time: 3.6, lifeTime: 0.55f, position: new Vector2(950f, 260f), type: PowerUpType.ExtraLife);
                            MakePowerUps09();
                        }
                        else
                        {
                            // AddExtraBoulders05(5, 5, 5) gives 30 boulders, six waves of five
                            // each.
                            AddExtraBoulders05(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 30:
                        // Easy level 30 opens with 45 small boulders, the largest count passed to
                        // any single AddBoulders call in this class. It has no alien.
                        Boulder.AddBoulders(delay: 0.0, howMany: 45, boulderType: BoulderType.Small);
                        if (!Data.playRetro)
                        {
                            // The three ConcussionBlastSmall power-ups come at 0.6, 4.6 and 6.6.
                            // Their lifeTime values, 1.1, 1.2 and 1.3, are the longest in this
                            // class.
                            PowerUp powerup119 = new PowerUp(time: 0.6, lifeTime: 1.1f, position: new Vector2(250f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup120 = new PowerUp(time: 4.6, lifeTime: 1.2f, position: new Vector2(950f, 160f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup121 = new PowerUp(time: 6.6, lifeTime: 1.3f, position: new Vector2(750f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps10();
                        }
                        else
                        {
                            // AddExtraBoulders04(5, 6, 6) gives 2 × 5 + 2 × 6 + 6 = 28 boulders.
                            AddExtraBoulders04(amount1: 5, amount2: 6, amount3: 6);
                        }
                        break;

                    case 31:
                        // Easy level 31 opens with six blue boulders, the most blue in any
                        // opening. Its five aliens arrive one time unit apart, three on path 2 and
                        // then two on path 3.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Blue);
                        Alien alien39 = new Alien(time: 3.2, path: 2);
                        Alien alien40 = new Alien(time: 4.2, path: 2);
                        Alien alien41 = new Alien(time: 5.2, path: 2);
                        Alien alien42 = new Alien(time: 6.2, path: 3);
                        Alien alien43 = new Alien(time: 7.2, path: 3);
                        if (!Data.playRetro)
                        {
                            // This ConcussionBlastLarge has lifeTime 0.1, which ties with one
                            // ExtraLife on level 32 as the shortest lifeTime in this class.
                            PowerUp powerup122 = new PowerUp(time: 0.6, lifeTime: 0.1f, position: new Vector2(350f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup123 = new PowerUp(time: 10.6, lifeTime: 0.6f, position: new Vector2(850f, 560f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders05(5, 6, 5) gives 2 × (5 + 6 + 5) = 32 boulders.
                            AddExtraBoulders05(amount1: 5, amount2: 6, amount3: 5);
                        }
                        break;

                    case 32:
                        // Easy level 32 opens with fourteen boulders: two blue, six large and six
                        // medium.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Medium);
                        // These aliens are created in the order 10.2, 18.2, 14.2, so creation
                        // order does not follow time order. The path-1 alien at 14.2 arrives
                        // between the other two.
                        Alien alien44 = new Alien(time: 10.2, path: 2);
                        Alien alien45 = new Alien(time: 18.2, path: 4);
                        Alien alien46 = new Alien(time: 14.2, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup124 = new PowerUp(time: 10.6, lifeTime: 0.4f, position: new Vector2(750f, 560f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup125 = new PowerUp(time: 14.6, lifeTime: 0.7f, position: new Vector2(250f, 260f), type: PowerUpType.ConcussionBlastMedium);
                            // The two ExtraLife power-ups come early and late, at 0.6 and 16.6,
                            // with short lifeTimes of 0.2 and 0.1.
                            PowerUp powerup126 = new PowerUp(time: 0.6, lifeTime: 0.2f, position: new Vector2(450f, 460f), type: PowerUpType.ExtraLife);
                            PowerUp powerup127 = new PowerUp(time: 16.6, lifeTime: 0.1f, position: new Vector2(1050f, 600f), type: PowerUpType.ExtraLife);
                            MakePowerUps02();
                        }
                        else
                        {
                            // AddExtraBoulders03(6, 6, 6) gives 24 boulders, with the medium count
                            // of 6 used at delays 7.0 and 15.0.
                            AddExtraBoulders03(amount1: 6, amount2: 6, amount3: 6);
                        }
                        break;

                    case 33:
                        // Easy level 33 opens with 3 + 7 + 6 + 6 = 22 boulders of all four types.
                        // Level 30, with 45, is the only case with a larger opening.
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 7, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Small);
                        // The five aliens cover all four paths, and path 1 is used twice. The gaps
                        // between arrivals grow from 4 to 4, 5 and 7 time units: 0.2, 4.2, 8.2,
                        // 13.2 and 20.2.
                        Alien alien47 = new Alien(time: 0.2, path: 1);
                        Alien alien48 = new Alien(time: 4.2, path: 2);
                        Alien alien49 = new Alien(time: 8.2, path: 3);
                        Alien alien50 = new Alien(time: 13.2, path: 4);
                        Alien alien51 = new Alien(time: 20.2, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup128 = new PowerUp(time: 1.6, lifeTime: 0.4f, position: new Vector2(250f, 600f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup129 = new PowerUp(time: 5.6, lifeTime: 0.7f, position: new Vector2(550f, 260f), type: PowerUpType.ConcussionBlastMedium);
                            // These two power-ups share time 13.6 and sit only 10 apart in x, at
                            // 350 and 360 with the same y of 460. They differ in type and
                            // lifeTime.
                            PowerUp powerup130 = new PowerUp(time: 13.6, lifeTime: 0.5f, position: new Vector2(350f, 460f), type: PowerUpType.ExtraFastShot);
                            PowerUp powerup131 = new PowerUp(time: 13.6, lifeTime: 0.8f, position: new Vector2(360f, 460f), type: PowerUpType.ExtraLife);
                            MakePowerUps03();
                        }
                        else
                        {
                            // AddExtraBoulders04(6, 6, 6) gives 2 × 6 + 2 × 6 + 6 = 30 boulders.
                            AddExtraBoulders04(amount1: 6, amount2: 6, amount3: 6);
                        }
                        break;

                    default:
                        break;
                }
            }
            // Medium level n uses shared set ((n + 1) mod 10) + 1. Level 1 gives set 03, level 8
            // gives (9 mod 10) + 1 = 10, level 9 wraps to 01, and level 33 gives (34 mod 10) + 1 =
            // 5.
            if (Game1.difficulty == Difficulty.Medium)
            {
                // From level 5 to 29, the Medium retro helper number is (n mod 5) + 1. For
                // example, level 17 gives 17 mod 5 = 2, so AddExtraBoulders03. From level 10 on,
                // the argument triple stays the same across each run of five levels while the
                // helper steps from 01 to 05.
                switch (Game1.gameLevel)
                {
                    case 1:
                        // Medium level 1 opens with three medium boulders. That is one more than
                        // Easy level 1, and all of them are medium.
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Medium);
                        if (!Data.playRetro)
                        {
                            // Medium level 1 adds an ExtraLife at 4.8 on top of set 03. Set 03
                            // also holds an ExtraLife at 15.6, so this level offers two.
                            PowerUp powerup2 = new PowerUp(time: 4.8, lifeTime: 0.45f, position: new Vector2(500f, 500f), type: PowerUpType.ExtraLife);
                            MakePowerUps03();
                        }
                        else
                        {
                            // The retro waves for Medium level 1 are the same as for Easy level 1:
                            // AddExtraBoulders01(1, 2, 1), four boulders.
                            AddExtraBoulders01(amount1: 1, amount2: 2, amount3: 1);
                        }
                        break;

                    case 2:
                        // Medium level 2 opens with two large and one medium boulder, three in
                        // all. Hard level 2 has four large.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Medium);
                        if (!Data.playRetro)
                        {
                            // Hard level 2 makes this same FastShot, with the same time, lifeTime
                            // and position, but pairs it with set 07 instead of set 04.
                            PowerUp powerup3 = new PowerUp(time: 2.8, lifeTime: 0.15f, position: new Vector2(200f, 400f), type: PowerUpType.FastShot);
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders02(2, 2, 2) gives 2 + 2 + 2 + 2 = 8 boulders.
                            AddExtraBoulders02(amount1: 2, amount2: 2, amount3: 2);
                        }
                        break;

                    case 3:
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Small);
                        // This path-2 alien at 3.6 is what sets Medium level 3 apart from Hard
                        // level 3, which has no alien and a larger opening.
                        Alien alien52 = new Alien(time: 3.6, path: 2);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup4 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(600f, 150f), type: PowerUpType.ExtraLife);
                            MakePowerUps05();
                        }
                        else
                        {
                            // AddExtraBoulders03(2, 2, 2) also gives 8 boulders, but it starts
                            // earlier, at delay 3.0, and ends at 15.0.
                            AddExtraBoulders03(amount1: 2, amount2: 2, amount3: 2);
                        }
                        break;

                    case 4:
                        // Medium level 4 opens with four large boulders, one fewer than Hard level
                        // 4. The case-specific ConcussionBlastLarge is the same in both.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup5 = new PowerUp(time: 3.6, lifeTime: 0.55f, position: new Vector2(100f, 450f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders03(2, 3, 2) gives 2 + 3 + 2 + 3 = 10 boulders.
                            // Levels 3 and 4 are the only Medium levels that use the same helper
                            // twice in a row.
                            AddExtraBoulders03(amount1: 2, amount2: 3, amount3: 2);
                        }
                        break;

                    case 5:
                        // Medium level 5 opens with four medium boulders, one fewer than Hard
                        // level 5. Both share the path-1 alien at 3.6.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Medium);
                        Alien alien53 = new Alien(time: 3.6, path: 1);
                        if (!Data.playRetro)
                        {
                            // This ConcussionBlastMedium at 0.3 and (100, 450) matches the type,
                            // time and position of the first entry in set 02, but has lifeTime 0.6
                            // instead of 0.5.
                            PowerUp powerup6 = new PowerUp(time: 0.3, lifeTime: 0.6f, position: new Vector2(100f, 450f), type: PowerUpType.ConcussionBlastMedium);
                            MakePowerUps07();
                        }
                        else
                        {
                            // AddExtraBoulders01(3, 3, 2) gives 3 + 3 + 2 = 8 boulders. Medium
                            // levels 5, 6 and 7 all use the triple (3, 3, 2) with helpers 01, 02
                            // and 03.
                            AddExtraBoulders01(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 6:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        // Medium level 6 opens with four large and two small boulders. Hard level
                        // 6 opens with four large and six small.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Small);
                        Alien alien54 = new Alien(time: 3.6, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders02(3, 3, 2) gives 3 + 3 + 2 + 2 = 10 boulders.
                            AddExtraBoulders02(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 7:
                        // Medium level 7 opens with four large boulders, one fewer than Hard level
                        // 7. Both have the path-3 alien at 1.6 and the ExtraLife at 0.6.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        Alien alien55 = new Alien(time: 1.6, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup7 = new PowerUp(time: 0.6, lifeTime: 0.6f, position: new Vector2(350f, 500f), type: PowerUpType.ExtraLife);
                            MakePowerUps09();
                        }
                        else
                        {
                            // AddExtraBoulders03(3, 3, 2) gives 3 + 3 + 2 + 3 = 11 boulders.
                            AddExtraBoulders03(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 8:
                        // From level 8 to 33, Medium and Hard make the same opening boulders,
                        // aliens and case-specific power-ups. Only the shared set and the retro
                        // helper and its arguments differ between them.
                        Boulder.AddBoulders(delay: 0.0, howMany: 8, boulderType: BoulderType.Small);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            // A ConcussionBlastSmall at 2.6 and an ExtraLife at 3.6 come before
                            // set 10's own first entry at 0.6 in call order, even though they come
                            // later in time.
                            PowerUp powerup8 = new PowerUp(time: 2.6, lifeTime: 0.45f, position: new Vector2(450f, 300f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup9 = new PowerUp(time: 3.6, lifeTime: 0.75f, position: new Vector2(400f, 100f), type: PowerUpType.ExtraLife);
                            MakePowerUps10();
                        }
                        else
                        {
                            // AddExtraBoulders04(2, 3, 2) gives 2 × 2 + 2 × 3 + 2 = 12 boulders.
                            // This includes a blue wave of 2 at delay 15.0.
                            AddExtraBoulders04(amount1: 2, amount2: 3, amount3: 2);
                        }
                        break;

                    case 9:
                        // Medium level 9 opens with five medium boulders. The aliens arrive at 0.6
                        // and 2.6, sooner than the second Easy alien at 5.6.
                        Boulder.AddBoulders(delay: 0.0, howMany: 5, boulderType: BoulderType.Medium);
                        Alien alien56 = new Alien(time: 0.6, path: 1);
                        Alien alien57 = new Alien(time: 2.6, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders05(2, 3, 2) gives 2 × (2 + 3 + 2) = 14 boulders.
                            AddExtraBoulders05(amount1: 2, amount2: 3, amount3: 2);
                        }
                        break;

                    case 10:
                        // Medium level 10 opens with one blue and three large boulders, one large
                        // more than Easy level 10.
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup10 = new PowerUp(time: 4.6, lifeTime: 0.55f, position: new Vector2(100f, 200f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps02();
                        }
                        else
                        {
                            // Medium level 10 begins the run of five levels that all pass (3, 3,
                            // 2). Here AddExtraBoulders01 turns it into 8 boulders.
                            AddExtraBoulders01(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 11:
                        // Medium level 11 opens with three blue and one large boulder. Its path-2
                        // alien arrives at 7.6, after the case-specific power-up at 5.6.
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Large);
                        Alien alien58 = new Alien(time: 7.6, path: 2);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup11 = new PowerUp(time: 5.6, lifeTime: 0.55f, position: new Vector2(550f, 300f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps03();
                        }
                        else
                        {
                            // AddExtraBoulders02(3, 3, 2) gives 10 boulders, the same call as
                            // Medium level 6.
                            AddExtraBoulders02(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 12:
                        // Medium level 12 opens with nine boulders, three large and six small,
                        // plus a path-4 alien at 2.6.
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Small);
                        Alien alien59 = new Alien(time: 2.6, path: 4);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup12 = new PowerUp(time: 3.6, lifeTime: 0.55f, position: new Vector2(550f, 300f), type: PowerUpType.ExtraLife);
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders03(3, 3, 2) gives 11 boulders, the same call as
                            // Medium level 7.
                            AddExtraBoulders03(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 13:
                        // Unlike most cases, Medium level 13 creates its aliens before its
                        // boulder. The four aliens cover paths 1 to 4 and arrive by 7.0.
                        Alien alien60 = new Alien(time: 1.6, path: 1);
                        Alien alien61 = new Alien(time: 3.6, path: 2);
                        Alien alien62 = new Alien(time: 4.6, path: 3);
                        Alien alien63 = new Alien(time: 7.0, path: 4);
                        // Medium level 13 has a single opening boulder, where Easy level 13 has
                        // none.
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps05();
                        }
                        else
                        {
                            // AddExtraBoulders04(3, 3, 2) gives 2 × 3 + 2 × 3 + 2 = 14 boulders.
                            AddExtraBoulders04(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 14:
                        // Medium level 14 has the same opening as Easy level 14, four large and
                        // three medium. Its path-3 alien comes at 3.0 instead of 6.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Medium);
                        Alien alien64 = new Alien(time: 3.0, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup13 = new PowerUp(time: 3.6, lifeTime: 0.45f, position: new Vector2(550f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders05(3, 3, 2) gives 2 × (3 + 3 + 2) = 16 boulders.
                            AddExtraBoulders05(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 15:
                        // Medium level 15 opens with nine boulders: two large, four medium and
                        // three blue.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        if (!Data.playRetro)
                        {
                            // Three concussion power-ups, one large and two medium, come at 0.6,
                            // 2.6 and 4.0, ahead of set 07's first entry at 4.6.
                            PowerUp powerup14 = new PowerUp(time: 0.6, lifeTime: 0.85f, position: new Vector2(250f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup15 = new PowerUp(time: 2.6, lifeTime: 0.75f, position: new Vector2(400f, 400f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup16 = new PowerUp(time: 4.0, lifeTime: 0.75f, position: new Vector2(650f, 200f), type: PowerUpType.ConcussionBlastMedium);
                            MakePowerUps07();
                        }
                        else
                        {
                            // Medium level 15 starts the run of five that pass (4, 4, 2).
                            // AddExtraBoulders01 gives 4 + 4 + 2 = 10 boulders.
                            AddExtraBoulders01(amount1: 4, amount2: 4, amount3: 2);
                        }
                        break;

                    case 16:
                        // Medium level 16 opens with eight boulders, six large and two medium,
                        // plus a path-4 alien at 2.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Medium);
                        Alien alien65 = new Alien(time: 2.0, path: 4);
                        if (!Data.playRetro)
                        {
                            // Three ExtraLife power-ups come at 0.6, 2.6 and 4.0. Set 08 adds a
                            // fourth at 6.6, so non-retro Medium level 16 offers four.
                            PowerUp powerup17 = new PowerUp(time: 0.6, lifeTime: 0.55f, position: new Vector2(550f, 200f), type: PowerUpType.ExtraLife);
                            PowerUp powerup18 = new PowerUp(time: 2.6, lifeTime: 0.55f, position: new Vector2(350f, 100f), type: PowerUpType.ExtraLife);
                            PowerUp powerup19 = new PowerUp(time: 4.0, lifeTime: 0.85f, position: new Vector2(650f, 200f), type: PowerUpType.ExtraLife);
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders02(4, 4, 2) gives 4 + 4 + 2 + 2 = 12 boulders.
                            AddExtraBoulders02(amount1: 4, amount2: 4, amount3: 2);
                        }
                        break;

                    case 17:
                        // Medium level 17 opens with four blue and three small boulders. Its two
                        // aliens, on paths 1 and 3, share time 2.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Small);
                        Alien alien66 = new Alien(time: 2.0, path: 1);
                        Alien alien67 = new Alien(time: 2.0, path: 3);
                        if (!Data.playRetro)
                        {
                            // All three case-specific power-ups come at 6.6. The last two share
                            // position (250, 300) and differ only in type and lifeTime.
                            PowerUp powerup20 = new PowerUp(time: 6.6, lifeTime: 0.35f, position: new Vector2(450f, 300f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup21 = new PowerUp(time: 6.6, lifeTime: 0.45f, position: new Vector2(250f, 300f), type: PowerUpType.ExtraLife);
                            PowerUp powerup22 = new PowerUp(time: 6.6, lifeTime: 0.55f, position: new Vector2(250f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps09();
                        }
                        else
                        {
                            // AddExtraBoulders03(4, 4, 2) gives 4 + 4 + 2 + 4 = 14 boulders.
                            AddExtraBoulders03(amount1: 4, amount2: 4, amount3: 2);
                        }
                        break;

                    case 18:
                        // Medium level 18 opens with six large and two small boulders and a path-1
                        // alien at 5.0.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Small);
                        Alien alien68 = new Alien(time: 5.0, path: 1);
                        if (!Data.playRetro)
                        {
                            // These three concussion power-ups have the same times and lifeTimes
                            // as the first three entries of set 07, 4.6, 8.6 and 10.2, but
                            // different positions.
                            PowerUp powerup23 = new PowerUp(time: 4.6, lifeTime: 0.15f, position: new Vector2(450f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup24 = new PowerUp(time: 8.6, lifeTime: 0.25f, position: new Vector2(350f, 400f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup25 = new PowerUp(time: 10.2, lifeTime: 0.65f, position: new Vector2(250f, 500f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps10();
                        }
                        else
                        {
                            // AddExtraBoulders04(4, 4, 2) gives 2 × 4 + 2 × 4 + 2 = 18 boulders.
                            AddExtraBoulders04(amount1: 4, amount2: 4, amount3: 2);
                        }
                        break;

                    case 19:
                        // Medium level 19 opens with five blue boulders, one more than Easy level
                        // 19, and two medium boulders.
                        Boulder.AddBoulders(delay: 0.0, howMany: 5, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Medium);
                        Alien alien69 = new Alien(time: 1.0, path: 2);
                        Alien alien70 = new Alien(time: 4.0, path: 4);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup26 = new PowerUp(time: 4.6, lifeTime: 0.15f, position: new Vector2(250f, 100f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup27 = new PowerUp(time: 8.6, lifeTime: 0.25f, position: new Vector2(650f, 350f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders05(4, 4, 2) gives 2 × (4 + 4 + 2) = 20 boulders.
                            AddExtraBoulders05(amount1: 4, amount2: 4, amount3: 2);
                        }
                        break;

                    case 20:
                        // Medium level 20 opens with four blue and three large boulders. It has
                        // four aliens where Easy level 20 has three.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Alien alien71 = new Alien(time: 0.4, path: 1);
                        Alien alien72 = new Alien(time: 2.0, path: 3);
                        Alien alien73 = new Alien(time: 7.0, path: 2);
                        Alien alien74 = new Alien(time: 15.0, path: 4);
                        if (!Data.playRetro)
                        {
                            // Both ConcussionBlastLarge power-ups come at 4.6 but at different
                            // positions and lifeTimes. The ExtraLife at 0.6 comes first.
                            PowerUp powerup28 = new PowerUp(time: 0.6, lifeTime: 0.45f, position: new Vector2(350f, 500f), type: PowerUpType.ExtraLife);
                            PowerUp powerup29 = new PowerUp(time: 4.6, lifeTime: 0.25f, position: new Vector2(250f, 100f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup30 = new PowerUp(time: 4.6, lifeTime: 0.45f, position: new Vector2(550f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps02();
                        }
                        else
                        {
                            // Medium level 20 starts the run of five that pass (4, 4, 5).
                            // AddExtraBoulders01 gives 4 + 4 + 5 = 13 boulders.
                            AddExtraBoulders01(amount1: 4, amount2: 4, amount3: 5);
                        }
                        break;

                    case 21:
                        // Medium level 21 opens with nine boulders, three each of blue, large and
                        // small. Its three aliens are spread from 0.2 to 13.4.
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Small);
                        Alien alien75 = new Alien(time: 0.2, path: 4);
                        Alien alien76 = new Alien(time: 7.4, path: 3);
                        Alien alien77 = new Alien(time: 13.4, path: 1);
                        if (!Data.playRetro)
                        {
                            // Six case-specific power-ups are created out of time order: 1.6, 0.6,
                            // 2.6, 10.6, 8.0 and 12.0. Those at 8.0 and 12.0 share position (250,
                            // 200).
                            PowerUp powerup31 = new PowerUp(time: 1.6, lifeTime: 0.25f, position: new Vector2(200f, 400f), type: PowerUpType.ExtraFastShot);
                            PowerUp powerup32 = new PowerUp(time: 0.6, lifeTime: 0.45f, position: new Vector2(50f, 300f), type: PowerUpType.ExtraLife);
                            PowerUp powerup33 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(650f, 500f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup34 = new PowerUp(time: 10.6, lifeTime: 0.75f, position: new Vector2(550f, 100f), type: PowerUpType.ExtraLife);
                            PowerUp powerup35 = new PowerUp(time: 8.0, lifeTime: 0.65f, position: new Vector2(250f, 200f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup36 = new PowerUp(time: 12.0, lifeTime: 0.35f, position: new Vector2(250f, 200f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps03();
                        }
                        else
                        {
                            // AddExtraBoulders02(4, 4, 5) gives 4 + 4 + 5 + 5 = 18 boulders.
                            AddExtraBoulders02(amount1: 4, amount2: 4, amount3: 5);
                        }
                        break;

                    case 22:
                        // Medium level 22 has the same opening boulders and aliens as Easy level
                        // 22. It adds the two case-specific power-ups that the Easy case lacks.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Medium);
                        Alien alien78 = new Alien(time: 6.2, path: 1);
                        Alien alien79 = new Alien(time: 15.4, path: 2);
                        if (!Data.playRetro)
                        {
                            // The ExtraFastShot at 18.0 comes after both aliens have arrived, at
                            // 6.2 and 15.4.
                            PowerUp powerup37 = new PowerUp(time: 6.6, lifeTime: 0.65f, position: new Vector2(1050f, 200f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup38 = new PowerUp(time: 18.0, lifeTime: 0.65f, position: new Vector2(250f, 600f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders03(4, 4, 5) gives 4 + 4 + 5 + 4 = 17 boulders.
                            AddExtraBoulders03(amount1: 4, amount2: 4, amount3: 5);
                        }
                        break;

                    case 23:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Medium);
                        Alien alien80 = new Alien(time: 0.2, path: 4);
                        Alien alien81 = new Alien(time: 15.4, path: 2);
                        Alien alien82 = new Alien(time: 15.4, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup39 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(250f, 400f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup40 = new PowerUp(time: 10.0, lifeTime: 0.65f, position: new Vector2(250f, 600f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps05();
                        }
                        else
                        {
                            // AddExtraBoulders04(4, 4, 5) gives 2 × 4 + 2 × 4 + 5 = 21 boulders.
                            AddExtraBoulders04(amount1: 4, amount2: 4, amount3: 5);
                        }
                        break;

                    case 24:
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        Alien alien83 = new Alien(time: 0.2, path: 1);
                        Alien alien84 = new Alien(time: 1.2, path: 1);
                        Alien alien85 = new Alien(time: 2.2, path: 1);
                        Alien alien86 = new Alien(time: 3.2, path: 1);
                        Alien alien87 = new Alien(time: 4.2, path: 1);
                        Alien alien88 = new Alien(time: 5.2, path: 2);
                        if (!Data.playRetro)
                        {
                            // Medium level 24 has no case-specific power-up, so its six aliens are
                            // met only by the entries of set 06, which start with a Shield at 0.6.
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders05(4, 4, 5) gives 2 × (4 + 4 + 5) = 26 boulders.
                            AddExtraBoulders05(amount1: 4, amount2: 4, amount3: 5);
                        }
                        break;

                    case 25:
                        Boulder.AddBoulders(delay: 0.0, howMany: 8, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps07();
                        }
                        else
                        {
                            // Medium level 25 starts the run of five that pass (5, 5, 5).
                            // AddExtraBoulders01 gives 15 boulders.
                            AddExtraBoulders01(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 26:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        if (!Data.playRetro)
                        {
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders02(5, 5, 5) gives 20 boulders.
                            AddExtraBoulders02(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 27:
                        Boulder.AddBoulders(delay: 0.0, howMany: 10, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps09();
                        }
                        else
                        {
                            // AddExtraBoulders03(5, 5, 5) also gives 20 boulders, but spread over
                            // delays 3.0 to 15.0 instead of 5.0 to 20.0.
                            AddExtraBoulders03(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 28:
                        Boulder.AddBoulders(delay: 0.0, howMany: 7, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Small);
                        Alien alien89 = new Alien(time: 0.2, path: 2);
                        Alien alien90 = new Alien(time: 0.2, path: 4);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup41 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(250f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup42 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(750f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps10();
                        }
                        else
                        {
                            // AddExtraBoulders04(5, 5, 5) gives 25 boulders.
                            AddExtraBoulders04(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 29:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 9, boulderType: BoulderType.Medium);
                        Alien alien91 = new Alien(time: 7.2, path: 1);
                        Alien alien92 = new Alien(time: 13.2, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup43 = new PowerUp(time: 0.6, lifeTime: 0.85f, position: new Vector2(250f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup44 = new PowerUp(time: 3.6, lifeTime: 0.55f, position: new Vector2(950f, 260f), type: PowerUpType.ExtraLife);
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders05(5, 5, 5) gives 30 boulders. It is the last call
                            // in the Medium helper cycle that runs from level 5 to level 29.
                            AddExtraBoulders05(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 30:
                        Boulder.AddBoulders(delay: 0.0, howMany: 45, boulderType: BoulderType.Small);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup45 = new PowerUp(time: 0.6, lifeTime: 1.1f, position: new Vector2(250f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup46 = new PowerUp(time: 4.6, lifeTime: 1.2f, position: new Vector2(950f, 160f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup47 = new PowerUp(time: 6.6, lifeTime: 1.3f, position: new Vector2(750f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps02();
                        }
                        else
                        {
                            // At Medium level 30 the helper cycle breaks: AddExtraBoulders02 is
                            // used where (30 mod 5) + 1 would give 01. With (6, 6, 6) it adds 24
                            // boulders.
                            AddExtraBoulders02(amount1: 6, amount2: 6, amount3: 6);
                        }
                        break;

                    case 31:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Blue);
                        Alien alien93 = new Alien(time: 3.2, path: 2);
                        Alien alien94 = new Alien(time: 4.2, path: 2);
                        Alien alien95 = new Alien(time: 5.2, path: 2);
                        Alien alien96 = new Alien(time: 6.2, path: 3);
                        Alien alien97 = new Alien(time: 7.2, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup48 = new PowerUp(time: 0.6, lifeTime: 0.1f, position: new Vector2(350f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup49 = new PowerUp(time: 10.6, lifeTime: 0.6f, position: new Vector2(850f, 560f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps03();
                        }
                        else
                        {
                            // AddExtraBoulders03(6, 6, 6) gives 24 boulders.
                            AddExtraBoulders03(amount1: 6, amount2: 6, amount3: 6);
                        }
                        break;

                    case 32:
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Medium);
                        Alien alien98 = new Alien(time: 10.2, path: 2);
                        Alien alien99 = new Alien(time: 18.2, path: 4);
                        Alien alien100 = new Alien(time: 14.2, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup50 = new PowerUp(time: 10.6, lifeTime: 0.4f, position: new Vector2(750f, 560f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup51 = new PowerUp(time: 14.6, lifeTime: 0.7f, position: new Vector2(250f, 260f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup52 = new PowerUp(time: 0.6, lifeTime: 0.2f, position: new Vector2(450f, 460f), type: PowerUpType.ExtraLife);
                            PowerUp powerup53 = new PowerUp(time: 16.6, lifeTime: 0.1f, position: new Vector2(1050f, 600f), type: PowerUpType.ExtraLife);
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders04(6, 6, 6) gives 30 boulders, including 6 blue at
                            // delay 15.0.
                            AddExtraBoulders04(amount1: 6, amount2: 6, amount3: 6);
                        }
                        break;

                    case 33:
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 7, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Small);
                        Alien alien101 = new Alien(time: 0.2, path: 1);
                        Alien alien102 = new Alien(time: 4.2, path: 2);
                        Alien alien103 = new Alien(time: 8.2, path: 3);
                        Alien alien104 = new Alien(time: 13.2, path: 4);
                        Alien alien105 = new Alien(time: 20.2, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup54 = new PowerUp(time: 1.6, lifeTime: 0.4f, position: new Vector2(250f, 600f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup55 = new PowerUp(time: 5.6, lifeTime: 0.7f, position: new Vector2(550f, 260f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup56 = new PowerUp(time: 13.6, lifeTime: 0.5f, position: new Vector2(350f, 460f), type: PowerUpType.ExtraFastShot);
                            PowerUp powerup57 = new PowerUp(time: 13.6, lifeTime: 0.8f, position: new Vector2(360f, 460f), type: PowerUpType.ExtraLife);
                            MakePowerUps05();
                        }
                        else
                        {
                            // AddExtraBoulders05(6, 6, 6) gives 36 boulders. Together with the
                            // opening 22, retro Medium level 33 has 58 boulders.
                            AddExtraBoulders05(amount1: 6, amount2: 6, amount3: 6);
                        }
                        break;

                    default:
                        break;
                }
            }
            // Hard levels 1 to 23 use shared set ((n + 4) mod 10) + 1. Level 1 gives set 06, level
            // 6 gives (10 mod 10) + 1 = 1, and level 23 gives (27 mod 10) + 1 = 8.
            if (Game1.difficulty == Difficulty.Hard)
            {
                // Hard levels 1 to 4 use retro helpers 01 to 04 in order, all with (2, 2, 2). From
                // level 5 to 29, the helper number is (n mod 5) + 1, as in Medium. The argument
                // triple holds for each run of five levels: (3, 3, 2), (3, 4, 3), (4, 4, 4), (5,
                // 5, 5) and (6, 6, 5).
                switch (Game1.gameLevel)
                {
                    case 1:
                        // Hard level 1 opens with five boulders of three sizes, two large, two
                        // medium and one small, where Medium level 1 has three medium.
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Small);
                        if (!Data.playRetro)
                        {
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders01(2, 2, 2) gives 6 boulders, two more than the Easy
                            // and Medium level 1 retro waves.
                            AddExtraBoulders01(amount1: 2, amount2: 2, amount3: 2);
                        }
                        break;

                    case 2:
                        // Hard level 2 opens with four large boulders. Medium level 2 has two
                        // large and one medium.
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup58 = new PowerUp(time: 2.8, lifeTime: 0.15f, position: new Vector2(200f, 400f), type: PowerUpType.FastShot);
                            MakePowerUps07();
                        }
                        else
                        {
                            // AddExtraBoulders02(2, 2, 2) gives 8 boulders.
                            AddExtraBoulders02(amount1: 2, amount2: 2, amount3: 2);
                        }
                        break;

                    case 3:
                        // Hard level 3 opens with six boulders: three large, two medium and one
                        // small. It has no alien, unlike Medium level 3.
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Small);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup59 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(600f, 150f), type: PowerUpType.ExtraLife);
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders03(2, 2, 2) gives 8 boulders.
                            AddExtraBoulders03(amount1: 2, amount2: 2, amount3: 2);
                        }
                        break;

                    case 4:
                        // Hard level 4 opens with five large boulders, one more than Medium level
                        // 4.
                        Boulder.AddBoulders(delay: 0.0, howMany: 5, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup60 = new PowerUp(time: 3.6, lifeTime: 0.55f, position: new Vector2(100f, 450f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps09();
                        }
                        else
                        {
                            // AddExtraBoulders04(2, 2, 2) gives 10 boulders and is the first blue
                            // wave in the Hard retro sequence.
                            AddExtraBoulders04(amount1: 2, amount2: 2, amount3: 2);
                        }
                        break;

                    case 5:
                        // Hard level 5 opens with five medium boulders, one more than Medium level
                        // 5.
                        Boulder.AddBoulders(delay: 0.0, howMany: 5, boulderType: BoulderType.Medium);
                        Alien alien106 = new Alien(time: 3.6, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup61 = new PowerUp(time: 0.3, lifeTime: 0.6f, position: new Vector2(100f, 450f), type: PowerUpType.ConcussionBlastMedium);
                            MakePowerUps10();
                        }
                        else
                        {
                            // AddExtraBoulders01(3, 3, 2) gives 8 boulders and starts the
                            // five-level run with the triple (3, 3, 2).
                            AddExtraBoulders01(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 6:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        // Hard level 6 opens with four large and six small boulders, ten in all,
                        // against Medium's six.
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Small);
                        Alien alien107 = new Alien(time: 3.6, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders02(3, 3, 2) gives 10 boulders.
                            AddExtraBoulders02(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 7:
                        // Hard level 7 opens with five large boulders, one more than Medium level
                        // 7.
                        Boulder.AddBoulders(delay: 0.0, howMany: 5, boulderType: BoulderType.Large);
                        Alien alien108 = new Alien(time: 1.6, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup62 = new PowerUp(time: 0.6, lifeTime: 0.6f, position: new Vector2(350f, 500f), type: PowerUpType.ExtraLife);
                            MakePowerUps02();
                        }
                        else
                        {
                            // AddExtraBoulders03(3, 3, 2) gives 11 boulders.
                            AddExtraBoulders03(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 8:
                        Boulder.AddBoulders(delay: 0.0, howMany: 8, boulderType: BoulderType.Small);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup63 = new PowerUp(time: 2.6, lifeTime: 0.45f, position: new Vector2(450f, 300f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup64 = new PowerUp(time: 3.6, lifeTime: 0.75f, position: new Vector2(400f, 100f), type: PowerUpType.ExtraLife);
                            MakePowerUps03();
                        }
                        else
                        {
                            // AddExtraBoulders04(3, 3, 2) gives 14 boulders, two more than Medium
                            // level 8's call with (2, 3, 2).
                            AddExtraBoulders04(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 9:
                        Boulder.AddBoulders(delay: 0.0, howMany: 5, boulderType: BoulderType.Medium);
                        Alien alien109 = new Alien(time: 0.6, path: 1);
                        Alien alien110 = new Alien(time: 2.6, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders05(3, 3, 2) gives 16 boulders.
                            AddExtraBoulders05(amount1: 3, amount2: 3, amount3: 2);
                        }
                        break;

                    case 10:
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup65 = new PowerUp(time: 4.6, lifeTime: 0.55f, position: new Vector2(100f, 200f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps05();
                        }
                        else
                        {
                            // Hard level 10 starts the run with (3, 4, 3). AddExtraBoulders01
                            // gives 3 + 4 + 3 = 10 boulders.
                            AddExtraBoulders01(amount1: 3, amount2: 4, amount3: 3);
                        }
                        break;

                    case 11:
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Large);
                        Alien alien111 = new Alien(time: 7.6, path: 2);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup66 = new PowerUp(time: 5.6, lifeTime: 0.55f, position: new Vector2(550f, 300f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders02(3, 4, 3) gives 3 + 4 + 3 + 3 = 13 boulders.
                            AddExtraBoulders02(amount1: 3, amount2: 4, amount3: 3);
                        }
                        break;

                    case 12:
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Small);
                        Alien alien112 = new Alien(time: 2.6, path: 4);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup67 = new PowerUp(time: 3.6, lifeTime: 0.55f, position: new Vector2(550f, 300f), type: PowerUpType.ExtraLife);
                            MakePowerUps07();
                        }
                        else
                        {
                            // AddExtraBoulders03(3, 4, 3) gives 3 + 4 + 3 + 4 = 14 boulders.
                            AddExtraBoulders03(amount1: 3, amount2: 4, amount3: 3);
                        }
                        break;

                    case 13:
                        // As in Medium level 13, the aliens here are created before the single
                        // large boulder.
                        Alien alien113 = new Alien(time: 1.6, path: 1);
                        Alien alien114 = new Alien(time: 3.6, path: 2);
                        Alien alien115 = new Alien(time: 4.6, path: 3);
                        Alien alien116 = new Alien(time: 7.0, path: 4);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders04(3, 4, 3) gives 2 × 3 + 2 × 4 + 3 = 17 boulders.
                            AddExtraBoulders04(amount1: 3, amount2: 4, amount3: 3);
                        }
                        break;

                    case 14:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Medium);
                        Alien alien117 = new Alien(time: 3.0, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup68 = new PowerUp(time: 3.6, lifeTime: 0.45f, position: new Vector2(550f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps09();
                        }
                        else
                        {
                            // AddExtraBoulders05(3, 4, 3) gives 2 × (3 + 4 + 3) = 20 boulders.
                            AddExtraBoulders05(amount1: 3, amount2: 4, amount3: 3);
                        }
                        break;

                    case 15:
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup69 = new PowerUp(time: 0.6, lifeTime: 0.85f, position: new Vector2(250f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup70 = new PowerUp(time: 2.6, lifeTime: 0.75f, position: new Vector2(400f, 400f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup71 = new PowerUp(time: 4.0, lifeTime: 0.75f, position: new Vector2(650f, 200f), type: PowerUpType.ConcussionBlastMedium);
                            MakePowerUps10();
                        }
                        else
                        {
                            // Hard level 15 starts the run with (4, 4, 4). AddExtraBoulders01
                            // gives 12 boulders.
                            AddExtraBoulders01(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 16:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Medium);
                        Alien alien118 = new Alien(time: 2.0, path: 4);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup72 = new PowerUp(time: 0.6, lifeTime: 0.55f, position: new Vector2(550f, 200f), type: PowerUpType.ExtraLife);
                            PowerUp powerup73 = new PowerUp(time: 2.6, lifeTime: 0.55f, position: new Vector2(350f, 100f), type: PowerUpType.ExtraLife);
                            PowerUp powerup74 = new PowerUp(time: 4.0, lifeTime: 0.85f, position: new Vector2(650f, 200f), type: PowerUpType.ExtraLife);
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders02(4, 4, 4) gives 16 boulders.
                            AddExtraBoulders02(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 17:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Small);
                        Alien alien119 = new Alien(time: 2.0, path: 1);
                        Alien alien120 = new Alien(time: 2.0, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup75 = new PowerUp(time: 6.6, lifeTime: 0.35f, position: new Vector2(450f, 300f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup76 = new PowerUp(time: 6.6, lifeTime: 0.45f, position: new Vector2(250f, 300f), type: PowerUpType.ExtraLife);
                            PowerUp powerup77 = new PowerUp(time: 6.6, lifeTime: 0.55f, position: new Vector2(250f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps02();
                        }
                        else
                        {
                            // AddExtraBoulders03(4, 4, 4) gives 16 boulders.
                            AddExtraBoulders03(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 18:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Small);
                        Alien alien121 = new Alien(time: 5.0, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup78 = new PowerUp(time: 4.6, lifeTime: 0.15f, position: new Vector2(450f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup79 = new PowerUp(time: 8.6, lifeTime: 0.25f, position: new Vector2(350f, 400f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup80 = new PowerUp(time: 10.2, lifeTime: 0.65f, position: new Vector2(250f, 500f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps03();
                        }
                        else
                        {
                            // AddExtraBoulders04(4, 4, 4) gives 20 boulders.
                            AddExtraBoulders04(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 19:
                        Boulder.AddBoulders(delay: 0.0, howMany: 5, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Medium);
                        Alien alien122 = new Alien(time: 1.0, path: 2);
                        Alien alien123 = new Alien(time: 4.0, path: 4);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup81 = new PowerUp(time: 4.6, lifeTime: 0.15f, position: new Vector2(250f, 100f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup82 = new PowerUp(time: 8.6, lifeTime: 0.25f, position: new Vector2(650f, 350f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps04();
                        }
                        else
                        {
                            // AddExtraBoulders05(4, 4, 4) gives 24 boulders.
                            AddExtraBoulders05(amount1: 4, amount2: 4, amount3: 4);
                        }
                        break;

                    case 20:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Alien alien124 = new Alien(time: 0.4, path: 1);
                        Alien alien125 = new Alien(time: 2.0, path: 3);
                        Alien alien126 = new Alien(time: 7.0, path: 2);
                        Alien alien127 = new Alien(time: 15.0, path: 4);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup83 = new PowerUp(time: 0.6, lifeTime: 0.45f, position: new Vector2(350f, 500f), type: PowerUpType.ExtraLife);
                            PowerUp powerup84 = new PowerUp(time: 4.6, lifeTime: 0.25f, position: new Vector2(250f, 100f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup85 = new PowerUp(time: 4.6, lifeTime: 0.45f, position: new Vector2(550f, 300f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps05();
                        }
                        else
                        {
                            // Hard level 20 starts the run with (5, 5, 5). AddExtraBoulders01
                            // gives 15 boulders.
                            AddExtraBoulders01(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 21:
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Small);
                        Alien alien128 = new Alien(time: 0.2, path: 4);
                        Alien alien129 = new Alien(time: 7.4, path: 3);
                        Alien alien130 = new Alien(time: 13.4, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup86 = new PowerUp(time: 1.6, lifeTime: 0.25f, position: new Vector2(200f, 400f), type: PowerUpType.ExtraFastShot);
                            PowerUp powerup87 = new PowerUp(time: 0.6, lifeTime: 0.45f, position: new Vector2(50f, 300f), type: PowerUpType.ExtraLife);
                            PowerUp powerup88 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(650f, 500f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup89 = new PowerUp(time: 10.6, lifeTime: 0.75f, position: new Vector2(550f, 100f), type: PowerUpType.ExtraLife);
                            PowerUp powerup90 = new PowerUp(time: 8.0, lifeTime: 0.65f, position: new Vector2(250f, 200f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup91 = new PowerUp(time: 12.0, lifeTime: 0.35f, position: new Vector2(250f, 200f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders02(5, 5, 5) gives 20 boulders.
                            AddExtraBoulders02(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 22:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 1, boulderType: BoulderType.Medium);
                        Alien alien131 = new Alien(time: 6.2, path: 1);
                        Alien alien132 = new Alien(time: 15.4, path: 2);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup92 = new PowerUp(time: 6.6, lifeTime: 0.65f, position: new Vector2(1050f, 200f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup93 = new PowerUp(time: 18.0, lifeTime: 0.65f, position: new Vector2(250f, 600f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps07();
                        }
                        else
                        {
                            // AddExtraBoulders03(5, 5, 5) gives 20 boulders.
                            AddExtraBoulders03(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 23:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Medium);
                        Alien alien133 = new Alien(time: 0.2, path: 4);
                        Alien alien134 = new Alien(time: 15.4, path: 2);
                        Alien alien135 = new Alien(time: 15.4, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup94 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(250f, 400f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup95 = new PowerUp(time: 10.0, lifeTime: 0.65f, position: new Vector2(250f, 600f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps08();
                        }
                        else
                        {
                            // AddExtraBoulders04(5, 5, 5) gives 25 boulders.
                            AddExtraBoulders04(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 24:
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Large);
                        Alien alien136 = new Alien(time: 0.2, path: 1);
                        Alien alien137 = new Alien(time: 1.2, path: 1);
                        Alien alien138 = new Alien(time: 2.2, path: 1);
                        Alien alien139 = new Alien(time: 3.2, path: 1);
                        Alien alien140 = new Alien(time: 4.2, path: 1);
                        Alien alien141 = new Alien(time: 5.2, path: 2);
                        if (!Data.playRetro)
                        {
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders05(5, 5, 5) gives 30 boulders.
                            AddExtraBoulders05(amount1: 5, amount2: 5, amount3: 5);
                        }
                        break;

                    case 25:
                        Boulder.AddBoulders(delay: 0.0, howMany: 8, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps09();
                        }
                        else
                        {
                            // Hard level 25 starts the run with (6, 6, 5). AddExtraBoulders01
                            // gives 6 + 6 + 5 = 17 boulders.
                            AddExtraBoulders01(amount1: 6, amount2: 6, amount3: 5);
                        }
                        break;

                    case 26:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        if (!Data.playRetro)
                        {
                            MakePowerUps10();
                        }
                        else
                        {
                            // AddExtraBoulders02(6, 6, 5) gives 6 + 6 + 5 + 5 = 22 boulders.
                            AddExtraBoulders02(amount1: 6, amount2: 6, amount3: 5);
                        }
                        break;

                    case 27:
                        Boulder.AddBoulders(delay: 0.0, howMany: 10, boulderType: BoulderType.Large);
                        if (!Data.playRetro)
                        {
                            MakePowerUps01();
                        }
                        else
                        {
                            // AddExtraBoulders03(6, 6, 5) gives 6 + 6 + 5 + 6 = 23 boulders.
                            AddExtraBoulders03(amount1: 6, amount2: 6, amount3: 5);
                        }
                        break;

                    case 28:
                        Boulder.AddBoulders(delay: 0.0, howMany: 7, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Small);
                        Alien alien142 = new Alien(time: 0.2, path: 2);
                        Alien alien143 = new Alien(time: 0.2, path: 4);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup96 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(250f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup97 = new PowerUp(time: 2.6, lifeTime: 0.65f, position: new Vector2(750f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            MakePowerUps02();
                        }
                        else
                        {
                            // AddExtraBoulders04(6, 6, 5) gives 2 × 6 + 2 × 6 + 5 = 29 boulders.
                            AddExtraBoulders04(amount1: 6, amount2: 6, amount3: 5);
                        }
                        break;

                    case 29:
                        Boulder.AddBoulders(delay: 0.0, howMany: 4, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 9, boulderType: BoulderType.Medium);
                        Alien alien144 = new Alien(time: 7.2, path: 1);
                        Alien alien145 = new Alien(time: 13.2, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup98 = new PowerUp(time: 0.6, lifeTime: 0.85f, position: new Vector2(250f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup99 = new PowerUp(time: 3.6, lifeTime: 0.55f, position: new Vector2(950f, 260f), type: PowerUpType.ExtraLife);
                            MakePowerUps03();
                        }
                        else
                        {
                            // AddExtraBoulders05(6, 6, 5) gives 2 × (6 + 6 + 5) = 34 boulders.
                            AddExtraBoulders05(amount1: 6, amount2: 6, amount3: 5);
                        }
                        break;

                    case 30:
                        Boulder.AddBoulders(delay: 0.0, howMany: 45, boulderType: BoulderType.Small);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup100 = new PowerUp(time: 0.6, lifeTime: 1.1f, position: new Vector2(250f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup101 = new PowerUp(time: 4.6, lifeTime: 1.2f, position: new Vector2(950f, 160f), type: PowerUpType.ConcussionBlastSmall);
                            PowerUp powerup102 = new PowerUp(time: 6.6, lifeTime: 1.3f, position: new Vector2(750f, 560f), type: PowerUpType.ConcussionBlastSmall);
                            MakePowerUps04();
                        }
                        else
                        {
                            // As in Medium, the helper cycle breaks at level 30 and restarts at
                            // 02. With (6, 7, 6), the 7 used only in Hard levels 30 to 33, it
                            // gives 6 + 7 + 6 + 6 = 25 boulders.
                            AddExtraBoulders02(amount1: 6, amount2: 7, amount3: 6);
                        }
                        break;

                    case 31:
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Blue);
                        Alien alien146 = new Alien(time: 3.2, path: 2);
                        Alien alien147 = new Alien(time: 4.2, path: 2);
                        Alien alien148 = new Alien(time: 5.2, path: 2);
                        Alien alien149 = new Alien(time: 6.2, path: 3);
                        Alien alien150 = new Alien(time: 7.2, path: 3);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup103 = new PowerUp(time: 0.6, lifeTime: 0.1f, position: new Vector2(350f, 360f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup104 = new PowerUp(time: 10.6, lifeTime: 0.6f, position: new Vector2(850f, 560f), type: PowerUpType.ExtraFastShot);
                            MakePowerUps05();
                        }
                        else
                        {
                            // AddExtraBoulders03(6, 7, 6) gives 6 + 7 + 6 + 7 = 26 boulders.
                            AddExtraBoulders03(amount1: 6, amount2: 7, amount3: 6);
                        }
                        break;

                    case 32:
                        Boulder.AddBoulders(delay: 0.0, howMany: 2, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Medium);
                        Alien alien151 = new Alien(time: 10.2, path: 2);
                        Alien alien152 = new Alien(time: 18.2, path: 4);
                        Alien alien153 = new Alien(time: 14.2, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup105 = new PowerUp(time: 10.6, lifeTime: 0.4f, position: new Vector2(750f, 560f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup106 = new PowerUp(time: 14.6, lifeTime: 0.7f, position: new Vector2(250f, 260f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup107 = new PowerUp(time: 0.6, lifeTime: 0.2f, position: new Vector2(450f, 460f), type: PowerUpType.ExtraLife);
                            PowerUp powerup108 = new PowerUp(time: 16.6, lifeTime: 0.1f, position: new Vector2(1050f, 600f), type: PowerUpType.ExtraLife);
                            MakePowerUps06();
                        }
                        else
                        {
                            // AddExtraBoulders04(6, 7, 6) gives 2 × 6 + 2 × 7 + 6 = 32 boulders.
                            AddExtraBoulders04(amount1: 6, amount2: 7, amount3: 6);
                        }
                        break;

                    case 33:
                        Boulder.AddBoulders(delay: 0.0, howMany: 3, boulderType: BoulderType.Blue);
                        Boulder.AddBoulders(delay: 0.0, howMany: 7, boulderType: BoulderType.Large);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Medium);
                        Boulder.AddBoulders(delay: 0.0, howMany: 6, boulderType: BoulderType.Small);
                        Alien alien154 = new Alien(time: 0.2, path: 1);
                        Alien alien155 = new Alien(time: 4.2, path: 2);
                        Alien alien156 = new Alien(time: 8.2, path: 3);
                        Alien alien157 = new Alien(time: 13.2, path: 4);
                        Alien alien158 = new Alien(time: 20.2, path: 1);
                        if (!Data.playRetro)
                        {
                            PowerUp powerup109 = new PowerUp(time: 1.6, lifeTime: 0.4f, position: new Vector2(250f, 600f), type: PowerUpType.ConcussionBlastLarge);
                            PowerUp powerup110 = new PowerUp(time: 5.6, lifeTime: 0.7f, position: new Vector2(550f, 260f), type: PowerUpType.ConcussionBlastMedium);
                            PowerUp powerup111 = new PowerUp(time: 13.6, lifeTime: 0.5f, position: new Vector2(350f, 460f), type: PowerUpType.ExtraFastShot);
                            PowerUp powerup112 = new PowerUp(time: 13.6, lifeTime: 0.8f, position: new Vector2(360f, 460f), type: PowerUpType.ExtraLife);
                            MakePowerUps07();
                        }
                        else
                        {
                            // AddExtraBoulders05(6, 7, 6) gives 2 × (6 + 7 + 6) = 38 boulders.
                            // Together with the opening 22, retro Hard level 33 has 60 boulders,
                            // the most of any level in this class.
                            AddExtraBoulders05(amount1: 6, amount2: 7, amount3: 6);
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Creates the fourteen power-ups of shared set 01, with times from 2.6 to 92.0 in
        /// increasing call order. It has Shield, FastShot, ExtraFastShot and all three concussion
        /// sizes, but no ExtraLife or QuadFastShot. It takes no arguments, so every level that uses
        /// it gets the same times and positions. MakeLevel calls it only in non-retro mode, after
        /// the case's own power-ups.
        /// </summary>
        public static void MakePowerUps01()
        {
            // This first entry at 2.6 is often preceded by case-specific power-ups. For example,
            // Easy level 1 adds a FastShot at 1.6.
            PowerUp powerup1 = new PowerUp(time: 2.6, lifeTime: 0.25f, position: new Vector2(230f, 459f), type: PowerUpType.ConcussionBlastLarge);
            PowerUp powerup2 = new PowerUp(time: 8.6, lifeTime: 0.55f, position: new Vector2(500f, 210f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup3 = new PowerUp(time: 15.6, lifeTime: 0.45f, position: new Vector2(340f, 250f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup4 = new PowerUp(time: 25.5, lifeTime: 0.25f, position: new Vector2(440f, 360f), type: PowerUpType.FastShot);
            PowerUp powerup5 = new PowerUp(time: 26.6, lifeTime: 0.65f, position: new Vector2(820f, 430f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup6 = new PowerUp(time: 32.2, lifeTime: 0.55f, position: new Vector2(480f, 355f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup7 = new PowerUp(time: 37.8, lifeTime: 0.25f, position: new Vector2(890f, 250f), type: PowerUpType.FastShot);
            PowerUp powerup8 = new PowerUp(time: 44.8, lifeTime: 0.95f, position: new Vector2(230f, 450f), type: PowerUpType.ExtraFastShot);
            // One of the two Shields in this set. The other comes last, at 92.0.
            PowerUp powerup9 = new PowerUp(time: 54.2, lifeTime: 0.45f, position: new Vector2(490f, 555f), type: PowerUpType.Shield);
            PowerUp powerup10 = new PowerUp(time: 57.0, lifeTime: 0.75f, position: new Vector2(630f, 450f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup11 = new PowerUp(time: 67.0, lifeTime: 0.35f, position: new Vector2(220f, 150f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup12 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(510f, 557f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup13 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(810f, 550f), type: PowerUpType.FastShot);
            PowerUp powerup14 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(190f, 253f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Creates the fourteen power-ups of shared set 02. Its last entry comes at 102.0, and
        /// every other set ends at 92.0. Like set 01, it has no ExtraLife or QuadFastShot, and it
        /// has three Shields, at 38.2, 64.2 and 102.0.
        /// </summary>
        public static void MakePowerUps02()
        {
            // This entry matches the ConcussionBlastMedium made by Medium and Hard level 5 in
            // type, time 0.3 and position (100, 450), but has lifeTime 0.5 instead of 0.6.
            PowerUp powerup1 = new PowerUp(time: 0.3, lifeTime: 0.5f, position: new Vector2(100f, 450f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup2 = new PowerUp(time: 10.6, lifeTime: 0.55f, position: new Vector2(505f, 200f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup3 = new PowerUp(time: 11.6, lifeTime: 0.45f, position: new Vector2(628f, 252f), type: PowerUpType.ConcussionBlastLarge);
            PowerUp powerup4 = new PowerUp(time: 20.5, lifeTime: 0.25f, position: new Vector2(202f, 250f), type: PowerUpType.FastShot);
            PowerUp powerup5 = new PowerUp(time: 26.6, lifeTime: 0.65f, position: new Vector2(404f, 454f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup6 = new PowerUp(time: 38.2, lifeTime: 0.55f, position: new Vector2(636f, 350f), type: PowerUpType.Shield);
            PowerUp powerup7 = new PowerUp(time: 40.8, lifeTime: 0.25f, position: new Vector2(800f, 256f), type: PowerUpType.FastShot);
            PowerUp powerup8 = new PowerUp(time: 44.8, lifeTime: 0.95f, position: new Vector2(247f, 470f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup9 = new PowerUp(time: 64.2, lifeTime: 0.45f, position: new Vector2(504f, 258f), type: PowerUpType.Shield);
            PowerUp powerup10 = new PowerUp(time: 67.0, lifeTime: 0.75f, position: new Vector2(608f, 430f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup11 = new PowerUp(time: 77.0, lifeTime: 0.35f, position: new Vector2(252f, 157f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup12 = new PowerUp(time: 82.0, lifeTime: 0.85f, position: new Vector2(560f, 526f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup13 = new PowerUp(time: 92.0, lifeTime: 0.55f, position: new Vector2(820f, 550f), type: PowerUpType.FastShot);
            PowerUp powerup14 = new PowerUp(time: 102.0, lifeTime: 0.45f, position: new Vector2(240f, 255f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Creates the fifteen power-ups of shared set 03, in increasing time from 0.6 to 92.0. It
        /// is the first set with an ExtraLife, at 15.6, and it has four Shields.
        /// </summary>
        public static void MakePowerUps03()
        {
            PowerUp powerup1 = new PowerUp(time: 0.6, lifeTime: 0.55f, position: new Vector2(452f, 410f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup2 = new PowerUp(time: 2.6, lifeTime: 0.25f, position: new Vector2(204f, 450f), type: PowerUpType.ConcussionBlastLarge);
            PowerUp powerup3 = new PowerUp(time: 12.6, lifeTime: 0.55f, position: new Vector2(516f, 220f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup4 = new PowerUp(time: 15.6, lifeTime: 0.45f, position: new Vector2(207f, 450f), type: PowerUpType.ExtraLife);
            PowerUp powerup5 = new PowerUp(time: 25.5, lifeTime: 0.25f, position: new Vector2(424f, 230f), type: PowerUpType.FastShot);
            // Two Shields come close together, at 26.6 and 32.2, on opposite sides of the x range,
            // at 838 and 200.
            PowerUp powerup6 = new PowerUp(time: 26.6, lifeTime: 0.65f, position: new Vector2(838f, 453f), type: PowerUpType.Shield);
            PowerUp powerup7 = new PowerUp(time: 32.2, lifeTime: 0.55f, position: new Vector2(200f, 356f), type: PowerUpType.Shield);
            PowerUp powerup8 = new PowerUp(time: 37.8, lifeTime: 0.25f, position: new Vector2(879f, 280f), type: PowerUpType.FastShot);
            PowerUp powerup9 = new PowerUp(time: 44.8, lifeTime: 0.95f, position: new Vector2(203f, 455f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup10 = new PowerUp(time: 54.2, lifeTime: 0.45f, position: new Vector2(510f, 550f), type: PowerUpType.Shield);
            PowerUp powerup11 = new PowerUp(time: 57.0, lifeTime: 0.75f, position: new Vector2(602f, 458f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup12 = new PowerUp(time: 67.0, lifeTime: 0.35f, position: new Vector2(270f, 120f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup13 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(505f, 554f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup14 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(808f, 570f), type: PowerUpType.FastShot);
            PowerUp powerup15 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(203f, 250f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Creates the fourteen power-ups of shared set 04, with times rising from 2.6 to 92.0. Its
        /// ExtraLife comes early, at 10.6, and it has three ConcussionBlastMedium entries.
        /// </summary>
        public static void MakePowerUps04()
        {
            PowerUp powerup1 = new PowerUp(time: 2.6, lifeTime: 0.25f, position: new Vector2(202f, 452f), type: PowerUpType.ConcussionBlastLarge);
            PowerUp powerup2 = new PowerUp(time: 5.6, lifeTime: 0.55f, position: new Vector2(504f, 214f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup3 = new PowerUp(time: 10.6, lifeTime: 0.45f, position: new Vector2(206f, 256f), type: PowerUpType.ExtraLife);
            PowerUp powerup4 = new PowerUp(time: 15.5, lifeTime: 0.25f, position: new Vector2(408f, 313f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup5 = new PowerUp(time: 16.6, lifeTime: 0.65f, position: new Vector2(800f, 557f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup6 = new PowerUp(time: 22.2, lifeTime: 0.55f, position: new Vector2(501f, 359f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup7 = new PowerUp(time: 30.8, lifeTime: 0.25f, position: new Vector2(903f, 256f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup8 = new PowerUp(time: 44.8, lifeTime: 0.95f, position: new Vector2(205f, 458f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup9 = new PowerUp(time: 54.2, lifeTime: 0.45f, position: new Vector2(507f, 152f), type: PowerUpType.Shield);
            PowerUp powerup10 = new PowerUp(time: 57.0, lifeTime: 0.75f, position: new Vector2(609f, 450f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup11 = new PowerUp(time: 67.0, lifeTime: 0.35f, position: new Vector2(204f, 156f), type: PowerUpType.ExtraFastShot);
            // This entry has y 653, among the largest y values used for a power-up in this class.
            PowerUp powerup12 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(502f, 653f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup13 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(800f, 550f), type: PowerUpType.FastShot);
            PowerUp powerup14 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(206f, 258f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Creates the thirteen power-ups of shared set 05, the fewest of the ten sets. Its first
        /// entry does not come until 6.6. It has no ExtraLife or QuadFastShot, and its x values
        /// reach 1100, the largest in this class.
        /// </summary>
        public static void MakePowerUps05()
        {
            PowerUp powerup1 = new PowerUp(time: 6.6, lifeTime: 0.25f, position: new Vector2(710f, 420f), type: PowerUpType.ConcussionBlastLarge);
            PowerUp powerup2 = new PowerUp(time: 10.6, lifeTime: 0.45f, position: new Vector2(322f, 550f), type: PowerUpType.FastShot);
            PowerUp powerup3 = new PowerUp(time: 15.5, lifeTime: 0.25f, position: new Vector2(1003f, 140f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup4 = new PowerUp(time: 16.6, lifeTime: 0.65f, position: new Vector2(830f, 460f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup5 = new PowerUp(time: 22.2, lifeTime: 0.55f, position: new Vector2(244f, 350f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup6 = new PowerUp(time: 30.8, lifeTime: 0.25f, position: new Vector2(450f, 227f), type: PowerUpType.Shield);
            PowerUp powerup7 = new PowerUp(time: 44.8, lifeTime: 0.95f, position: new Vector2(266f, 154f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup8 = new PowerUp(time: 54.2, lifeTime: 0.45f, position: new Vector2(570f, 570f), type: PowerUpType.Shield);
            // At x 1100, this ConcussionBlastMedium is placed farther right than any other
            // power-up created in this class.
            PowerUp powerup9 = new PowerUp(time: 57.0, lifeTime: 0.75f, position: new Vector2(1100f, 459f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup10 = new PowerUp(time: 67.0, lifeTime: 0.35f, position: new Vector2(287f, 522f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup11 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(310f, 260f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup12 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(828f, 157f), type: PowerUpType.FastShot);
            PowerUp powerup13 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(230f, 250f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Creates the fifteen power-ups of shared set 06. It is the first set with QuadFastShot,
        /// at 8.6 and 67.0, and it has an ExtraLife at 32.2. Call order does not always follow
        /// time: 15.6 is made before 15.5, and 54.8 before 54.2.
        /// </summary>
        public static void MakePowerUps06()
        {
            PowerUp powerup1 = new PowerUp(time: 0.6, lifeTime: 0.55f, position: new Vector2(430f, 410f), type: PowerUpType.Shield);
            PowerUp powerup2 = new PowerUp(time: 8.6, lifeTime: 0.45f, position: new Vector2(212f, 434f), type: PowerUpType.QuadFastShot);
            PowerUp powerup3 = new PowerUp(time: 10.6, lifeTime: 0.55f, position: new Vector2(563f, 240f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup4 = new PowerUp(time: 15.6, lifeTime: 0.45f, position: new Vector2(254f, 229f), type: PowerUpType.ConcussionBlastMedium);
            // This entry at time 15.5 is created after the one at 15.6, so the times in this set
            // do not rise strictly in call order.
            PowerUp powerup5 = new PowerUp(time: 15.5, lifeTime: 0.25f, position: new Vector2(485f, 260f), type: PowerUpType.FastShot);
            PowerUp powerup6 = new PowerUp(time: 26.6, lifeTime: 0.65f, position: new Vector2(816f, 430f), type: PowerUpType.Shield);
            PowerUp powerup7 = new PowerUp(time: 32.2, lifeTime: 0.55f, position: new Vector2(217f, 352f), type: PowerUpType.ExtraLife);
            PowerUp powerup8 = new PowerUp(time: 37.8, lifeTime: 0.25f, position: new Vector2(910f, 260f), type: PowerUpType.FastShot);
            // At 54.8, this entry is created before the Shield at 54.2 that follows it.
            PowerUp powerup9 = new PowerUp(time: 54.8, lifeTime: 0.95f, position: new Vector2(250f, 454f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup10 = new PowerUp(time: 54.2, lifeTime: 0.45f, position: new Vector2(532f, 520f), type: PowerUpType.Shield);
            PowerUp powerup11 = new PowerUp(time: 57.0, lifeTime: 0.75f, position: new Vector2(640f, 466f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup12 = new PowerUp(time: 67.0, lifeTime: 0.65f, position: new Vector2(234f, 140f), type: PowerUpType.QuadFastShot);
            PowerUp powerup13 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(525f, 558f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup14 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(866f, 570f), type: PowerUpType.FastShot);
            PowerUp powerup15 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(277f, 250f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Creates the fourteen power-ups of shared set 07, from 4.6 to 92.0 in increasing call
        /// order. Its first three, concussion large, medium and small at 4.6, 8.6 and 10.2, share
        /// their times and lifeTimes with the case-specific trio of Medium and Hard level 18. It
        /// has one QuadFastShot and no ExtraLife.
        /// </summary>
        public static void MakePowerUps07()
        {
            PowerUp powerup1 = new PowerUp(time: 4.6, lifeTime: 0.15f, position: new Vector2(942f, 344f), type: PowerUpType.ConcussionBlastLarge);
            PowerUp powerup2 = new PowerUp(time: 8.6, lifeTime: 0.25f, position: new Vector2(663f, 420f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup3 = new PowerUp(time: 10.2, lifeTime: 0.65f, position: new Vector2(225f, 612f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup4 = new PowerUp(time: 15.5, lifeTime: 0.25f, position: new Vector2(417f, 534f), type: PowerUpType.ExtraFastShot);
            // The only QuadFastShot in this set, at 16.6.
            PowerUp powerup5 = new PowerUp(time: 16.6, lifeTime: 0.65f, position: new Vector2(870f, 475f), type: PowerUpType.QuadFastShot);
            PowerUp powerup6 = new PowerUp(time: 22.2, lifeTime: 0.55f, position: new Vector2(563f, 326f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup7 = new PowerUp(time: 37.8, lifeTime: 0.25f, position: new Vector2(928f, 230f), type: PowerUpType.FastShot);
            PowerUp powerup8 = new PowerUp(time: 44.8, lifeTime: 0.95f, position: new Vector2(270f, 487f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup9 = new PowerUp(time: 54.2, lifeTime: 0.45f, position: new Vector2(562f, 540f), type: PowerUpType.Shield);
            PowerUp powerup10 = new PowerUp(time: 57.0, lifeTime: 0.75f, position: new Vector2(620f, 451f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup11 = new PowerUp(time: 67.0, lifeTime: 0.35f, position: new Vector2(278f, 190f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup12 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(550f, 533f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup13 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(842f, 510f), type: PowerUpType.FastShot);
            PowerUp powerup14 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(220f, 270f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Creates the fifteen power-ups of shared set 08. It has three QuadFastShot, the most in
        /// any set, four Shields and one ExtraLife. Two pairs share a time, at 6.6 and at 22.2, so
        /// two power-ups are created for each of those moments.
        /// </summary>
        public static void MakePowerUps08()
        {
            // This ConcussionBlastLarge and the ExtraLife on the next line both come at 6.6, at
            // different positions and lifeTimes.
            PowerUp powerup1 = new PowerUp(time: 6.6, lifeTime: 0.15f, position: new Vector2(620f, 316f), type: PowerUpType.ConcussionBlastLarge);
            PowerUp powerup2 = new PowerUp(time: 6.6, lifeTime: 0.45f, position: new Vector2(212f, 344f), type: PowerUpType.ExtraLife);
            PowerUp powerup3 = new PowerUp(time: 8.6, lifeTime: 0.25f, position: new Vector2(270f, 528f), type: PowerUpType.Shield);
            PowerUp powerup4 = new PowerUp(time: 10.6, lifeTime: 0.45f, position: new Vector2(315f, 570f), type: PowerUpType.FastShot);
            PowerUp powerup5 = new PowerUp(time: 15.5, lifeTime: 0.55f, position: new Vector2(446f, 653f), type: PowerUpType.QuadFastShot);
            // Shares time 22.2 with the ConcussionBlastSmall on the next line.
            PowerUp powerup6 = new PowerUp(time: 22.2, lifeTime: 0.65f, position: new Vector2(830f, 420f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup7 = new PowerUp(time: 22.2, lifeTime: 0.55f, position: new Vector2(232f, 376f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup8 = new PowerUp(time: 30.8, lifeTime: 0.25f, position: new Vector2(440f, 242f), type: PowerUpType.Shield);
            PowerUp powerup9 = new PowerUp(time: 44.8, lifeTime: 0.95f, position: new Vector2(227f, 170f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup10 = new PowerUp(time: 54.2, lifeTime: 0.45f, position: new Vector2(500f, 553f), type: PowerUpType.Shield);
            PowerUp powerup11 = new PowerUp(time: 57.0, lifeTime: 0.75f, position: new Vector2(834f, 270f), type: PowerUpType.Shield);
            PowerUp powerup12 = new PowerUp(time: 67.0, lifeTime: 0.35f, position: new Vector2(728f, 447f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup13 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(319f, 260f), type: PowerUpType.QuadFastShot);
            PowerUp powerup14 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(843f, 154f), type: PowerUpType.QuadFastShot);
            PowerUp powerup15 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(295f, 230f), type: PowerUpType.ConcussionBlastSmall);
        }

        /// <summary>
        /// Creates the fourteen power-ups of shared set 09, in increasing time from 4.6 to 92.0.
        /// Its first two entries are both ConcussionBlastSmall. It has an ExtraLife at 15.6 and
        /// QuadFastShot at 25.5 and 82.0.
        /// </summary>
        public static void MakePowerUps09()
        {
            PowerUp powerup1 = new PowerUp(time: 4.6, lifeTime: 0.15f, position: new Vector2(232f, 121f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup2 = new PowerUp(time: 8.6, lifeTime: 0.25f, position: new Vector2(680f, 350f), type: PowerUpType.ConcussionBlastSmall);
            // This ExtraLife sits at x 1034, near the right of the positions used in this class.
            PowerUp powerup3 = new PowerUp(time: 15.6, lifeTime: 0.45f, position: new Vector2(1034f, 120f), type: PowerUpType.ExtraLife);
            PowerUp powerup4 = new PowerUp(time: 25.5, lifeTime: 0.25f, position: new Vector2(432f, 258f), type: PowerUpType.QuadFastShot);
            PowerUp powerup5 = new PowerUp(time: 26.6, lifeTime: 0.65f, position: new Vector2(520f, 470f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup6 = new PowerUp(time: 32.2, lifeTime: 0.55f, position: new Vector2(583f, 340f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup7 = new PowerUp(time: 37.8, lifeTime: 0.25f, position: new Vector2(910f, 232f), type: PowerUpType.FastShot);
            PowerUp powerup8 = new PowerUp(time: 44.8, lifeTime: 0.95f, position: new Vector2(285f, 460f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup9 = new PowerUp(time: 54.2, lifeTime: 0.45f, position: new Vector2(223f, 384f), type: PowerUpType.Shield);
            PowerUp powerup10 = new PowerUp(time: 57.0, lifeTime: 0.75f, position: new Vector2(636f, 425f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup11 = new PowerUp(time: 67.0, lifeTime: 0.35f, position: new Vector2(266f, 156f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup12 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(547f, 580f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup13 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(590f, 367f), type: PowerUpType.QuadFastShot);
            PowerUp powerup14 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(218f, 250f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Creates the seventeen power-ups of shared set 10, the most of any set. It has four
        /// ConcussionBlastMedium, four Shields and two QuadFastShot, and no ExtraLife. Its fourth
        /// entry, at 2.6, is created after entries at 4.6 and 8.0, so call order is not time order.
        /// </summary>
        public static void MakePowerUps10()
        {
            PowerUp powerup1 = new PowerUp(time: 0.6, lifeTime: 0.55f, position: new Vector2(240f, 313f), type: PowerUpType.ConcussionBlastLarge);
            PowerUp powerup2 = new PowerUp(time: 4.6, lifeTime: 0.75f, position: new Vector2(1010f, 420f), type: PowerUpType.ConcussionBlastMedium);
            // At y 666, this entry has the largest y of any power-up in this class.
            PowerUp powerup3 = new PowerUp(time: 8.0, lifeTime: 0.85f, position: new Vector2(652f, 666f), type: PowerUpType.ConcussionBlastMedium);
            // Created fourth but timed at 2.6, earlier than the two entries before it at 4.6 and
            // 8.0.
            PowerUp powerup4 = new PowerUp(time: 2.6, lifeTime: 0.25f, position: new Vector2(220f, 450f), type: PowerUpType.Shield);
            PowerUp powerup5 = new PowerUp(time: 8.6, lifeTime: 0.55f, position: new Vector2(573f, 528f), type: PowerUpType.Shield);
            PowerUp powerup6 = new PowerUp(time: 10.6, lifeTime: 0.45f, position: new Vector2(910f, 250f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup7 = new PowerUp(time: 15.5, lifeTime: 0.25f, position: new Vector2(426f, 523f), type: PowerUpType.QuadFastShot);
            // The second QuadFastShot follows the first, made at 15.5, by 5.1 time units.
            PowerUp powerup8 = new PowerUp(time: 20.6, lifeTime: 0.65f, position: new Vector2(230f, 454f), type: PowerUpType.QuadFastShot);
            PowerUp powerup9 = new PowerUp(time: 22.2, lifeTime: 0.55f, position: new Vector2(588f, 366f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup10 = new PowerUp(time: 27.8, lifeTime: 0.25f, position: new Vector2(407f, 257f), type: PowerUpType.FastShot);
            PowerUp powerup11 = new PowerUp(time: 30.8, lifeTime: 0.95f, position: new Vector2(220f, 470f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup12 = new PowerUp(time: 34.2, lifeTime: 0.45f, position: new Vector2(508f, 258f), type: PowerUpType.Shield);
            PowerUp powerup13 = new PowerUp(time: 47.0, lifeTime: 0.75f, position: new Vector2(630f, 449f), type: PowerUpType.ConcussionBlastMedium);
            PowerUp powerup14 = new PowerUp(time: 67.0, lifeTime: 0.35f, position: new Vector2(272f, 170f), type: PowerUpType.ExtraFastShot);
            PowerUp powerup15 = new PowerUp(time: 72.0, lifeTime: 0.85f, position: new Vector2(580f, 553f), type: PowerUpType.ConcussionBlastSmall);
            PowerUp powerup16 = new PowerUp(time: 82.0, lifeTime: 0.55f, position: new Vector2(819f, 536f), type: PowerUpType.FastShot);
            PowerUp powerup17 = new PowerUp(time: 92.0, lifeTime: 0.45f, position: new Vector2(230f, 251f), type: PowerUpType.Shield);
        }

        /// <summary>
        /// Adds three retro boulder waves, amount1 large, amount2 large and amount3 medium, for a
        /// total of amount1 + amount2 + amount3. For example, (2, 4, 2) gives 8. It is private, so
        /// only MakeLevel's retro branches call it. No argument is checked here, and MakeLevel
        /// passes counts from 1 to 7.
        /// </summary>
        private static void AddExtraBoulders01(
            int amount1,
            int amount2,
            int amount3
        )
        {
            // The first wave comes at delay 5.0, and each later wave comes 5.0 after the one
            // before it.
            Boulder.AddBoulders(delay: 5.0, howMany: amount1, boulderType: BoulderType.Large);
            Boulder.AddBoulders(delay: 10.0, howMany: amount2, boulderType: BoulderType.Large);
            // This is the only medium wave in this helper, and it comes last.
            Boulder.AddBoulders(delay: 15.0, howMany: amount3, boulderType: BoulderType.Medium);
        }

        /// <summary>
        /// Adds four waves at delays 5.0, 10.0, 15.0 and 20.0, for a total of amount1 + amount2 + 2
        /// × amount3. For example, (5, 5, 4) gives 5 + 5 + 4 + 4 = 18. It adds no blue or small
        /// boulders.
        /// </summary>
        private static void AddExtraBoulders02(
            int amount1,
            int amount2,
            int amount3
        )
        {
            // Large and medium waves alternate, so the four waves go large, medium, large, medium.
            Boulder.AddBoulders(delay: 5.0, howMany: amount1, boulderType: BoulderType.Large);
            Boulder.AddBoulders(delay: 10.0, howMany: amount2, boulderType: BoulderType.Medium);
            Boulder.AddBoulders(delay: 15.0, howMany: amount3, boulderType: BoulderType.Large);
            // amount3 is used a second time here, for medium boulders, so raising it adds boulders
            // in two waves at once.
            Boulder.AddBoulders(delay: 20.0, howMany: amount3, boulderType: BoulderType.Medium);
        }

        /// <summary>
        /// Adds four waves at delays 3.0, 7.0, 12.0 and 15.0, earlier and closer together than
        /// helpers 01 and 02. The total is amount1 + 2 × amount2 + amount3. For example, (5, 5, 4)
        /// gives 19.
        /// </summary>
        private static void AddExtraBoulders03(
            int amount1,
            int amount2,
            int amount3
        )
        {
            // This helper and helper 05 start their first wave at delay 3.0, where the others
            // start at 5.0.
            Boulder.AddBoulders(delay: 3.0, howMany: amount1, boulderType: BoulderType.Large);
            Boulder.AddBoulders(delay: 7.0, howMany: amount2, boulderType: BoulderType.Medium);
            Boulder.AddBoulders(delay: 12.0, howMany: amount3, boulderType: BoulderType.Large);
            // amount2 is reused here for a second medium wave, only 3.0 after the large wave at
            // 12.0.
            Boulder.AddBoulders(delay: 15.0, howMany: amount2, boulderType: BoulderType.Medium);
        }

        /// <summary>
        /// Adds five waves over delays 5.0 to 30.0, for a total of 2 × amount1 + 2 × amount2 +
        /// amount3. For example, (5, 6, 6) gives 10 + 12 + 6 = 28. It is one of the two helpers
        /// that add blue boulders.
        /// </summary>
        private static void AddExtraBoulders04(
            int amount1,
            int amount2,
            int amount3
        )
        {
            Boulder.AddBoulders(delay: 5.0, howMany: amount1, boulderType: BoulderType.Large);
            // The second large wave comes only 3.0 after the first, the shortest gap in this
            // helper.
            Boulder.AddBoulders(delay: 8.0, howMany: amount2, boulderType: BoulderType.Large);
            // The blue wave reuses amount1, so the first large wave and the blue wave always have
            // the same size.
            Boulder.AddBoulders(delay: 15.0, howMany: amount1, boulderType: BoulderType.Blue);
            Boulder.AddBoulders(delay: 23.0, howMany: amount3, boulderType: BoulderType.Medium);
            // amount2 is reused for a final large wave at delay 30.0, the latest delay used with
            // helper 05.
            Boulder.AddBoulders(delay: 30.0, howMany: amount2, boulderType: BoulderType.Large);
        }

        /// <summary>
        /// Adds six waves over delays 3.0 to 30.0, using each argument twice, for a total of 2 ×
        /// (amount1 + amount2 + amount3). For example, (6, 7, 6) gives 38. It is the largest helper
        /// for a given triple and one of the two that add blue boulders.
        /// </summary>
        private static void AddExtraBoulders05(
            int amount1,
            int amount2,
            int amount3
        )
        {
            // The opening wave uses amount1 as large boulders at delay 3.0, and amount1 returns at
            // 18.0 as the blue wave.
            Boulder.AddBoulders(delay: 3.0, howMany: amount1, boulderType: BoulderType.Large);
            Boulder.AddBoulders(delay: 10.0, howMany: amount2, boulderType: BoulderType.Medium);
            // amount3 appears here as large boulders at delay 13.0 and again as the final large
            // wave at 30.0.
            Boulder.AddBoulders(delay: 13.0, howMany: amount3, boulderType: BoulderType.Large);
            // This blue wave comes at delay 18.0, earlier than helper 04's blue wave at 15.0 would
            // be if it were counted from this helper's later waves; it is the fourth of six waves
            // here.
            Boulder.AddBoulders(delay: 18.0, howMany: amount1, boulderType: BoulderType.Blue);
            Boulder.AddBoulders(delay: 22.0, howMany: amount2, boulderType: BoulderType.Large);
            // The last wave reuses amount3 as large boulders, so every wave in this helper after
            // the medium one at 10.0 is large or blue.
            Boulder.AddBoulders(delay: 30.0, howMany: amount3, boulderType: BoulderType.Large);
        }
    }
}

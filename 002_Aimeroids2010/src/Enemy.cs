/*
 * Tracks every enemy in EnemyList, added after the Actor constructor has registered it.
 * UpdateAllEnemies only prunes entries already marked dead, walking backwards so removals do not
 * skip entries, while movement and collisions run in the Actor updates. ResetEnemyList clears only
 * this list.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Aimeroids2010
{
    internal class Enemy : Actor
    {
        public static List<Enemy> EnemyList = new List<Enemy>();

        public Enemy()
        {
            EnemyList.Add(this);
        }

        public static void UpdateAllEnemies(GameTime gameTime)
        {
            for (int i = EnemyList.Count - 1; i >= 0; i--)
            {
                EnemyList[i].UpdateEnemy();
            }
        }

        public void UpdateEnemy()
        {
            if (IsDead)
            {
                EnemyList.Remove(this);
            }
        }
        public static void ResetEnemyList()
        {
            EnemyList.Clear();
        }
    }
}

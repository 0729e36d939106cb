/*
 * Keeps a static EnemyList of every constructed enemy, and on each UpdateAllEnemies pass drops
 * those marked dead; ResetEnemyList empties it.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;


namespace Aimeroids2010
{
    class Enemy : Actor
    {
        public static List<Enemy> EnemyList = new List<Enemy>();

        public Enemy()
        {
            EnemyList.Add(this);
        }

        public static void UpdateAllEnemies(GameTime gameTime)
        {
            // Backward iteration, because UpdateEnemy may remove the current entry.
            for( int i = EnemyList.Count-1; i >= 0; i--)
            {
                    EnemyList[i].UpdateEnemy();
            }
        }

        public void UpdateEnemy()
        {
            if (this.IsDead)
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

/*
 * Sets up a fire-resistant, ice-weak enemy with fixed stats and a random coin reward, and starts a
 * battle with it when it is noticed while alive.
 */
using Wizards_VS_Cyborgs.Items.Potions;
using Wizards_VS_Cyborgs.Items;
using System;

namespace Wizards_VS_Cyborgs.Entities
{
    class FireAnt : Entity
    {
        public FireAnt()
        {
            name = "Fire Ant";
            action = "Fight";

            hp = 80;
            mp = 40;

            maxhp = 80;
            maxmp = 40;

            resistance = "Fire";
            weakness = "Ice";

            xpReward = 50;

            Random rand = new Random();
            // The upper bound of Random.Next is exclusive, so the reward is 10 to 98 coins.
            coinReward = rand.Next(10, 99);

            moves.Add(new Moves.LavaSpit());
            // Fireball is added five times, so it fills five of the seven move entries.
            moves.Add(new Moves.Fireball());
            moves.Add(new Moves.Fireball());
            moves.Add(new Moves.Fireball());
            moves.Add(new Moves.Fireball());
            moves.Add(new Moves.Fireball());
            moves.Add(new Moves.Roast());
        }

        public override void Notice(Entity target)
        {
            // Noticing a dead ant starts no battle.
            if (!dead)
            {
                Battle battle = new Battle(this);
                battle.Begin();
            }
        }
    }
}

using System;
using Mages_vs_Mutants.Items;
using Mages_vs_Mutants.Items.Potions;
using Mages_vs_Mutants.Items.Weapons;

namespace Mages_vs_Mutants.Entities
{
    class DespairGolem : Entity
    {
        public DespairGolem()
        {
            name = "Golem of Despair";
            action = "Fight";

            hp = 40;
            mp = 0;
            maxhp = 40;
            maxmp = 0;

            xpReward = 50;

            Random rand = new Random();
            coinReward = rand.Next(10, 99);

            moves.Add(new Moves.Mourn());
        }

        public override void Notice(Entity target)
        {
            if (!dead)
            {
                Battle battle = new Battle(this);
                battle.Begin();
            }
        }
    }
}

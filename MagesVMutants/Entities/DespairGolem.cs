/*
 * Defines a hostile enemy with 40 hp, no magic and the Mourn move. When noticed while it is not
 * dead, it starts a Battle against itself. Its coin reward is drawn once, from 10 to 98, when it
 * is constructed.
 */
using Wizards_VS_Cyborgs.Moves;

namespace Wizards_VS_Cyborgs.Entities {
    internal class DespairGolem : Entity {
        public DespairGolem() {
            name = "Golem of Despair";
            action = "Fight";

            hp = 40;
            mp = 0;

            maxhp = 40;
            maxmp = 0;

            xpReward = 50;
            System.Random r = new System.Random();
            coinReward = r.Next(10, 99);

            moves.Add(new Mourn());
        }
        
        public override void Notice(Entity target) {
            if (!dead) {
                var battle = new Battle(this);
                battle.Begin();
            }
        }
    }
}

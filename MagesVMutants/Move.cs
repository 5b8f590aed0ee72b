/*
 * Holds one attack or spell (name, type, element, damage, MP cost) and applies it from one Entity
 * to another. Use builds the first two lines of a result box, decides from its number whether the
 * hit is critical, and sets Display's beep settings depending on whether the target is the player.
 * It then calls the virtual Effect, which is empty here and meant to be overridden. Overrides can
 * call DealDamage, which applies crit and element rules or steals MP and then draws the box with
 * WriteMove. The crit flag and the box texts carry state from Use into DealDamage, so DealDamage
 * must run inside Effect after Use has set them.
 */
using System;

namespace Wizards_VS_Cyborgs
{
    class Move
    {
        public string name = "";
        public string type = "";
        public string element = "";
        public int damage = 0;
        public int damageMagic = 0;
        public int mpCost = 0;

        private string boxText1 = "";
        private string boxText2 = "";
        private string boxText3 = "";

        private int boxWidth1 = 0;
        private int boxWidth2 = 0;

        /// <summary>
        /// Set by each Use call and read by DealDamage during the same call.
        /// </summary>
        bool crit = false;
        System.Random random = new System.Random();

        public Move()
        {

        }

        public void Use(Entity entity, Entity target, int critChance){
            boxWidth1 = entity.name.Length + " used ".Length + this.name.Length + "!".Length;
            boxText1 = entity.name + " used " + this.name + "!";
            boxText2 = " ";
            
            // Battle passes Random.Next(5), so only the value 1 out of 0 to 4 makes a critical
            // hit.
            if (critChance == 1)
            {
                boxText2 = "It's super-critical!";
                crit = true;
            }
            else
            {
                crit = false;
            }

            // The target is matched by name, so any target sharing the player's name gets the
            // player's beep pitch of 500 stepping down by 50, instead of 150 stepping up.
            if(target.name == Game.player.name)
            { 
                Display.noisyBox = true;
                Display.noisyPitch = 500;
                Display.noisyPitchMod = -50;
            } else {
                Display.noisyBox = true;
                Display.noisyPitch = 150;
                Display.noisyPitchMod = 50;
            }

            Effect(entity, target);
        }
        public virtual void Effect(Entity entity, Entity target)
        {
            
        }

        protected void DealDamage(Entity entity, Entity target, int damage, int damageMagic)
        {
            // Crit doubling comes before the element rules. With 10 damage, a crit against a
            // weakness gives 20 and then 40, and a crit against a resistance gives 20 and then 10.
            if(crit)
            {
                damage *= 2;
                damageMagic *= 2;
            }
            // Any nonzero damageMagic turns the move into an MP steal that deals no HP damage.
            // Halving uses integer division, so 5 damage becomes 2.
            if (damageMagic == 0) {
                if(target.resistance == element) {
                    damage = damage / 2;
                    boxWidth2 = target.name.Length + " resisted the ".Length + element.Length + " attack, but lost ".Length + damage.ToString().Length + " HP!".Length;
                    boxText3 = target.name + " resisted the " + element + " attack, but lost " + damage + " HP!";
                    target.Damage(damage);
                } else if (target.weakness == element) {
                    damage *= 2;
                    boxWidth2 = target.name.Length + " was weak to the ".Length + element.Length + " attack, and lost ".Length + damage.ToString().Length + " HP!".Length;
                    boxText3 = target.name + " was weak to the " + element + " attack, and lost " + damage + " HP!";
                    target.Damage(damage);
                } else {
                    boxWidth2 = target.name.Length + " lost ".Length + damage.ToString().Length + " HP!".Length;
                    boxText3 = target.name + " lost " + damage + " HP!";
                    target.Damage(damage);
                }
            } else {
                boxWidth2 = entity.name.Length + " has stolen ".Length + damageMagic.ToString().Length + " MP from ,".Length + target.name.Length;
                boxText3 = entity.name + " has stolen " + damageMagic + " MP from " + target.name + ", who has been temporarily Silenced.";
                // The attacker gains the MP, the target loses it and is marked silenced, and
                // Battle honors that silence on the player's next turn.
                entity.MHeal(damageMagic);
                target.DamageMagic(damageMagic);
                target.silenced = true;
            }

            WriteMove();
        }

        private void WriteMove()
        {
            Display.Clear();
            // These Display colors are static and stay in effect after this box until other code
            // sets them again.
            Display.backgroundFill = "#ff0000";
            Display.backgroundLine = "#ff6666";
            Display.boxColor = "#ff0000";
            Display.boxColorBG = "#ff6666";
            Display.boxColorShadow = "#660000";
            Display.boxColorHeader = "#990000";
            Display.boxColorText = "#990000";
            // The box width is fitted to the first line and then to the third, so it covers both
            // lines.
            Display.boxWidth = Display.FitWidth(boxWidth1);
            Display.boxWidth = Display.FitWidth(boxWidth2, Display.boxWidth);
            Display.BoxTop();
            Display.WriteBox(boxText1);
            Display.WriteBox(boxText2);
            Display.WriteBox(boxText3);
            Display.BoxFooter();
        }
    }
}

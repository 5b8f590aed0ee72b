/*
 * Fire spell costing 20 MP; Effect hands its damage of 20 and the inherited damageMagic value to
 * DealDamage against the target.
 */
namespace Wizards_VS_Cyborgs.Moves
{
    internal class Fireball : Move
    {
        public Fireball()
        {
            name = "Fireball";
            type = "Spell";
            element = "Fire";
            damage = 20;
            mpCost = 20;
        }


        public override void Effect(Entity entity, Entity target)
        {
            DealDamage(entity, target, damage, damageMagic);
        }
    }
}

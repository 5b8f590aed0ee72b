/*
 * A Fire spell costing 20 MP whose effect passes its 20 damage and damageMagic to DealDamage
 * against the target.
 */
namespace Wizards_VS_Cyborgs.Moves
{
    internal class Roast : Move
    {
        public Roast()
        {
            name = "Roast";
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

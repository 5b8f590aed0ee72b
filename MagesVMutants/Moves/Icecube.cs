/*
 * Ice spell with 20 damage and a 20 MP cost; Effect forwards entity, target, damage and the
 * inherited damageMagic to DealDamage.
 */
namespace Wizards_VS_Cyborgs.Moves
{
    internal class Icecube : Move
    {
        public Icecube()
        {
            name = "Icecube";
            type = "Spell";
            element = "Ice";
            damage = 20;
            mpCost = 20;
        }

        public override void Effect(Entity entity, Entity target)
        {
            DealDamage(entity, target, damage, damageMagic);
        }
    }
}

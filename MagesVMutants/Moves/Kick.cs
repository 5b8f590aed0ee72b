/*
 * Physical attack like Punch and Bite: 10 damage, no MP cost, and Effect forwards damage and the
 * inherited damageMagic to DealDamage.
 */
namespace Wizards_VS_Cyborgs.Moves
{
    internal class Kick : Move
    {
        public Kick()
        {
            name = "Kick";
            type = "Attack";
            element = "Physical";
            damage = 10;
            mpCost = 0;
        }

        public override void Effect(Entity entity, Entity target)
        {
            DealDamage(entity, target, damage, damageMagic);
        }
    }
}

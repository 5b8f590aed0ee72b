/*
 * Attack with element "Psycic" and damage 0; Effect still calls DealDamage, passing that 0 along
 * with the inherited damageMagic value.
 */
namespace Wizards_VS_Cyborgs.Moves
{
    internal class Mourn : Move
    {
        public Mourn()
        {
            name = "Mourn";
            type = "Attack";
            element = "Psycic";
            damage = 0;
            mpCost = 0;
        }

        public override void Effect(Entity entity, Entity target)
        {
            DealDamage(entity, target, damage, damageMagic);
        }
    }
}

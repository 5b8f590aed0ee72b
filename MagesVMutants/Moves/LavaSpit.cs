/*
 * A Fire-element attack move with no MP cost whose effect passes its fixed 10 damage and
 * damageMagic to DealDamage against the target.
 */
namespace Wizards_VS_Cyborgs.Moves
{
    internal class LavaSpit : Move
    {
        public LavaSpit()
        {
            name = "Lava Spit";
            type = "Attack";
            element = "Fire";
            damage = 10;
            mpCost = 0;
        }

        public override void Effect(Entity entity, Entity target)
        {
            DealDamage(entity, target, damage, damageMagic);
        }
    }
}

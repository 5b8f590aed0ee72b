using Mages_vs_Mutants.Items.Weapons;

namespace Mages_vs_Mutants.Entities
{
    class Player : Entity
    {
        public string gender = "male";
        public string zim = "him";
        public string zis = "his";
        public string ze = "he";
        public int turns = 0;
        public int xp = 0;

        public Inventory inventory = new Inventory();

        public Player()
        {
            name = "Randalf";

            moves.Add(new Moves.Punch());
            moves.Add(new Moves.Kick());
            moves.Add(new Moves.Fireball());
            moves.Add(new Moves.Icecube());
        }
    }
}

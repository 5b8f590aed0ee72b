/*
 * Extends Entity with the player's own state: pronoun strings, a turn count, experience points and
 * an Inventory. Every Player is named Randalf and starts with Punch, Kick, Fireball and Icecube.
 */
using Pastel;
using Wizards_VS_Cyborgs.Items;
using Wizards_VS_Cyborgs.Moves;

namespace Wizards_VS_Cyborgs.Entities {
    internal class Player : Entity {
        public string gender = "male";

        public string zim = "him";
        public string zis = "his";
        public string ze = "he";

        public int turns = 0;

        public int xp = 0;

        public Inventory inventory = new Inventory();

        public Player() {
            name = "Randalf";
        
            moves.Add(new Punch());
            moves.Add(new Kick());

            moves.Add(new Fireball());
            moves.Add(new Icecube());
        }
    }
}

/*
 * Holds plain data for a non-player character: a name, a gender flag, two counters and two
 * separate item lists, with no behaviour of its own.
 */
using System.Collections.Generic;
using Wizards_VS_Cyborgs.Items;

namespace Wizards_VS_Cyborgs.Entities.NPCs {
    internal class Rival {
        public string name = "Sawbane";
        public bool male = true;

        public int badges = 0;

        public int pokedex = 0;

        public List<Item> PCItems = new List<Item>();
        
        public List<Item> inventoryItems = new List<Item>();
    }
}

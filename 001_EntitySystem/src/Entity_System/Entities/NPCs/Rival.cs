using Mages_vs_Mutants.Items;
using System.Collections.Generic;

namespace Mages_vs_Mutants.Entities.NPCs
{
    class Rival
    {
        public string name = "Sawbane";
        public bool male = true;
        public int badges = 0;
        public int pokedex = 0;
        public List<Item> PCItems = new List<Item>();
        public List<Item> inventoryItems = new List<Item>();
    }
}

using System.Collections.Generic;

namespace Mages_vs_Mutants
{
    class ItemStack
    {
        public List<Item> items = new List<Item>();
        public int amount = 0;

        public ItemStack()
        {

        }

        public void Add(Item item)
        {
            items.Add(item);
            amount++;
        }
    }
}

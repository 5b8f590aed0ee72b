/*
 * District scene at row 2, column 1 for the General Goods store, with exits north to TownA0 and
 * east to TownB1. Its shopkeeper is stocked with three health potions and three magic potions,
 * each built with 25. Load is overridden so that the shopkeeper notices the player before the
 * screen is cleared and the intro is shown.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownB0 : Scene {
        Path north = new Path("District.TownA0");
        Path east = new Path("District.TownB1");
        Entities.Shopkeep shopkeep = new Entities.Shopkeep();

        public TownB0() {
            // Metadata
            id = "District.TownB0";
            name = "Town B0";
            title = "District";
            playerAction = "is standing";
            description = "in the General Goods store.";
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);

            // Map Location
            y = 2;
            x = 1;


            // Paths 
            north.description = "There are marwood exit doors to the north";
            north.action = "Walk out the north exit";

            east.description = "and east.";
            east.action = "Walk out the east exit";

            // Add to scene
            AddPath(north);
            AddPath(east);
            // The stock is added in the constructor, so it is filled once per scene object and not
            // on each visit.
            shopkeep.inventory.Add(new Items.Potions.HealthPotion(25));
            shopkeep.inventory.Add(new Items.Potions.HealthPotion(25));
            shopkeep.inventory.Add(new Items.Potions.HealthPotion(25));
            shopkeep.inventory.Add(new Items.Potions.MagicPotion(25));
            shopkeep.inventory.Add(new Items.Potions.MagicPotion(25));
            shopkeep.inventory.Add(new Items.Potions.MagicPotion(25));
        }

        public override void Load() {
            // Order: the shopkeeper's Notice runs first, then Display.Clear, then this scene's
            // Intro.
            shopkeep.Notice(Game.player);
            Display.Clear();
            this.Intro();
        }
    }
}

/*
 * District crossroads scene at row 2, column 2 with four exits: east to TownB2, south to TownC1,
 * north to the fountain scene TownA1 and west to the store TownB0.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownB1 : Scene {
        Path north = new Path("District.TownA1");
        Path west = new Path("District.TownB0");
        Path east = new Path("District.TownB2");
        Path south = new Path("District.TownC1");

        public TownB1() {
            // Metadata
            id = "District.TownB1";
            name = "Town B1";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // Sized once from the name length plus both text lengths plus 3; with Randalf that is
            // 7 + 35 + 16 + 3 = 61.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 2;
            x = 2;

                      
            // Paths
            east.description = "The path leads east";
            east.action = "Walk east on the path";

            south.description = "and south.";
            south.action = "Walk south on the path";

            // The descriptions pair up into an east/south sentence and a north/west sentence, and
            // the AddPath calls keep each pair adjacent.
            north.description = "The Fountain of Youth is to the north";
            north.action = "Walk north to the fountain";

            west.description = "and General Goods is to the west.";
            west.action = "Walk west to the store";

            // Add to scene
            AddPath(east);
            AddPath(south);
            AddPath(north);
            AddPath(west);
        }
    }
}

/*
 * District scene at row 2, column 3 with exits in all four directions: east to TownB3, west to
 * TownB1, north to TownA2 and south to TownC2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownB2 : Scene {
        Path north = new Path("District.TownA2");
        Path west = new Path("District.TownB1");
        Path east = new Path("District.TownB3");
        Path south = new Path("District.TownC2");

        public TownB2() {
            // Metadata
            id = "District.TownB2";
            name = "Town B2";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // Game.player must be set before construction, because its name length feeds the
            // width.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 2;
            x = 3;

                      
            // Paths
            east.description = "The path leads east";
            east.action = "Walk east on the path";

            // "and west." finishes the east sentence and "and south." finishes the north one; the
            // AddPath calls below follow the same east, west, north, south order.
            west.description = "and west.";
            west.action = "Walk west on the path";

            north.description = "There is red grass to the north";
            north.action = "Walk north to the grass";

            south.description = "and south.";
            south.action = "Walk south to the grass";

            // Add to scene
            AddPath(east);
            AddPath(west);
            AddPath(north);
            AddPath(south);
        }
    }
}

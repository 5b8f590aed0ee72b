/*
 * District scene at row 1, column 4 on the cobbled path, linking south to TownB3 and west and east
 * to TownA2 and TownA4.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownA3 : Scene {
        Path west = new Path("District.TownA2");
        Path east = new Path("District.TownA4");
        Path south = new Path("District.TownB3");

        public TownA3() {
            // Metadata
            id = "District.TownA3";
            name = "Town A3";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // FitWidth receives the summed lengths plus 3: a 10-letter name gives 10 + 35 + 16 + 3
            // = 64.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);

            // Map Location
            y = 1;
            x = 4;


            // Paths
            south.description = "The path leads south.";
            south.action = "Walk south on the path";

            west.description = "There is red grass to the west";
            west.action = "Walk west to the grass";

            // Ends the sentence started by the west description, which is added just before it.
            east.description = "and east.";
            east.action = "Walk east to the grass";


            // Add to scene
            AddPath(south);
            AddPath(west);
            AddPath(east);
        }
    }
}

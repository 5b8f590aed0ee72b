/*
 * District scene at the east end of row 1 (x = 5), with exits west to TownA3 and south to TownB4.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownA4 : Scene {        
        Path west = new Path("District.TownA3");
        Path south = new Path("District.TownB4");

        public TownA4() {
            // Metadata
            id = "District.TownA4";
            name = "Town A4";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            // Built from Game.player.name at construction, so the player must exist before this
            // scene is created.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);

            // Map Location
            y = 1;
            x = 5;


            // Paths
            west.description = "The path is to the west";
            west.action = "Walk west to the path";

            // Completes the west path's sentence and relies on west being added first.
            south.description = "and south.";
            south.action = "Walk south to the path";


            // Add to scene
            AddPath(west);
            AddPath(south);
        }
    }
}

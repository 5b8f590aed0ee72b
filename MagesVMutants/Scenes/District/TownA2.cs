/*
 * District scene at row 1, column 3, linking west to TownA1, east to TownA3 and south to TownB2.
 * All setup happens in the constructor.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownA2 : Scene {
        Path west = new Path("District.TownA1");
        Path east = new Path("District.TownA3");
        Path south = new Path("District.TownB2");

        public TownA2() {
            // Metadata
            id = "District.TownA2";
            name = "Town A2";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);

            // Map Location
            y = 1;
            // Column numbers run one higher than the digit in the scene id, so Town A2 sits at x =
            // 3.
            x = 3;


            // Paths
            west.description = "The fountain is to the west.";
            west.action = "Walk west to the fountain";

            east.description = "The path is to the east";
            east.action = "Walk east to the path";

            // This fragment continues the east description, so east must be added before south.
            south.description = "and south.";
            south.action = "Walk south to the path";

            
            // Add to scene
            AddPath(west);
            AddPath(east);
            AddPath(south);
        }
    }
}

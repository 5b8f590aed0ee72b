/*
 * Defines the District scene at grid row 1, column 1 (y, x), with exits east to TownA1 and south
 * to TownB0. The constructor sets its text, map position and paths.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownA0 : Scene {        
        Path east = new Path("District.TownA1");
        Path south = new Path("District.TownB0");

        public TownA0() {
            // Metadata
            id = "District.TownA0";
            name = "Town A0";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            // The width is sized from the parts of the status line when the scene is built: with
            // the name Randalf, 7 + 32 + 16 + 3 = 58 is passed to Display.FitWidth.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);

            // Map Location
            y = 1;
            x = 1;


            // Paths
            east.description = "The Fountain of Youth is to the east";
            east.action = "Walk east to the fountain";

            south.description = "and General Goods is to the south.";
            south.action = "Walk south to the store";


            // Add to scene
            AddPath(east);
            AddPath(south);
        }
    }
}

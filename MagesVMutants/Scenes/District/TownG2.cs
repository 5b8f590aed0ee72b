/*
 * District scene at row 7, column 3 on red grass, with exits east to TownG3 and north to TownF2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownG2 : Scene {
        Path north = new Path("District.TownF2");
        Path east = new Path("District.TownG3");

        public TownG2() {
            // Metadata
            id = "District.TownG2";
            name = "Town G2";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            // Game.player must exist when this scene is constructed.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 7;
            x = 3;



            // Paths
            east.description = "The path is to the east";
            east.action = "Walk east to the path";

            // Ends the east sentence, so east is added before north.
            north.description = "and north.";
            north.action = "Walk north to the path";

            // Add to scene
            AddPath(east);
            AddPath(north);
        }
    }
}

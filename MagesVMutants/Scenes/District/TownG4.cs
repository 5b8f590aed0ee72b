/*
 * District scene at row 7, column 5 on red grass, with exits west to TownG3 and north to TownF4.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownG4 : Scene {
        Path north = new Path("District.TownF4");
        Path west = new Path("District.TownG3");

        public TownG4() {
            // Metadata
            id = "District.TownG4";
            name = "Town G4";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            // Calculated from the player's current name when the scene is built.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 7;
            x = 5;
           


            // Paths
            west.description = "The path is to the west";
            west.action = "Walk west to the path";

            // Completes the west sentence, so west is added first.
            north.description = "and north.";
            north.action = "Walk north to the path";

            // Add to scene
            AddPath(west);
            AddPath(north);
        }

    }
}

/*
 * District scene at row 5, column 5 on red grass, with exits east to TownE5, south to TownF4 and
 * north to TownD4.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownE4 : Scene {
        Path north = new Path("District.TownD4");
        Path east = new Path("District.TownE5");
        Path south = new Path("District.TownF4");

        public TownE4() {
            // Metadata
            id = "District.TownE4";
            name = "Town E4";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 5;
            // Row 5 is the letter E, and column 5 is digit 4 plus one.
            x = 5;

                      
            // Paths
            east.description = "The path is to the east";
            east.action = "Walk east to the path";

            // Finishes the east sentence, so east and south are added as a pair before north.
            south.description = "and south.";
            south.action = "Walk south to the path";

            north.description = "There is more red grass to the north.";
            north.action = "Walk north on the grass";

            // Add to scene
            AddPath(east);
            AddPath(south);
            AddPath(north);
        }
    }
}

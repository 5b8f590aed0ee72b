/*
 * District scene at row 4, column 5 on red grass, linking east to TownD5, north to TownC4 and
 * south to TownE4.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownD4 : Scene {
        Path north = new Path("District.TownC4");
        Path east = new Path("District.TownD5");
        Path south = new Path("District.TownE4");

        public TownD4() {
            // Metadata
            id = "District.TownD4";
            name = "Town D4";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            // Game.player must already exist, since its name length is read here.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 4;
            x = 5;

                      
            // Paths
            east.description = "The path is to the east.";
            east.action = "Walk east to the path";

            // The north text starts a sentence that the south text ends, so east is added first
            // and this pair follows in order.
            north.description = "There is more red grass to the north";
            north.action = "Walk north on the grass";

            south.description = "and south.";
            south.action = "Walk south on the grass";

            // Add to scene
            AddPath(east);
            AddPath(north);
            AddPath(south);
        }
    }
}

/*
 * District scene at row 3, column 3 on red grass, linking north to TownB2, west to TownC1 and
 * south to TownD2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownC2 : Scene {
        Path north = new Path("District.TownB2");
        Path west = new Path("District.TownC1");
        Path south = new Path("District.TownD2");

        public TownC2() {
            // Metadata
            id = "District.TownC2";
            name = "Town C2";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            // Uses the grass action text: with Randalf the sum is 7 + 32 + 16 + 3 = 58 before
            // FitWidth.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 3;
            x = 3;

                      
            // Paths
            north.description = "The path is to the north";
            north.action = "Walk north to the path";

            // Completes the north sentence, so north and west are added together and south, a full
            // sentence, goes last.
            west.description = "and west.";
            west.action = "Walk west to the path";

            south.description = "There is more red grass to the south.";
            south.action = "Walk south on the grass";

            // Add to scene
            AddPath(north);
            AddPath(west);
            AddPath(south);
        }
    }
}

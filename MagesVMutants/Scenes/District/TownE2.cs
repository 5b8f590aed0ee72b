/*
 * District scene at row 5, column 3 on red grass, linking north to TownD2, west to TownE1 and
 * south to TownF2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownE2 : Scene {
        Path north = new Path("District.TownD2");
        Path west = new Path("District.TownE1");
        Path south = new Path("District.TownF2");

        public TownE2() {
            // Metadata
            id = "District.TownE2";
            name = "Town E2";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            // Computed from the player's name as it stands when the scene is built.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 5;
            x = 3;

                      
            // Paths
            west.description = "The path is to the west";
            west.action = "Walk west to the path";

            // Completes the west sentence. The AddPath calls put north's full sentence first, then
            // west and south together.
            south.description = "and south.";
            south.action = "Walk south to the path";

            north.description = "There is more red grass to the north.";
            north.action = "Walk north on the grass";

            // Add to scene
            AddPath(north);
            AddPath(west);
            AddPath(south);
        }
    }
}

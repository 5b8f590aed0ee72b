/*
 * District scene at row 4, column 3 on red grass, with exits north to TownC2, south to TownE2 and
 * west to TownD1.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownD2 : Scene {
        Path north = new Path("District.TownC2");
        Path west = new Path("District.TownD1");
        Path south = new Path("District.TownE2");

        public TownD2() {
            // Metadata
            id = "District.TownD2";
            name = "Town D2";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 4;
            // Row 4 matches the fourth letter, D, and column 3 is digit 2 plus one.
            x = 3;
          

            // Paths
            west.description = "The path is to the west.";
            west.action = "Walk west to the path";

            // North and south form one sentence, so the AddPath calls add them before west, even
            // though west's text is set first.
            north.description = "There is more red grass to the north";
            north.action = "Walk north on the grass";

            south.description = "and south.";
            south.action = "Walk south on the grass";

            // Add to scene
            AddPath(north);            
            AddPath(south);
            AddPath(west);
        }
    }
}

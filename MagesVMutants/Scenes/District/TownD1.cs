/*
 * District scene at row 4, column 2 where the cobbled path branches: north to TownC1, south to
 * TownE1, west to the dead end TownD0 and east to the grass at TownD2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownD1 : Scene {
        Path north = new Path("District.TownC1");
        Path west = new Path("District.TownD0");
        Path east = new Path("District.TownD2");
        Path south = new Path("District.TownE1");

        public TownD1() {
            // Metadata
            id = "District.TownD1";
            name = "Town D1";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // With Randalf, 7 + 35 + 16 + 3 = 61 goes to Display.FitWidth.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 4;
            x = 2;

            
            // Paths
            north.description = "The path leads north,";
            north.action = "Walk north on the cobbled path";

            // The three cobbled-path descriptions make one sentence ("north," "south," "and
            // west."), so north, south and west are added in that order before east's separate
            // sentence.
            south.description = "south,";
            south.action = "Walk south on the cobbled path";

            west.description = "and west.";
            west.action = "Walk west on the cobbled path";

            east.description = "There is red grass to the east.";
            east.action = "Walk east to the grass";

            // Add to scene
            AddPath(north);            
            AddPath(south);
            AddPath(west);
            AddPath(east);
        }
    }
}

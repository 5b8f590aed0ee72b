/*
 * District scene at row 3, column 2 on the cobbled path, with exits north to TownB1, south to
 * TownD1 and east to TownC2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownC1 : Scene {
        Path north = new Path("District.TownB1");
        Path east = new Path("District.TownC2");
        Path south = new Path("District.TownD1");

        public TownC1() {
            // Metadata
            id = "District.TownC1";
            name = "Town C1";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);

            // Map Location
            y = 3;
            // Row 3 matches the letter C in the id, and column 2 is digit 1 plus one.
            x = 2;


            // Paths
            north.description = "The path leads north";
            north.action = "Walk north on the cobbled path";

            south.description = "and south.";
            south.action = "Walk south on the cobbled path";

            // This is a complete sentence on its own, so east is added last, after the north/south
            // pair.
            east.description = "There is red grass to the east.";
            east.action = "Walk east to the grass";


            // Add to scene
            AddPath(north);
            AddPath(south);
            AddPath(east);
        }
    }
}

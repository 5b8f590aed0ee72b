/*
 * District scene at row 5, column 2 on the cobbled path, with exits north to TownD1, south to
 * TownF1 and east to TownE2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownE1 : Scene {
        Path north = new Path("District.TownD1");
        Path east = new Path("District.TownE2");
        Path south = new Path("District.TownF1");

        public TownE1() {
            // Metadata
            id = "District.TownE1";
            name = "Town E1";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // A 10-letter name gives 10 + 35 + 16 + 3 = 64 as FitWidth's argument.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 5;
            x = 2;

                      
            // Paths
            north.description = "The path leads north";
            north.action = "Walk north on the cobbled path";

            south.description = "and south.";
            south.action = "Walk south on the cobbled path";

            // This stands as its own sentence, so east is added after the north/south pair.
            east.description = "There is red grass to the east.";
            east.action = "Walk east to the grass";

            // Add to scene
            AddPath(north);
            AddPath(south);
            AddPath(east);
        }
    }
}

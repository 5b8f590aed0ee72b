/*
 * District scene at row 6, column 3 with four exits: the cobbled path west to TownF1 and east to
 * TownF3, and grass north to TownE2 and south to TownG2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownF2 : Scene {
        Path north = new Path("District.TownE2");
        Path west = new Path("District.TownF1");
        Path east = new Path("District.TownF3");
        Path south = new Path("District.TownG2");

        public TownF2() {
            // Metadata
            id = "District.TownF2";
            name = "Town F2";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // With Randalf, 7 + 35 + 16 + 3 = 61 is passed to FitWidth.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 6;
            x = 3;

            
            // Paths
            west.description = "The path leads west";
            west.action = "Walk west on the cobbled path";

            east.description = "and east.";
            east.action = "Walk east on the cobbled path";

            // The west/east pair and the north/south pair each form one sentence, and the AddPath
            // calls keep each pair together in that order.
            north.description = "There is red grass to the north";
            north.action = "Walk north to the grass";

            south.description = "and south.";
            south.action = "Walk south to the grass";

            // Add to scene
            AddPath(west);            
            AddPath(east);
            AddPath(north);
            AddPath(south);
        }
    }
}

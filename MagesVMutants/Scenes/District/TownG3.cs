/*
 * District scene at row 7, column 4 on the cobbled path, linking north to TownF3, west to TownG2
 * and east to TownG4.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownG3 : Scene {
        Path north = new Path("District.TownF3");
        Path west = new Path("District.TownG2");
        Path east = new Path("District.TownG4");

        public TownG3() {
            // Metadata
            id = "District.TownG3";
            name = "Town G3";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // A 10-letter name gives 10 + 35 + 16 + 3 = 64 for FitWidth.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 7;
            x = 4;
          

            
            // Paths
            north.description = "The path leads north.";
            north.action = "Walk north on the cobbled path";

            west.description = "There is red grass to the west";
            west.action = "Walk west to the grass";

            // Second half of the west sentence. North's full sentence is added first, then west
            // and east in that order.
            east.description = "and east.";
            east.action = "Walk east to the grass";

            // Add to scene
            AddPath(north);            
            AddPath(west);
            AddPath(east);
        }
    }
}

/*
 * District scene at row 6, column 2 where the cobbled path turns, with exits north to TownE1 and
 * east to TownF2.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownF1 : Scene {
        Path north = new Path("District.TownE1");
        Path east = new Path("District.TownF2");

        public TownF1() {
            // Metadata
            id = "District.TownF1";
            name = "Town F1";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // Uses the cobbled-path action text, 35 characters long, in the width sum.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 6;
            x = 2;

            // Paths
            north.description = "The path leads north";
            north.action = "Walk north on the cobbled path";

            // Completes the north sentence, which is why north is added first.
            east.description = "and east.";
            east.action = "Walk east on the cobbled path";

            // Add to scene
            AddPath(north);            
            AddPath(east);
        }
    }
}

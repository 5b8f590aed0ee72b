/*
 * District scene at row 4, column 1, a dead end whose one exit leads east along the cobbled path
 * to TownD1. The constructor sets its text, position and that path.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownD0 : Scene {        
        Path east = new Path("District.TownD1");

        public TownD0() {
            // Metadata
            id = "District.TownD0";
            name = "Town D0";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // Game.player must be non-null when this scene is constructed.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);

            // Map Location
            y = 4;
            x = 1;


            // Paths 
            east.description = "The path leads east";
            east.action = "Walk east on the cobbled path";


            // Add to scene
            AddPath(east);
        }
    }
}

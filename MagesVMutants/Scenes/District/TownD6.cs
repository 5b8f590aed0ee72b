/*
 * District scene at row 4, column 7, a dead end whose only path leads west along the cobbled stone
 * to TownD5. The constructor sets its text, position and that path.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownD6 : Scene {        
        Path west = new Path("District.TownD5");

        public TownD6() {
            // Metadata
            id = "District.TownD6";
            name = "Town D6";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";
            // Sized from the player's name, so Game.player must be set first.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);

            // Map Location
            y = 4;
            x = 7;


            // Paths 
            west.description = "The path leads west.";
            west.action = "Walk west on the cobbled path";


            // Add to scene
            AddPath(west);
        }
    }
}

/*
 * District scene at row 3, column 5 on red grass, linking north to TownB4, east to TownC5 and
 * south to TownD4. The constructor sets its text, map position and paths.
 */
namespace Wizards_VS_Cyborgs.Scenes.District {
    class TownC4 : Scene {
        Path north = new Path("District.TownB4");
        Path east = new Path("District.TownC5");
        Path south = new Path("District.TownD4");
       
        public TownC4() {
            // Metadata
            id = "District.TownC4";
            name = "Town C4";
            title = "District";
            playerAction = "is standing on red grassy plains";
            description = "in the district.";
            // The value set here comes from the player's name at construction time, so Game.player
            // must already exist.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + 3);
            // Map Location
            y = 3;
            x = 5;
                      
            // Paths
            north.description = "The path is to the north";
            north.action = "Walk north to the path";

            // Second half of the north sentence; south's own sentence is added after this pair.
            east.description = "and east.";
            east.action = "Walk east to the path";

            south.description = "There is more red grass to the south.";
            south.action = "Walk south on the grass";

            // Add to scene
            AddPath(north);
            AddPath(east);
            AddPath(south);
        }
    }
}

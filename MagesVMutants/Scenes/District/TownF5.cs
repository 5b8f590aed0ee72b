/*
 * Corner square at F5, reached from F4 to the west and E5 to the north, with no other paths.
 */
namespace Wizards_VS_Cyborgs.Scenes.District
{
    // F5 Town scene
    internal class TownF5 : Scene
    {
        Path north = new Path("District.TownE5");
        Path west = new Path("District.TownF4");

        public TownF5()
        {
            id = "District.TownF5";
            name = "Town F5";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";

            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + "   ".Length, 0);

            // y 6, x 6: row F and column 5 plus one, directly below E5 at y 5.
            y = 6;
            x = 6;

            // Ends without a period so that "and north." completes it.
            west.description = "The path leads west";
            west.action = "Walk west on the cobbled path";
            north.description = "and north.";
            north.action = "Walk north on the cobbled path";

            AddPath(west);
            AddPath(north);
        }
    }
}

/*
 * Corner square of the street path at B5, with only a path west to B4 and south to C5.
 */
namespace Wizards_VS_Cyborgs.Scenes.District
{
    // B5 Town scene
    internal class TownB5 : Scene
    {
        Path west = new Path("District.TownB4");
        Path south = new Path("District.TownC5");

        public TownB5()
        {
            id = "District.TownB5";
            name = "Town B5";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";

            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + "   ".Length, 0);

            // y 2 and x 6 follow the grid: row B, and column 5 plus one.
            y = 2;
            x = 6;

            // "The path leads south" and "and west." form one sentence in the AddPath order below.
            south.description = "The path leads south";
            south.action = "Walk south on the cobbled path";
            west.description = "and west.";
            west.action = "Walk west on the cobbled path";

            AddPath(south);
            AddPath(west);
        }
    }
}

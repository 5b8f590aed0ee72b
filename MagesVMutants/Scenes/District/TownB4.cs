/*
 * Street square at row B, column 4, linking east and west along the path and north and south to
 * squares A4 and C4 whose texts describe grass.
 */
namespace Wizards_VS_Cyborgs.Scenes.District
{
    // B4 Town scene
    internal class TownB4 : Scene
    {
        Path north = new Path("District.TownA4");
        Path west = new Path("District.TownB3");
        Path east = new Path("District.TownB5");
        Path south = new Path("District.TownC4");

        public TownB4()
        {
            id = "District.TownB4";
            name = "Town B4";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";

            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + "   ".Length, 0);

            // In these town scenes y is the row letter's position in the alphabet and x is the
            // column number plus one: B4 gives y 2, x 5.
            y = 2;
            x = 5;

            // Each pair of texts forms one sentence, east then west and north then south, matching
            // the AddPath order.
            east.description = "The path leads east";
            east.action = "Walk east on the path";
            west.description = "and west.";
            west.action = "Walk west on the path";
            north.description = "There is red grass to the north";
            north.action = "Walk north to the grass";
            south.description = "and south.";
            south.action = "Walk south to the grass";

            AddPath(east);
            AddPath(west);
            AddPath(north);
            AddPath(south);
        }
    }
}

/*
 * Street square at F4 on the east–west path between F3 and F5, with grass texts for E4 to the
 * north and G4 to the south.
 */
namespace Wizards_VS_Cyborgs.Scenes.District
{
    // F4 Town scene
    internal class TownF4 : Scene
    {
        Path north = new Path("District.TownE4");
        Path west = new Path("District.TownF3");
        Path east = new Path("District.TownF5");
        Path south = new Path("District.TownG4");

        public TownF4()
        {
            id = "District.TownF4";
            name = "Town F4";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";

            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + "   ".Length, 0);

            // Row F is the sixth letter and column 4 plus one is 5, giving y 6, x 5.
            y = 6;
            x = 5;

            // Two two-part sentences, west then east and north then south, each relying on the
            // AddPath order below.
            west.description = "The path leads west";
            west.action = "Walk west on the cobbled path";
            east.description = "and east.";
            east.action = "Walk east on the cobbled path";
            north.description = "There is red grass to the north";
            north.action = "Walk north to the grass";
            south.description = "and south.";
            south.action = "Walk south to the grass";

            AddPath(west);
            AddPath(east);
            AddPath(north);
            AddPath(south);
        }
    }
}

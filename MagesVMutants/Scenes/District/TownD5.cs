/*
 * Street square at D5 where the path meets four neighbours: C5 north, E5 south, D6 east, and grass
 * text for D4 to the west.
 */
namespace Wizards_VS_Cyborgs.Scenes.District
{
    // D5 Town scene
    internal class TownD5 : Scene
    {
        Path north = new Path("District.TownC5");
        Path west = new Path("District.TownD4");
        Path east = new Path("District.TownD6");
        Path south = new Path("District.TownE5");

        public TownD5()
        {
            id = "District.TownD5";
            name = "Town D5";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";

            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + "   ".Length, 0);

            // Row D is the fourth letter, so y is 4; column 5 plus one gives x 6.
            y = 4;
            x = 6;

            // The comma-ended texts for south and north lead into "and east.", matching the add
            // order south, north, east; west stands alone.
            south.description = "The path leads south,";
            south.action = "Walk south on the cobbled path";
            north.description = "north,";
            north.action = "Walk north on the cobbled path";
            east.description = "and east.";
            east.action = "Walk east on the cobbled path";
            west.description = "There is red grass to the west.";
            west.action = "Walk west to the grass";

            AddPath(south);
            AddPath(north);
            AddPath(east);
            AddPath(west);
        }
    }
}

/*
 * Street square at E5 between D5 to the north and F5 to the south, with grass text for E4 to the
 * west.
 */
namespace Wizards_VS_Cyborgs.Scenes.District
{
    // E5 Town scene
    internal class TownE5 : Scene
    {
        Path north = new Path("District.TownD5");
        Path west = new Path("District.TownE4");
        Path south = new Path("District.TownF5");

        public TownE5()
        {
            id = "District.TownE5";
            name = "Town E5";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";

            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + "   ".Length, 0);

            // Row E gives y 5 and column 5 gives x 6, one row below D5's y of 4.
            y = 5;
            x = 6;

            // Paired with "and north." as one sentence because south is added first.
            south.description = "The path leads south";
            south.action = "Walk south on the cobbled path";
            north.description = "and north.";
            north.action = "Walk north on the cobbled path";
            west.description = "There is red grass to the west.";
            west.action = "Walk west to the grass";

            AddPath(south);
            AddPath(north);
            AddPath(west);
        }
    }
}

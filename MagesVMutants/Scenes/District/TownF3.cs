/*
 * Street square at F3 where the path runs west to F2, east to F4 and south to G3.
 */
namespace Wizards_VS_Cyborgs.Scenes.District
{
    // F3 Town scene
    internal class TownF3 : Scene
    {
        Path west = new Path("District.TownF2");
        Path east = new Path("District.TownF4");
        Path south = new Path("District.TownG3");

        public TownF3()
        {
            id = "District.TownF3";
            name = "Town F3";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";

            // Same width rule as the other town squares; a 3-letter name gives 3 + 35 + 16 + 3 =
            // 57 before FitWidth.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + "   ".Length,0);

            y = 6;
            x = 4;

            // The west, east and south texts chain into one sentence in the order they are added.
            west.description = "The path leads west,";
            west.action = "Walk west on the cobbled path";
            east.description = "east,";
            east.action = "Walk east on the cobbled path";
            south.description = "and south.";
            south.action = "Walk south on the cobbled path";

            AddPath(west);
            AddPath(east);
            AddPath(south);
        }
    }
}

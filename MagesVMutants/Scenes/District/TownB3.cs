/*
 * District street square next to the fortress entrance, with paths east, west and north on the
 * street grid and south into RoomD.
 */
using Pastel;

namespace Wizards_VS_Cyborgs.Scenes.District
{
    // B3 Town scene
    internal class TownB3 : Scene
    {
        Path north = new Path("District.TownA3");
        Path west = new Path("District.TownB2");
        Path east = new Path("District.TownB4");
        Path roomD = new Path("District.Fortress.RoomD");

        public TownB3()
        {
            id = "District.TownB3";
            name = "Town B3";
            title = "District";
            playerAction = "is standing on a cobbled stone path";
            description = "in the district.";

            // Width fitted to the name, playerAction and description plus three more characters,
            // measured once here: a 3-letter name gives 3 + 35 + 16 + 3 = 57, passed to FitWidth
            // with a starting width of 0.
            width = Display.FitWidth(Game.player.name.Length + playerAction.Length + description.Length + "   ".Length, 0);

            y = 2;
            x = 4;

            east.description = "The path leads east,";
            east.action = "Walk east on the path";
            west.description = "west,";
            west.action = "Walk west on the path";
            north.description = "and north.";
            north.action = "Walk north on the path";
            roomD.description = "There is an arching opening in the wall to the south. It is the fortress entrance.";
            roomD.action = "Walk south into the fortress";

            AddPath(east);
            AddPath(west);
            AddPath(north);
            AddPath(roomD);
        }
    }
}

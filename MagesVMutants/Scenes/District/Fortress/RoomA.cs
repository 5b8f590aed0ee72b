/*
 * Ground floor of the south tower: a staircase path up to RoomB, a trapdoor path down to the
 * Basement, and a Runes item. The Basement's own ladder path leads back here.
 */
namespace Wizards_VS_Cyborgs.Scenes.District.Fortress
{
    // Base Room scene
    internal class RoomA : Scene
    {
        Path roomB = new Path("District.Fortress.RoomB");
        Path basement = new Path("District.Fortress.Basement");
        Items.Runes runes = new Items.Runes();

        public RoomA()
        {
            id = "District.Fortress.RoomA";
            name = "Room A";
            title = "Lower South Tower";
            description = "a black fortress.";
            playerAction = "is in";

            y = 5;
            x = 4;

            roomB.description = "There's a spiral staircase that leads to the next floor,";
            roomB.action = "Walk up the stairs";

            // Begins with "and" to follow roomB's text, which ends in a comma; only the basement
            // path gets a successfulAction.
            basement.description = "and a trapdoor wrought of redsteel.";
            basement.action = "Open the trapdoor";
            basement.successfulAction = Game.player.name + " has opened the trapdoor and descended a ladder to the south fortress basement.";

            AddItem(runes);
            AddPath(roomB);
            AddPath(basement);
        }
    }
}

/*
 * Upper floor of the north tower, with a platform path down to RoomD, a doorway back to the
 * Bridge, and a FireAnt held in a field. Its Load override does not call the base Load: every load
 * first calls the ant's Notice with the player, then clears the display and runs Intro.
 */
namespace Wizards_VS_Cyborgs.Scenes.District.Fortress
{
    // Base Room scene
    internal class RoomC : Scene
    {
        Path roomD = new Path("District.Fortress.RoomD");
        Path bridge = new Path("District.Fortress.Bridge");
        /// <summary>
        /// One ant per scene object, so each Load passes the player to the same ant.
        /// </summary>
        Entities.FireAnt ant = new Entities.FireAnt();

        public RoomC()
        {
            id = "District.Fortress.RoomC";
            name = "Room C";
            title = "Upper North Tower";
            description = "a black fortress.";
            playerAction = "is in";

            y = 3;
            x = 4;

            roomD.description = "There's a platform of redsteel in the middle of the room.";
            roomD.action = "Examine the redsteel platform";
            roomD.successfulAction = Game.player.name + " looks at the platform curiously.\n\n" + Game.player.ze + " steps lightly onto the platform, and " +
                        "it sinks into the ground. " + Game.player.name + " seems somewhat surprised.\n\nWith a low hum of subtle magicks, it descends towards the floor below." +
                        "\n\n" + Game.player.name + " steps off the platform.";
            bridge.description = "There's an open doorway to the south.";
            bridge.action = "Step onto the bridge";

            AddPath(roomD);
            AddPath(bridge);
        }

        public override void Load()
        {
            ant.Notice(Game.player);
            Display.Clear();
            Intro();
        }
    }
}

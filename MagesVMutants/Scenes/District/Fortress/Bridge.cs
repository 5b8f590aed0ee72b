/*
 * Bridge scene linking the two fortress towers: paths lead to RoomC and RoomB, and BridgeView
 * supplies the scenery. Its y of 4 lies between RoomC's 3 and RoomB's 5, at the same x of 4.
 */
namespace Wizards_VS_Cyborgs.Scenes.District.Fortress
{
    // Bridge scene
    internal class Bridge : Scene
    {
        Path roomC = new Path("District.Fortress.RoomC");
        Path roomB = new Path("District.Fortress.RoomB");
        Items.BridgeView bridgeview = new Items.BridgeView();

        public Bridge()
        {
            id = "District.Fortress.Bridge";
            name = "Bridge";
            title = "Glass Bridge";

            description = Game.player.name + " is on a bridge of black glass.";

            y = 4;
            x = 4;

            roomC.description = "There's an open doorway to the north,";
            roomC.action = "Pass through the entrance to the north tower";
            // This text continues roomC's line, which ends in a comma.
            roomB.description = "and another to the south.";
            roomB.action = "Pass through the entrance to the south tower";

            AddPath(roomC);
            AddPath(roomB);
            AddItem(bridgeview);
        }
    }
}

/*
 * Basement scene of the fortress's south tower, holding a ladder path back to RoomA, a locked
 * magic door leading to MagicRoom, and the clay pot whose riddle is tied to that door. Every text
 * that mentions the player is concatenated once in the constructor, so Game.player must exist
 * before the scene is built, and later name changes do not reach these strings.
 */
using System.Linq;

namespace Wizards_VS_Cyborgs.Scenes.District.Fortress
{
    // Basement Scene
    internal class Basement : Scene
    {
        Path roomA = new Path("District.Fortress.RoomA");
        Path magicRoom = new Path("District.Fortress.MagicRoom");
        Items.ClayPot claypot = new Items.ClayPot();

        public Basement()
        {
            id = "District.Fortress.Basement";
            name = "Basement";
            title = "South Tower Basement";

            description = Game.player.name + " is in the basement of the black fortress.";

            y = 5;
            x = 4;

            roomA.description = "There's a ladder leading back up to the trapdoor, and";
            roomA.action = "Climb the ladder";
            roomA.successfulAction = Game.player.name + " climbs back up the ladder and closes the trap door.";

            // ClayPot calls Path.Unlock with this scene's id and this exact name, so the two
            // strings must stay equal for that call to refer to this path.
            magicRoom.name = "Magic Room";
            magicRoom.locked = true;
            magicRoom.lockedDescription = Game.player.name + " opens the door. and feels very silly because it doesn't lead anywhere.";
            magicRoom.description = "a door standing in the middle of the room for no apparent reason, as it doesn't seem to lead anywhere.";
            magicRoom.descriptionUnlocked = "a door standing in the middle of the room. " + Game.player.name + " notices spectral light seeping from the edges of the door.";
            magicRoom.action = "Open the door";
            magicRoom.successfulAction = Game.player.name + " opens the door.\n\n" +
                "Instead of just seeing the same room through the door frame, " + Game.player.ze + " sees a dazzling room full of colorful lights.\n\n" +
                Game.player.name + " attempts to step through the door, but " + Game.player.ze + " feels " + Game.player.zis + " stomach shift as " + Game.player.ze + " lifts off the ground and floats in.";

            // Set map details
            magicRoom.setMapY = 0;
            // Position 0, 0 agrees with the y and x of 0 set in MagicRoom, and these five lines
            // are the map text for that spot.
            magicRoom.setMapX = 0;
            magicRoom.setMapLine0 = " . ★   ✴    ";
            magicRoom.setMapLine1 = "★   Magic ⋆ ";
            magicRoom.setMapLine2 = "  ⋆ Room   .";
            magicRoom.setMapLine3 = ".   ✴    ★  ";
            magicRoom.setMapLine4 = " ★  .  ⋆   ★";

            // roomA's text ends in "and" and magicRoom's starts in lowercase, so they read as one
            // sentence in this add order.
            AddPath(roomA);
            AddPath(magicRoom);
            AddItem(claypot);
        }
    }
}

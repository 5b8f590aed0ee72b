/*
 * Upper floor of the south tower, holding a container of six potions, the glass panel, a locked
 * bridge path and stairs down to RoomA. Panel.Inspect calls Path.Unlock with this scene's id and
 * "Bridge", the name given to the locked path here.
 */
using System.Linq;

namespace Wizards_VS_Cyborgs.Scenes.District.Fortress
{
    // First RoomB scene
    internal class RoomB : Scene
    {
        Path bridge = new Path("District.Fortress.Bridge");
        Path roomA = new Path("District.Fortress.RoomA");
        /// <summary>
        /// Inspecting this panel is what calls the unlock for the bridge path below.
        /// </summary>
        Items.Panel panel = new Items.Panel();
        Items.Container box = new Items.Container();

        public RoomB()
        {
            id = "District.Fortress.RoomB";
            name = "Room B";
            title = "Upper South Tower";
            description = "a black fortress.";
            playerAction = "is in";

            y = 5;
            x = 4;

            // OPEN BOX
            box.name = "Marwood Box";
            box.description = "In the middle of the room there is a dilapidated wooden box. It seems to have been hewn from a single " +
                "log of dark marwood long ago.";
            box.action = "Open the box";
            box.successfulAction = Game.player.name + " pulled off the lid of the box and is peering inside.";

            // Add item to the box, since it's a container
            box.inventory.Add(new Items.Potions.HealthPotion(25));
            // The box starts with three HealthPotion and three MagicPotion objects, each built
            // with 25; each is a separate instance in the box's own inventory.
            box.inventory.Add(new Items.Potions.HealthPotion(25));
            box.inventory.Add(new Items.Potions.HealthPotion(25));
            box.inventory.Add(new Items.Potions.MagicPotion(25));
            box.inventory.Add(new Items.Potions.MagicPotion(25));
            box.inventory.Add(new Items.Potions.MagicPotion(25));

            // GO TO BRIDGE
            bridge.name = "Bridge";
            // Locked at construction; the locked text is split across lockedDescription and
            // lockedDescription2.
            bridge.locked = true;
            bridge.lockedDescription = Game.player.name + " walks straight into the glass panel";
            bridge.lockedDescription2 = "like an imbecile.";
            bridge.description = "There's a massive panel of dark black glass built into the north wall. " +
                Game.player.name + " sees a bridge outside of it.";
            bridge.descriptionUnlocked = "There's an open doorway to the north.";
            bridge.action = "Step onto the bridge";

            // Starts with "There's also" because it is added after the bridge path's text.
            roomA.description = "There's also a spiral staircase that leads down to the previous floor.";
            roomA.action = "Descend the staircase";
            roomA.successfulAction = Game.player.name + " has walked down the spiral staircase to the first room.";


            AddItem(box);
            AddItem(panel);
            AddPath(bridge);
            AddPath(roomA);
        }
    }
}

/*
 * Scene reached through the basement's magic door, with one path back and the totem. Building the
 * scene also gives the totem to the player: it goes into the scene's own inventory, then every
 * item there is moved to Game.player.inventory, while the same totem object is also added as a
 * scene item.
 */
namespace Wizards_VS_Cyborgs.Scenes.District.Fortress
{
    // Base Room scene
    internal class MagicRoom : Scene
    {
        Path basement = new Path("District.Fortress.Basement");
        Items.Totem totem = new Items.Totem();

        public Inventory inventory = new Inventory();

        public MagicRoom()
        {
            id = "District.Fortress.MagicRoom";
            name = "Magic Room";
            title = "Magic Room";

            description = Game.player.name + " is floating through the air in a magical room, looking very dazed and confused. " +
                Game.player.name + " can't tell the difference between the walls or the ceiling, which are dancing with bright, colorful lights.\n\n" +
                Game.player.name + " can hear faint music, but can't tell which direction its coming from. The symphonics bring a tear to " + Game.player.zis +
                " eye, and " + Game.player.ze + " thinks it sounds slightly familiar, like " + Game.player.ze + " heard it before a very long time ago.";

            y = 0;
            x = 0;

            
            basement.description = "The magic door " + Game.player.ze + " came through is behind " + Game.player.zim + ".";
            basement.action = "Float back through the doorway";
            basement.successfulAction = Game.player.name + " floated back through the doorway and is back in the basement.";

            inventory.Add(totem);

            // Set after Add, but on the same object, so the inventory entry and the scene item
            // both carry this action.
            totem.action = "Grab the totem";

            // Move item from inv to player inv
            foreach (Item a in inventory.items.ToArray())
            {
                // The loop walks a ToArray snapshot, so moving items out of inventory.items does
                // not disturb the enumeration.
                inventory.Move(a, inventory, Game.player.inventory);

            }

            AddPath(basement);
            AddItem(totem);
        }
    }
}

/*
 * Scenery item for the bridge: the constructor sets the prompt text and action label, and Inspect
 * clears the display and shows a fixed landscape description through Display.MiniBox.
 */
namespace Wizards_VS_Cyborgs.Items
{
    // View item
    internal class BridgeView : Item
    {
        public BridgeView()
        {
            description = "There's a spectacular view of the district.";
            action = "Look at the view";
        }

        public override void Inspect()
        {
            Display.Clear();
            Display.MiniBox("The landscape is very rough and barren." + "\n" +
                "There is a line of tall, red mountains to the east, and a shiny tower to the southwest that casts a blinding, metallic gleam." + "\n" +
                "A very large wall of black brick surrounds the border of the district.");
        }
    }
}

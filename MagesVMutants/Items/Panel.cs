/*
 * Glass-panel item: Inspect prints the panel being triggered in a 50-wide box, then calls
 * Path.Unlock with the RoomB scene id and "Bridge", the name RoomB gives its locked path.
 */
namespace Wizards_VS_Cyborgs.Items
{
    // Panel item
    internal class Panel : Item
    {
        public Panel()
        {
            description = "";
            action = "Examine the glass panel";
        }

        public override void Inspect()
        {
            // Set up box
            Display.Clear();

            Display.boxColor = "#df2053";
            Display.boxColorBG = "#b31942";
            Display.boxColorShadow = "#590d21";

            Display.boxWidth = 50;

            Display.BoxTop();
            Display.WriteBox(" " + Game.player.name + " walks close to the panel of glass and is " +
                "intrigued by its dark, glossy polish. " + Game.player.name + " slides " + Game.player.zis + 
                " finger across its smooth surface, accidentally triggering it. ");
            Display.WriteBox("");
            Display.Beep(200, 200);
            Display.WriteBox(" Blazing, white-hot runes appear on its surface, and it sinks into the ground " +
                "silently.");
            Display.BoxFooter();
            Display.Beep(500, 500);

            // The unlock call comes after the text and footer; calling Inspect again prints the
            // same text and calls Unlock again.
            Path.Unlock("District.Fortress.RoomB", "Bridge");
        }
    }
}

/*
 * Healing item: Inspect sizes a box for the longest of its four possible lines, then calls the
 * player's Heal and MHeal with 1000000 and picks each line by whether the returned value is
 * positive. The beeps do not depend on the outcome; each pair of branches plays the same notes,
 * and a fixed closing tune plays before the footer.
 */
namespace Wizards_VS_Cyborgs.Items
{
    // Heal Item
    internal class Fountain : Item
    {
        public Fountain()
        {
            description = "A fountain of a fine, elixer mist is near the northern wall.";
            action = "Walk through the fountain";
        }

        public override void Inspect()
        {
            Display.Clear();

            Display.boxColor = "#df2053";
            Display.boxColorBG = "#b31942";
            Display.boxColorShadow = "#590d21";

            // Widths are folded in a chain: the first call starts from 0 and each later call
            // receives the previous result. For a 3-letter name the four lengths are 36, 32, 34
            // and 32.
            Display.boxWidth = Display.FitWidth(" ".Length + Game.player.name.Length + " has been healed to full health,".Length, 0);
            Display.boxWidth = Display.FitWidth(" ".Length + Game.player.name.Length + " was already at full health,".Length, Display.boxWidth);

            Display.boxWidth = Display.FitWidth(" and been inspired to full magick.".Length, Display.boxWidth);
            Display.boxWidth = Display.FitWidth(" and was already at full magick.".Length, Display.boxWidth);

            Display.BoxTop();
            // Heal is called inside the condition, so it runs whichever message is then chosen; a
            // result of 0 or less selects the already-full line.
            if (Game.player.Heal(1000000) > 0)
            {
                Display.WriteBox(" " + Game.player.name + " has been healed to full health,");
                Display.Beep(200, 400);
                Display.Beep(250, 200);
                Display.Beep(300, 200);
                Display.Beep(400, 200);
            }
            else
            {
                Display.WriteBox(" " + Game.player.name + " was already at full health,");
                Display.Beep(200, 400);
                Display.Beep(250, 200);
                Display.Beep(300, 200);
                Display.Beep(400, 200);
            }

            if (Game.player.MHeal(1000000) > 0)
            {
                Display.WriteBox("       and been inspired to full magick.");
                Display.Beep(450, 400);
                Display.Beep(500, 200);
                Display.Beep(550, 200);
                Display.Beep(600, 200);
            }
            else
            {
                Display.WriteBox("     and was already at full magick.");
                Display.Beep(450, 400);
                Display.Beep(500, 200);
                Display.Beep(550, 200);
                Display.Beep(600, 200);
            }

            Display.Beep(600, 200);
            Display.Beep(600, 200);
            Display.Beep(600, 200);
            Display.Beep(550, 200);
            Display.Beep(550, 200);
            Display.Beep(550, 200);
            Display.Beep(600, 400);

            Display.BoxFooter();
        }

    }
}

/*
 * Riddle item tied to the basement's magic door. Inspect shows the riddle in a 50-wide box, reads
 * one line of input and compares its uppercase form with the answer, so "fire" becomes "FIRE" and
 * matches. A match calls Path.Unlock with the basement scene id and the path name "Magic Room"; a
 * miss only prints a taunt. Both outcomes recolor the shared Display settings, size the box to the
 * shouted line and end with Display.Break.
 */
using Pastel;
using System;
using System.Linq;

namespace Wizards_VS_Cyborgs.Items
{
    // Clay pot item
    internal class ClayPot : Item
    {
        public ClayPot()
        {
            description = "Theres a weird little clay pot in the corner of the room.";
            action = "Pick up the pot";
        }

        public override void Inspect()
        {
            // Set up box
            Display.Clear();

            // Display's box colors and width are static, so they keep their values after this
            // call; they are set here before drawing rather than taken over from the previous box.
            Display.boxColor = "#b8e600";
            Display.boxColorBG = "#e8ff8a";
            Display.boxColorShadow = "#526600";

            Display.boxWidth = 50;

            // Intro
            Display.BoxTop();
            Display.WriteBox(" " + Game.player.name + " picks up the clay pot. " + Game.player.ze + " looks inside " +
                "and finds a note." + " It is made of a thick paper of a slightly greenish hue, perhaps papyrus. It reads:");
            Display.WriteBox("");
            Display.WriteBox(" " + "\"You stare in trance as I move and dance. I'm red as the moon and hot as a " +
                "rune. What am I? " + "\" "
                );
            Display.BoxFooter();

            // Get input
            string input = Display.GetInput().ToUpper();

            // Correct answer
            if (input == "FIRE")
            {
                // Unlock magic room
                Path.Unlock("District.Fortress.Basement", "Magic Room");

                // Box setup
                Display.Clear();

                Display.boxColor = "#df2053";
                Display.boxColorBG = "#b31942";
                Display.boxColorShadow = "#590d21";

                // FitWidth gets the shouted line's length and the current width of 50; for a
                // 3-letter name and input FIRE that length is 3 + 7 + 4 + 1 = 15.
                Display.boxWidth = Display.FitWidth(
                    Game.player.name.Length + " yells ".Length + input.Length + "!".Length,
                    Display.boxWidth);

                // Print
                Display.BoxTop();
                Display.WriteBox(Game.player.name + " yells " + input + "!");
                Display.Beep(200, 200);
                Display.WriteBox("");
                Display.WriteBox("The door in the middle of the room makes a strange clicking noise.");
                Display.BoxFooter();
                // Only the closing beep tells the outcomes apart: Beep(500, 500) here against
                // Beep(150, 500) on a wrong answer, after the shared Beep(200, 200).
                Display.Beep(500, 500);

                Display.Break();
            }
            // Incorrect answer
            else
            {
                // Box setup
                Display.Clear();

                Display.boxColor = "#df2053";
                Display.boxColorBG = "#b31942";
                Display.boxColorShadow = "#590d21";

                Display.boxWidth = Display.FitWidth(
                    Game.player.name.Length + " yells ".Length + input.Length + "!".Length,
                    Display.boxWidth);

                // Print
                Display.BoxTop();
                Display.WriteBox(Game.player.name + " yells " + input + "!");
                Display.Beep(200, 200);
                Display.WriteBox("");
                Display.WriteBox("A voice from the pot says \"Wrong answer nincompoop!\" ");
                Display.BoxFooter();
                Display.Beep(150, 500);

                Display.Break();
            }
        }
    }
}

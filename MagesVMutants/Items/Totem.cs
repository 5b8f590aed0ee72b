/*
 * Display-only totem item. The constructor fills its type, names and texts, sets a buy and sell
 * value of 999, and stores fifteen lines of text art, each colored red by Pastel on
 * Display.backgroundFill. Use is overridden with an empty body, so using the totem has no effect
 * here.
 */
using Pastel;

namespace Wizards_VS_Cyborgs.Items
{
    // Totem Item
    internal class Totem : Item
    {
        public Totem()
        {
            // Item values
            type = "Totem";
            name = "Totem";
            inspect = "A bizarre totem made of western red cedar.";
            description = "A bizarre totem hovers ominously.";
            buyValue = 999;
            sellValue = 999;

            

            // If item has text art, then set its art
            textArt = true;
            // The background comes from Display.backgroundFill as read at construction time, so
            // later changes to that field do not recolor these stored strings. Pastel's color
            // codes become part of each string, so a string's Length can exceed its visible width.
            textArt1 = "            │╲__╱│             ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt2 = "            │    │             ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt3 = "     ╭───╮  │⍟__⍟│  ╭───╮      ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt4 = "     │   ╰──┤ ╲╱ ├──╯   │      ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt5 = "     │      │    │      │      ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt6 = "     │   __.┤⍟  ⍟├.__   │      ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt7 = "     │  ╱   │ <> │   ╲  │      ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt8 = "     │_╱     T‾‾T     ╲_│      ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt9 = "            ╭┤  ├╮             ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt10 = "            ││╮╭││             ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt11 = "            ╰─╯╰─╯             ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt12 = "            ╭┤  ├╮             ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt13 = "            ││╮╭││             ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt14 = "            ╰─╯╰─╯             ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
            textArt15 = "          ▒▒▒▒▒▒▒▒▒▒           ".Pastel("#ff0000").PastelBg(Display.backgroundFill);
        }

        /// <summary>
        /// Replaces the base Use with no action at all; the totem is neither changed nor removed
        /// when used.
        /// </summary>
        public override void Use()
        {
            // Null
        }
    }
}

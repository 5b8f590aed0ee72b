/*
 * Renders a town map to the console as a 5-by-5 window of cells, taken from the static grid and
 * colors tables and offset by Game.currentScene's x and y. Use draws the banner and frame, then
 * calls Draw once per text line: 25 lines, five per cell row. Use ends each of those lines itself,
 * with an empty WriteLine or with extra art such as the star ring drawn beside the middle lines.
 * Cell rows 1 and 3 of the window are shifted one column right, and bump1 and bump2 carry the
 * border across that shift. grid is public and Path.SetMap rewrites cells in it, so a later call
 * to Use shows the changed cells.
 */
using System;

namespace Wizards_VS_Cyborgs
{
    /// <summary>
    /// All drawing state is static, so every call to Use or Draw reads the same shared tables and
    /// color slots. Changes made elsewhere, such as to grid or mapColor, show up on the next
    /// render.
    /// </summary>
    class Map
    {
        public int strength = 20;
        /// <summary>
        /// Shows the whole map screen and blocks until the player presses Enter. Game.currentScene
        /// must be set before calling, because every Draw call uses its x and y to index grid and
        /// colors.
        /// </summary>
        public static void Use()
        {
            // The background is set before Clear, so the cleared screen is filled with
            // backgroundColor rather than the previous color.
            Console.BackgroundColor = backgroundColor;
            Console.Clear();
            // The banner above the frame is drawn in black, not in mapColor; the two are separate
            // slots even though both start as Black.
            Console.ForegroundColor = black;
            Console.WriteLine("╭─╮╭─╮ ╭──╮ ╭──╮");
            Console.WriteLine("│ ╰╯ │ ├──┤ ├──╯");
            Console.WriteLine("┴    ┴ ┴  ┴ ┴   ");
            Console.ForegroundColor = mapColor;
            // head is the top edge of the frame: five 13-column segments, one per cell, plus a
            // closing corner. It therefore lines up with the bars that Draw writes.
            Console.WriteLine(head);
            // Draw writes no newline, so each Draw is followed by a WriteLine that ends the
            // console line. The first three calls pass caps with extra box characters, which place
            // a small corner drawing right of the frame.
            Draw(0, false, "│╭╮│");
            WriteLine("");
            Draw(1, false, "││╯│");
            WriteLine("");
            Draw(2, false, "│╰─╯");
            WriteLine("");
            Draw(3, false, "│");
            Console.ForegroundColor = black;
            WriteLine("                             ___");
            Console.ForegroundColor = mapColor;
            Draw(4, false, "│");
            Console.ForegroundColor = black;
            WriteLine("                           ★     ★");
            Console.ForegroundColor = mapColor;
            // bump1 replaces the frame line between cell rows 0 and 1 and turns the border one
            // column right. It is written without a newline so the star ring can continue on the
            // same console line.
            Console.Write(bump1);
            Console.ForegroundColor = black;
            Write("                      ╱★     ");
            // Only the marker characters are red. The color goes back to black before the rest of
            // the line so the ring stays black.
            Console.ForegroundColor = red;
            Write("N");
            Console.ForegroundColor = black;
            WriteLine("     ★╲");
            Console.ForegroundColor = mapColor;
            Draw(5, true, "│");
            Console.ForegroundColor = black;
            Write("                      ★      ");
            Console.ForegroundColor = red;
            Write("Δ");
            Console.ForegroundColor = black;
            WriteLine("      ★");
            Console.ForegroundColor = mapColor;
            Draw(6, true, "│");
            Console.ForegroundColor = black;
            Write("                     │       ");
            Console.ForegroundColor = red;
            Write("║");
            Console.ForegroundColor = black;
            WriteLine("       │");
            Console.ForegroundColor = mapColor;
            Draw(7, true, "│");
            Console.ForegroundColor = black;
            WriteLine("                     │               │");
            Console.ForegroundColor = mapColor;
            Draw(8, true, "│");
            Console.ForegroundColor = black;
            WriteLine("                      ★             ★");
            Console.ForegroundColor = mapColor;
            Draw(9, true, "│");
            Console.ForegroundColor = black;
            WriteLine("                      ╲★           ★╱");
            Console.ForegroundColor = mapColor;
            Console.Write(bump2);
            Console.ForegroundColor = black;
            WriteLine("                          ★ ___ ★");
            Console.ForegroundColor = mapColor;
            // No side drawing follows from here on, so each line is ended with an empty WriteLine.
            Draw(10, false, "│");
            WriteLine("");
            Draw(11, false, "│");
            WriteLine("");
            Draw(12, false, "│");
            WriteLine("");
            Draw(13, false, "│");
            WriteLine("");
            Draw(14, false, "│");
            WriteLine("");
            Console.WriteLine(bump1);
            Draw(15, true, "│");
            WriteLine("");
            Draw(16, true, "│");
            WriteLine("");
            Draw(17, true, "│");
            WriteLine("");
            Draw(18, true, "│");
            WriteLine("");
            Draw(19, true, "│");
            WriteLine("");
            Console.WriteLine(bump2);
            Draw(20, false, "│");
            WriteLine("");
            Draw(21, false, "│");
            WriteLine("");
            // The last three lines pass caps with extra box characters that mirror the corner
            // drawing at the top.
            Draw(22, false, "│╭─╮");
            WriteLine("");
            Draw(23, false, "││╮│");
            WriteLine("");
            Draw(24, false, "│╰╯│");
            WriteLine("");
            // foot closes the frame with the same segment widths as head. The blank line after it
            // separates the prompt from the map.
            Console.WriteLine(foot);
            Console.WriteLine("");
            Console.ForegroundColor = black;
            Console.Write("Press ");
            Console.ForegroundColor = red;
            Console.Write("[ENTER]");
            Console.ForegroundColor = black;
            Console.WriteLine(" to continue.");
            // ReadLine blocks until Enter is pressed; any text typed before Enter is read and
            // discarded.
            Console.ReadLine();
            Console.Clear();
            // Clear runs while the map background is still active. The background then switches to
            // DarkRed for whatever the caller prints next, and the foreground is left black.
            Console.BackgroundColor = ConsoleColor.DarkRed;
        }
        /// <summary>
        /// These are thin wrappers that Use calls for the side drawing. Draw and most frame lines
        /// call Console directly, so changing these wrappers does not affect the grid output.
        /// </summary>
        private static void WriteLine(string text)
        {
            Console.WriteLine(text);
        }
        private static void Write(string text)
        {
            Console.Write(text);
        }
        /// <summary>
        /// These static color slots are read on every call, so assigning backgroundColor or
        /// mapColor changes the next render. They must stay declared above colors: static
        /// initializers run in text order, and colors copies their values when it is built. If
        /// colors came first it would hold the default ConsoleColor.Black, and later changes to red
        /// or the other slots never reach it.
        /// </summary>
        public static ConsoleColor backgroundColor = ConsoleColor.DarkYellow;
        /// <summary>
        /// mapColor is used for the frame, the head, bump and foot lines, the cell bars and the cap
        /// of each line.
        /// </summary>
        public static ConsoleColor mapColor = ConsoleColor.Black;
        public static ConsoleColor white = ConsoleColor.White;
        public static ConsoleColor black = ConsoleColor.Black;
        public static ConsoleColor red = ConsoleColor.Red;
        public static ConsoleColor gray = ConsoleColor.Gray;
        public static ConsoleColor dgray = ConsoleColor.DarkGray;
        public static ConsoleColor magenta = ConsoleColor.Magenta;
        public static ConsoleColor cyan = ConsoleColor.Cyan;
        public static ConsoleColor yellow = ConsoleColor.Yellow;

        /// <summary>
        /// Holds the text of every map cell: 75 rows by 13 columns, with five rows per cell. Cell
        /// (cellRow, cellColumn) therefore occupies grid rows 5*cellRow to 5*cellRow+4 in column
        /// cellColumn. The entries are 12 characters wide so the bars Draw writes between them line
        /// up with head, bump1, bump2 and foot. The field is public and mutable; Path.SetMap
        /// overwrites the five lines of one cell.
        /// </summary>
        public static string[,] grid = new string[,] {
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },

            { "            ", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", },
            { "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },

            { "            ", "╔═╤═╤═╤═╤═╤╗", "            ", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╬═╬═╬══╬═╬═╬", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", },
            { "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╬ Northern ╬", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "  District  ", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╬   Gate   ╬", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", },
            { "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╬─┼─┼──┼─┼─╬", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "            ", "╚╧═╧═╧═╧═╧═╝", "            ", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╬═╬═╬══╬═╬═╬", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", },

            { "            ", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "            ", "╭──────────╮", "            ", "    │  │    ", "            ", "            ", "            ", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", },
            { "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "│ Fountain │", "            ", "    │  │    ", "            ", "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "  District  ", "│ of Youth │", "  District  ", "  District  ", "  District  ", "  District  ", "  District  ", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", },
            { "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "╰─┬──────┬─╯", "            ", "    │  │    ", "            ", "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "            ", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "            ", "  ╯──────╰  ", "            ", "    │  │    ", "            ", "            ", "            ", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", },

            { "            ", "            ", "╔═╤═╤═╤═╤═╤╗", "  ________  ", "    │  │    ", "            ", "    │  │    ", "            ", "            ", "            ", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", " ╱General ╲ ", "────╯  ╰────", "────────────", "────╯  ╰────", "────────────", "───────╮    ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "╱  Goods   ╲", "  District  ", "  District  ", "  District  ", "  District  ", "  District  ", "  District  ", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "‾║‾‾‾‾‾‾‾‾║‾", "────╮  ╭────", "────────────", "────╮  ╭────", "────────────", "────╮  │    ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "            ", "            ", "╚╧═╧═╧═╧═╧═╝", " ║  ▕‾‾▏  ║ ", "    │  │    ", "            ", "    │  │    ", "            ", "    │  │    ", "            ", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", },

            { "            ", "            ", "╔═╤═╤═╤═╤═╤╗", "            ", "    │  │    ", "            ", "▲ ▲ ▲  ▲ ▲ ▲", "            ", "    │  │    ", "            ", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "    │  │    ", "            ", "╚╦╩═╩══╩═╩╦╝", "            ", "    │  │    ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "  District  ", "  District  ", "  District  ", " ║Fortress║ ", "  District  ", "  District  ", "  District  ", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "    │  │    ", "            ", " ╟┬┴┬┴┬┴┬┴╢ ", "            ", "    │  │    ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "            ", "            ", "╚╧═╧═╧═╧═╧═╝", "            ", "    │  │    ", "            ", " ╟┬┴┬┴┬┴┬┴╢ ", "            ", "    │  │    ", "            ", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", },

            { "            ", "            ", "╬═╬═╬══╬═╬═╬", "            ", "    │  │    ", "            ", "    ▓▓▓▓    ", "            ", "    │  │    ", "            ", "╬═╬═╬══╬═╬═╬", "            ", "            ", },
            { "            ", "            ", "╬ Western  ╬", "────────────", "────╯  │    ", "            ", "  ╭─▓▓▓▓─╮  ", "            ", "    │  ╰────", "────────────", "╬ Eastern  ╬", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "╬   Gate   ╬", "  District  ", "  District  ", "  District  ", "  │Bridge│  ", "  District  ", "  District  ", "  District  ", "╬   Gate   ╬", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "╬─┼─┼──┼─┼─╬", "────────────", "────╮  │    ", "            ", "  ╰─▓▓▓▓─╯  ", "            ", "    │  ╭────", "────────────", "╬─┼─┼──┼─┼─╬", "            ", "            ", },
            { "            ", "            ", "╬═╬═╬══╬═╬═╬", "            ", "    │  │    ", "            ", "    ▓▓▓▓    ", "            ", "    │  │    ", "            ", "╬═╬═╬══╬═╬═╬", "            ", "            ", },

            { "            ", "            ", "╔═╤═╤═╤═╤═╤╗", "            ", "    │  │    ", "            ", "▲ ▲ ▲  ▲ ▲ ▲", "            ", "    │  │    ", "  ______║_  ", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "    │  │    ", "            ", "╚╦╩═╩══╩═╩╦╝", "            ", "    │  │    ", " ╱        ╲ ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "  District  ", "  District  ", "  District  ", " ║Fortress║ ", "  District  ", "  District  ", "╱  House   ╲", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "    │  │    ", "            ", " ╟┬┴┬┴┬┴┬┴╢ ", "            ", "    │  │    ", "‾║‾▤‾‾‾‾▤‾║‾", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "            ", "            ", "╚╧═╧═╧═╧═╧═╝", "            ", "    │  │    ", "            ", " ╟┬┴┬┴┬┴┬┴╢ ", "            ", "    │  │    ", " ║  ▕‾‾▏  ║ ", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", },

            { "            ", "            ", "╔═╤═╤═╤═╤═╤╗", " __________ ", "    │  │    ", "            ", "            ", "            ", "    │  │    ", "  ______║_  ", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╱Shaedspell╲", "    │  ╰────", "────────────", "────────────", "────────────", "────╯  │    ", " ╱        ╲ ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "▏  Tavern  ▕", "  District  ", "  District  ", "  District  ", "  District  ", "  District  ", "╱  House   ╲", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "‾║‾‾‾‾‾▤‾‾║‾", "    ╰───────", "────────────", "────╮  ╭────", "────────────", "───────╯    ", "‾║‾▤‾‾‾‾▤‾║‾", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "            ", "            ", "╚╧═╧═╧═╧═╧═╝", " ║ ▕‾▏    ║ ", "            ", "            ", "    │  │    ", "            ", "            ", " ║  ▕‾‾▏  ║ ", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", },

            { "            ", "            ", "╔═╤═╤═╤═╤═╤╗", "   ______   ", "  ______║_  ", "            ", "    │  │    ", "  ______║_  ", "  ______║_  ", "  ______║_  ", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "  ╱Sleepy╲  ", " ╱Redsteel╲ ", "            ", "    │  │    ", " ╱        ╲ ", " ╱        ╲ ", " ╱        ╲ ", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "╱‾  Inn   ‾╲", "╱Forgeworks╲", "  District  ", "  District  ", "╱  House   ╲", "╱  House   ╲", "╱  House   ╲", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "‾║‾‾‾‾‾‾‾‾║‾", "‾║‾▤‾‾‾‾▤‾║‾", "            ", "    │  │    ", "‾║‾▤‾‾‾‾▤‾║‾", "‾║‾▤‾‾‾‾▤‾║‾", "‾║‾▤‾‾‾‾▤‾║‾", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "            ", "            ", "╚╧═╧═╧═╧═╧═╝", " ║ ▕‾T‾▏  ║ ", " ║  ▕▓‾▏  ║ ", "            ", "    │  │    ", " ║  ▕‾‾▏  ║ ", " ║  ▕‾‾▏  ║ ", " ║  ▕‾‾▏  ║ ", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", },

            { "            ", "            ", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╬═╬═╬══╬═╬═╬", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "╔═╤═╤═╤═╤═╤╗", "            ", "            ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╬ Southern ╬", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╬   Gate   ╬", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "╟┴┬┴Wall┬┴┬╢", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╬─┼─┼──┼─┼─╬", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "╟┬┴┬┴┬┴┬┴┬┴╢", "            ", "            ", },
            { "            ", "            ", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╬═╬═╬══╬═╬═╬", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "╚╧═╧═╧═╧═╧═╝", "            ", "            ", },

            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },

            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },

            { "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },

            { "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", "  Badlands  ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
            { "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", "            ", },
        };
        /// <summary>
        /// Holds one foreground color per cell, 13 by 13, indexed [cellRow, cellColumn] and shared
        /// by all five text lines of that cell. It has fewer rows than grid's 15 cell rows, so
        /// colors is what limits how far down the window can move. The field is private, so
        /// Path.SetMap changes a cell's text but never its color.
        /// </summary>
        static ConsoleColor[,] colors = new ConsoleColor[,] {
            { red, red, red, red, red, red, red, red, red, red, red, red, red, },
            { red, black, black, black, red, red, red, red, red, red, red, red, red, },
            { red, black, red, black, black, black, dgray, black, black, black, black, red, red, },
            { red, black, black, red, cyan, red, white, red, red, red, black, red, red, },
            { red, red, black, yellow, white, white, white, white, white, red, black, red, red, },

            { red, red, black, red, white, red, black, red, white, red, black, red, red, },
            { red, red, dgray, white, white, red, black, red, white, white, dgray, red, red, },
            { red, red, black, red, white, red, black, red, white, yellow, black, red, red, },
            { red, red, black, yellow, white, white, white, white, white, yellow, black, red, red, },
            { red, red, black, yellow, yellow, red, white, yellow, yellow, yellow, black, red, red, },

            { red, red, black, black, black, black, dgray, black, black, black, black, red, red, },
            { red, red, red, red, red, red, red, red, red, red, red, red, red, },
            { red, red, red, red, red, red, red, red, red, red, red, red, red, },
        };

        /// <summary>
        /// Each segment of head, bump1, bump2 and foot is 13 columns wide, matching one bar plus
        /// one 12-character cell. The bumps keep that width while turning one column right or left,
        /// so shifted and unshifted rows join.
        /// </summary>
        static string head = "╭────────────╭────────────╭────────────╭────────────╭────────────╭──╮";
        static string bump1 = "╰╮───────────╰╮───────────╰╮───────────╰╮───────────╰╮───────────╰╮";
        static string bump2 = "╭╯───────────╭╯───────────╭╯───────────╭╯───────────╭╯───────────╭╯";
        static string foot = "╰────────────╰────────────╰────────────╰────────────╰────────────╰──╯";
        /// <summary>
        /// Writes one text line of the window and leaves the cursor at the end without a newline.
        /// The line is made of five cells, each in its own color, separated by bars in mapColor,
        /// then cap. y is the line within the window, from 0 to 24. The grid row is y + 5 *
        /// currentScene.y, and the color row is y / 5 + currentScene.y, because grid stores five
        /// lines per cell but colors stores one entry. For example, y = 7 with currentScene at y 1,
        /// x 2 reads grid row 12 and color row 2, in columns 2 through 6. With 13 columns,
        /// currentScene.x must stay within 0 to 8. With 13 color rows, currentScene.y must stay
        /// within 0 to 8; otherwise the array access throws IndexOutOfRangeException.
        /// </summary>
        internal static void Draw(int y, bool indent, string cap)
        {
            int row = y / 5;
            if (indent)
            {
                Console.Write(" ");
            }
            // The bar color is set again before each bar because the previous cell's color is
            // still active on the console.
            Console.ForegroundColor = mapColor;
            Console.Write("│");
            // The column offset runs 0 to 4 from currentScene.x, so the window shows five adjacent
            // cells. The color row uses row, not y, so all five lines of a cell share one color.
            Console.ForegroundColor = colors[row + Game.currentScene.y, Game.currentScene.x];
            // The grid row uses y itself plus five lines per scene step. This makes the map scroll
            // by a whole cell, never by part of one.
            Console.Write(grid[y + 5 * Game.currentScene.y, Game.currentScene.x]);
            Console.ForegroundColor = mapColor;
            Console.Write("│");
            Console.ForegroundColor = colors[row + Game.currentScene.y, 1 + Game.currentScene.x];
            Console.Write(grid[y + 5 * Game.currentScene.y, 1 + Game.currentScene.x]);
            Console.ForegroundColor = mapColor;
            Console.Write("│");
            Console.ForegroundColor = colors[row + Game.currentScene.y, 2 + Game.currentScene.x];
            Console.Write(grid[y + 5 * Game.currentScene.y, 2 + Game.currentScene.x]);
            Console.ForegroundColor = mapColor;
            Console.Write("│");
            Console.ForegroundColor = colors[row + Game.currentScene.y, 3 + Game.currentScene.x];
            Console.Write(grid[y + 5 * Game.currentScene.y, 3 + Game.currentScene.x]);
            Console.ForegroundColor = mapColor;
            Console.Write("│");
            Console.ForegroundColor = colors[row + Game.currentScene.y, 4 + Game.currentScene.x];
            Console.Write(grid[y + 5 * Game.currentScene.y, 4 + Game.currentScene.x]);
            Console.ForegroundColor = mapColor;
            // cap is written in mapColor. It holds the closing bar, plus extra corner characters
            // on the first and last three lines. The caller has to end the line afterwards.
            Console.Write(cap);
        }
    }
}

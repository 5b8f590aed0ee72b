/*
 * Static console front end for a text game: coloured text and dialogue, several ways of reading
 * player input, and framed "boxes" drawn in box-drawing characters over a squiggly patterned
 * background. A screen is built in order: BoxHeader or BoxTop opens a box (clearing the screen
 * first when midScreen is false), then WriteBox, WriteBoxOption and BoxSeparator add rows, and
 * BoxFooter closes it. BoxFooter draws the drop shadow, fills the rest of the window through
 * BackgroundFooter and restores the per-box colours. Every row is padded with SquiggleTab on the
 * left and SquiggleLine on the right, whose alternating flags keep the pattern in phase. boxWidth
 * sets the inner width shared by all of these, and the noisy fields make each drawn row beep.
 */
using System;
using System.Linq;
using Pastel;

namespace Wizards_VS_Cyborgs
{
    /// <summary>
    /// All members are static, so every box and prompt shares one set of colours, widths and flags,
    /// and a setting changed before one box stays in force until the code that resets it runs.
    /// </summary>
    class Display
	{
        /// <summary>
        /// Hex colour strings like these are applied through the Pastel extension methods, which
        /// wrap text in terminal colour escape codes.
        /// </summary>
        public static string defaultColor = "#000000";
        public static string descriptionColor = "#000000";
        public static string dialogueColor = "#ff9900";
        public static string optionColor = "#ffffff";
        /// <summary>
        /// The *Default fields start as copies of the initial values. WriteOption, GetInput and
        /// BoxFooter copy them back, so a change to the plain field lasts only until that reset.
        /// </summary>
        public static string optionColorDefault = optionColor;
        public static string backgroundFill = "#ff5c33";
        public static string backgroundFillDefault = backgroundFill;
        public static string backgroundLine = "#ff9900";
        public static string backgroundLineDefault = backgroundLine;
        public static string boxColorBG = "#ff3300";
        public static string boxColorBGDefault = boxColorBG;
        public static string boxColor = "#ff5c33";
        public static string boxColorDefault = boxColor;
        public static string boxColorHeader = "#ffffff";
        public static string boxColorHeaderDefault = boxColorHeader;
        public static string boxColorText = "#000000";
        public static string boxColorTextDefault = boxColorText;
        public static string boxColorShadow = "#661400";
        public static string boxColorShadowDefault = boxColorShadow;
        /// <summary>
        /// Assigned to Console.BackgroundColor just before the screen is cleared, so the cleared
        /// window takes this colour.
        /// </summary>
        public static ConsoleColor backgroundColor = ConsoleColor.DarkRed;
        public static ConsoleColor backgroundColorDefault = backgroundColor;
        /// <summary>
        /// Foreground colour while the player types in GetInput; GetInput puts it back to the
        /// default after each read.
        /// </summary>
        public static ConsoleColor inputColor = ConsoleColor.Black;
        public static ConsoleColor inputColorDefault = inputColor;
        /// <summary>
        /// When false, BackgroundFooter skips the filler rows and the closing border and leaves
        /// midScreen true, so the next box is drawn below on the same screen. BoxFooter sets it
        /// back to true afterwards, so a false value covers one box only.
        /// </summary>
        public static bool backgroundFooter = true;
        /// <summary>
        /// False means no frame is open: the next BoxHeader or BoxTop clears the screen and draws
        /// the top border. BackgroundFooter sets it false again once it has drawn the bottom
        /// border.
        /// </summary>
        public static bool midScreen = false;
        /// <summary>
        /// Each unit removes one two-row filler pair in BackgroundFooter, ending the background two
        /// rows higher; it is reset to 0 after use.
        /// </summary>
        public static int backgroundFooterGap = 0;
        public static bool noisyBox = false;
        /// <summary>
        /// Raised by noisyPitchMod after every beep while noisyBox is on, so the rows of a box beep
        /// at rising pitch; BoxFooter turns noisyBox off but does not restore this pitch.
        /// </summary>
        public static int noisyPitch = 150;
        public static int noisyPitchMod = 50;
        public static int noisyDuration = 100;
        /// <summary>
        /// Inner text width of a box; every box row is boxWidth + 4 columns wide once its borders
        /// are included.
        /// </summary>
        public static int boxWidth = 0;
        /// <summary>
        /// Scan position used by SpaceLoop while it looks for a wrap point; WriteBox sets it to
        /// boxWidth before each wrap.
        /// </summary>
        public static int count = 0;
        /// <summary>
        /// Scratch values rebuilt on every SquiggleLine call.
        /// </summary>
        private static string switchStringA = "";
        private static string switchStringB = "";
        /// <summary>
        /// Toggle on every SquiggleTab or SquiggleLine call; both are set back to true when a box
        /// opens, so every box starts the pattern in the same phase.
        /// </summary>
        private static bool alternateTab = true;
        private static bool alternateLine = true;

        //----------------------------------------//

        public static void Write(string text)
        {
            Console.Write(text);
        }

        public static void WriteLine(string text)
        {
            Console.WriteLine(text);
        }

        /// <summary>
        /// The name is upper-cased and written with ": " in dialogueColor, then the text follows on
        /// the same line in defaultColor.
        /// </summary>
        public static void WriteDialogue(string name, string text)
        {
            Console.Write((name.ToUpper() + ": ").Pastel(dialogueColor));
            Console.WriteLine(text.Pastel(defaultColor));
        }

        /// <summary>
        /// Passes key and text to Box.WriteOptionLine, then prints text in defaultColor with a
        /// newline, and restores optionColor so a colour set for one option does not carry over to
        /// the next.
        /// </summary>
        public static void WriteOption(string key, string text)
        {
            Box.WriteOptionLine(key, text);
            Console.WriteLine(text.Pastel(defaultColor));
            optionColor = optionColorDefault;
        }

        public static void WriteDescription(string text)
        {
            Console.WriteLine(text.Pastel(descriptionColor));
        }
        public static void WriteDescriptionPrefix(string text)
        {
            Console.Write(text.Pastel(descriptionColor));
        }

        public static void Space()
        {
            Console.WriteLine();
        }

        public static void Break()
        {
            Box.BreakLine();
            // Sets the console background to DarkRed directly, not to the backgroundColor field.
            Console.BackgroundColor = ConsoleColor.DarkRed;
        }

        public static void Clear()
        {
            Console.Clear();
        }

        /// <summary>
        /// Only the exact input "1" counts as yes; "2", "YES", " 1" or an empty line all return
        /// false.
        /// </summary>
        public static bool CheckIfSure(string text)
        {
            Console.WriteLine(text);
            Display.WriteOption("1", "YES");
            Display.WriteOption("2", "NO");
            if (Display.GetInput() == "1")
            {
                return true;
            }
            return false;
        }

        public static string GetInput()
        {
            // A blank line and a five-space indent go before the prompt, and the foreground is
            // switched to inputColor so the typed text appears in that colour.
            Console.WriteLine("");
            Console.Write("     ");
            Console.ForegroundColor = inputColor;
            // Console.ReadLine returns null when input has ended, and that null is returned as is.
            string input = Console.ReadLine();
            Display.WriteLine("");
            inputColor = inputColorDefault;
            return input;
        }

        /// <summary>
        /// Reads a whole line with no prompt. An empty line counts as 1, and text that does not
        /// parse gives 0 because TryParse sets the out value to 0 on failure: "" gives 1, "3" gives
        /// 3, "abc" gives 0.
        /// </summary>
        public static int GetInputNumber()
        {
            int value = 0;
            string input = Console.ReadLine();
            if (input == "")
            {
                value = 1;
            }
            else
            {
                Int32.TryParse(input, out value);
            }
            return value;
        }

        public static string GetKey()
        {
            // Returns the ConsoleKey name, not the typed character: the A key gives "A", the
            // top-row 1 key gives "D1", Enter gives "Enter".
            string key = Console.ReadKey().Key.ToString();
            return key;
        }

        /// <summary>
        /// Reads a single key. Enter counts as 1, a digit key gives its value, and any other key
        /// gives 0 because TryParse overwrites the initial 1: '7' gives 7, 'x' gives 0.
        /// </summary>
        public static int GetNumberKey()
        {
            int value = 1;
            ConsoleKeyInfo key = Console.ReadKey();
            if (key.Key == ConsoleKey.Enter)
            {
                value = 1;
            }
            else
            {
                Int32.TryParse(key.KeyChar.ToString(), out value);
            }
            return value;
        }

        /// <summary>
        /// Sounds the default beep regardless of Game.muted.
        /// </summary>
        public static void Beep()
        {
            Console.Beep();
        }

        public static void Beep(int frequency, int duration)
        {
            // Skipped entirely while Game.muted is true.
            if (Game.muted == false)
            {
                // The frequency and duration overload of Console.Beep works only on Windows, so
                // other systems fall back to the plain beep and ignore both arguments.
                if (OperatingSystem.IsWindows())
                {
                    Console.Beep(frequency, duration);
                }
                else
                {
                    Console.Beep();
                }
            }
        }

        public static void SetTitle(string title)
        {
            Console.Title = title;
        }

        public static void SetForegroundColor(ConsoleColor color)
        {
            Console.ForegroundColor = color;
        }

        /// <summary>
        /// Concatenates text n times; any n of zero or below returns an empty string, which keeps
        /// the border math below from failing on very narrow windows.
        /// </summary>
        public static string Repeat(string text, int n)
        {
            string repeat = string.Empty;
            for (int i = 0; i < n; i++)
            {
                repeat += text;
            }
            return repeat;
        }

        /// <summary>
        /// Draws a complete box without a title: BoxTop, the text rows, then BoxFooter with its
        /// background fill and colour reset.
        /// </summary>
        public static void MiniBox(string text)
        {
            BoxTop();
            WriteBox(text);
            BoxFooter();
        }

        public static int FitWidth(int length)
        {
            return FitWidth(length, 0);
        }

        /// <summary>
        /// Returns the larger of the two values: FitWidth(12, 20) is 20 and FitWidth(30, 20) is 30;
        /// the one-argument form clamps negatives to 0.
        /// </summary>
        public static int FitWidth(int length, int baseLength)
        {
            int width = baseLength;
            if (baseLength <= length)
            {
                width = length;
            }
            return width;
        }

        /// <summary>
        /// Opens a box with a framed title. Every row is written as SquiggleTab, the box part, then
        /// a shadow or blank pair and SquiggleLine, and noisy mode beeps after each row.
        /// </summary>
        public static void BoxHeader(string text)
        {
            // The title must be at most boxWidth - 4 long, because new string throws on a negative
            // count. With boxWidth 40 and "MENU", the fill is 32 wide and each title row is 6 + 4
            // + 1 + 32 + 1 = 44 = boxWidth + 4 columns.
            int length = text.Length;
            string topbot = new string('─', boxWidth);
            string topbot2 = new string('═', length);
            string bottomline = new string('═', (boxWidth - length) - 4);
            string dots = new string(' ', (boxWidth - length) - 4);

            alternateTab = true;
            alternateLine = true;

            // The screen is cleared only on the first box of a screen; after that midScreen stays
            // true until BackgroundFooter ends the screen.
            if (midScreen == false)
            {
                Console.BackgroundColor = backgroundColor;
                Clear();
                // With an 80-column window, (80 - 3) / 2 = 38 repeats give 76 characters, plus 3
                // for the corners, so the border fills 79 columns and stops one short of the edge.
                Console.WriteLine("╔".Pastel(backgroundLine).PastelBg(backgroundFill)
                             + Repeat("═╤", (Console.WindowWidth - 3) / 2).Pastel(backgroundLine).PastelBg(backgroundFill)
                             + "═╗".Pastel(backgroundLine).PastelBg(backgroundFill));
            }
            midScreen = true;

            // (80 / 2) - 2 = 38 repeats plus 3 end characters also fill 79 columns in an 80-column
            // window.
            Console.WriteLine("║".Pastel(backgroundLine).PastelBg(backgroundFill)
                            + Repeat("╭╯", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill)
                            + "╭╢".Pastel(backgroundLine).PastelBg(backgroundFill));
            Console.WriteLine("║".Pastel(backgroundLine).PastelBg(backgroundFill)
                            + Repeat("╰╮", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill)
                            + "╰╢".Pastel(backgroundLine).PastelBg(backgroundFill));

            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // The first two box rows end in two blanks and later rows end in a "▒ " cell, so the
            // shadow starts one row below the top edge.
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "┌─".Pastel(boxColor).PastelBg(boxColorBG) + topbot.Pastel(boxColor).PastelBg(boxColorBG) + "─┐".Pastel(boxColor).PastelBg(boxColorBG) + "  ".Pastel(backgroundLine).PastelBg(backgroundFill));
            // Pastel's escape codes do not move the cursor, so CursorLeft counts only the printed
            // columns, and SquiggleLine fills from there to the window's right edge.
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "│  ╔══".Pastel(boxColor).PastelBg(boxColorBG) + topbot2.Pastel(boxColor).PastelBg(boxColorBG) + "╗".Pastel(boxColor).PastelBg(boxColorBG) + dots.Pastel(boxColor).PastelBg(boxColorBG) + "│".Pastel(boxColor).PastelBg(boxColorBG) + "  ".Pastel(backgroundLine).PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "│  ║ ".Pastel(boxColor).PastelBg(boxColorBG));
            // The title is the only part drawn in boxColorHeader.
            Console.Write(text.Pastel(boxColorHeader).PastelBg(boxColorBG));
            Console.Write(" ║".Pastel(boxColor).PastelBg(boxColorBG) + dots.Pastel(boxColor).PastelBg(boxColorBG) + "│".Pastel(boxColor).PastelBg(boxColorBG));
            Console.Write("▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "│  ╚═╦".Pastel(boxColor).PastelBg(boxColorBG) + topbot2.Pastel(boxColor).PastelBg(boxColorBG) + "╝".Pastel(boxColor).PastelBg(boxColorBG) + dots.Pastel(boxColor).PastelBg(boxColorBG) + "│".Pastel(boxColor).PastelBg(boxColorBG));
            Console.Write("▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // This row joins the title frame to the box body: 6 + title + (boxWidth - title - 4) +
            // 2 columns again total boxWidth + 4.
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "╞════╩".Pastel(boxColor).PastelBg(boxColorBG) + topbot2.Pastel(boxColor).PastelBg(boxColorBG) + bottomline.Pastel(boxColor).PastelBg(boxColorBG) + "═╡".Pastel(boxColor).PastelBg(boxColorBG));
            Console.Write("▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // A blank body row separates the title from the first line of content.
            WriteBox("");
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
        }

        /// <summary>
        /// Opens a box without a title: the top border is plain "═" rather than the "═╤" used by
        /// BoxHeader, followed by the top edge of the box and one blank row.
        /// </summary>
        public static void BoxTop()
        {
            alternateTab = true;
            alternateLine = true;
            if (midScreen == false)
            {
                Console.BackgroundColor = backgroundColor;
                Clear();
                Console.WriteLine("╔".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("═", (Console.WindowWidth) - 3).Pastel(backgroundLine).PastelBg(backgroundFill) + "╗".Pastel(backgroundLine).PastelBg(backgroundFill));
            }
            midScreen = true;
            Console.WriteLine("╟".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("╮╭", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill) + "╮║".Pastel(backgroundLine).PastelBg(backgroundFill));
            Console.WriteLine("║".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("╰╯", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill) + "╰╢".Pastel(backgroundLine).PastelBg(backgroundFill));
            string topbot = new string('─', boxWidth);
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "┌─".Pastel(boxColor).PastelBg(boxColorBG) + topbot.Pastel(boxColor).PastelBg(boxColorBG) + "─┐".Pastel(boxColor).PastelBg(boxColorBG) + "  ".PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            string dots = new string(' ', boxWidth);
            // "│  " (3) + boxWidth spaces + "│" (1) keeps this blank row at boxWidth + 4 columns,
            // the same as every other row.
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "│  ".Pastel(boxColor).PastelBg(boxColorBG) + dots.Pastel(boxColor).PastelBg(boxColorBG) + "│".Pastel(boxColor).PastelBg(boxColorBG) + "  ".PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
        }

        /// <summary>
        /// Draws text as one or more box rows. Text is split at the first newline, the first part
        /// is drawn (wrapped at spaces if it is longer than boxWidth) and the rest is drawn by a
        /// recursive call.
        /// </summary>
        public static void WriteBox(string text)
        {
            string textInput = text;
            string textOutput = "";
            // "a\n\nb" gives the rows "a", blank, "b", while a single trailing newline leaves an
            // empty remainder and adds no extra row.
            if (text.Contains("\n"))
            {
                textInput = textInput.Substring(0, text.IndexOf("\n"));
                textOutput = text.Substring(text.IndexOf("\n") + 1);
            }
            // A line exactly boxWidth long still fits here and gets no padding.
            if (!(textInput.Length > boxWidth))
            {
                string dots = new string(' ', boxWidth - textInput.Length);
                Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "│ ".Pastel(boxColor).PastelBg(boxColorBG));
                Console.Write(textInput.Pastel(boxColorText).PastelBg(boxColorBG));
                Console.Write(dots.PastelBg(boxColorBG) + " │".Pastel(boxColor).PastelBg(boxColorBG));
                Console.Write("▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
                if (noisyBox == true)
                {
                    Beep(noisyPitch, noisyDuration);
                    noisyPitch += noisyPitchMod;
                }
                Console.WriteLine(SquiggleLine(Console.CursorLeft));
            }
            else
            {
                // Wrapping starts from the character just past the last one that fits, so a space
                // at exactly that position lets the first boxWidth characters fill the row.
                count = boxWidth;
                SpaceLoop(textInput);
            }
            if (textOutput != "")
            {
                WriteBox(textOutput);
            }
        }

        /// <summary>
        /// Draws one option row with "[KEY] " in optionColor and the text in boxColorText. The
        /// assembled line is used only for measuring: with boxWidth 40, "[1] YES" is 7 long, so 33
        /// spaces of padding follow.
        /// </summary>
        public static void WriteBoxOption(string key, string text)
        {
            string line = "[" + key.ToUpper() + "] " + text;
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "│ ".Pastel(boxColor).PastelBg(boxColorBG));
            Console.Write("[".Pastel(optionColor).PastelBg(boxColorBG) + key.ToUpper().Pastel(optionColor).PastelBg(boxColorBG) + "] ".Pastel(optionColor).PastelBg(boxColorBG));
            // Math.Max keeps the padding from going negative, so an option longer than boxWidth is
            // not wrapped but pushes the right border and the background out instead of throwing.
            string dots = new string(' ', Math.Max(0, boxWidth - line.Length));
            Console.Write(text.Pastel(boxColorText).PastelBg(boxColorBG));
            Console.Write(dots.PastelBg(boxColorBG) + " │".Pastel(boxColor).PastelBg(boxColorBG));
            Console.Write("▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
        }

        public static void BoxSeparator()
        {
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill));
            // "╞" + (boxWidth + 2) + "╡" matches the boxWidth + 4 row width; no beep is sounded
            // for this row.
            Console.Write("╞".Pastel(boxColor).PastelBg(boxColorBG) + new string('═', boxWidth + 2).Pastel(boxColor).PastelBg(boxColorBG) + "╡".Pastel(boxColor).PastelBg(boxColorBG));
            Console.Write("▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
        }

        /// <summary>
        /// Both strings are five columns wide, so box rows line up whichever one is returned; each
        /// call flips the choice.
        /// </summary>
        public static string SquiggleTab()
        {
            if (alternateTab == true)
            {
                alternateTab = false;
                return "╟╮╰╮╰";
            }
            else
            {
                alternateTab = true;
                return "║╰╮╰╮";
            }
        }

        /// <summary>
        /// Builds the right-hand filler from the cursor column to one short of the window edge, in
        /// either of two patterns that are picked alternately on each call.
        /// </summary>
        public static string SquiggleLine(int cursorLeft)
        {
            switchStringA = "";
            switchStringB = "";

            // When the cursor column is even, one extra leading character is added. In an
            // 80-column window, column 51 gets ((80 - 51 - 1) / 2) - 1 = 13 pairs + 2 = 28
            // characters, and column 52 gets 1 + 12 pairs × 2 + 2 = 27; both end at column 79.
            if (cursorLeft % 2 == 0)
            {
                switchStringA = "╭".Pastel(backgroundLine).PastelBg(backgroundFill);
                switchStringB = "╯".Pastel(backgroundLine).PastelBg(backgroundFill);
            }
            // Both variants are built on every call even though only one is returned.
            switchStringA = switchStringA + Repeat("╮╰", (((Console.WindowWidth - cursorLeft) - 1) / 2) - 1).Pastel(backgroundLine).PastelBg(backgroundFill) + "╮║".Pastel(backgroundLine).PastelBg(backgroundFill);
            switchStringB = switchStringB + Repeat("╰╮", (((Console.WindowWidth - cursorLeft) - 1) / 2) - 1).Pastel(backgroundLine).PastelBg(backgroundFill) + "╰╢".Pastel(backgroundLine).PastelBg(backgroundFill);
            if (alternateLine == true)
            {
                alternateLine = false;
                return switchStringA;
            }
            else
            {
                alternateLine = true;
                return switchStringB;
            }
        }

        /// <summary>
        /// Closes the box with a blank row, the bottom edge and a shadow row, fills the rest of the
        /// screen, and then puts all box and background colours, inputColor and noisyBox back to
        /// their defaults for the next box.
        /// </summary>
        public static void BoxFooter()
        {
            string topbot = new string('─', boxWidth);
            string shadow = new string('▒', boxWidth);
            WriteBox("");
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) +  "└──".Pastel(boxColor).PastelBg(boxColorBG) + topbot.Pastel(boxColor).PastelBg(boxColorBG) + "┘".Pastel(boxColor).PastelBg(boxColorBG));
            Console.Write("▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // The shadow row is 4 + boxWidth + 2 wide, and its two leading blanks shift it two
            // columns right of the box, so together with the right-hand shadow cells it reads as a
            // drop shadow.
            Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "  ▒▒".Pastel(boxColorShadow).PastelBg(backgroundFill) + shadow.Pastel(boxColorShadow).PastelBg(backgroundFill) + "▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
            Console.WriteLine(SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill));
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // backgroundFooter is read inside BackgroundFooter before it is set back to true here,
            // so a false value suppresses the filler only for the box being closed.
            BackgroundFooter();
            backgroundFooter = true;
            if (noisyBox == true)
            {
                Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            boxColor = boxColorDefault;
            boxColorShadow = boxColorShadowDefault;
            boxColorHeader = boxColorHeaderDefault;
            boxColorText = boxColorTextDefault;
            boxColorBG = boxColorBGDefault;
            backgroundFill = backgroundFillDefault;
            backgroundLine = backgroundLineDefault;
            backgroundColor = backgroundColorDefault;
            inputColor = inputColorDefault;
            noisyBox = false;
        }

        /// <summary>
        /// Pads the background down the window and draws the bottom border, leaving the cursor a
        /// fixed distance above the bottom so there is space below for input.
        /// </summary>
        public static void BackgroundFooter()
        {
            // When the rows left (WindowHeight - CursorTop) are even, one extra row makes the
            // count odd, so the two-row filler pairs below come out evenly.
            if ((Console.WindowHeight - Console.CursorTop) % 2 == 0)
            {
                Console.WriteLine("╟".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("╮╰", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill) + "╮║".Pastel(backgroundLine).PastelBg(backgroundFill));
            }
            if (backgroundFooter == true)
            {
                // Trace with a 30-row window and the cursor at row 11: 19 rows remain, 19 / 2 - 4
                // = 5 pairs fill 10 rows, and the three closing rows leave the cursor at row 24,
                // six above the bottom. A box already near the bottom gets no pairs.
                for (int i = (((Console.WindowHeight - Console.CursorTop) / 2)) - 3 - 1 - backgroundFooterGap; i > 0; i--)
                {
                    Console.WriteLine("║".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("╰╮", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill) + "╰╢".Pastel(backgroundLine).PastelBg(backgroundFill));
                    Console.WriteLine("╟".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("╮╰", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill) + "╮║".Pastel(backgroundLine).PastelBg(backgroundFill));
                }
                // These three rows close the pattern and draw the bottom border, whose width is 79
                // in an 80-column window, like the top border.
                Console.WriteLine("╟".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("╯╭", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill) + "╯║".Pastel(backgroundLine).PastelBg(backgroundFill));
                Console.WriteLine("║".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("╭╯", (Console.WindowWidth / 2) - 2).Pastel(backgroundLine).PastelBg(backgroundFill) + "╭╢".Pastel(backgroundLine).PastelBg(backgroundFill));
                Console.WriteLine("╚".Pastel(backgroundLine).PastelBg(backgroundFill) + Repeat("╧═", ((Console.WindowWidth) - 3) / 2).Pastel(backgroundLine).PastelBg(backgroundFill) + "╧╝".Pastel(backgroundLine).PastelBg(backgroundFill));
                // Ends the screen, so the next box clears it and starts a new frame.
                midScreen = false;
                backgroundFooterGap = 0;
            }
        }

        /// <summary>
        /// Scans backwards from count for a space to wrap at. With boxWidth 10 and "hello big
        /// world", index 10 is 'w', index 9 is a space, so "hello big" is drawn with one space of
        /// padding and "world" goes to WriteBox. The space at the break is dropped.
        /// </summary>
        private static void SpaceLoop(string textInput)
        {
            // If the scan passes the start of the text without finding a space, the text is cut at
            // exactly boxWidth: with boxWidth 4, "abcdefgh" becomes the rows "abcd" and "efgh".
            // The cut happens only when boxWidth is above 0.
            if (count < 0 && boxWidth > 0)
            {
                WriteBox(textInput.Substring(0, boxWidth));
                WriteBox(textInput.Substring(boxWidth));
                return;
            }
            char test = textInput[count];
            if (test == ' ')
            {
                string textInput2 = textInput.Substring(0, count);
                string textInput3 = textInput.Substring(count + 1);
                string dots = new string(' ', boxWidth - textInput2.Length);
                Console.Write(SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill) + "│ ".Pastel(boxColor).PastelBg(boxColorBG));
                Console.Write(textInput2.Pastel(boxColorText).PastelBg(boxColorBG));
                Console.Write(dots.PastelBg(boxColorBG) + " │".Pastel(boxColor).PastelBg(boxColorBG));
                Console.Write("▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill));
                Console.WriteLine(SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill));
                if (noisyBox == true)
                {
                    Beep(noisyPitch, noisyDuration);
                    noisyPitch += noisyPitchMod;
                }
                // The remainder goes back through WriteBox, so it is wrapped again and its own
                // newlines are still honoured.
                WriteBox(textInput3);
            }
            else
            {
                // count is the shared static field, so the scan position carries from one
                // recursive call to the next.
                count--;
                SpaceLoop(textInput);
            }
        }
    }
}

using System;
using System.Linq;
using Pastel;

namespace Wizards_VS_Cyborgs
{
    /// <summary>
    /// Static console drawing helpers. Every box row is boxWidth + 4 columns wide. It is drawn
    /// after a five-column SquiggleTab and followed by a two-column shadow and a SquiggleLine that
    /// fills to the right edge.
    /// </summary>
    class Box
    {
        public static string defaultColor = "#000000";

        public static string descriptionColor = "#000000";
        public static string dialogueColor = "#ff9900";

        public static string optionColor = "#ffffff";
        /// <summary>
        /// Captured at type initialisation, so the reset restores the starting colour.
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

        public static System.ConsoleColor backgroundColor = ConsoleColor.DarkRed;
        public static System.ConsoleColor backgroundColorDefault = backgroundColor;

        public static System.ConsoleColor inputColor = ConsoleColor.Black;
        public static System.ConsoleColor inputColorDefault = inputColor;

        /// <summary>
        /// When false, BackgroundFooter leaves midScreen true and draws no bottom, so the next box
        /// stacks below this one.
        /// </summary>
        public static bool backgroundFooter = true;
        public static bool midScreen = false;
        /// <summary>
        /// Each unit removes one pair of pattern rows from the bottom fill, leaving two more lines
        /// free.
        /// </summary>
        public static int backgroundFooterGap = 0;

        private static string switchStringA = "";
        private static string switchStringB = "";
        private static bool alternateTab = true;
        private static bool alternateLine = true;

        // Turns on noises for boxes, turned off after each box
        public static bool noisyBox = false;
        /// <summary>
        /// noisyPitch rises by noisyPitchMod for every row drawn while noisyBox is on. BoxFooter
        /// clears only noisyBox.
        /// </summary>
        public static int noisyPitch = 150;
        public static int noisyPitchMod = 50;
        public static int noisyDuration = 100;

        public static int boxWidth = 0;
        public static int count = 0;

        /// <summary>
        /// Used for writing options
        /// Prints tabbing, formatted key command and changes font color
        /// </summary>
        /// <param name="key"></param>
        /// <param name="text"></param>
        public static void WriteOptionLine(string key, string text)
        {
            Console.Write("     " + "[".Pastel(optionColor) + key.ToUpper().Pastel(optionColor) + "] ".Pastel(optionColor));
            // The option colour applies to one option only and then reverts.
            optionColor = optionColorDefault;
        }

        /// <summary>
        /// Prints color formatted strings for dialogue in games that don't use the box formatting
        /// </summary>
        /// <param name="text"></param>
        public static void WriteDescription(string text)
        {
            Console.WriteLine(text.Pastel(descriptionColor));
        }

        /// <summary>
        /// Prints description prefixes in the same start line as as Write methods.
        /// </summary>
        /// <param name="text"></param>
        public static void WriteDescriptionPrefix(string text)
        {
            Console.Write(text.Pastel(descriptionColor));
        }

        /// <summary>
        /// Writes an empty line to console for spacing purposes
        /// </summary>
        public static void Space()
        {
            Console.WriteLine();
        }

        /// <summary>
        /// Prints the press enter prompt, waits for input and clears the screen
        /// </summary>
        public static void BreakLine()
        {
            Console.WriteLine($"{"      __________________________".Pastel("#ff9900").PastelBg(boxColorBG)}");
            Console.WriteLine($"{"  ╱╲ ╱                          ╲ ╱╲".Pastel("#ff9900").PastelBg(boxColorBG)}");
            Console.Write($"{" ╳  ╳ ".Pastel("#ff9900").PastelBg(boxColorBG)}");
            Console.Write($"{"Press ".Pastel("#000000").PastelBg(boxColorBG)}");
            Console.Write($"{"[ENTER]".Pastel("#ffffff").PastelBg(boxColorBG)}");
            Console.Write($"{" to continue.".Pastel("#000000").PastelBg(boxColorBG)}");
            Console.WriteLine($"{" ╳  ╳".Pastel("#b36b00").PastelBg(boxColorBG)}");
            Console.WriteLine($"{"  ╲╱ ╲__________________________╱ ╲╱".Pastel("#b36b00").PastelBg(boxColorBG)}");
            Console.ReadLine();
            // BackgroundColor is set before Clear so the whole cleared screen takes dark red.
            Console.BackgroundColor = ConsoleColor.DarkRed;
            Console.Clear();
        }

        /// <summary>
        /// Clears Console screen
        /// </summary>
        public static void Clear()
        {
            Console.Clear();
        }

        /// <summary>
        /// Receives input from user with a tab and changes console text color to the input color and returns input.
        /// Use instead of Console.ReadLine() to acomodate spaces and colors appropriately.
        /// </summary>
        /// <returns></returns>
        public static string GetInput()
        {
            Console.WriteLine("");
            Console.Write("     ");
            Console.ForegroundColor = inputColor;
            string readLine = Console.ReadLine();
            Display.WriteLine("");
            // inputColor likewise lasts for one read.
            inputColor = inputColorDefault;
            return readLine;
        }

        /// <summary>
        /// Parses user number input and allows enter as a default selecting the first option
        /// </summary>
        /// <returns></returns>
        public static int GetInputNumber()
        {
            int i = 0;
            string readLine = Console.ReadLine();
            // Enter alone selects 1. On text that is not an integer, or null at end of input,
            // TryParse leaves i at 0.
            if (readLine == "")
            {
                i = 1;
            }
            else
            {
                int.TryParse(readLine, out i);
            }
            return i;
        }

        /// <summary>
        /// Gets user key input as a KeyCode and returns its value
        /// </summary>
        /// <returns></returns>
        public static string GetKey()
        {
            ConsoleKeyInfo readKey = Console.ReadKey();
            // Returns the ConsoleKey name, so the 1 key gives "D1" rather than "1".
            string key = readKey.Key.ToString();
            return key;
        }

        /// <summary>
        /// Gets a direct number key input from user and returns its value
        /// </summary>
        /// <returns></returns>
        public static int GetNumberKey()
        {
            int i = 1;
            ConsoleKeyInfo readKey = Console.ReadKey();
            if (readKey.Key == ConsoleKey.Enter)
            {
                i = 1;
            }
            else
            {
                // TryParse overwrites the initial 1, so any non-digit key other than Enter yields
                // 0.
                int.TryParse(readKey.KeyChar.ToString(), out i);
            }
            return i;
        }

        /// <summary>
        /// Beeps Console once
        /// </summary>
        public static void Beep()
        {
            Console.Beep();
        }

        /// <summary>
        /// Beeps Console a given frequency for a given duration.
        /// If Game.muted is true, mutes Console.Beep calls
        /// </summary>
        /// <param name="frequency"></param>
        /// <param name="duration"></param>
        public static void Beep(int frequency, int duration)
        {
            if (Game.muted == false)
            {
                // Console.Beep with arguments is supported only on Windows. Elsewhere it throws
                // PlatformNotSupportedException.
                Console.Beep(frequency, duration);
            }
        }

        /// <summary>
        /// Sets the Console Tile to a given string.
        /// </summary>
        public static void SetTitle(string title)
        {
            Console.Title = title;
        }
        
        /// <summary>
        /// Sets the ForgroundConsoleColor of the Console.
        /// </summary>
        public static void SetForegroundColor(ConsoleColor color)
        {
            Console.ForegroundColor = color;
        }

        /// <summary>
        /// Returns the given "text" string repeated the given "n" amount of times.
        /// </summary>
        public static string Repeat(string text, int n)
        {
            string repeating = string.Empty;
            // n of zero or less gives an empty string, so the window-width formulas cannot fail on
            // a narrow window.
            for (int i = 0; i < n; i++)
            {
                repeating += text;
            }
            return repeating;
        }

        /// <summary>
        /// Prints a new box header, including the box top, shadow, background and header frame.
        /// </summary>
        /// <param name="text"></param>
        public static void BoxHeader(string text)
        {
            // Sets the text length
            int length = text.Length;

            // Sets the entire width of the header box
            string line = new string('─', boxWidth);
            // Sets the original width of the body to the length of the text
            string header = new string('═', length);
            // Sets the extra width of the header box to avoid cutting off the header
            string header2 = new string('═', boxWidth - length - 4);
            // Sets the extra width of the header box to avoid cutting off the header
            string header3 = new string(' ', boxWidth - length - 4);
            
            // resets to defaults in case they've been changed in the last box
            alternateTab = true;
            alternateLine = true;

            // determines if is a new window/screen or a mid-screen box
            if (midScreen == false)
            {
                // sets background color
                Console.BackgroundColor = backgroundColor;
                // clears screen so new box is at the top
                Display.Clear();
                // prints the top border of the background
                Console.WriteLine($"{"╔".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("═╤", (Console.WindowWidth - 3) / 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"═╗".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            }
            // Set after the screen check so that later boxes stack under this one until
            // BackgroundFooter clears it.
            midScreen = true;

            // prints the background pattern above the box
            Console.WriteLine($"{"║".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╭╯", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╭╢".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            Console.WriteLine($"{"║".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╰╮", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╰╢".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // Every header row sums to boxWidth + 4, here 2 + boxWidth + 2. header2 and header3
            // need boxWidth of at least text.Length + 4, or the strings built above throw. For
            // example, width 20 with "Goblin" leaves 10 columns of padding and rows 24 wide.
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"┌─".Pastel(boxColor).PastelBg(boxColorBG)}{line.Pastel(boxColor).PastelBg(boxColorBG)}{"─┐".Pastel(boxColor).PastelBg(boxColorBG)}{"  ".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            // CursorLeft is read after the row is written, so SquiggleLine fills exactly the
            // columns the row left over.
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"│  ╔══".Pastel(boxColor).PastelBg(boxColorBG)}{header.Pastel(boxColor).PastelBg(boxColorBG)}{"╗".Pastel(boxColor).PastelBg(boxColorBG)}{header3.Pastel(boxColor).PastelBg(boxColorBG)}{"│".Pastel(boxColor).PastelBg(boxColorBG)}{"  ".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // The title gets its own colour, and the row still adds up to 5 + len + 2 + (boxWidth
            // - len - 4) + 1 = boxWidth + 4.
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"│  ║ ".Pastel(boxColor).PastelBg(boxColorBG)}");
            Console.Write($"{text.Pastel(boxColorHeader).PastelBg(boxColorBG)}");
            Console.Write($"{" ║".Pastel(boxColor).PastelBg(boxColorBG)}{header3.Pastel(boxColor).PastelBg(boxColorBG)}{"│".Pastel(boxColor).PastelBg(boxColorBG)}");
            // prints the shadow tab
            Console.Write($"{"▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill)}");
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"│  ╚═╦".Pastel(boxColor).PastelBg(boxColorBG)}{header.Pastel(boxColor).PastelBg(boxColorBG)}{"╝".Pastel(boxColor).PastelBg(boxColorBG)}{header3.Pastel(boxColor).PastelBg(boxColorBG)}{"│".Pastel(boxColor).PastelBg(boxColorBG)}");
            // prints the shadow tab
            Console.Write($"{"▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill)}");
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"╞════╩".Pastel(boxColor).PastelBg(boxColorBG)}{header.Pastel(boxColor).PastelBg(boxColorBG)}{header2.Pastel(boxColor).PastelBg(boxColorBG)}{"═╡".Pastel(boxColor).PastelBg(boxColorBG)}");
            // prints the shadow tab
            Console.Write($"{"▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill)}");
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // empty line for display purposes
            WriteBox("");
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
        }

        /// <summary>
        /// Prints a new box top, including the background and the first empty row of the box.
        /// </summary>
        public static void BoxTop()
        {
            // resets to defaults in case they've been changed in the last box
            alternateTab = true;
            // Restarting both alternations makes every box begin on the same pattern phase.
            alternateLine = true;

            // determines if is a new window/screen or a mid-screen box
            if (midScreen == false)
            {
                // sets background color
                Console.BackgroundColor = backgroundColor;
                // clears screen so new box is at the top
                Display.Clear();
                // prints the top border of the background
                Console.WriteLine($"{"╔".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("═", Console.WindowWidth - 3).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╗".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            }
            midScreen = true;

            // prints the background pattern above the box
            Console.WriteLine($"{"╟".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╮╭", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╮║".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            Console.WriteLine($"{"║".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╰╯", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╰╢".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            // prints out squiggle part and generates the top of the box
            // differs from header, no shadow and no header box

            string line = new string('─', boxWidth);
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"┌─".Pastel(boxColor).PastelBg(boxColorBG)}{line.Pastel(boxColor).PastelBg(boxColorBG)}{"─┐".Pastel(boxColor).PastelBg(boxColorBG)}{"  ".PastelBg(backgroundFill)}");
            Console.WriteLine($"{SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill)}");
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
            // generates the first empty row of the box
            string fillString = new string(' ', boxWidth);
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"│  ".Pastel(boxColor).PastelBg(boxColorBG)}{fillString.Pastel(boxColor).PastelBg(boxColorBG)}{"│".Pastel(boxColor).PastelBg(boxColorBG)}{"  ".PastelBg(backgroundFill)}");
            Console.WriteLine($"{SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill)}");
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
        }

        /// <summary>
        /// Returns the left background tab, alternating between two designs on each call.
        /// </summary>
        /// <returns></returns>
        public static string SquiggleTab()
        {
            // Both tabs are five columns wide, so the box frame always starts at column 5.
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
        /// Gets the next cursor position and determines a squilggle design formatted to be fill out the rest of the line.
        /// </summary>
        /// <param name="cursorLeft"></param>
        /// <returns></returns>
        public static string SquiggleLine(int cursorLeft)
        {
            switchStringA = "";
            switchStringB = "";
            // On an even column one extra glyph is written first, so the two-glyph pairs end at
            // the same column. In a 120-column window, cursor 30 gives 1 + 86 + 2 = 89 and cursor
            // 31 gives 86 + 2 = 88, and both end at column 119.
            if (cursorLeft % 2 == 0)
            {
                switchStringA += "╭".Pastel(backgroundLine).PastelBg(backgroundFill);
                switchStringB += "╯".Pastel(backgroundLine).PastelBg(backgroundFill);
            }
            switchStringA += $"{Repeat("╮╰", (Console.WindowWidth - cursorLeft - 1) / 2 - 1).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╮║".Pastel(backgroundLine).PastelBg(backgroundFill)}";
            switchStringB += $"{Repeat("╰╮", (Console.WindowWidth - cursorLeft - 1) / 2 - 1).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╰╢".Pastel(backgroundLine).PastelBg(backgroundFill)}";

            // Each call flips alternateLine, so consecutive rows use opposite halves of the
            // pattern.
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
        /// Prints the box footer dark shadow rows and bottom tab line.
        /// </summary>
        public static void BoxFooter()
        {
            // prints "empty line" for aesthetic purposes
            WriteBox("");

            // prints a horizontal line after "empty line"
            string line = new string('─', boxWidth);
            // The bottom edge "└──" + line + "┘" is boxWidth + 4 wide, in line with the rows
            // above. The shadow row below sits two columns further right.
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"└──".Pastel(boxColor).PastelBg(boxColorBG)}{line.Pastel(boxColor).PastelBg(boxColorBG)}{"┘".Pastel(boxColor).PastelBg(boxColorBG)}");
            Console.Write($"{"▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill)}");
            Console.WriteLine(SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill));
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }

            // ends off the bottom off the box
            string shadow = new string('▒', boxWidth);
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"  ▒▒".Pastel(boxColorShadow).PastelBg(backgroundFill)}{shadow.Pastel(boxColorShadow).PastelBg(backgroundFill)}{"▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill)}");
            Console.WriteLine($"{SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill)}");
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }

            // prints the rest of the background below the box
            BackgroundFooter();
            // Set back to true after BackgroundFooter has read it, so a false value keeps only one
            // box open.
            backgroundFooter = true;
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }

            // Colours return to their defaults after every box, so a custom colour must be set
            // again before each box that needs it.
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
        /// Prints the end of a generated console screen box with new squiggle line
        /// </summary>
        public static void BackgroundFooter()
        {

            // sees if the cursor is at a special position to even out
            // the patttern of the lines
            if (((Console.WindowHeight - Console.CursorTop) % 2 == 0) == true)
            {
                // Printed when the remaining row count is even, so the pairs below start on the
                // matching pattern line.
                Console.WriteLine($"{"╟".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╮╰", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╮║".Pastel(backgroundLine).PastelBg(backgroundFill)}");
            }

            // prints the last of the background pattern
            if (backgroundFooter == true)
            {

                // This is the number of pattern-row pairs: half the rows left, minus four, minus
                // backgroundFooterGap. With 30 rows and the cursor on row 13 that is 17 / 2 - 4 =
                // 4 pairs. A negative count draws none.
                var repeater = (((Console.WindowHeight - Console.CursorTop) / 2) - 3 - 1 - backgroundFooterGap);

                for (int i = 0; i < repeater; i++)
                {
                    Console.WriteLine($"{"║".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╰╮", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╰╢".Pastel(backgroundLine).PastelBg(backgroundFill)}");
                    Console.WriteLine($"{"╟".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╮╰", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╮║".Pastel(backgroundLine).PastelBg(backgroundFill)}");
                }

                Console.WriteLine($"{"╟".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╯╭", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╯║".Pastel(backgroundLine).PastelBg(backgroundFill)}");
                Console.WriteLine($"{"║".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╭╯", Console.WindowWidth / 2 - 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╭╢".Pastel(backgroundLine).PastelBg(backgroundFill)}");
                Console.WriteLine($"{"╚".Pastel(backgroundLine).PastelBg(backgroundFill)}{Repeat("╧═", (Console.WindowWidth - 3) / 2).Pastel(backgroundLine).PastelBg(backgroundFill)}{"╧╝".Pastel(backgroundLine).PastelBg(backgroundFill)}");

                // resets default to allow for new desisions to be displayed by calling from a different method
                midScreen = false;
                // The gap applies to one footer only.
                backgroundFooterGap = 0;

            }

        }

        /// <summary>
        /// Displays a text string within a mini box.
        /// </summary>
        /// <param name="text"></param>
        public static void MiniBox(string text)
        {
            // Uses the current boxWidth. Text wider than that is wrapped by WriteBox.
            BoxTop();
            WriteBox(text);
            BoxFooter();
        }

        /// <summary>
        /// Returns the larger of the given length and the given base length.
        /// </summary>
        /// <param name="length"></param>
        /// <param name="baseLength"></param>
        /// <returns></returns>
        public static Int32 FitWidth(Int32 length, Int32 baseLength)
        {
            int boxWidth = baseLength;

            // Equal lengths return the same value. FitWidth(13, 20) returns 20 and FitWidth(25,
            // 20) returns 25.
            if (baseLength <= length)
            {
                boxWidth = length;
            }

            return boxWidth;
        }

        /// <summary>
        /// Searches back for a space to break the text into rows. Contiunes to generate rows recursively until all text is formatted.
        /// </summary>
        /// <param name="textInput"></param>
        private static void SpaceLoop(string textInput)
        {
            // a word wider than the box is broken at the box width
            if (count < 0 && boxWidth > 0)
            {
                // count is -1 here, meaning no space was found at or before index boxWidth. The
                // first piece is exactly boxWidth long and so always fits.
                WriteBox(textInput.Substring(0, boxWidth));
                WriteBox(textInput.Substring(boxWidth));
                return;
            }
            // count starts at boxWidth, so a space exactly at index boxWidth still gives a first
            // line of boxWidth characters. With width 10 and "the quick brown", index 10 is 'b'
            // and index 9 is a space, which gives "the quick" and then "brown".
            char character = textInput[count];
            if (character == ' ')
            {
                string subString1 = textInput.Substring(0, count);
                // The space itself is dropped. The rest goes back through WriteBox, so it may be
                // wrapped again.
                string subString2 = textInput.Substring(count + 1);
                string fillString = new string(' ', boxWidth - subString1.Length);
                Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"│ ".Pastel(boxColor).PastelBg(boxColorBG)}");
                Console.Write($"{subString1.Pastel(boxColorText).PastelBg(boxColorBG)}");
                Console.Write($"{fillString.PastelBg(boxColorBG)}{" │".Pastel(boxColor).PastelBg(boxColorBG)}");
                Console.Write($"{"▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill)}");
                Console.WriteLine($"{SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill)}");
                if (noisyBox == true)
                {
                    Display.Beep(noisyPitch, noisyDuration);
                    noisyPitch += noisyPitchMod;
                }
                WriteBox(subString2);
            }
            else
            {
                // count is static and shared. WriteBox sets it before every scan, and it is not
                // read again after the nested WriteBox call.
                count--;
                SpaceLoop(textInput);
            }
        }

        /// <summary>
        /// Writes text within a box and generates as many rows as it takes to display the given text input.
        /// </summary>
        /// <param name="text"></param>
        public static void WriteBox(string text)
        {
            // Only the first "\n" is handled per call and the remainder is passed back
            // recursively, so "a\nb\nc" prints three rows.
            string text1 = text;
            string remainder = "";

            // determines if this box will end up being broken into two lines
            if (text.Contains("\n") == true)
            {
                // sets text1 at before extra line
                text1 = text1.Substring(0, text.IndexOf("\n"));
                // sets remaineder to after the line break
                remainder = text.Substring(text.IndexOf("\n") + 1);
            }

            //determines if string is larger than the size of the box being displayed
            if (text1.Length <= boxWidth)
            {
                // draws left side of box, the text, the fill and the right side of box.
                string fillString = new string(' ', boxWidth - text1.Length);
                Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"│ ".Pastel(boxColor).PastelBg(boxColorBG)}");
                Console.Write($"{text1.Pastel(boxColorText).PastelBg(boxColorBG)}");
                Console.Write($"{fillString.PastelBg(boxColorBG)}{" │".Pastel(boxColor).PastelBg(boxColorBG)}");
                Console.Write($"{"▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill)}");
                if (noisyBox == true)
                {
                    Display.Beep(noisyPitch, noisyDuration);
                    noisyPitch += noisyPitchMod;
                }
                Console.WriteLine(SquiggleLine(Console.CursorLeft));
            }
            // if the string is bigger than the size of the box, it determines the space approrpiately with the boxWidth
            else
            {
                count = boxWidth;
                SpaceLoop(text1);
            }

            // writes a new line with the remaining text
            if (remainder != "")
            {
                // An empty remainder prints nothing, so a trailing "\n" adds no blank row.
                WriteBox(remainder);
            }

        }

        /// <summary>
        /// Writes a key option line inside a box, formatted like WriteBox.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="text"></param>
        public static void WriteBoxOption(string key, string text)
        {
            string write = $"[{key.ToUpper()}] {text}";

            // writes the left side of the box
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}{"│ ".Pastel(boxColor).PastelBg(boxColorBG)}");
            // writes command bracket text '[ character(s)]' 
            Console.Write($"{"[".Pastel(optionColor).PastelBg(boxColorBG)}{key.ToUpper().Pastel(optionColor).PastelBg(boxColorBG)}{"] ".Pastel(optionColor).PastelBg(boxColorBG)}");
            // Max(0, ...) means an over-long option pushes the right edge out instead of throwing
            // or wrapping. Key "1" with text "Run" gives "[1] Run" (7 characters), so boxWidth 50
            // leaves 43 spaces.
            string fillString = new string(' ', System.Math.Max(0, boxWidth - write.Length));
            Console.Write($"{text.Pastel(boxColorText).PastelBg(boxColorBG)}");
            Console.Write($"{fillString.PastelBg(boxColorBG)}{" │".Pastel(boxColor).PastelBg(boxColorBG)}");
            Console.Write($"{"▒ ".Pastel(boxColorShadow).PastelBg(backgroundFill)}");
            Console.WriteLine($"{SquiggleLine(Console.CursorLeft).Pastel(backgroundLine).PastelBg(backgroundFill)}");
            if (noisyBox == true)
            {
                Display.Beep(noisyPitch, noisyDuration);
                noisyPitch += noisyPitchMod;
            }
        }

        /// <summary>
        /// Draws a horizontal divider line
        /// </summary>
        public static void BoxSeparator()
        {
            Console.Write($"{SquiggleTab().Pastel(backgroundLine).PastelBg(backgroundFill)}");
            // "╞" + (boxWidth + 2) + "╡" matches the boxWidth + 4 width of the other rows.
            Console.Write($"{"╞".Pastel(boxColor).PastelBg(boxColorBG)}" + new string('═', Display.boxWidth + 2).Pastel(boxColor).PastelBg(boxColorBG) + "╡".Pastel(boxColor).PastelBg(boxColorBG));
            Console.Write($"{"▒ ".Pastel(Display.boxColorShadow).PastelBg(backgroundFill)}");
            Console.WriteLine(SquiggleLine(Console.CursorLeft));
        }
        
    }
}

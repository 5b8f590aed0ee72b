/*
 * Holds one game item: its texts, its buy and sell values, and an optional block of text art. Each
 * new item takes a running number from a static counter as its id. Use does nothing here and can
 * be overridden. Inspect clears the screen and draws the item's name and inspect text in a box
 * through the shared Display settings. If text art is turned on, it then draws the fifteen art
 * rows inside a rounded frame. Delete removes the item from the inventory of the global player, so
 * Game must have been constructed first.
 */
using Pastel;

using System;

namespace Wizards_VS_Cyborgs
{
    class Item
    {
        /// <summary>
        /// Shared by all items and never reset here, so ids keep rising for the whole run. Each
        /// constructor call reads it and then increments it.
        /// </summary>
        public static int ids = 1;
        public string type;
        public string name;
        public string inspect;
        public string description;
        public string action;
        public string successfulAction;
        public string failedAction;
        public int buyValue;
        public int sellValue;

        /// <summary>
        /// The 0 is overwritten in the constructor, so a constructed item never keeps it.
        /// </summary>
        public int id = 0;

        /// <summary>
        /// When false, Inspect ignores all fifteen textArt rows, even if they hold text.
        /// </summary>
        public bool textArt = false;
        public string textArt1 = "";
        public string textArt2 = "";
        public string textArt3 = "";
        public string textArt4 = "";
        public string textArt5 = "";
        public string textArt6 = "";
        public string textArt7 = "";
        public string textArt8 = "";
        public string textArt9 = "";
        public string textArt10 = "";
        public string textArt11 = "";
        public string textArt12 = "";
        public string textArt13 = "";
        public string textArt14 = "";
        public string textArt15 = "";

        /// <summary>
        /// The first item built gets id 1 and leaves the counter at 2; the next gets id 2, and so
        /// on.
        /// </summary>
        public Item()
        {
            id = ids;
            ids++;
        }

        /// <summary>
        /// Empty in the base class, so calling it on a plain Item has no effect.
        /// </summary>
        public virtual void Use()
        {

        }

        /// <summary>
        /// Overridable, so a subclass can draw its own view; this version always starts by clearing
        /// the screen.
        /// </summary>
        public virtual void Inspect()
        {
            Display.Clear();

            // These are static Display settings. They stay changed after Inspect returns and
            // affect any later box drawn before someone resets them.
            Display.boxColor = "#0099cc";
            Display.boxWidth = 40;
            Display.BoxTop();
            Display.WriteBox(name);
            Display.WriteBox("");
            Display.WriteBox(" " + inspect);
            // Turned off so the info box footer is drawn without the background line. The
            // background footer is drawn once at the very end, after the art frame.
            Display.backgroundFooter = false;
            Display.BoxFooter();

            if (textArt)
            {
                // The top border has 31 dashes between its corners, so an art row lines up with
                // the frame only if it is 31 visible columns wide. CursorLeft is read while the
                // string is built, before this line is written. After the previous WriteLine it is
                // 0, so the argument is 38.
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "╭".PastelBg(Display.backgroundFill) + new string('─', 31).PastelBg(Display.backgroundFill) + "╮".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                // Each art row is placed between two plain bars with no padding or trimming. A row
                // shorter or longer than 31 columns, including the empty default, shifts the right
                // bar and the squiggle after it.
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt1 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt2 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt3 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt4 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt5 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt6 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt7 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt8 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt9 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt10 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt11 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt12 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt13 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt14 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "│".PastelBg(Display.backgroundFill) + textArt15 + "│".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
                // The bottom border mirrors the top one, with the same 31 dashes, so the frame
                // closes square.
                Console.WriteLine(Display.SquiggleTab().Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill) + "╰".PastelBg(Display.backgroundFill) + new string('─', 31).PastelBg(Display.backgroundFill) + "╯".PastelBg(Display.backgroundFill) + Display.SquiggleLine(Console.CursorLeft + 38).Pastel(Display.backgroundLine).PastelBg(Display.backgroundFill));
            }

            // Drawn whether or not text art is shown, so both kinds of item end with the same
            // footer and break.
            Display.BackgroundFooter();
            Display.Break();
        }

        /// <summary>
        /// Goes through the static Game.player, so it throws if no Game has been constructed and
        /// player is still null.
        /// </summary>
        public void Delete()
        {
            Game.player.inventory.Delete(this);
        }
    }
}

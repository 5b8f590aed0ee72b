/*
 * Entry point: maximizes the console window on Windows, switches to UTF-8 output and the red and
 * white colors, shows a title box, then reads one line and picks a start route. Every route builds
 * a Game before touching Game.player or calling Start. The default route runs the Intro scene
 * first, while the typed words battle, skip and district jump to a test fight, the fortress room
 * or the District.TownB3 scene.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Wizards_VS_Cyborgs {
    class Program {
        /// <summary>
        /// Win32 ShowWindow show-state codes; Main passes MAXIMIZE.
        /// </summary>
        private const int HIDE = 0;
        private const int MAXIMIZE = 3;
        private const int MINIMIZE = 6;
        private const int RESTORE = 9;

        /// <summary>
        /// Resolved once when the type is initialized. On other systems it stays IntPtr.Zero, and
        /// Main never calls ShowWindow there.
        /// </summary>
        static IntPtr ThisConsole = OperatingSystem.IsWindows() ? GetConsoleWindow() : IntPtr.Zero;

        [DllImport("kernel32.dll", ExactSpelling = true)]
        private static extern IntPtr GetConsoleWindow();

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        static void Main(string[] args) {
            if (OperatingSystem.IsWindows()) {
                ShowWindow(ThisConsole, MAXIMIZE);
            }

            // UTF-8 output lets the ¤ and Δ characters in the header box print.
            Console.OutputEncoding = Encoding.UTF8;
            Console.BackgroundColor = ConsoleColor.DarkRed;
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.White;
            Display.SetTitle("Mages v Mutants");
            
            Display.boxWidth = 54;
            Display.BoxHeader("¤ΔWelcome to Mages v MutantsΔ¤");
            Display.WriteBox(" Where ascended sorcerers wielding strange spells with powers of vast elemental destruction and eternal youth from a lost language of a dead planet have been at war with ever evolving mutant organisms for millenia.");
            Display.WriteBox("If you would like to skip the intro, please say so. ");
            Display.BoxFooter();
            Display.WriteLine("");
            Display.WriteOption("ENTER", "NEW GAME");            

            string input = Display.GetInput();

            // The input is compared with ==, so only an exact, case-sensitive match of what
            // GetInput returns selects a shortcut. Any other string takes the default intro route.
            if (input == "battle") {
                Game game = new Game();
                Entities.RoboAnt roboant = new Entities.RoboAnt();
                // The player enters this fight holding one HealthPotion(10) and one
                // MagicPotion(10).
                Game.player.inventory.Add(new Items.Potions.HealthPotion(10));
                Game.player.inventory.Add(new Items.Potions.MagicPotion(10));
                Battle battle = new Battle(roboant);
                battle.Begin();
                game.Start("District.Fortress.RoomA");
            }
            else if (input == "skip") {
                Game game = new Game();
                game.Start("District.Fortress.RoomA");
                Display.Break();
            }
            else if (input == "district") {
                Game game = new Game();
                game.Start("District.TownB3");
                Display.Break();
            }
            else {
                Game game = new Game();
                Game.LoadScene("Intro");
                game.Start("District.Fortress.RoomA");
                Display.Break();
            }            
        }
    }   
}

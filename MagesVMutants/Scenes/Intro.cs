/*
 * Plays the opening dialogue with Dorvevan and records the player's choices. Load draws a run of
 * boxed messages, each paused with Display.Break, then calls SetPlayerName, SetPlayerGender and
 * SetRivalName in turn. It ends with a message that quotes the chosen name, so that closing box
 * must stay after SetPlayerName. Display's colors and box width are static settings shared across
 * the program, so every box first reassigns the full yellow palette and, where needed, a new
 * boxWidth. Each setter shows a numbered menu, reads one line and writes the result into
 * Game.player or Game.rival.
 */
using System;

namespace Wizards_VS_Cyborgs.Scenes {
    class Intro : Scene {
        public Intro() {
            // This id matches the string Program.Main passes to Game.LoadScene on the default
            // start route.
            id = "Intro";
        }
        public override void Load() {
            // The palette is reassigned before each box so that every box looks the same, whatever
            // earlier calls left in Display's shared settings.
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            Display.boxWidth = 42;
            Display.BoxHeader("Dorvevan");
            Display.WriteBox("Hello there.");
            Display.WriteBox("Welcome to the world of Xalypze.");
            Display.BoxFooter();
            Display.Break();
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            // No boxWidth is set before this box, so it reuses the 42 assigned for the first one.
            Display.BoxHeader("Dorvevan");
            Display.WriteBox("My name is Dorvevan.");
            Display.WriteBox("I am the Grand Sorcerer of this district.");
            Display.BoxFooter();
            Display.Break();
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            // Widened to 57 for the longer message; the next box sets its own width again.
            Display.boxWidth = 57;
            Display.BoxHeader("Dorvevan");
            Display.WriteBox(" This world is infested with creatures of steel and data, bent on eternal suffering and galactic domination. Your purpose is to quell their onslaught with our fiercesome, potent spells of deep space sorcery.");
            Display.BoxFooter();
            Display.Break();            
            // Order matters: the name, gender and rival prompts run between the lore boxes and the
            // closing message, which reads Game.player.name.
            SetPlayerName();
            SetPlayerGender();
            SetRivalName();
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            Display.boxWidth = 58;
            Display.BoxHeader("Dorvevan");
            // Adds the name chosen in SetPlayerName. If no option matched there, it shows whatever
            // name the player held before.
            Display.WriteBox(" The story of your life is about to unfold, " + Game.player.name + ". A treacherous planet awaits you, full of danger, doom and destruction around every corner. Now go child, and learn the sage ways of the astral mages.");
            Display.BoxFooter();
            Display.Break();
        }

        /// <summary>
        /// Static, so it can run without an Intro instance. It shows four options, sets
        /// Game.player.name from the reply, then confirms the name in a second, narrower box.
        /// </summary>
        public static void SetPlayerName() {
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            Display.boxWidth = 42;
            Display.BoxHeader("Dorvevan");
            Display.WriteBox("What do you wish to be known as?");
            Display.WriteBox("");            
            Display.WriteBoxOption("1", "New Name");
            Display.WriteBoxOption("2", "Randalf");
            Display.WriteBoxOption("3", "Magic Dude");
            Display.WriteBoxOption("4", "Hairy Pooter");
            // Set before this menu's footer; nothing in this class resets it.
            Display.backgroundFooterGap = 1;
            Display.BoxFooter();
            Console.ForegroundColor = ConsoleColor.Black;
            string input = Display.GetInput();
            // Only "1" through "4" are recognised. Any other reply leaves Game.player.name
            // unchanged and still goes on to the confirmation box.
            if (input == "1") {
                Display.optionColor = "#cc6600";
                Display.WriteOption("Speak your name", "");
                Display.inputColor = ConsoleColor.DarkRed;
                // Whatever this second read returns, even an empty string, becomes the player's
                // name as given.
                input = Display.GetInput();
                Game.player.name = input;
            }                
            else if (input == "2") {
                Game.player.name = "Randalf";
            }
            else if (input == "3") {
                Game.player.name = "Magic Dude";
            }
            else if (input == "4") {
                Game.player.name = "Hairy Pooter";
            }
            // Called on every path through the choice above, just before the confirmation box.
            Display.Beep(900, 200);
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            Display.boxWidth = 39;
            Display.BoxHeader("Dorvevan");
            Display.WriteBox("You will hereby be known as " + Game.player.name + ".");
            Display.WriteBox("May your new name serve you well.");
            Display.BoxFooter();
            Display.Break();
        }

        /// <summary>
        /// Maps the reply to a gender label and to the subject, possessive and object pronouns
        /// stored in ze, zis and zim; for example "2" sets she, her, her.
        /// </summary>
        public static void SetPlayerGender() {
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            Display.boxWidth = 42;
            Display.BoxHeader("Dorvevan");
            Display.WriteBox("Are you a lord or a lady?");
            Display.WriteBox("");
            Display.WriteBoxOption("1", "Lord");
            Display.WriteBoxOption("2", "Lady");
            Display.WriteBoxOption("3", "Other/Cyborg");
            Display.BoxFooter();
            Console.ForegroundColor = ConsoleColor.Black;
            string input = Display.GetInput();
            if (input == "1") {
                Game.player.gender = "male";
                Game.player.ze = "he";
                Game.player.zis = "his";
                Game.player.zim = "him";
            }
            else if (input == "2") {
                Game.player.gender = "female";
                Game.player.ze = "she";
                Game.player.zis = "her";
                Game.player.zim = "her";
            }
            else if (input == "3") {
                Game.player.gender = "other";
                Game.player.ze = "they";
                Game.player.zis = "their";
                Game.player.zim = "them";
            }
            // Any reply other than 1 to 3 leaves all four fields as they were. The screen is then
            // cleared with no confirmation box.
            Display.Clear();
        }

        /// <summary>
        /// Works like SetPlayerName but writes Game.rival.name, so Game.rival must already exist.
        /// The menu box is widened to 62 for the long prompt.
        /// </summary>
        public static void SetRivalName() {
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            Display.boxWidth = 62;
            Display.BoxHeader("Dorvevan");
            Display.WriteBox(" As your soul burns with volatile magicks, an icy soul of saw blades, gears and electric hatred exists, with equal and opposite power to your own. Your destiny is to destroy him. Now tell me, what is his terrible name?");
            Display.WriteBox("");
            Display.WriteBoxOption("1", "New Name");
            Display.WriteBoxOption("2", "Sawbane");
            Display.WriteBoxOption("3", "Shadowbot");
            Display.WriteBoxOption("4", "Blizzardius");
            Display.backgroundFooterGap = 1;
            Display.BoxFooter();
            Console.ForegroundColor = ConsoleColor.Black;
            // Unrecognised replies keep the rival's previous name, which the confirmation box
            // below then prints.
            string input = Display.GetInput();
            if (input == "1") {
                Display.optionColor = "#cc6600";
                Display.WriteOption("Speak his name", "");
                Display.inputColor = ConsoleColor.DarkRed;
                input = Display.GetInput();
                // The typed text is stored as given, including an empty one.
                Game.rival.name = input;                
            }
            else if (input == "2") {
                Game.rival.name = "Sawbane";                
            }
            else if (input == "3") {
                Game.rival.name = "Shadowbot";
            }
            else if (input == "4") {
                Game.rival.name = "Blizzardius";
            }
            Display.Beep(900, 200);
            Display.backgroundColor = ConsoleColor.Yellow;
            Display.backgroundFill = "#cccc00";
            Display.backgroundLine = "#b3b300";
            Display.boxColor = "#ffff66";
            Display.boxColorBG = "#b3b300";
            Display.boxColorShadow = "#664d00";
            Display.boxColorHeader = "#ffffff";
            // Width 50 for the shorter confirmation that quotes the chosen rival name.
            Display.boxWidth = 50;
            Display.BoxHeader("Dorvevan");
            Display.WriteBox("I trust that you will overcome " + Game.rival.name + " in the end.");
            Display.BoxFooter();
            Display.Break();
        }
    }
}

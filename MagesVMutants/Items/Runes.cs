/*
 * Provides a scenery item for the fortress walls; inspecting it only prints a fixed description
 * box and changes no game state. The player's name is read from Game.player each time Inspect
 * runs. boxWidth is set to 58 to match the longest fixed line.
 */
using Pastel;
using Wizards_VS_Cyborgs.Moves;
using System.Security.AccessControl;

namespace Wizards_VS_Cyborgs.Items {
    internal class Runes : Item {
        public Runes() {
            description = "The walls are covered in strange runes.";
            action = "Inspect the runes";
        }

        public override void Inspect() {
            Display.Clear();

            Display.boxWidth = 58;
            Display.BoxTop();
            Display.WriteBox("The fortress seems to be made of some kind of black stone.");
            Display.WriteBox("The runes glow with an eerie red light,");
            Display.WriteBox("as do the torches.");
            Display.WriteBox("");
            Display.WriteBox(Game.player.name + " is gazing upon the runes.");
            Display.WriteBox("...very perplexed.");
            Display.WriteBox(Game.player.name + " can't read that language.");
            Display.BoxFooter();
        }
    }
}

using System;

namespace Mages_vs_Mutants.Items.Potions
{
    class MagicPotion : Item
    {
        public int strength = 20;
        public bool consumeable = true;
        public MagicPotion(int potency)
        {
            type = "Magic Potion";
            name = "Magic Potion";
            strength = potency;
            description = "Magick Potion";
            inspect = "A glass vial with a cork stopper. It is full of a tasty, volatile alchemical cocktail that will recover " + potency + " magic points upon consumption.";

            buyValue = 30;
            sellValue = 25;

            textArt = true;
            textArt1 = Pastel.ConsoleExtensions.PastelBg("                               ", Display.backgroundFill);
            textArt2 = Pastel.ConsoleExtensions.PastelBg("                               ", Display.backgroundFill);
            textArt3 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("              ▒▒▒", "#ffa64d"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("              ", Display.backgroundFill);
            textArt4 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("             Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("▒▒▒", "#ffa64d"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("             ", Display.backgroundFill);
            textArt5 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("             Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("▒▒▒", "#ffa64d"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("             ", Display.backgroundFill);
            textArt6 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("             Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("*  ", "#0066ff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("             ", Display.backgroundFill);
            textArt7 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("             Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel(" * ", "#0066ff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("             ", Display.backgroundFill);
            textArt8 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("            Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("* o  ", "#0066ff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("            ", Display.backgroundFill);
            textArt9 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("           Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel(" o  o* ", "#0066ff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("           ", Display.backgroundFill);
            textArt10 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("          Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel(")((())(()", "#0066ff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("          ", Display.backgroundFill);
            textArt11 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("         Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("(()))(())((", "#0066ff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("         ", Display.backgroundFill);
            textArt12 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("        Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel(")))((())(()))", "#0066ff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("Δ", "#ffffff"), Display.backgroundFill) + Pastel.ConsoleExtensions.PastelBg("        ", Display.backgroundFill);
            textArt13 = Pastel.ConsoleExtensions.PastelBg(Pastel.ConsoleExtensions.Pastel("       ΔΔΔΔΔΔΔΔΔΔΔΔΔΔΔΔΔ       ", "#ffffff"), Display.backgroundFill);
            textArt14 = Pastel.ConsoleExtensions.PastelBg("                               ", Display.backgroundFill);
            textArt15 = Pastel.ConsoleExtensions.PastelBg("                               ", Display.backgroundFill);
        }

        public override void Use()
        {
            if (Game.player.MHeal(strength) > 0)
            {
                Delete();
            }
            else
            {
                Console.Clear();
                Display.boxColor = "#660000";
                Display.boxWidth = Display.FitWidth((Game.player.name + " is already at full magick.").Length);
                Display.MiniBox(Game.player.name + " is already at full magick.");
                Display.Break();
            }
        }
    }
}

/*
 * Defines a consumable magic potion whose potency sets both the amount of magic it restores and
 * the number quoted in its inspect text. The constructor fills in fixed trade values and fifteen
 * rows of coloured text art. Use passes strength to Game.player.MHeal and deletes the potion only
 * when MHeal returns a positive result; otherwise it shows a full-magick notice.
 */
using System;
using Pastel;

namespace Wizards_VS_Cyborgs.Items.Potions {
    internal class MagicPotion : Item {
        /// <summary>
        /// The default of 20 is replaced by the constructor's potency argument.
        /// </summary>
        public int strength = 20;

        public bool consumeable = true;

        public MagicPotion(int potency) {
            type = "Magic Potion";
            name = "Magic Potion";
            strength = potency;
            description = "Magick Potion";
            inspect = "A glass vial with a cork stopper. " +
                      "It is full of a tasty, volatile alchemical cocktail " +
                      "that will recover " + potency.ToString() + " magic points upon consumption.";

            // Fixed prices: the shop charges buyValue minus its bonus discount and pays sellValue
            // when the player sells one.
            buyValue = 30;
            sellValue = 25;

            textArt = true;
            
            // Each art row is 31 columns wide. PastelBg paints every segment with
            // Display.backgroundFill, while Pastel colours the glyphs: white Δ for the glass,
            // orange for the stopper and blue for the liquid. For example, row 8 is 13 + 5 + 1 +
            // 12 = 31; a row of any other width breaks the alignment.
            textArt1 = "                               ".PastelBg(Display.backgroundFill);
            textArt2 = "                               ".PastelBg(Display.backgroundFill);
            textArt3 = "              ▒▒▒".Pastel("#ffa64d").PastelBg(Display.backgroundFill) + "              ".PastelBg(Display.backgroundFill);
            textArt4 = "             Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "▒▒▒".Pastel("#ffa64d").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "             ".PastelBg(Display.backgroundFill);    
            textArt5 = "             Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "▒▒▒".Pastel("#ffa64d").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "             ".PastelBg(Display.backgroundFill);    
            textArt6 = "             Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "*  ".Pastel("#0066ff").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "             ".PastelBg(Display.backgroundFill);    
            textArt7 = "             Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + " * ".Pastel("#0066ff").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "             ".PastelBg(Display.backgroundFill);    
            textArt8 = "            Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "* o  ".Pastel("#0066ff").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "            ".PastelBg(Display.backgroundFill);    
            textArt9 = "           Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + " o  o* ".Pastel("#0066ff").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "           ".PastelBg(Display.backgroundFill);    
            textArt10 =  "          Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + ")((())(()".Pastel("#0066ff").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "          ".PastelBg(Display.backgroundFill);    
            textArt11 =  "         Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "(()))(())((".Pastel("#0066ff").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "         ".PastelBg(Display.backgroundFill);    
            textArt12 =  "        Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + ")))((())(()))".Pastel("#0066ff").PastelBg(Display.backgroundFill) + "Δ".Pastel("#ffffff").PastelBg(Display.backgroundFill) + "        ".PastelBg(Display.backgroundFill);    
            textArt13 =  "       ΔΔΔΔΔΔΔΔΔΔΔΔΔΔΔΔΔ       ".Pastel("#ffffff").PastelBg(Display.backgroundFill);    
            textArt14 = "                               ".PastelBg(Display.backgroundFill);    
            textArt15 = "                               ".PastelBg(Display.backgroundFill);    
        }

        public override void Use() {
            // MHeal's return value decides whether the potion is used up: a positive value deletes
            // it, while zero or less keeps it in the inventory and explains why.
            if (Game.player.MHeal(strength) > 0) {
                Delete();
            } else {
                Console.Clear();
                
                Display.boxColor = "#660000";
                // The box width is fitted to the message length so the whole notice fits in a
                // single box.
                Display.boxWidth = Display.FitWidth((Game.player.name + " is already at full magick.").Length);
                Display.MiniBox(Game.player.name+" is already at full magick.");
                Display.Break();
            }
            
        }
    }
}

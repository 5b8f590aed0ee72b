/*
 * Runs a shop menu where the player can buy from the shopkeeper's own Inventory, sell from
 * Game.player.inventory, or haggle to shift a price modifier. Notice opens Shop, which draws a box
 * through the static Display settings, reads one answer, runs the chosen branch and then calls
 * itself again. The menu therefore repeats until an answer other than 1, 2 or 3 falls through and
 * returns, and each pass adds a stack frame. Purchase prices depend on the static bonus, which
 * each haggle answer moves up or down by one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pastel;
using Wizards_VS_Cyborgs;
using Wizards_VS_Cyborgs.Items;
using Wizards_VS_Cyborgs.Items.Potions;

namespace Wizards_VS_Cyborgs.Entities {
    internal class Shopkeep : Entity {
        public Inventory inventory = new Inventory();
        /// <summary>
        /// The four string arrays are parallel. The haggle branch picks an index from 0 to 4 with
        /// Random.Next(5) and later reads the same index in the matching responses array, so each
        /// array needs at least five entries and each reply must sit at the same position as the
        /// line it answers.
        /// </summary>
        private string[] compliments = {
            "I like your sweater",
            "This place is well organized",
            "Doesn't the store seem busy today?",
            "I smell cookies!",
            "You wanna do something later?"
        };
        private string[] insults = {
            "Nice hat bro",
            "How is your mother?",
            "Do you accept Visa",
            "Do you enjoy working here?",
            "Your my favorite"
        };
        private string[] complimentResponses = {
            "Thanks, my gran knitted it",
            "I do my best to keep things sorted",
            "Business has been steady.",
            "Theres some baking in the oven in the back room.",
            "Sure, meet me behind the store at 5"
        };
        private string[] insultResponses = {
            "I hate this hat, they make me wear it. Also, I'm a woman.",
            "Dead. *sobs*",
            "This is an alien planet. Whats a Visa?",
            "I really, really don't. They won't let me leave until they find someone to replace me.",
            "You're**, weirdo"
        };
        
        public Shopkeep() {
            name = "Shopkeep";
            action = "Trade";
        }

        /// <summary>
        /// Both stack lists below are read once, before the branch runs, so they describe the
        /// inventories as they were when the menu was shown; the recursive call that ends each
        /// branch reads them again.
        /// </summary>
        private void Shop() {
            Display.Clear();
                
            Display.boxColor = "#ff9900";
            Display.boxWidth = 15;
            Display.BoxTop();
            Display.WriteBox(name);
            Display.WriteBox("");
            Display.WriteBoxOption("1","Buy Item");
            Display.WriteBoxOption("2","Sell Item");
            Display.WriteBoxOption("3", "Haggle");
            Display.WriteBoxOption("4", "Walk Away");
            Display.BoxFooter();
            string res = Display.GetInput();
            List<ItemStack> stacks = Game.player.inventory.GetStacks();
            List<ItemStack> store = inventory.GetStacks();
                
                
            if (res == "1") {
                // Buy Items
                Display.Clear();
                
                Display.boxColor = "#ff9900";
                Display.boxWidth = 30;
                Display.BoxTop();
                Display.WriteBox(Game.player.name + "'s coins: ₵"+Game.player.coins.ToString());
                Display.WriteBox("What do you want to buy?");
                Display.WriteBox("");
                int index = 1;
                foreach (ItemStack iStack in store) {
                    // The type name is padded to 15 columns, so a type longer than 15 characters
                    // makes the count negative and new string throws. The shown price is buyValue
                    // minus ceil(sellValue × bonus) / 100; with buyValue 30, sellValue 25 and
                    // bonus 4 it is 30 − 100/100 = 29.
                    Display.WriteBoxOption(index.ToString(), iStack.items[0].type+new string(' ', 15-iStack.items[0].type.Length)+iStack.amount+"x ₵"+(iStack.items[0].buyValue - (Math.Ceiling((double)iStack.items[0].sellValue * bonus) / 100)).ToString());
                    index++;
                }
                // Cancel takes the number after the last stack, so its value changes with the
                // number of stacks in stock.
                Display.WriteBoxOption(index.ToString(), "Cancel");
                Display.BoxFooter();
                res = Display.GetInput();
                if (res != index.ToString()) {
                    int choiceIndex = -1;
                    // TryParse sets choiceIndex to 0 when the text is not a number, so after the
                    // decrement any unparsable answer, empty input included, becomes −1 and only
                    // the res == "" test can act on it.
                    int.TryParse(res, out choiceIndex);
                    choiceIndex--;
                            
                    // Empty input buys every item, one at a time, while the player's coins are
                    // strictly greater than that item's buyValue; the single-stack path below
                    // accepts coins equal to buyValue.
                    if (res == "") {
                        // Looping over a ToArray snapshot lets Move take items out of the shop's
                        // list without disturbing the loop.
                        foreach (Item item in inventory.items.ToArray()) {
                            if (Game.player.coins > item.buyValue) {
                                inventory.Move(item, inventory, Game.player.inventory);
                                // The ceiling is cast to int before the division by 100, so the
                                // discount is whole coins rounded toward zero. With sellValue 25,
                                // bonus 4 gives 100/100 = 1 and a charge of 29, bonus 2 gives
                                // 50/100 = 0 and the full 30, and bonus −4 gives −1 and a charge
                                // of 31.
                                Game.player.coins -= item.buyValue - (int)Math.Ceiling((double)item.sellValue * bonus)/100;
                            }
                        }
                    } else if (choiceIndex >= 0 && choiceIndex < store.Count) {
                        ItemStack stack = store[choiceIndex];
                    
                        int amount = 0;
                        // A single item needs no quantity prompt. Otherwise a non-numeric answer
                        // leaves amount at 0, so nothing is bought, and an amount above the stack
                        // size is clamped to it.
                        if (stack.amount == 1)
                            amount = 1;
                        else {
                            Display.Clear();
                            Display.boxColor = "#ff9900";
                            Display.boxWidth = 9;
                            Display.MiniBox("How many?");
                            int.TryParse(Display.GetInput(), out amount);
                            if (amount > stack.amount)
                                amount = stack.amount;
                        }
                                
                        foreach (Item item in inventory.items.ToArray()) {
                            // Items are matched by type, not by the stack's own objects, and coins
                            // are checked again for each item, so an item the player can no longer
                            // afford is skipped even while amount is still above zero.
                            if (amount > 0 && item.type == stack.items[0].type && Game.player.coins >= item.buyValue) {
                                inventory.Move(item, inventory, Game.player.inventory);
                                amount--;
                                Game.player.coins -= item.buyValue - (int)Math.Ceiling((double)item.sellValue * bonus)/100;
                            }
                        }
                    }
                }
                
                // The menu repeats by recursion, and that call fetches both stack lists again.
                Shop();
            } else if (res == "2") {
                // Sell Items

                if (stacks.Count == 0) {
                    // With an empty inventory the branch shows a notice and reopens the menu; the
                    // return stops control from reaching the listing below once that nested menu
                    // has ended.
                    Display.boxColor = "#ff9900";
                    Display.Clear();
                    Display.boxWidth = 18;
                    Display.MiniBox("There is nothing in your inventory.");
                    Display.Break();
                    
                    Shop();
                    return;
                }
                        
                Display.Clear();
                        
                Display.boxColor = "#ff9900";
                Display.boxWidth = 28;
                Display.BoxTop();
                Display.WriteBox("What do you want to sell?");
                int index = 1;
                foreach (ItemStack iStack in stacks) {
                    // Padded to 21 columns; a type longer than 21 characters makes the padding
                    // count negative and new string throws.
                    Display.WriteBoxOption(index.ToString(), iStack.items[0].type+new string(' ', 21-iStack.items[0].type.Length)+iStack.amount+"x");
                    index++;
                }
                Display.WriteBoxOption(index.ToString(), "Cancel");
                Display.BoxFooter();
                res = Display.GetInput();
                if (res != index.ToString()) {
                    int choiceIndex = -1;
                    int.TryParse(res, out choiceIndex);
                    choiceIndex--;
                    if (choiceIndex >= 0 && choiceIndex < stacks.Count) {
                        ItemStack stack = stacks[choiceIndex];
                    
                        int amount = 0;
                        if (stack.amount == 1)
                            amount = 1;
                        else {
                            Display.Clear();
                            Display.boxColor = "#ff9900";
                            Display.boxWidth = 9;
                            Display.MiniBox("How many?");
                            int.TryParse(Display.GetInput(), out amount);
                            if (amount > stack.amount)
                                amount = stack.amount;
                        }
                                
                        // Selling moves matching items from the player into the shop and pays the
                        // full sellValue for each one; bonus does not affect sale prices.
                        foreach (Item item in Game.player.inventory.items.ToArray()) {
                            if (amount > 0 && item.type == stack.items[0].type) {
                                inventory.Move(item, Game.player.inventory, inventory);
                                amount--;
                                Game.player.coins += item.sellValue;
                            }
                        }
                    }
                }
                
                Shop();
            } else if (res == "3") {
                // Haggle
                Display.Clear();
                
                Display.boxColor = "#ff9900";
                Display.boxWidth = 40;
                Display.BoxHeader("Haggle");
                Display.WriteBox("What do you want to talk about?");
                Display.WriteBox("");
                Random r = new Random();
                int i = 1;
                // haggle and line are indexed by option number 1 to 5, so slot 0 is never written.
                // haggle records whether an option is a compliment, and line holds the index of
                // its text.
                bool[] haggle = new bool[6];
                int[] line = new int[6];
                int x = r.Next(5);
                // Talk writes one option per call and calls itself until i passes 5, so the box
                // always shows options 1 to 5.
                Talk(); // Recursive Function
                Display.BoxFooter();
                res = Display.GetInput();

                int choice = -1;
                int.TryParse(res, out choice);
                // Any answer outside 1 to 5, a non-number included, changes nothing and goes back
                // to the menu after the pause.
                if (choice >= 1 && choice <= 5) {
                    // A compliment raises bonus by one and an insult lowers it by one. The reply
                    // shown is the response at the same index as the chosen line.
                    if (haggle[choice]) {
                        bonus += 1;
                        Display.Clear();
                        Display.boxColor = "#ff9900";
                        Display.boxWidth = 40;
                        Display.MiniBox(complimentResponses[line[choice]]);
                        Display.BoxFooter();
                    } else {
                        bonus -= 1;
                        Display.Clear();
                        Display.boxColor = "#ff9900";
                        Display.boxWidth = 40;
                        Display.MiniBox(insultResponses[line[choice]]);
                        Display.BoxFooter();
                    }
                }
                Display.Break();
                
                Shop();

                // Local function that shares r, i, haggle and line with the enclosing branch. An
                // option is a compliment only when r.Next(5) returns 4, which is one time in five
                // on average, and an insult otherwise. The text index is drawn separately, so the
                // same line can appear more than once.
                void Talk() {
                    x = r.Next(5);
                    if (x >= 4) {
                        int rand = r.Next(5);
                        Display.WriteBoxOption(i.ToString(), compliments[rand]);
                        haggle[i] = true;
                        line[i] = rand;
                        i = i + 1;
                    } else { 
                        line[i] = r.Next(5);
                        Display.WriteBoxOption(i.ToString(), insults[line[i]]);
                        haggle[i] = false;
                        i = i + 1;
                    }
                
                    if (i <= 5) Talk();
                }
            }
        }
        
        /// <summary>
        /// Noticing the shopkeeper opens the menu at once; target is not read.
        /// </summary>
        public override void Notice(Entity target) {
            Shop();
        }

        /// <summary>
        /// Static, so the haggling result is shared by every Shopkeep and kept between visits for
        /// as long as the program runs.
        /// </summary>
        static int bonus = 0;
    }
}

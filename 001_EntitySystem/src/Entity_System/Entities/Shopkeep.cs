using System;
using System.Collections.Generic;
using System.Linq;

namespace Mages_vs_Mutants.Entities
{
    class Shopkeep : Entity
    {
        static int bonus; // player bonus percentage for buying items

        string[] compliments = new string[5] { "I like your sweater", "This place is well organized", "Doesn't the store seem busy today?",
                            "I smell cookies!", "You wanna do something later?" };

        string[] insults = new string[5] { "Nice hat bro", "How is your mother?", "Do you accept Visa",
                            "Do you enjoy working here?", "Your my favorite" };

        string[] complimentResponses = new string[5] { "Thanks, my gran knitted it", "I do my best to keep things sorted",
                            "Business has been steady.", "Theres some baking in the oven in the back room.", "Sure, meet me behind the store at 5" };

        string[] insultResponses = new string[5] { "I hate this hat, they make me wear it. Also, I'm a woman.", "Dead. *sobs*",
                            "This is an alien planet. Whats a Visa?", "I really, really don't. They won't let me leave until they find someone to replace me.", "You're**, weirdo" };

        public Inventory inventory = new Inventory();

        public Shopkeep()
        {
            name = "Shopkeep";
            action = "Trade";
        }

        void Shop()
        {
            Display.Clear();
            Display.boxColor = "#ff9900";
            Display.boxWidth = 15;
            Display.BoxTop();
            Display.WriteBox(name);
            Display.WriteBox("");
            Display.WriteBoxOption("1", "Buy Item");
            Display.WriteBoxOption("2", "Sell Item");
            Display.WriteBoxOption("3", "Haggle");
            Display.WriteBoxOption("4", "Walk Away");
            Display.BoxFooter();

            string input = Display.GetInput();

            List<ItemStack> playerStacks = Game.player.inventory.GetStacks();
            List<ItemStack> shopStacks = inventory.GetStacks();

            // show shop contents
            if (input == "1")
            {
                Display.Clear();
                Display.boxColor = "#ff9900";
                Display.boxWidth = 30;
                Display.BoxTop();
                Display.WriteBox(Game.player.name + "'s coins: ₵" + Game.player.coins);
                Display.WriteBox("What do you want to buy?");
                Display.WriteBox("");

                int i = 1;
                foreach (ItemStack stack in shopStacks)
                {
                    Display.WriteBoxOption(i.ToString(), stack.items[0].type + new string(' ', 15 - stack.items[0].type.Length) + stack.amount + "x" + " ₵" + (stack.items[0].buyValue - (stack.items[0].buyValue - (double)((double)stack.items[0].sellValue * bonus / 100D))));
                    i++;
                }

                Display.WriteBoxOption(i.ToString(), "Cancel");
                Display.BoxFooter();

                input = Display.GetInput();

                if (input != i.ToString())
                {
                    int index = -1;
                    Int32.TryParse(input, out index);
                    index--;

                    // Buy All
                    if (input == "")
                    {
                        foreach (Item item in inventory.items.ToArray())
                        {
                            if (Game.player.coins > item.buyValue)
                            {
                                inventory.Move(item, inventory, Game.player.inventory);
                                Game.player.coins -= (int)item.buyValue - (int)(double)((double)item.sellValue * bonus / 100D);
                            }
                            Game.player.coins -= item.buyValue;
                        }
                    }
                    else if (index >= 0)
                    {
                        ItemStack selection = shopStacks[index];
                        int amount = 0;

                        // select amount
                        if (selection.amount == 1)
                        {
                            amount = 1;
                        }
                        else
                        {
                            Display.Clear();
                            Display.boxColor = "#ff9900";
                            Display.boxWidth = 9;
                            Display.MiniBox("How many?");

                            Int32.TryParse(Display.GetInput(), out amount);

                            if (amount > selection.amount)
                            {
                                amount = selection.amount;
                            }
                        }

                        // move items
                        foreach (Item item in inventory.items.ToArray())
                        {
                            if (amount > 0)
                            {
                                if (item.type == selection.items[0].type)
                                {
                                    inventory.Move(item, inventory, Game.player.inventory);
                                    amount--;
                                    Game.player.coins -= item.buyValue;
                                }
                            }
                        }
                    }
                }

                Shop();
            }
            // sell item
            else if (input == "2")
            {
                if (playerStacks.Count == 0)
                {
                    Display.boxColor = "#ff9900";
                    Display.Clear();
                    Display.boxWidth = 18;
                    Display.MiniBox("There is nothing in your inventory.");
                    Display.Break();
                    Shop();
                }

                Display.Clear();
                Display.boxColor = "#ff9900";
                Display.boxWidth = 28;
                Display.BoxTop();
                Display.WriteBox("What do you want to sell?");

                int i = 1;
                foreach (ItemStack stack in playerStacks)
                {
                    Display.WriteBoxOption(i.ToString(), stack.items[0].type + new string(' ', 21 - stack.items[0].type.Length) + stack.amount + "x");
                    i++;
                }

                Display.WriteBoxOption(i.ToString(), "Cancel");
                Display.BoxFooter();

                input = Display.GetInput();

                if (input != i.ToString())
                {
                    int index = -1;
                    Int32.TryParse(input, out index);
                    index--;
                    if (index >= 0)
                    {
                        ItemStack selection = playerStacks[index];
                        int amount = 0;

                        // select amount
                        if (selection.amount == 1)
                        {
                            amount = 1;
                        }
                        else
                        {
                            Display.Clear();
                            Display.boxColor = "#ff9900";
                            Display.boxWidth = 9;
                            Display.MiniBox("How many?");

                            Int32.TryParse(Display.GetInput(), out amount);

                            if (amount > selection.amount)
                            {
                                amount = selection.amount;
                            }
                        }

                        // move items
                        foreach (Item item in Game.player.inventory.items.ToArray())
                        {
                            if (amount > 0)
                            {
                                if (item.type == selection.items[0].type)
                                {
                                    inventory.Move(item, Game.player.inventory, inventory);
                                    amount--;
                                    Game.player.coins += item.sellValue;
                                }
                            }
                        }
                    }
                }
                Shop();
            }
            // haggle
            else if (input == "3")
            {
                Display.Clear();
                Display.boxColor = "#ff9900";
                Display.boxWidth = 40;
                Display.BoxHeader("Haggle");
                Display.WriteBox("What do you want to talk about?");
                Display.WriteBox("");

                var (x, r, i, haggle) = (0, new Random(), 1, new bool[6]);

                x = r.Next(5);

                HaggleChoice();

                Display.BoxFooter();

                input = Display.GetInput();

                if (haggle[int.Parse(input)])
                {
                    bonus++;
                    Display.Clear();
                    Display.boxColor = "#ff9900";
                    Display.boxWidth = 40;
                    Display.MiniBox(complimentResponses[int.Parse(input)]);
                    Display.BoxFooter();
                }
                else
                {
                    bonus--;
                    Display.Clear();
                    Display.boxColor = "#ff9900";
                    Display.boxWidth = 40;
                    Display.MiniBox(insultResponses[int.Parse(input)]);
                    Display.BoxFooter();
                }

                Display.Break();
                Shop();

                void HaggleChoice()
                {
                    if (x >= 4)
                    {
                        int c = r.Next(5);
                        Display.WriteBoxOption(i.ToString(), compliments[c]);
                        haggle[i] = true;
                        i++;
                    }
                    else
                    {
                        Display.WriteBoxOption(i.ToString(), insults[r.Next(5)]);
                        haggle[i] = false;
                        i++;
                    }
                    if (i <= 5)
                    {
                        HaggleChoice();
                    }
                }
            }
        }

        public override void Notice(Entity target)
        {
            Shop();
        }
    }
}

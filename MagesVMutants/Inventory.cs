/*
 * Keeps a player's items in a list and runs a console menu for using, inspecting, tossing and
 * muting. Browse groups the items by type through GetStacks, numbers the groups as menu options
 * and acts on the group the player picks. It draws each box by first setting the shared static
 * Display fields and then calling its box methods. After each action Browse calls itself again, so
 * each action stays inside one recursive menu session until the player exits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wizards_VS_Cyborgs
{

    class Inventory
    {
        /// <summary>
        /// Public and replaceable: Empty swaps in a new list, so a reference taken earlier still
        /// sees the old contents.
        /// </summary>
        public List<Item> items = new List<Item>();

        public Inventory()
        {

        }

        public void Add(Item item)
        {
            this.items.Add(item);
        }

        /// <summary>
        /// Matches by id with Single, so exactly one stored item must carry that id; zero or
        /// several matches throw and nothing is removed.
        /// </summary>
        public void Delete(Item item) //Literally removes memory of the given item
        {
            var storedItem = this.items.Single(r => r.id == item.id);
            this.items.Remove(storedItem);
        }

        /// <summary>
        /// Uses neither this nor its own list; the giver must hold exactly one item with the id.
        /// The receiver gains the item before that lookup runs, so a throwing lookup leaves the
        /// item in both inventories.
        /// </summary>
        public void Move(Item item, Inventory giver, Inventory receiver)
        {
            receiver.Add(item);
            var storedItem = giver.items.Single(r => r.id == item.id);
            giver.items.Remove(storedItem);
        }

        public void Empty()
        {
            this.items = new List<Item>();
        }

        /// <summary>
        /// Counts by walking the list, giving the same value as items.Count.
        /// </summary>
        public int Count()
        {
            int count = 0;
            foreach (Item item in this.items)
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// Compares by name, not by type or id, so the result can differ from the stack amounts
        /// GetStacks builds by type.
        /// </summary>
        public int CountItem(Item item)
        {
            int count = 0;
            foreach (Item itemIndex in this.items)
            {
                if (itemIndex.name == item.name)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// The Display fields are static and shared, so every box sets its colours and width again
        /// before drawing instead of relying on earlier values.
        /// </summary>
        public void Browse()
        {
            Display.backgroundColor = ConsoleColor.Cyan;
            Display.backgroundFill = "#80dfff";
            Display.backgroundLine = "#33ccff";
            Display.boxColor = "#80dfff";
            Display.boxColorBG = "#33ccff";
            Display.boxColorShadow = "#004d66";
            Display.boxColorHeader = "#004d66";
            Display.boxWidth = 16;

            Display.BoxHeader("Inventory");
            Display.WriteBoxOption("1", "Use Item");
            Display.WriteBoxOption("2", "Inspect Item");
            Display.WriteBoxOption("3", "Toss Item");
            Display.WriteBoxOption("4", "Options");
            Display.WriteBoxOption("5", "Exit");
            Display.BoxFooter();

            String choice = Display.GetInput();
            // Exit does nothing and returns; input matching no branch also falls through and
            // leaves the menu.
            if (choice == "5") //Exit
            {

            }
            else if (choice == "1") //Use Item
            {

                List<ItemStack> itemStacks = this.GetStacks();

                if (itemStacks.Count == 0) //No items
                {
                    Display.backgroundFill = "#80dfff";
                    Display.backgroundLine = "#33ccff";
                    Display.boxColor = "#80dfff";
                    Display.boxColorBG = "#33ccff";
                    Display.boxColorShadow = "#004d66";
                    Display.boxColorHeader = "#004d66";
                    Display.boxWidth = 18;
                    Display.MiniBox("You have no items.");
                    Display.Break();
                    Browse();
                    return;
                }

                //Item stat block
                Display.backgroundColor = ConsoleColor.Cyan;
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#80dfff";
                Display.boxColorBG = "#33ccff";
                Display.boxColorShadow = "#004d66";
                Display.boxColorHeader = "#004d66";
                // The three FitWidth calls are chained: each receives the width from the previous
                // call, starting from 0, so the final width is decided from all three stat lines.
                Display.boxWidth = Display.FitWidth("Health: ".Length + Game.player.hp.ToString().Length + "/".Length + Game.player.maxhp.ToString().Length, 0);
                Display.boxWidth = Display.FitWidth("Magick: ".Length + Game.player.mp.ToString().Length + "/".Length + Game.player.maxmp.ToString().Length, Display.boxWidth);
                Display.boxWidth = Display.FitWidth("Coins: ".Length + Game.player.coins.ToString().Length, Display.boxWidth);

                Display.BoxHeader("Stats");
                Display.WriteBox("Health: " + Game.player.hp + "/" + Game.player.maxhp);
                Display.WriteBox("Magick: " + Game.player.mp + "/" + Game.player.maxmp);
                Display.WriteBox("Coins: " + Game.player.coins.ToString());
                // Set before this footer and not reset afterwards, so it carries into later boxes.
                Display.backgroundFooter = false;
                Display.BoxFooter();

                //Item list block
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#80dfff";
                Display.boxColorBG = "#33ccff";
                Display.boxColorShadow = "#004d66";
                Display.boxColorHeader = "#004d66";
                Display.boxWidth = 24;

                Display.BoxTop();
                Display.WriteBox("What do you want to use?");
                Display.WriteBox("");

				int index = 1;
				foreach(ItemStack itemStack in itemStacks)
				{
					// Pads the type name to 17 columns so the amounts line up; a name of 6
					// characters gets 11 spaces, then for example "3x". A name longer than 17
					// characters makes the String constructor throw.
					Display.WriteBoxOption(index.ToString(),itemStack.items[0].type + new String(' ', 17 - itemStack.items[0].type.Length) + itemStack.amount + "x");
					index++;
				}
                // After the loop, index is one past the last stack, so with 3 stacks Cancel is
                // "4".
                Display.WriteBoxOption(index.ToString(), "Cancel");
                Display.BoxFooter();

                choice = Display.GetInput();
                if (choice != index.ToString()) //Not Cancel
                {
					// Unparseable input leaves 0, which becomes -1 below and fails the range
					// check, so nothing is used.
					Int32.TryParse(choice,out int choiceIndex); 
					choiceIndex--; //Put in terms of coding array

					if(choiceIndex >= 0 && choiceIndex < itemStacks.Count)
					{
						ItemStack item = itemStacks[choiceIndex];
						// Every stack holds at least one item, so the cap stays at 1 and exactly
						// one matching item is used.
						int itemMax = 1;
						if(itemMax > item.amount)
                    	    itemMax = item.amount;
						// Iterates a snapshot so the loop survives Use changing this.items.
						foreach(Item itemInstance in this.items.ToArray())
						{
							if(0 < itemMax)
							{
								if(itemInstance.type == item.items[0].type)
								{
									itemInstance.Use();
									itemMax--;
								}
							}
						}
					}

                }

                // Re-enters the menu whether an item was used or the player cancelled.
                Browse();
            }
            else if (choice == "2") //Inspect Item
            {

                //Making a new list of itemstacks by going through all items and
                //Organizing them into itemstacks
                List<ItemStack> itemStacks = this.GetStacks();
                if (itemStacks.Count == 0) //No items
                {
                    Display.backgroundFill = "#80dfff";
                    Display.backgroundLine = "#33ccff";
                    Display.boxColor = "#0099cc";
                    Display.boxWidth = 24;
                    Display.MiniBox("There is nothing stored.");
                    Display.Break();
                    Browse();
                    return;
                }

                Display.backgroundColor = ConsoleColor.Cyan;
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#0099cc";
                Display.boxWidth = 28;

                Display.BoxTop();
                Display.WriteBox("What do you want to inspect?");
				// Numbering matches the Use branch; input "2" with 3 stacks selects itemStacks[1].
				int index = 1;
				foreach(ItemStack itemStack in itemStacks)
				{
					// Same alignment as the Use list but to 21 columns, to fit the wider 28-column
					// box.
					Display.WriteBoxOption(index.ToString(),itemStack.items[0].type + new String(' ', 21 - itemStack.items[0].type.Length) + itemStack.amount + "x");
					index++;
				}
                Display.WriteBoxOption(index.ToString(), "Cancel");
                Display.BoxFooter();

                choice = Display.GetInput();
                if (choice != index.ToString()) //Not Cancel
                {
					Int32.TryParse(choice,out int choiceIndex); 
					choiceIndex--; //Put in terms of coding array

					if(choiceIndex >= 0 && choiceIndex < itemStacks.Count)
					{
						ItemStack item = itemStacks[choiceIndex];
						int itemMax = 1;
						if(itemMax > item.amount)
                    	    itemMax = item.amount;
						
						// Calls Inspect on the first item whose type matches the chosen stack; the
						// cap stops it after one.
						foreach(Item itemInstance in this.items.ToArray())
						{
							if(0 < itemMax)
							{
								if(itemInstance.type == item.items[0].type)
								{
									itemInstance.Inspect();
									itemMax--;
								}
							}
						}
					}
                }
                Browse();
            }
            else if (choice == "3") //Toss Item
            {
                List<ItemStack> itemStacks = this.GetStacks();

                if (itemStacks.Count == 0) //No items
                {
                    Display.backgroundColor = ConsoleColor.Cyan;
                    Display.backgroundFill = "#80dfff";
                    Display.backgroundLine = "#33ccff";
                    Display.boxColor = "#0099cc";
                    Display.boxWidth = 24;
                    Display.MiniBox("There is nothing stored.");
                    Display.Break();
                    Browse();
                    return;
                }

                Display.backgroundColor = ConsoleColor.Cyan;
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#0099cc";
                Display.boxWidth = 30;

                Display.BoxTop();
                Display.WriteBox("What do you want to toss away?");
                int index = 1;
				foreach(ItemStack itemStack in itemStacks)
				{
					// Pads to 23 columns; type names must be at most 23 characters.
					Display.WriteBoxOption(index.ToString(),itemStack.items[0].type + new String(' ', 23 - itemStack.items[0].type.Length) + itemStack.amount + "x");
					index++;
				}
                Display.WriteBoxOption(index.ToString(), "Cancel");
                Display.BoxFooter();

                choice = Display.GetInput();
				if (choice != index.ToString()) //Not Cancel
                {
					Int32.TryParse(choice,out int choiceIndex); 
					choiceIndex--; //Put in terms of coding array

					if(choiceIndex >= 0 && choiceIndex < itemStacks.Count)
					{
						ItemStack item = itemStacks[choiceIndex];
						int tossAmount = 0;
						// A single item is tossed without asking; larger stacks ask for a count.
						if(item.amount == 1)
							tossAmount = 1;
						else
						{
						    Display.backgroundFill = "#80dfff";
						    Display.backgroundLine = "#33ccff";
						    Display.boxColor = "#0099cc";
						    Display.boxWidth = 9;
						    Display.MiniBox("How many?");
						    // Non-numeric input leaves 0 and a negative count stays negative, so
						    // either tosses nothing; counts above the stack size are capped, so
						    // asking for 9 of a 4-item stack tosses 4.
						    Int32.TryParse(Display.GetInput(), out tossAmount);
							if(tossAmount > item.amount)
								tossAmount = item.amount;
						}
						// Deleting while walking the live list would break the foreach, so a
						// snapshot array is walked while Delete removes from this.items by id.
						foreach(Item itemInstance in this.items.ToArray())
						{
							if(0 < tossAmount)
							{
								if(itemInstance.type == item.items[0].type)
								{
									this.Delete(itemInstance);
									tossAmount--;
								}
							}
						}
					}

                }
                Browse();
            }
            else if (choice == "4") //Options
            {

                // Holds "Un-" while muted so the option reads "Un-Mute Game", and the box width
                // grows by those 3 characters.
                string muteString = "";
                if (Game.muted)
                    muteString = "Un-";

                Display.backgroundColor = ConsoleColor.Cyan;
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#0099cc";
                Display.boxWidth = 4 + muteString.Length + "Mute Game".Length;

                Display.BoxHeader("Options");
                Display.WriteBoxOption("1", muteString + "Mute Game");
                Display.WriteBoxOption("2", "Cancel");
                Display.BoxFooter();

                choice = Display.GetInput();
                // Any other input, including "2", leaves the mute flag unchanged.
                if (choice == "1") //Mute game
                {
                    if (Game.muted)
                    {
                        Game.muted = false;
                    }
                    else
                    {
                        Game.muted = true;
                    }
                }
                Browse();
            }
        }

		/// <summary>
		/// Groups items by type in the order each type is first seen; three items of types A, B, A
		/// give two stacks, A with amount 2 and B with amount 1.
		/// </summary>
		public List<ItemStack> GetStacks()
        {
            //Making a new list of itemstacks by going through all items and
            //Organizing them into itemstacks
            List<ItemStack> toReturn = new List<ItemStack>();
            foreach (Item iitem in this.items)
            {
                bool check = false; //Did it find a stack?
                // No break is needed: a new stack is created only when no stack of that type
                // exists, so at most one stack can match.
                foreach (ItemStack istack in toReturn)
                {
                    if (istack.items[0].type == iitem.type) //Found a stack, add it
                    {
                        istack.Add(iitem);
                        check = true;
                    }
                }
                if (!check) //Couldn't find a stack, make a new one
                {
                    ItemStack newStack = new ItemStack();
                    newStack.Add(iitem);
                    toReturn.Add(newStack);
                }
            }

            return toReturn;
        }
    }
    /// <summary>
    /// Holds items of one type as built by GetStacks, with amount counting them.
    /// </summary>
    class ItemStack
    {

        public List<Item> items = new List<Item>();
        /// <summary>
        /// Stays equal to items.Count only while items are added through Add; adding to the public
        /// list directly leaves it behind.
        /// </summary>
        public int amount = 0;

        public ItemStack()
        {

        }

        public void Add(Item item)
        {
            this.items.Add(item);
            this.amount++;
        }
    }
}

/*
 * Implements a lootable chest item with its own Inventory, which the player can take from, deposit
 * into and toss items out of. Inspect and Use follow the same path: Use clears closing and, unless
 * locked is set, shows successfulAction, marks the chest open and calls Open. Open draws a menu,
 * runs the chosen branch and calls itself again until Walk Away sets closing, and while closing is
 * set any later Open call does nothing until Use clears it. Items move between the chest and
 * Game.player.inventory through Inventory.Move, and tossed items go through Inventory.Delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pastel;
using Wizards_VS_Cyborgs.Moves;
using System.Security.AccessControl;

namespace Wizards_VS_Cyborgs.Items {
    internal class Container : Item {
        /// <summary>
        /// closing starts true and only Use clears it, so Open shows nothing unless it is reached
        /// through Use.
        /// </summary>
        private bool closing = true;
        public bool open = false;
        public bool locked = false;

        public Inventory inventory = new Inventory();
        
        
        public Container() {
            name = "dilapidated chest";
            description = "There's an old, dilapidated wooden chest.";


            action = "Open the chest.";
            // These messages are built once, here, and read Game.player.name, so Game.player must
            // exist before any Container is constructed, and the stored text keeps the name as it
            // was at that moment.
            successfulAction = Game.player.name + " opened the " + name;
            failedAction = "The " + name + " is locked.";
            
        }

        /// <summary>
        /// Inspecting the chest opens it, through the same lock check as Use.
        /// </summary>
        public override void Inspect() {
            Use();
        }

        public override void Use() {
            Display.Clear();

            // closing is cleared before the lock check, so a locked chest is also left with
            // closing false, though Open is not called in that case.
            closing = false;

            if (!locked) {
                Display.boxWidth = 35;
                Display.MiniBox(successfulAction);
                Display.Break();
                open = true;
                Open();
            } else {
                Display.WriteDescription(failedAction);
            }

            Display.Space();
        }
        
        private void Open() {
            // While closing is set the call returns without drawing anything.
            if (closing) {
                
            } else {
                Display.Clear();
                
                Display.boxColor = "#ff9900";
                Display.boxWidth = 15;
                Display.BoxTop();
                Display.WriteBox(name);
                Display.WriteBox("");
                Display.WriteBoxOption("1","Take Item");
                Display.WriteBoxOption("2","Leave Item");
                Display.WriteBoxOption("3", "Toss Item");
                Display.WriteBoxOption("4", "Walk Away");
                // Display settings are static, so this footer gap stays in effect for later boxes
                // until other code changes it.
                Display.backgroundFooterGap = 2;
                Display.BoxFooter();
                string res = Display.GetInput();
                // Walk Away is the only answer that sets closing. An answer other than 1 to 4
                // skips every branch and returns without setting it.
                if (res == "4") {
                    closing = true;
                } else {
                    // Both lists are read once per menu pass, before the branch runs, and are read
                    // again by the recursive Open call that ends each branch.
                    List<ItemStack> stacks = Game.player.inventory.GetStacks();
                    List<ItemStack> store = inventory.GetStacks();
                    
                    
                    if (res == "1") {
                        // Take loot from container


                        if (store.Count == 0) {
                            // With nothing stored, a notice is shown and the menu reopened; the
                            // return stops control from reaching the listing once that nested menu
                            // has ended.
                            Display.boxColor = "#ff9900";
                            Display.Clear();
                            Display.boxWidth = 19;
                            Display.MiniBox("There is nothing stored.");
                            Display.Break();
            
                            Open();
                            return;
                        }
                        
                        Display.Clear();
                
                        Display.boxColor = "#ff9900";
                        Display.boxWidth = 25;
                        Display.BoxTop();
                        Display.WriteBox("What do you want to take?");
                        Display.WriteBox("");
                        int index = 1;
                        // Enter is listed as a key rather than a number. Empty input reaches the
                        // take-all branch below because it fails to parse and leaves choiceIndex
                        // at −1.
                        Display.WriteBoxOption("Enter", "Take all");
                        foreach (ItemStack iStack in store) {
                            // Type names are padded to 18 columns, so a name longer than 18
                            // characters gives a negative count and new string throws.
                            Display.WriteBoxOption(index.ToString(), iStack.items[0].type+new string(' ', 18-iStack.items[0].type.Length)+iStack.amount+"x");
                            index++;
                        }
                        Display.WriteBoxOption(index.ToString(), "Cancel");
                        Display.BoxFooter();
                        res = Display.GetInput();
                        if (res != index.ToString()) {
                            int choiceIndex = -1;
                            int.TryParse(res, out choiceIndex);
                            choiceIndex--;
                            
                            if (res == "") {
                                // Take all moves every stored item, looping over a ToArray
                                // snapshot so Move can remove items from the list during the loop.
                                foreach (Item item in inventory.items.ToArray()) {
                                    inventory.Move(item, inventory, Game.player.inventory);
                                }
                            } else if (choiceIndex >= 0 && choiceIndex < store.Count) {
                                ItemStack stack = store[choiceIndex];
                                
                                int amount = 0;
                                // A single item needs no prompt. A non-numeric answer leaves
                                // amount at 0, so nothing moves, and amounts above the stack size
                                // are clamped: for a stack of 3 and an answer of 5, amount becomes
                                // 3.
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
                                    // Items are matched by type, so any stored item of the chosen
                                    // type counts toward the amount, not only the objects in the
                                    // picked stack.
                                    if (amount > 0 && item.type == stack.items[0].type) {
                                        inventory.Move(item, inventory, Game.player.inventory);
                                        amount--;
                                    }
                                }
                            }
                        }
                        
                        // Each branch ends by calling Open again, which is how the menu repeats;
                        // every pass adds a stack frame until Walk Away.
                        Open();
                        
                    } else if (res == "2") {
                        // Leave item in container

                        if (stacks.Count == 0) {
                            Display.boxColor = "#ff9900";
                            Display.Clear();
                            Display.boxWidth = 18;
                            Display.MiniBox("There is nothing in your inventory.");
                            Display.Break();
            
                            Open();
                            return;
                        }
                        
                        Display.Clear();
                        
                        Display.boxColor = "#ff9900";
                        Display.boxWidth = 28;
                        Display.BoxTop();
                        Display.WriteBox("What do you want to deposit?");
                        int index = 1;
                        foreach (ItemStack iStack in stacks) {
                            // The deposit list pads type names to 21 columns, so a longer name
                            // makes the count negative and new string throws.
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
                                    Display.boxColor = "#ff9900";
                                    Display.boxWidth = 9;
                                    Display.MiniBox("How many?");
                                    int.TryParse(Display.GetInput(), out amount);
                                    if (amount > stack.amount)
                                        amount = stack.amount;
                                }
                            
                                // Deposit walks a snapshot of the player's items and moves up to
                                // amount items of the chosen type into the chest.
                                foreach (Item item in Game.player.inventory.items.ToArray()) {
                                    if (amount > 0 && item.type == stack.items[0].type) {
                                        inventory.Move(item, Game.player.inventory, inventory);
                                        amount--;
                                    }
                                }
                            }
                        }
                        
                        Open();
                    } else if (res == "3") {
                        // Toss item out

                        if (store.Count == 0) {
                            // Toss works on the chest's own contents, so it checks store rather
                            // than the player's stacks.
                            Display.boxColor = "#ff9900";
                            Display.boxWidth = 24;
                            Display.MiniBox("There is nothing stored.");
                            Display.Break();
            
                            Open();
                            return;
                        }
                        
                        Display.Clear();
                        
                        Display.boxColor = "#ff9900";
                        Display.boxWidth = 30;
                        Display.BoxTop();
                        Display.WriteBox("What do you want to toss away?");
                        int index = 1;
                        foreach (ItemStack iStack in store) {
                            // Padded to 23 columns; a longer type name makes the padding count
                            // negative and new string throws.
                            Display.WriteBoxOption(index.ToString(), iStack.items[0].type+new string(' ', 23-iStack.items[0].type.Length)+iStack.amount+"x");
                            index++;
                        }
                        Display.WriteBoxOption(index.ToString(), "Cancel");
                        Display.BoxFooter();
                        res = Display.GetInput();
                        if (res != index.ToString()) {
                            int choiceIndex = -1;
                            int.TryParse(res, out choiceIndex);
                            choiceIndex--;
                            if (choiceIndex >= 0 && choiceIndex < store.Count) {
                                ItemStack stack = store[choiceIndex];
                
                                int amount = 0;
                                if (stack.amount == 1)
                                    amount = 1;
                                else {
                                    Display.boxColor = "#ff9900";
                                    Display.boxWidth = 9;
                                    Display.MiniBox("How many?");
                                    int.TryParse(Display.GetInput(), out amount);
                                    if (amount > stack.amount)
                                        amount = stack.amount;
                                }
                            
                                foreach (Item item in inventory.items.ToArray()) {
                                    if (amount > 0 && item.type == stack.items[0].type) {
                                        // Delete removes the item from the chest's inventory
                                        // instead of moving it, so here a tossed item is not
                                        // passed to any other inventory.
                                        inventory.Delete(item);
                                        amount--;
                                    }
                                }
                            }
                        }
                        
                        Open();
                    }
                }
            }
        }
    }
}

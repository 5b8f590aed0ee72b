using System.Collections.Generic;
using System.Linq;

namespace Mages_vs_Mutants
{
    class Inventory
    {
        public List<Item> items = new List<Item>();

        public Inventory()
        {

        }

        public void Add(Item item){
            items.Add(item);
        }

        public void Delete(Item item){
            Item result = items.Single(r => r.id == item.id);
            items.Remove(result);
        }

        public void Move(Item item, Inventory giver, Inventory receiver){
            receiver.Add(item);
            Item result = giver.items.Single(r => r.id == item.id);
            giver.items.Remove(result);
        }

        public void Empty(){
            this.items = new List<Item>();
        }

        public int Count(){
            int i = 0;
            foreach(Item item in items){
                i++;
            }
            return i;
        }

        public int CountItem(Item item){
            int i = 0;

            foreach(Item test in items){
                if(test.name == item.name){
                    i++;
                }
            }

            return i;
        }

        public void Browse()
        {
            Display.backgroundColor = System.ConsoleColor.Cyan;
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

            string input = Display.GetInput();

            if(input == "5")
            {

            }
            else if(input == "1")
            {
                List<ItemStack> stacks = GetStacks();

                if(stacks.Count == 0)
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
                }

                Display.backgroundColor = System.ConsoleColor.Cyan;
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#80dfff";
                Display.boxColorBG = "#33ccff";
                Display.boxColorShadow = "#004d66";
                Display.boxColorHeader = "#004d66";
                Display.boxWidth = Display.FitWidth("Health: ".Length + Game.player.hp.ToString().Length + "/".Length + Game.player.maxhp.ToString().Length);
                Display.boxWidth = Display.FitWidth("Magick: ".Length + Game.player.mp.ToString().Length + "/".Length + Game.player.maxmp.ToString().Length, Display.boxWidth);
                Display.boxWidth = Display.FitWidth("Coins: ".Length + Game.player.coins.ToString().Length, Display.boxWidth);
                Display.BoxHeader("Stats");
                Display.WriteBox("Health: " + Game.player.hp + "/" + Game.player.maxhp);
                Display.WriteBox("Magick: " + Game.player.mp + "/" + Game.player.maxmp);                
                Display.WriteBox("Coins: " + Game.player.coins);
                Display.backgroundFooter = false;
                Display.BoxFooter();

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
                foreach(ItemStack stack in stacks)
                {
                    Display.WriteBoxOption(index.ToString(), stack.items[0].type + new string(' ', 17 - stack.items[0].type.Length) + stack.amount + "x");
                    index++;
                }
                Display.WriteBoxOption(index.ToString(), "Cancel");
                Display.BoxFooter();

                input = Display.GetInput();
                if (input != index.ToString())
                {
                    int item = -1;
                    int.TryParse(input, out item);

                    item--;
                    if (item >= 0 && item < stacks.Count)
                    {
                        ItemStack stackCurrent = stacks[item];
                        int itemAmount = 1;
                        if (itemAmount > stackCurrent.amount)
                        {
                            itemAmount = stackCurrent.amount;
                        }
                        foreach (Item thisItem in items.ToArray())
                        {
                            if (itemAmount > 0 && thisItem.type == stackCurrent.items[0].type)
                            {
                                thisItem.Use();
                                itemAmount -= 1;
                            }
                        }
                    }
                }

                Browse();
            }
            else if (input == "2")
            {
                List<ItemStack> stacks = GetStacks();

                if(stacks.Count == 0)
                {
                    Display.backgroundFill = "#80dfff";
                    Display.backgroundLine = "#33ccff";
                    Display.boxColor = "#0099cc";
                    Display.boxWidth = 24;
                    Display.MiniBox("There is nothing stored.");
                    Display.Break();
                }

                Display.backgroundColor = System.ConsoleColor.Cyan;
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#0099cc";
                Display.boxWidth = 28;
                Display.BoxTop();
                Display.WriteBox("What do you want to inspect?");
                int index = 1;
                foreach (ItemStack stack in stacks)
                {
                    Display.WriteBoxOption(index.ToString(), stack.items[0].type + new string(' ', 21 - stack.items[0].type.Length) + stack.amount + "x");
                    index++;
                }
                Display.WriteBoxOption(index.ToString(), "Cancel");
                Display.BoxFooter();

                input = Display.GetInput();
                if (input != index.ToString())
                {
                    int item = -1;
                    int.TryParse(input, out item);

                    item--;
                    if (item >= 0 && item < stacks.Count)
                    {
                        ItemStack stackCurrent = stacks[item];
                        int itemAmount = 1;
                        if (itemAmount > stackCurrent.amount)
                        {
                            itemAmount = stackCurrent.amount;
                        }
                        foreach (Item thisItem in items.ToArray())
                        {
                            if (itemAmount > 0 && thisItem.type == stackCurrent.items[0].type)
                            {
                                thisItem.Inspect();
                                itemAmount -= 1;
                            }
                        }
                    }
                }

                Browse();
            }
            else if (input == "3")
            {
                List<ItemStack> stacks = GetStacks();

                if (stacks.Count == 0)
                {
                    Display.backgroundColor = System.ConsoleColor.Cyan;
                    Display.backgroundFill = "#80dfff";
                    Display.backgroundLine = "#33ccff";
                    Display.boxColor = "#0099cc";
                    Display.boxWidth = 24;
                    Display.MiniBox("There is nothing stored.");
                    Display.Break();
                    Browse();
                }

                Display.backgroundColor = System.ConsoleColor.Cyan;
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#0099cc";
                Display.boxWidth = 30;
                Display.BoxTop();
                Display.WriteBox("What do you want to toss away?");
                int index = 1;
                foreach (ItemStack stack in stacks)
                {
                    Display.WriteBoxOption(index.ToString(), stack.items[0].type + new string(' ', 23 - stack.items[0].type.Length) + stack.amount + "x");
                    index++;
                }
                Display.WriteBoxOption(index.ToString(), "Cancel");
                Display.BoxFooter();

                input = Display.GetInput();
                if (input != index.ToString())
                {
                    int item = -1;
                    int.TryParse(input, out item);

                    item--;
                    if (item >= 0 && item < stacks.Count)
                    {
                        ItemStack stackCurrent = stacks[item];
                        int itemAmount = 0;
                        if(stackCurrent.amount == 1)
                        {
                            itemAmount = 1;
                        }
                        else
                        {
                            Display.backgroundFill = "#80dfff";
                            Display.backgroundLine = "#33ccff";
                            Display.boxColor = "#0099cc";
                            Display.boxWidth = 9;
                            Display.MiniBox("How many?");
                            int.TryParse(Display.GetInput(), out itemAmount);
                            if (itemAmount > stackCurrent.amount)
                            {
                                itemAmount = stackCurrent.amount;
                            }
                        }
                        foreach (Item thisItem in items.ToArray())
                        {
                            if (itemAmount > 0 && thisItem.type == stackCurrent.items[0].type)
                            {
                                Delete(thisItem);
                                itemAmount -= 1;
                            }
                        }
                    }
                }

                Browse();
            }
            else if(input == "4")
            {
                string mute = "";
                if (Game.muted) { mute = "Un-"; }

                Display.backgroundColor = System.ConsoleColor.Cyan;
                Display.backgroundFill = "#80dfff";
                Display.backgroundLine = "#33ccff";
                Display.boxColor = "#0099cc";
                Display.boxWidth = 4 + mute.Length + ("Mute Game").Length;
                Display.BoxHeader("Options");
                Display.WriteBoxOption("1", mute + "Mute Game");
                Display.WriteBoxOption("2", "Cancel");
                Display.BoxFooter();

                input = Display.GetInput();
                if(input == "1")
                {
                    if (Game.muted) { Game.muted = false; }
                    else { Game.muted = true; }
                }
                Browse();
            }

        }

        public List<ItemStack> GetStacks()
        {
            List<ItemStack> stacks = new List<ItemStack>();

            foreach(Item item in items)
            {
                bool falseBreak = false;
                foreach(ItemStack stack in stacks)
                {
                    if(stack.items[0].type == item.type)
                    {
                        stack.Add(item);
                        falseBreak = true;
                    }
                }
                if(falseBreak == false)
                {
                    ItemStack newStack = new ItemStack();
                    newStack.Add(item);
                    stacks.Add(newStack);
                }
            }

            return stacks;
        }
    }
}

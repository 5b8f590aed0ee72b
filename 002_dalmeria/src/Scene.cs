using Pastel;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Wizards_VS_Cyborgs
{
    class Scene
    {
        public int width = 75;
        public int y = 0;
        public int x = 0;
        public string name;
        public string title;
        public string id;
        public string description;

        public string playerAction;

        List<Entity> entities = new List<Entity>();
        List<Item> items = new List<Item>();
        List<Path> paths = new List<Path>();

        public Scene()
        {
        }

        public virtual void Load()
        {
            Display.Clear();
            Intro();
        }

        public void Intro()
        {
            Display.boxWidth = width;

            Display.BoxHeader(title);
            if (playerAction != null)
            {
                Display.WriteBox(Game.player.name + " " + playerAction + " " + description);
            }
            else
            {
                Display.WriteBox(description);
            }

            if (paths.Count > 0)
            {
                string pathString = "";

                Display.WriteBox("");

                foreach (Path path in paths)
                {
                    if (path.description != null && path.description != "")
                    {
                        pathString += path.description + " ";
                    }
                }

                Display.WriteBox(pathString);
            }

            if (entities.Count > 0)
            {
                string entityString = "";

                Display.WriteBox("");

                foreach (Entity entity in entities)
                {
                    if (entity.description != null && entity.description != "")
                    {
                        entityString += entity.description + " ";
                    }
                }

                Display.WriteBox(entityString);
            }

            if (items.Count > 0)
            {
                string itemString = "";

                Display.WriteBox("");

                foreach (Item item in items)
                {
                    if (item.description != null && item.description != "")
                    {
                        itemString += item.description + " ";
                    }
                }

                Display.WriteBox(itemString);
            }

            Display.WriteBox("");
            ListChoices();
        }

        public void ListChoices()
        {
            int option = 0;

            foreach (Path path in paths)
            {
                option++;
                Display.WriteBoxOption(option.ToString(), path.action);
            }
            foreach (Entity entity in entities)
            {
                option++;
                Display.WriteBoxOption(option.ToString(), entity.action);
            }
            foreach (Item item in items)
            {
                option++;
                Display.WriteBoxOption(option.ToString(), item.action);
            }

            option++;
            Display.WriteBoxOption(option.ToString(), "Check your coat");

            option++;
            Display.WriteBoxOption(option.ToString(), "Look at the map");

            Display.BoxFooter();

            int key = Display.GetNumberKey();

            if (key == paths.Count + entities.Count() + items.Count() + 1)//Inventory
            {
                Game.player.inventory.Browse();
            }
            else if (key == paths.Count + entities.Count() + items.Count() + 2)//Map
            {
                Map.Use();
            }
            else if (key <= paths.Count)//Paths
            {
                Display.Clear();

                paths[key - 1].Follow();

                Display.Break();

                Intro();
            }
            else if (key > paths.Count && key <= paths.Count + entities.Count)//Entities
            {
                Display.Clear();

                entities[key - paths.Count - 1].Talk();

                Display.Break();

                Intro();
            }
            else if (key > paths.Count + entities.Count && key <= paths.Count + entities.Count + items.Count)//Items
            {
                Display.Clear();

                items[key - paths.Count - entities.Count - 1].Inspect();

                Display.Break();

                Intro();
            }

            Display.Clear();

            Intro();
        }

        public void AddEntity(Entity entity)
        {
            entities.Add(entity);
        }

        public void AddItem(Item item)
        {
            items.Add(item);
        }

        public void AddPath(Path path)
        {
            paths.Add(path);
        }

        public Path GetPath(string name)
        {
            foreach (Path path in paths)
            {
                if (path.name == name)
                {
                    return path;
                }
            }

            return null;
        }
    }
}

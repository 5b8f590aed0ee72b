/*
 * A text-adventure room that redraws its boxed description and a numbered menu in an endless loop.
 * Intro sets the box width, prints the title, the optional player action with the description,
 * then the non-empty descriptions of paths, entities and items, and hands control to ListChoices.
 * ListChoices numbers paths first, then entities, then items, then two fixed options, reads one
 * number key and sends it by range to the matching list entry. The Add methods fill the lists, and
 * menu numbers follow their insertion order.
 */
using Pastel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wizards_VS_Cyborgs
{
    class Scene
    {
        public string name;
        public string title;
        public string id;
        public string description;
        public string playerAction;
        /// <summary>
        /// Applied to Display at the start of every pass of Intro, which restores it after
        /// ListChoices shrinks the box to 24 for its warning.
        /// </summary>
        public int width = 75;
        public int y = 0;
        public int x = 0;

        /// <summary>
        /// The order of these three lists sets the menu numbering in ListChoices: paths, then
        /// entities, then items.
        /// </summary>
        private List<Entity> entities = new List<Entity>();
        private List<Item> items = new List<Item>();

        private List<Path> paths = new List<Path>();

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
            // The loop has no break or return, so the scene is redrawn after every choice.
            while (true)
            {
                //Set Width
                Display.boxWidth = width;

                //Print Display
                Display.BoxHeader(this.title);

                //Print Player Action & Description
                if(this.playerAction != null)
                {
                    Display.WriteBox(Game.player.name + " " + this.playerAction + " " + this.description);
                }
                else
                {
                    Display.WriteBox(this.description);
                }

                //Print possible paths
                if (paths.Count > 0)
                {
                    // Non-empty descriptions are joined into one paragraph, each followed by a
                    // space. The blank line and the WriteBox still run even when every description
                    // is null or empty.
                    string pathDescriptions = "";
                    Display.WriteBox("");
                    foreach (Path path in paths)
                    {
                        if (path.description != null && path.description != "")
                        {
                            pathDescriptions += path.description + " ";
                        }
                    }
                    Display.WriteBox(pathDescriptions);
                }

                //Print Entities
                if (this.entities.Count > 0)
                {
                    string entityDescriptions = "";
                    Display.WriteBox("");
                    foreach (Entity entity in entities)
                    {
                        if (entity.description != null && entity.description != "")
                        {
                            entityDescriptions += entity.description + " ";
                        }
                    }
                    Display.WriteBox(entityDescriptions);
                }

                //Print Items
                if (this.items.Count > 0)
                {
                    string itemDescriptions = "";
                    Display.WriteBox("");
                    foreach (Item item in items)
                    {
                        if (item.description != null && item.description != "")
                        {
                            itemDescriptions += item.description + " ";
                        }
                    }
                    Display.WriteBox(itemDescriptions);
                }

                Display.WriteBox("");

                ListChoices();
            }
        }

        public void ListChoices()
        {
            // Running option number shared across all groups, so numbering continues from one list
            // to the next.
            int all = 0;

            
            //Display Paths
            foreach (Path path in paths)
            {
                all++;
                Display.WriteBoxOption(all.ToString(), path.action);
            }

            //Print Entities
            foreach (Entity entity in entities)
            {
                all++;
                Display.WriteBoxOption(all.ToString(), entity.action);
            }

            //Print Items
            foreach (Item item in items)
            {
                all++;
                Display.WriteBoxOption(all.ToString(), item.action);
            }


            // The two fixed options always come last, as N+1 and N+2, where N is the total of
            // paths, entities and items. With 2 paths, 1 entity and 0 items, options 1–2 are
            // paths, 3 is the entity, 4 is the coat and 5 is the map.
            all++;
            Display.WriteBoxOption(all.ToString(), "Check your coat");
            all++;
            Display.WriteBoxOption(all.ToString(), "Look at the map");

            //Display Footer
            Display.BoxFooter();

            //Wait for choice
            int key = Display.GetNumberKey();

            // The fixed options are tested first, so the range checks below only see the other
            // keys.
            if (key == (paths.Count + entities.Count() + items.Count())+1)
            {
                Game.player.inventory.Browse();
            }else if (key == (paths.Count + entities.Count() + items.Count()) + 2)
            {
                Map.Use();
                
            }
            else if (key <= paths.Count())
            {
                Display.Clear();
                // Keys of 0 or below also reach this branch, so they are caught here before being
                // used as a list index.
                if(key>0)
                {
                    paths[key - 1].Follow();
                }
                else
                {
                    // These Display settings are not set back here; only the width is reapplied by
                    // Intro on its next pass.
                    Display.boxWidth = 24;
                    Display.boxColorBG = "a22c1b";
                    Display.boxColor = "7d1d15";
                    Display.BoxTop();
                    Display.WriteBox("         ╭╮  ╭╮");
                    Display.WriteBox("         ╭────╮");
                    Display.WriteBox("         │    │");
                    Display.WriteBox("");
                    Display.WriteBox("   Wrong button bozo!");
                    Display.BoxFooter();
                }
                Display.Break();
            }else if(key > paths.Count() && key <= (paths.Count() + entities.Count()))
            {
                Display.Clear();
                // Subtracting the path count turns the key into an entity index. With 2 paths, key
                // 3 gives entities[0].
                entities[key - paths.Count() - 1].Talk();
                Display.Break();
            }else if(key > (paths.Count() + entities.Count()) && key <= (paths.Count + entities.Count() + items.Count()))
            {
                Display.Clear();
                // Both earlier group sizes are removed. With 2 paths and 1 entity, key 4 gives
                // items[0].
                items[key - paths.Count() - entities.Count() - 1].Inspect();
                Display.Break();
            }else
            {
                
            }
            // Keys above N+2 fall through the empty else and only clear the screen before Intro
            // redraws.
            Display.Clear();
        }

        public void AddEntity(Entity entity)
        {
            this.entities.Add(entity);
        }

        public void AddItem(Item item)
        {
            this.items.Add(item);
        }

        public void AddPath(Path path)
        {
            this.paths.Add(path);
        }

        /// <summary>
        /// Linear search by exact name. It returns the first match, or null when no path has that
        /// name.
        /// </summary>
        public Path GetPath(string name)
        {

            foreach (Path p in paths)
            {
                if (p.name == name)
                {
                    return p;
                }
            }
            return null;
        }
    }
}

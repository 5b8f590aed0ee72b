/*
 * Keeps the game's shared state in static fields (the scene list, player, rival, current scene,
 * mute flag) so any code can reach it through the class name. The constructor creates the player
 * and rival and registers the intro scene. Start then registers every other scene and loads the
 * one whose id it is given. LoadScene and GetScene both find scenes by scanning the list for a
 * matching id. The constructor must run before Start, so the intro scene is also in the list when
 * Start loads by id.
 */
using Pastel;
using System.Collections.Generic;
using Wizards_VS_Cyborgs.Entities;
using Wizards_VS_Cyborgs.Entities.NPCs;
using Wizards_VS_Cyborgs.Scenes;
using Wizards_VS_Cyborgs.Scenes.District;
using Wizards_VS_Cyborgs.Scenes.District.Fortress;

namespace Wizards_VS_Cyborgs
{
    class Game
    {
        /// <summary>
        /// Appended to in registration order and never cleared here; lookups scan it front to back
        /// and compare ids, and nothing stops two scenes sharing an id.
        /// </summary>
        public static List<Scene> scenes = new List<Scene>();
        public static Player player;
        public static Rival rival;
        public static Scene currentScene;

        public static bool muted = false;

        /// <summary>
        /// Each new Game replaces the static player and rival, so any earlier instances are dropped
        /// from the shared state.
        /// </summary>
        public Game()
        {
            player = new Player();
            rival = new Rival();

            AddScene(new Intro());
        }

        /// <summary>
        /// Calling this twice appends a second copy of every scene, because AddScene does not check
        /// for duplicates.
        /// </summary>
        public void Start(string start)
        {
            //Fortress
            #region Fortress
            AddScene(new RoomA());
            AddScene(new RoomB());
            AddScene(new Bridge());
            AddScene(new RoomC());
            AddScene(new RoomD());
            AddScene(new Basement());
            AddScene(new MagicRoom());
            #endregion

            //District
            #region TownA
            AddScene(new TownA0());
            AddScene(new TownA1());
            AddScene(new TownA2());
            AddScene(new TownA4());
            #endregion
            #region TownB
            AddScene(new TownB0());
            AddScene(new TownB1());
            AddScene(new TownB2());
            AddScene(new TownB3());
            AddScene(new TownB4());
            AddScene(new TownB5());
            #endregion
            #region TownC
            AddScene(new TownC2());
            AddScene(new TownC4());
            AddScene(new TownC5());
            #endregion
            #region TownD
            AddScene(new TownD2());
            AddScene(new TownD4());
            AddScene(new TownD5());
            #endregion
            #region TownE
            AddScene(new TownE2());
            AddScene(new TownE4());
            AddScene(new TownE5());
            #endregion
            #region TownF
            AddScene(new TownF5());
            AddScene(new TownF4());
            AddScene(new TownF3());
            AddScene(new TownF2());
            AddScene(new TownF1());
            #endregion
            #region TownG
            AddScene(new TownG2());
            AddScene(new TownG4());
            #endregion

            #region Fillers
            AddScene(new TownE1());
            AddScene(new TownD1());
            AddScene(new TownC1());
            AddScene(new TownA3());
            AddScene(new TownD6());
            AddScene(new TownG3());
            AddScene(new TownD0());
            #endregion

            // Runs only after all scenes are registered, so the start id can name any of them,
            // including the intro added by the constructor.
            LoadScene(start);
        }

        /// <summary>
        /// The loop does not stop at the first match: with duplicate ids, every match is loaded and
        /// the last one stays current. With no match, nothing loads and currentScene keeps its old
        /// value.
        /// </summary>
        public static void LoadScene(string id)
        {
            foreach (Scene scene in scenes)
            {
                if (scene.id == id)
                {
                    currentScene = scene;
                    scene.Load();
                }
            }
        }

        /// <summary>
        /// Unlike LoadScene, this stops at the first match, and it returns null when no scene has
        /// the id, so callers must check for null.
        /// </summary>
        public static Scene GetScene(string id)
        {
            foreach (Scene scene in scenes)
            {
                if (scene.id == id)
                {
                    return scene;
                }
            }

            return null;
        }

        /// <summary>
        /// Appends without checking ids or nulls.
        /// </summary>
        public static void AddScene(Scene scene)
        {
            scenes.Add(scene);
        }
    }
}

using System.Collections.Generic;
using Mages_vs_Mutants.Scenes;
using Mages_vs_Mutants.Scenes.District;
using Mages_vs_Mutants.Entities;
using Mages_vs_Mutants.Scenes.District.Fortress;
using Mages_vs_Mutants.Entities.NPCs;

namespace Mages_vs_Mutants
{
    class Game
    {
        //Define Static Game Variables
        public static Entities.Player player;
        public static Entities.NPCs.Rival rival;
        public static bool muted = false;
        public static Scene currentScene;

        //List of scenes
        public static List<Scene> scenes = new List<Scene>();
        public Game()
        {
            //Create Player
            player = new Player();
            rival = new Entities.NPCs.Rival();

            //Load Intro Screen
            AddScene(new Intro());
        }

        public void Start(string start)
        {
            //Scenes
            AddScene(new RoomA());
            AddScene(new RoomB());
            AddScene(new Bridge());
            AddScene(new RoomC());
            AddScene(new RoomD());
            AddScene(new Basement());
            AddScene(new MagicRoom());
            AddScene(new TownA0());
            AddScene(new TownA1());
            AddScene(new TownA2());
            AddScene(new TownA4());
            AddScene(new TownB0());
            AddScene(new TownB1());
            AddScene(new TownB2());
            AddScene(new TownB3());
            AddScene(new TownB4());
            AddScene(new TownB5());
            AddScene(new TownC2());
            AddScene(new TownC4());
            AddScene(new TownC5());
            AddScene(new TownD2());
            AddScene(new TownD4());
            AddScene(new TownD5());
            AddScene(new TownE2());
            AddScene(new TownE4());
            AddScene(new TownE5());
            AddScene(new TownF5());
            AddScene(new TownF4());
            AddScene(new TownF3());
            AddScene(new TownF2());
            AddScene(new TownF1());
            AddScene(new TownG2());
            AddScene(new TownG4());
            AddScene(new TownE1());
            AddScene(new TownD1());
            AddScene(new TownC1());
            AddScene(new TownA3());
            AddScene(new TownD6());
            AddScene(new TownG3());
            AddScene(new TownD0());
            



            //Load new scene
            LoadScene(start);
        }

        //Load a scene by its id
        public static void LoadScene(string id)
        {
            
            foreach (Scene s in scenes)
            {
                if (s.id == id)
                {
                    currentScene = s;
                    s.Load();

                }
            }
        }

        //Checks the scene list for a scene by id
        public static Scene GetScene(string id)
        {
            foreach (Scene s in scenes)
            {
                if (s.id == id)
                {
                    return s;
                }
            }
            return null;
        }

        //Appends a new scene to the scenes list
        public static void AddScene(Scene scene)
        {
            scenes.Add(scene);

        }
        
    }
}

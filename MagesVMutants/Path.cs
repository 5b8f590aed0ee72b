/*
 * Describes one exit that leads to the scene named by sceneId, with texts for its locked and
 * unlocked states. Follow does one of two things. If the path is locked, it shows
 * lockedDescription in a red box with beeps. Otherwise it may rewrite one cell of Map.grid, shows
 * successfulAction, and loads the destination scene. Unlock clears the lock on a path found by
 * scene and path id.
 */
namespace Wizards_VS_Cyborgs
{
    class Path
    {
        /// <summary>
        /// This is the id of the scene that Follow loads; the constructor's only argument sets it.
        /// </summary>
        public string sceneId;

        public string name;

        public string description = "There is a mysterious door.";
        public string descriptionUnlocked = "The mysterious door isn't unlocked any more.";
        public string action = "Open the mysterious door";
        public string successfulAction = "";

        /// <summary>
        /// These are cell coordinates for SetMap. They are counted from the third cell row and
        /// column of Map.grid.
        /// </summary>
        public int setMapY;
        public int setMapX;

        public bool locked = false;
        public string lockedDescription = "The door is locked.";
        public string lockedDescription2 = "";

        public string setMapLine0 = "";
        public string setMapLine1 = "";
        public string setMapLine2 = "";
        public string setMapLine3 = "";
        public string setMapLine4 = "";

        public Path(string sceneId)
        {
            this.sceneId = sceneId;
        }
        /// <summary>
        /// The path is looked up again for each access. descriptionUnlocked replaces description so
        /// the text shown afterwards matches the unlocked state.
        /// </summary>
        public static void Unlock(string scene, string path)
        {
            Game.GetScene(scene).GetPath(path).locked = false;
            Game.GetScene(scene).GetPath(path).description = Game.GetScene(scene).GetPath(path).descriptionUnlocked;
        }

        static void SetMap(int y, int x
            , string line0, string line1, string line2, string line3, string line4)
        {
            // The two extra cell rows and columns skip the outer band of the map. Each cell row
            // spans five grid rows; for example, y 1, x 3 writes grid rows 15 to 19 in column 5.
            int targetY = ((y + 2) * 5);
            int targetX = x + 2;

            Map.grid[targetY, targetX] = line0;
            Map.grid[targetY + 1, targetX] = line1;
            Map.grid[targetY + 2, targetX] = line2;
            Map.grid[targetY + 3, targetX] = line3;
            Map.grid[targetY + 4, targetX] = line4;
        }
        public void Follow()
        {
            if (locked)
            {
                Display.boxColor = "#df2053";
                Display.boxColorBG = "#b31942";
                Display.boxColorShadow = "#590d21";
                // lockedDescription2 is not included in the width calculation, so only the first
                // text sizes the box.
                Display.boxWidth = Display.FitWidth(lockedDescription.Length, 0);
                Display.BoxTop();
                Display.WriteBox(lockedDescription);
                Display.Beep(200, 200);
                if (lockedDescription2 != "")
                {
                    Display.WriteBox(lockedDescription2);
                }
                Display.BoxFooter();
                Display.Beep(150, 500);
                Display.Break();
            }
            else
            {
                // An empty setMapLine0 means the map is left unchanged; when it is set, all five
                // lines are written as they are, even empty ones.
                if (setMapLine0 != "")
                {
                    SetMap(setMapY, setMapX
                        , setMapLine0, setMapLine1, setMapLine2, setMapLine3, setMapLine4);
                }
                if (successfulAction != "")
                {
                    // The box width is the text length capped at 40; for example, a 55-character
                    // text gets a width of 40.
                    if (successfulAction.Length <= 40)
                    {
                        Display.boxWidth = successfulAction.Length;
                    }
                    else
                    {
                        Display.boxWidth = 40;
                    }
                    Display.MiniBox(successfulAction);
                    Display.Break();
                }
                // The destination is loaded only on the unlocked branch; a locked path leaves the
                // current scene as it is.
                Game.LoadScene(sceneId);
            }
        }
    }
}

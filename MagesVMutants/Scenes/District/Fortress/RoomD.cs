/*
 * Ground floor of the north tower: one path leads out to TownB3, and a platform leads back up to
 * RoomC. Texts with the player's name are fixed when the scene is constructed.
 */
namespace Wizards_VS_Cyborgs.Scenes.District.Fortress
{
    // Base Room scene
    internal class RoomD : Scene
    {
        /// <summary>
        /// TownB3 holds the matching path back to this scene's id; it sits at y 2, one less than
        /// this room's 3, at the same x of 4.
        /// </summary>
        Path north = new Path("District.TownB3");
        Path roomC = new Path("District.Fortress.RoomC");

        public RoomD()
        {
            id = "District.Fortress.RoomD";
            name = "Room D";
            title = "Lower North Tower";
            description = "a black fortress.";
            playerAction = "is in";

            y = 3;
            x = 4;

            north.description = "There is an arching opening in the wall to the north. It is the fortress exit. " +
                Game.player.name + " sees the district outside.";
            north.action = "Exit the fortress";
            north.successfulAction = Game.player.name + " steps out of the fortress onto a cobbled stone path. Neatly trimmed, bright orange grass covers nearly every " +
                "inch of the district that doesn't have something on it.\n\nSome weeds like bloodroot and sinthistle are mixed in, but remarkably few.\n\n" +
                "The district gardener waves at " + Game.player.name + ".";

            // "also" assumes this text follows the exit path's, which is added first below.
            roomC.description = "There's also a platform of redsteel in the middle of the room.";
            roomC.action = "Examine the redsteel platform";
            roomC.successfulAction = Game.player.name + " steps onto the platform.\n\nWith a low hum of subtle magicks, " +
                "the platform floats toward the room above.\n\n" + Game.player.name + " steps off the platform.";

            AddPath(north);
            AddPath(roomC);
        }
    }
}

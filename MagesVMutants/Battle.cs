/*
 * Runs one turn-based fight between Game.player and a single opponent Entity and draws every
 * screen through Display's static settings. Begin shows an encounter banner and then calls Turn
 * until battling is false. Each Turn runs the player's menu and then, only if the fight is still
 * on, the opponent's move. Chosen moves pay their MP here and are applied through Move.Use, and
 * CheckDeath after each action ends the fight, pays rewards or restarts the game. Display's colors
 * and width are shared static state, so each screen sets its own before drawing.
 */
namespace Wizards_VS_Cyborgs
{
    class Battle
    {
        Entity opponent;
        string opponentName;

        Move playerMove;
        Move opponentMove;
        public bool battling = true;

        /// <summary>
        /// Rewards are copied from the opponent once in the constructor, so later changes to the
        /// opponent's reward fields do not change this battle's payout.
        /// </summary>
        int xpReward = 0;
        int coinReward = 0;

        /// <summary>
        /// Passed to Random.Next, which yields 0 to 4 here, and Move.Use treats only the value 1 as
        /// a critical hit, giving a one-in-five chance.
        /// </summary>
        int critChance = 5;
        public System.Random randomCrit = new System.Random();
        /// <summary>
        /// Hex color strings; the game-over screen swaps these two to draw its box with the colors
        /// reversed.
        /// </summary>
        private string boxColor = "881619";
        private string boxColorBG = "ae191d";

        public Battle (Entity opponent){
            this.opponent = opponent;
            opponentName = opponent.name;

            xpReward = opponent.xpReward;
            coinReward = opponent.coinReward;
        }

        public void Begin()
        {
            // If either side is already dead, nothing is shown and no turns run.
            if(Game.player.dead || opponent.dead)
            {

            }
            else
            {

                string s = Game.player.name + " has encountered " + opponentName + "!";
                // The banner is sized to its longest line, the encounter sentence.
                Display.boxWidth = s.Length;
                Display.boxColor = boxColor;
                Display.boxColorBG = boxColorBG;
                Display.BoxHeader(opponentName);
                Display.Beep(200, 333);
                Display.WriteBox(s);
                Display.WriteBox("");
                Display.Beep(300, 333);
                Display.WriteBox(Game.player.name + " must fight to survive!");
                Display.Beep(400, 333);
                Display.BoxFooter();
                Display.Beep(500, 999);
                Display.Break();

                // Only CheckDeath and RunAway set battling to false; there is no other way out of
                // this loop.
                while (battling == true)
                {
                    Turn();
                }

            }
        }

        /// <summary>
        /// The opponent's death is tested first, so if both sides are dead in the same check the
        /// player is treated as the winner.
        /// </summary>
        private void CheckDeath()
        {
            if(opponent.dead)
            {
                Display.boxColor = boxColor;
                Display.boxColorBG = boxColorBG;
                // Each line's length is passed along with the running width so the box is sized
                // across all of the lines written below.
                Display.boxWidth = Display.FitWidth(opponentName.Length + " has died!".Length, Display.boxWidth);
                Display.boxWidth = Display.FitWidth(Game.player.name.Length + " wins!".Length, Display.boxWidth);
                // Example: a player named "Ann" with an xpReward of 25 gives 3 + 7 + 2 + 12 = 24
                // characters.
                Display.boxWidth = Display.FitWidth(Game.player.name.Length + " gains ".Length + xpReward.ToString().Length + " experience,".Length, Display.boxWidth);
                Display.boxWidth = Display.FitWidth("and ".Length + coinReward.ToString().Length + " coins!".Length, Display.boxWidth);
                Display.BoxTop();
                Display.WriteBox(opponentName + " has died!");
                Display.Beep(200, 400);
                Display.Beep(150, 200);
                Display.Beep(200, 200);
                Display.WriteBox("");
                Display.WriteBox(Game.player.name + " wins!");
                Display.Beep(400, 400);
                Display.Beep(200, 200);
                Display.Beep(400, 200);
                Display.WriteBox("");
                Display.WriteBox(Game.player.name + " gains " + xpReward.ToString() + " experience,");
                Display.WriteBox(new string(' ', Game.player.name.Length + 3) + "and " + coinReward.ToString() + " coins!");
                Display.BoxFooter();
                Display.Beep(500, 800);
                // Experience and coins are added only after the victory box has been drawn.
                Game.player.xp += xpReward;
                Game.player.coins += coinReward;
                battling = false;
                Display.Break();
            }
            else if (Game.player.dead)
            {
                Display.Clear();
                // Colors are swapped relative to the normal battle box, and the header is forced
                // to red for the game-over screen.
                Display.boxColor = boxColorBG;
                Display.boxColorBG = boxColor;
                Display.boxColorHeader = "FF0000";
                Display.boxWidth = Display.FitWidth(Game.player.name.Length + " has died.".Length, Display.boxWidth);
                Display.boxWidth = Display.FitWidth(opponentName.Length + " has claimed victory.".Length, Display.boxWidth);
                Display.BoxHeader("GAME OVER");
                Display.WriteBox(Game.player.name + " has died.");
                Display.WriteBox("");
                Display.WriteBox(opponentName + " has claimed victory.");
                Display.BoxFooter();
                // battling is cleared before the new Game starts, so when Start returns the battle
                // loop in Begin stops instead of running more turns.
                battling = false;
                Display.Break();

                Game g = new Game();
                g.Start("District.Fortress.RoomA");
            }
        }

        private void Turn(){
            // The turn counter goes up once per round, before the player acts.
            Game.player.turns++;
            PlayerTurn();
            // Skips the opponent when the player's action has already ended the battle by winning
            // or running away.
            if(battling){
                OpponentTurn();
            }
        }

        /// <summary>
        /// The AI's pick is kept only if the opponent can pay its MP cost; otherwise the AI is
        /// asked again. Example: with 10 MP and a cost of 4, the opponent is left with 6.
        /// </summary>
        private void ChooseOpponentMove()
        {
            opponentMove = opponent.AI(Game.player);
            if (opponentMove.mpCost <= opponent.mp)
            {
                opponent.mp -= opponentMove.mpCost;

                if (opponent.mp < 0)
                {
                    opponent.mp = 0;
                }
            }
            else
            {
                ChooseOpponentMove();
            }
        }

        private void OpponentTurn(){
            ChooseOpponentMove();
            opponentMove.Use(opponent, Game.player, randomCrit.Next(critChance));
            Display.Break();
            CheckDeath();
        }

        /// <summary>
        /// The box width comes from the player's stats line. The box is left open with a separator
        /// so that PlayerTurn can add its menu and close it.
        /// </summary>
        private void ShowStats()
        {
            string s = "Health: " + Game.player.hp + "/" + Game.player.maxhp + "     Magick: " + Game.player.mp + "/" + Game.player.maxmp;
            Display.boxColor = boxColor;
            Display.boxColorBG = boxColorBG;
            Display.boxWidth = s.Length;
            Display.BoxHeader(opponent.name);
            Display.WriteBox(opponent.name);
            Display.WriteBox("Health: " + opponent.hp + "/" + opponent.maxhp + "     Magick: " + opponent.mp + "/" + opponent.maxmp);
            Display.WriteBox("");
            Display.WriteBox(Game.player.name);
            Display.WriteBox(s);
            Display.WriteBox("");
            Display.BoxSeparator();
        }

        private void PlayerTurn()
        {
            ShowStats();
            Display.WriteBox("");
            Display.WriteBoxOption("1", "Attacks");
            // Option 2 is still listed while silenced, only with a flipped label.
            if (!Game.player.silenced)
            {
                Display.WriteBoxOption("2", "Spells");
            }
            else
            {
                Display.WriteBoxOption("2", "sllǝdS");
            }
            Display.WriteBoxOption("3", "Item");
            Display.WriteBoxOption("4", "Run");
            Display.BoxFooter();
            
            // Any number other than 1 to 4 redraws the whole turn by calling PlayerTurn again.
            int input = Display.GetInputNumber();
            switch (input)
            {
            case 1:
                ChoosePlayerAction("Attack");
                break;
            case 2:
                if (!Game.player.silenced)
                {
                    ChoosePlayerAction("Spell");
                }
                else
                {
                    Display.Clear();
                    Display.MiniBox(Game.player.name + " has been silenced for the remainder of this turn.");
                    Display.Break();
                    // Picking spells while silenced, or browsing items, does not use up the turn;
                    // the menu is simply shown again.
                    PlayerTurn();
                }
                break;
            case 3:
                Game.player.inventory.Browse();
                PlayerTurn();
                break;
            case 4:
                RunAway();
                break;
            default:
                PlayerTurn();
                break;
            }
            // Silence set by an opponent's MP steal lasts through the player's next turn and is
            // cleared here once that turn returns, including after nested redraws.
            Game.player.silenced = false;
        }

        /// <summary>
        /// Lists the player's moves of one type and numbers them from 1 in list order. Null entries
        /// are not shown but still use up a number, so the option numbers keep matching list
        /// positions.
        /// </summary>
        private void ChoosePlayerAction(string moveType)
        {
            Display.boxColor = boxColor;
            Display.boxColorBG = boxColorBG;
            Display.boxWidth = 50;
            Display.BoxHeader(moveType + "s");
            System.Collections.Generic.List<Move> moves = Game.player.GetMovesByType(moveType);

            int index = 1;
            foreach (Move move in moves)
            {
                if (move != null)
                {
                    // Pads the name to a 15-character column and the element to a 12-character
                    // one; for example "Fireball" (8) gets 7 spaces.
                    Display.WriteBoxOption(index.ToString(), move.name + new string(' ', 15 - move.name.Length) + "Element: " + move.element + new string(' ', 12 - move.element.Length) + "Damage: " + move.damage);
                }
                index++;
            }

            Display.BoxFooter();

            int input = Display.GetInputNumber();
            // Options 1 to 4 map to list positions 0 to 3; any other input goes back to the main
            // battle menu without acting.
            switch (input)
            {
                case 1:
                    playerMove = moves[0];
                    break;
                case 2:
                    playerMove = moves[1];
                    break;
                case 3:
                    playerMove = moves[2];
                    break;
                case 4:
                    playerMove = moves[3];
                    break;
                default:
                    PlayerTurn();
                    return;
            }
            // MP is checked and paid before Use runs, so a move that ends the fight has still been
            // paid for.
            if(Game.player.mp >= playerMove.mpCost){

                Game.player.mp -= playerMove.mpCost;
                playerMove.Use(Game.player, opponent, randomCrit.Next(critChance));

            } else {
                Display.Clear();
                Display.MiniBox(Game.player.name + " doesn't have enough MP to cast that right now.");
                Display.Break();
                // When the nested turn returns, execution continues to the Break and CheckDeath
                // below.
                PlayerTurn();
            }
            Display.Break();
            CheckDeath();
        }

        /// <summary>
        /// Running away gives no rewards and ends the loop at once, so the opponent does not act
        /// this round.
        /// </summary>
        private void RunAway()
        {
            Display.Clear();
            Display.WriteDescription(Game.player.name + " runs away!");
            battling = false;
        }
    }
}

using System;
using System.Collections.Generic;

namespace Wizards_VS_Cyborgs
{
    class Battle
    {

        Entity opponent;
        string opponentName;

        Move playerMove;
        Move opponentMove;

        public bool battling = true;

        int xpReward = 0;
        int coinReward = 0;

        public Battle(Entity opponent)
        {
            this.opponent = opponent;
            this.opponentName = opponent.name;
            this.xpReward = opponent.xpReward;
            this.coinReward = opponent.coinReward;
        }

        public void Begin()
        {
            if (Game.player.dead || opponent.dead)
            {
                return; //Nothing to do here
            }

            string encounterMessage = Game.player.name + " has encountered " + this.opponentName + "!";
            Display.boxWidth = encounterMessage.Length;

            Display.backgroundFill = "#ff0000";
            Display.backgroundLine = "#ff6666";
            Display.boxColor = "#ff0000";
            Display.boxColorBG = "#ff6666";
            Display.boxColorShadow = "#660000";
            Display.boxColorHeader = "#990000";
            Display.boxColorText = "#990000";

            Display.BoxHeader(this.opponentName);
            Display.Beep(200, 333);
            Display.WriteBox(encounterMessage);
            Display.WriteBox("");
            Display.Beep(300, 333);
            Display.WriteBox(Game.player.name + " must fight to survive!");
            Display.Beep(400, 333);
            Display.BoxFooter();
            Display.Beep(500, 999);
            Display.Break();

            while (this.battling) //Loop until Battle completes
            {
                Turn();
            }

        }

        void CheckDeath()
        {
            if (opponent.dead)
            {
                Display.backgroundFill = "#ff0000";
                Display.backgroundLine = "#ff6666";
                Display.boxColor = "#ff0000";
                Display.boxColorBG = "#ff6666";
                Display.boxColorShadow = "#660000";
                Display.boxColorHeader = "#990000";
                Display.boxColorText = "#990000";

                Display.boxWidth = Display.FitWidth(opponentName.Length + " has died!".Length, Display.boxWidth);
                Display.boxWidth = Display.FitWidth(Game.player.name.Length + " wins!".Length,Display.boxWidth);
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
                Display.WriteBox(new String(' ',Game.player.name.Length+3) + "and " + coinReward.ToString() + " coins!");
                Display.BoxFooter();
                Display.Beep(500, 800);

                Game.player.xp += xpReward;
                Game.player.coins += coinReward;

                this.battling = false;
                Display.Break();

            }
            else if (Game.player.dead)
            {
                Display.Clear();
                Display.WriteDescription(Game.player.name + " has died!");
                Display.Space();
                Display.WriteDescription(this.opponentName + " wins!");
                this.battling = false;
                Display.Break();

            }

        }

        void Turn()
        {
            Game.player.turns++;
            PlayerTurn();
            if (this.battling) OpponentTurn();
        }

        void OpponentTurn()
        {
            this.opponentMove = opponent.AI(Game.player);
            this.opponentMove.Use(opponent, Game.player);
            Display.Break();

            CheckDeath();
        }

        void ShowStats()
        {
            String playerString = "Health: " + Game.player.hp + "/" + Game.player.maxhp + "     Magick: " + Game.player.mp + "/" + Game.player.maxmp;

            Display.backgroundFill = "#ff0000";
            Display.backgroundLine = "#ff6666";
            Display.boxColor = "#ff0000";
            Display.boxColorBG = "#ff6666";
            Display.boxColorShadow = "#660000";
            Display.boxColorHeader = "#990000";
            Display.boxColorText = "#990000";

            Display.boxWidth = playerString.Length; //Uses the longest string
            Display.BoxHeader(this.opponent.name);

            Display.WriteBox(this.opponent.name);
            Display.WriteBox("Health: " + this.opponent.hp + "/" + this.opponent.maxhp + "     Energy: " + this.opponent.mp + "/" + this.opponent.maxmp);
            Display.WriteBox("");
            Display.WriteBox(Game.player.name);
            Display.WriteBox(playerString);
            Display.WriteBox("");
            Display.BoxSeparator();
        }

        void PlayerTurn()
        {
            ShowStats();

            Display.WriteBox("");
            Display.WriteBoxOption("1", "Attacks");
            Display.WriteBoxOption("2", "Spells");
            Display.WriteBoxOption("3", "Item");
            Display.WriteBoxOption("4", "Run");
            Display.BoxFooter();

            switch (Display.GetInputNumber())
            {
                case 1: //Attacks
                    ChoosePlayerAction("Attack");
                    break;
                case 2: //Spells
                    ChoosePlayerAction("Spell");
                    break;
                case 3: //Item
                    Game.player.inventory.Browse();
                    break;
                case 4: //Run
                    RunAway();
                    break;
                default:
                    PlayerTurn();
                    break;
            }
        }

        void ChoosePlayerAction(String moveType)
        {
            Display.backgroundFill = "#ff0000";
            Display.backgroundLine = "#ff6666";
            Display.boxColor = "#ff0000";
            Display.boxColorBG = "#ff6666";
            Display.boxColorShadow = "#660000";
            Display.boxColorHeader = "#990000";
            Display.boxColorText = "#990000";
            Display.boxWidth = 50; //Wide enough to fit all moves

            Display.BoxHeader(moveType + "s");

            List<Move> moves = Game.player.GetMovesByType(moveType);

            int index = 1;
            foreach (Move move in moves)
            {
                if (move != null)
                {
                    Display.WriteBoxOption(index.ToString(), move.name + new string(' ', 15 - move.name.Length) + "Element: " + move.element + new string(' ', 12 - move.element.Length) + "Damage: " + move.damage);
                }

                index++;
            }

            Display.BoxFooter();

            switch (Display.GetInputNumber())
            {
                case 1: //First move
                    playerMove = moves[0];
                    break;
                case 2: //Second move
                    playerMove = moves[1];
                    break;
                case 3: //Third move
                    playerMove = moves[2];
                    break;
                case 4: //Fourth move
                    playerMove = moves[3];
                    break;
                default:
                    PlayerTurn();
                    return;
            }

            playerMove.Use(Game.player, opponent);
            Display.Break();

            CheckDeath();
        }

        void RunAway()
        {

            Display.Clear();
            Display.WriteDescription(Game.player.name + " runs away!");
            this.battling = false;

        }
    }
}

/*
 * Holds the combat state of a game character: health, magic, stats, rewards, moves and greetings,
 * mostly as public fields that callers change directly. Damage and Heal move hp within their rules
 * and keep the dead flag current. DamageMagic and MHeal do the same for mp. AI and Greet pick at
 * random from the moves and greetings lists, and the two type lookups filter moves by their type
 * string.
 */
using System;
using System.Collections.Generic;
using Pastel;

namespace Wizards_VS_Cyborgs {
    class Entity {
        public string name = "NPC";
        public int hp = 80;
        public int mp = 80;
        public int maxhp = 80;
        public int maxmp = 80;
        public int defense = 0;
        public int speed = 1;
        public int level = 0;

        public int coins = 0;
        public int xpReward = 0;
        public int coinReward = 0;
        public int attack = 0;

        /// <summary>
        /// Within this class only Damage writes this flag, and it is recomputed on every call, so a
        /// Damage that leaves hp at 1 or more clears it again.
        /// </summary>
        public bool dead = false;
        public bool silenced = false;

        public string resistance;
        public string weakness;

        public string description = "";
        public string action = "";

        public List<Move> moves = new List<Move>();

        private List<string> greetings = new List<string>();

        public Entity() { }

        /// <summary>
        /// Subtracts with no lower bound, so hp can go negative: hp 30 and Damage(45) leave hp at
        /// -15 with dead set to true.
        /// </summary>
        public void Damage(int amount) {
            hp -= amount;
            if (hp < 1) {
                dead = true;
            }
            else {
                dead = false;
            }
        }

        public void DamageMagic(int amount) {
            mp -= amount;
            if (mp < 0) {
                mp = 0;
            }
        }

        /// <summary>
        /// Returns the hp actually restored, capped at maxhp: with hp 70 of 80, Heal(25) sets hp to
        /// 80 and returns 10. At full hp it returns 0.
        /// </summary>
        public int Heal(int points) {
            if (hp == maxhp) {
                return 0;
            }
            else if (hp + points >= maxhp) {
                points = maxhp - hp;
                hp = maxhp;
                return points;
            }
            else {
                hp += points;
                return points;
            }
        }

        public int MHeal(int points) {
            if (mp == maxmp) {
                return 0;
            }
            else if (mp + points >= maxmp) {
                points = maxmp - mp;
                mp = maxmp;
                return points;
            }
            else {
                mp += points;
                return points;
            }
        }

        public virtual void Notice(Entity target) { }

        /// <summary>
        /// Picks a move uniformly at random and ignores target. The moves list must not be empty,
        /// since Next(0) returns 0 and moves[0] then throws.
        /// </summary>
        public Move AI(Entity target) {
            Random rng = new Random();

            int i = rng.Next(moves.Count);

            return moves[i];
        }

        public void Talk() {
            Greet();
        }       

        /// <summary>
        /// Falls back to a fixed "Hello." when nothing was added through AddGreeting.
        /// </summary>
        public void Greet() {
            if (greetings.Count > 0) {
                Random rng = new Random();
                int i = rng.Next(0, greetings.Count);
                Display.WriteDialogue(this.name, greetings[i]);
            }
            else {
                Display.WriteDialogue(this.name, "Hello.");
            }
        }

        public void AddGreeting(string greeting) {
            greetings.Add(greeting);
        }

        public List<Move> GetMovesByType(string type) {
            List<Move> result = new List<Move>();
            foreach (Move m in moves) {
                if (m.type == type) {
                    result.Add(m);
                }
            }
            return result; 
        }

        public bool HasMoveByType(string type) {
            foreach (Move m in moves) {
                if (m.type == type) {
                    return true;
                }
            }
            return false;
        }
    }
}

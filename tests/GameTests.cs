using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;
using Wizards_VS_Cyborgs;
using Wizards_VS_Cyborgs.Entities;
using Wizards_VS_Cyborgs.Items;
using Wizards_VS_Cyborgs.Items.Potions;
using Wizards_VS_Cyborgs.Moves;
using Wizards_VS_Cyborgs.Scenes;
using Path = Wizards_VS_Cyborgs.Path;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests share static Game and Console state, which is why parallel runs are turned off for the
/// assembly.
/// </summary>
public class GameTests
{
    private readonly Game game;

    public GameTests()
    {
        // Scenes from an earlier test are dropped before a new Game is made, and sound is off for
        // the run.
        Game.scenes.Clear();
        game = new Game();
        Game.muted = true;
    }

    // Types the lines, runs the action and returns what was drawn. A scene that waits for its
    // number key ends the run: Console.ReadKey throws when input is redirected.
    private static string Play(string typed, Action action, bool endsAtKey = false)
    {
        StringWriter screen = new StringWriter();
        Console.SetOut(screen);
        Console.SetIn(new Typed(typed));
        if (endsAtKey)
        {
            Assert.Throws<InvalidOperationException>(action);
        }
        else
        {
            action();
        }
        return screen.ToString();
    }

    // Typed lines that run out end the test, not the game's loop of asking again.
    private class Typed : StringReader
    {
        public Typed(string lines) : base(lines) { }

        public override string ReadLine()
        {
            // ReadLine would return null at end of input. Throwing instead stops loops that would
            // keep asking.
            return base.ReadLine() ?? throw new EndOfStreamException("no typed line left");
        }
    }

    [Fact]
    public void Start_battle_runs_the_robo_ant_fight_then_the_fortress()
    {
        // Main has no access modifier, so it is private and is reached through the entry point.
        Action<string[]> main = typeof(Program).Assembly.EntryPoint.CreateDelegate<Action<string[]>>();

        // "battle" picks the fight and "4" runs away. The fortress then waits for a key, which
        // ends the run.
        string screen = Play("battle\n\n4\n", () => main(new string[0]), true);

        Assert.Contains("Welcome to Mages v Mutants", screen);
        Assert.Contains("Robo-Ant 9000", screen);
        Assert.Contains("Randalf runs away!", screen);
        Assert.Contains("Lower South Tower", screen);
        Assert.Equal("District.Fortress.RoomA", Game.currentScene.id);
    }

    [Fact]
    public void Intro_sets_names_and_pronouns()
    {
        Play("\n\n\n1\nZed\n\n2\n4\n\n\n", () => Game.LoadScene("Intro"));
        Assert.Equal("Zed", Game.player.name);
        Assert.Equal(new[] { "she", "her", "her" }, new[] { Game.player.ze, Game.player.zis, Game.player.zim });
        Assert.Equal("Blizzardius", Game.rival.name);

        Play("3\n\n", Intro.SetPlayerName);
        Assert.Equal("Magic Dude", Game.player.name);
        // a name wider than the box, with no space to wrap at, is broken at the box's edge
        Play("1\nMaximilianvonwizardingtonthethirdofxalypze\n\n", Intro.SetPlayerName);
        Assert.Equal("Maximilianvonwizardingtonthethirdofxalypze", Game.player.name);
        Play("3\n", Intro.SetPlayerGender);
        Assert.Equal(new[] { "they", "their", "them" }, new[] { Game.player.ze, Game.player.zis, Game.player.zim });
        Play("1\n", Intro.SetPlayerGender);
        Assert.Equal(new[] { "he", "his", "him" }, new[] { Game.player.ze, Game.player.zis, Game.player.zim });
    }

    [Fact]
    public void Explore_locked_path_stays_until_the_panel_opens_it()
    {
        Play("", () => game.Start("District.Fortress.RoomB"), true);
        Path bridge = Game.GetScene("District.Fortress.RoomB").GetPath("Bridge");

        // The empty line dismisses the locked message.
        string screen = Play("\n", bridge.Follow);
        Assert.Contains("Randalf walks straight into the glass panel", screen);
        Assert.Equal("District.Fortress.RoomB", Game.currentScene.id);

        // Inspecting the panel is what unlocks the bridge.
        Play("", new Panel().Inspect);
        screen = Play("", bridge.Follow, true);
        Assert.Contains("Glass Bridge", screen);
        Assert.Equal("District.Fortress.Bridge", Game.currentScene.id);

        // the district's path lines join into whole sentences (a wide box keeps each on one line)
        foreach ((string id, string paths) in new[] {
            ("District.TownD2", "There is more red grass to the north and south. The path is to the west."),
            ("District.TownE2", "There is more red grass to the north. The path is to the west and south."),
            ("District.TownG4", "The path is to the west and north.") })
        {
            Game.GetScene(id).width = 200;
            Assert.Contains(paths, Play("", () => Game.LoadScene(id), true));
        }
    }

    [Fact]
    public void Map_draws_around_the_scene_and_shows_the_magic_room_once_entered()
    {
        Play("", () => game.Start("District.Fortress.Basement"), true);
        string map = Play("\n", Map.Use);
        Assert.Contains("Fortress", map);
        Assert.DoesNotContain("Magic", map);

        Path.Unlock("District.Fortress.Basement", "Magic Room");
        string screen = Play("\n", Game.GetScene("District.Fortress.Basement").GetPath("Magic Room").Follow, true);
        // The door text must come before the Magic Room text, showing successfulAction prints
        // before LoadScene.
        Assert.InRange(screen.IndexOf("Randalf opens the door."), 0, screen.IndexOf("is floating through the air"));
        Assert.Equal("District.Fortress.MagicRoom", Game.currentScene.id);

        Assert.Contains("Magic", Play("\n", Map.Use));
    }

    [Fact]
    public void Coat_uses_inspects_and_tosses_potions_and_mutes()
    {
        Inventory coat = Game.player.inventory;
        coat.Add(new HealthPotion(25));
        Game.player.hp = 50;
        // 1 = use, 1 = first item, 5 = leave. The 25 potion at 50 HP gives 75.
        Play("1\n1\n5\n", coat.Browse);
        Assert.Equal(75, Game.player.hp);
        Assert.Empty(coat.items);

        coat.Add(new HealthPotion(25));
        Game.player.hp = 80;
        // At 80 HP the potion is refused and kept.
        Assert.Contains("Randalf is already at full health.", Play("1\n1\n\n5\n", coat.Browse));
        Assert.Single(coat.items);

        Assert.Contains("A glass vial with a cork stopper.", Play("2\n1\n\n5\n", coat.Browse));

        coat.Add(new HealthPotion(25));
        // 3 = toss, item 1, quantity 2 removes both potions.
        Assert.Contains("How many?", Play("3\n1\n2\n5\n", coat.Browse));
        Assert.Empty(coat.items);
        // tossing from an empty coat shows the menu again, and its exit ends the browse
        Assert.Contains("There is nothing stored.", Play("3\n\n5\n", coat.Browse));
        // so do using and inspecting
        Assert.DoesNotContain("What do you want to use?", Play("1\n\n5\n", coat.Browse));
        Assert.DoesNotContain("What do you want to inspect?", Play("2\n\n5\n", coat.Browse));

        // Option 4 toggles mute: true becomes false, then true again.
        Play("4\n1\n5\n", coat.Browse);
        Assert.False(Game.muted);
        Play("4\n1\n5\n", coat.Browse);
        Assert.True(Game.muted);
    }

    [Fact]
    public void Marwood_box_takes_leaves_and_tosses()
    {
        Container box = new Container();
        for (int i = 0; i < 3; i++)
        {
            box.inventory.Add(new HealthPotion(25));
        }
        for (int i = 0; i < 3; i++)
        {
            box.inventory.Add(new MagicPotion(25));
        }

        // take 2 of the Magic Potions, then all; leave one Magic Potion, toss it, walk away
        Play("\n1\n2\n2\n1\n\n2\n1\n1\n3\n1\n4\n", box.Use);

        Assert.Empty(box.inventory.items);
        // All 3 Health Potions and 2 of the 3 Magic Potions end up in the coat.
        Assert.Equal(3, Game.player.inventory.items.Count(item => item.type == "Health Potion"));
        Assert.Equal(2, Game.player.inventory.items.Count(item => item.type == "Magic Potion"));

        // taking from the empty box shows the menu again, and walking away ends it
        Assert.Contains("nothing", Play("\n1\n\n4\n", box.Use));
    }

    [Fact]
    public void Clay_pot_riddle_unlocks_the_magic_room_door_only_for_fire()
    {
        Play("", () => game.Start("District.Fortress.Basement"), true);
        Path door = Game.GetScene("District.Fortress.Basement").GetPath("Magic Room");

        Assert.Contains("nincompoop!", Play("water\n\n", new ClayPot().Inspect));
        Assert.True(door.locked);

        Assert.Contains("clicking noise", Play("fire\n\n", new ClayPot().Inspect));
        Assert.False(door.locked);
        Assert.Equal(door.descriptionUnlocked, door.description);
    }

    [Fact]
    public void Fountain_heals_to_full()
    {
        Game.player.hp = 10;
        Game.player.mp = 5;
        Play("", new Fountain().Inspect);
        Assert.Equal(Game.player.maxhp, Game.player.hp);
        Assert.Equal(Game.player.maxmp, Game.player.mp);

        // healing past the maximum reports only what was missing
        Game.player.hp = 75;
        Assert.Equal(5, Game.player.Heal(25));
        Game.player.mp = 70;
        Assert.Equal(10, Game.player.MHeal(25));
    }

    // the shopkeep's reply to each line of talk
    private static readonly Dictionary<string, string> Replies = new Dictionary<string, string>
    {
        ["I like your sweater"] = "Thanks, my gran knitted it",
        ["This place is well organized"] = "I do my best to keep things sorted",
        ["Doesn't the store seem busy today?"] = "Business has been steady.",
        ["I smell cookies!"] = "Theres some baking in the oven in the back room.",
        ["You wanna do something later?"] = "Sure, meet me behind the store at 5",
        ["Nice hat bro"] = "I hate this hat, they make me wear it. Also, I'm a woman.",
        ["How is your mother?"] = "Dead. *sobs*",
        ["Do you accept Visa"] = "This is an alien planet. Whats a Visa?",
        ["Do you enjoy working here?"] = "I really, really don't. They won't let me leave until they find someone to replace me.",
        ["Your my favorite"] = "You're**, weirdo"
    };

    [Fact]
    public void Shop_buys_sells_haggles_and_walks_away()
    {
        // an empty line buys all that the coins pay for: with none, nothing
        string screen = Play("1\n\n4\n", () => game.Start("District.TownB0"), true);
        Assert.Contains("3x ₵30", screen);
        Assert.Equal(0, Game.player.coins);
        Assert.DoesNotContain(Game.player.inventory.items, item => item.type == "Magic Potion");

        // buy 2 Magic Potions, sell 1 back (the Totem from the Magic Room is the first stack), haggle with lines 1, 3 and 5 three times, walk away
        Game.player.coins = 100;
        int[] picks = { 1, 3, 5, 1, 3, 5, 1, 3, 5 };
        string haggles = string.Concat(picks.Select(pick => "3\n" + pick + "\n\n"));
        screen = Play("1\n2\n2\n2\n2\n1\n" + haggles + "4\n", () => Game.LoadScene("District.TownB0"), true);

        // Two potions at 30 each, and the sale brings back 25.
        Assert.Equal(100 - 2 * 30 + 25, Game.player.coins);
        Assert.Single(Game.player.inventory.items, item => item.type == "Magic Potion");
        Assert.Contains("in the General Goods store.", screen);
        // each reply belongs to the line shown under the picked number (long replies wrap: their start is enough)
        string[] talks = Regex.Replace(screen, "\u001b\\[[0-9;]*m", "").Split("What do you want to talk about?");
        for (int k = 0; k < picks.Length; k++)
        {
            // Takes the text after "[n] " up to the padding and the box's right border.
            string line = Regex.Match(talks[k + 1], @"\[" + picks[k] + @"\] (.+?) +│").Groups[1].Value;
            Assert.Contains(Replies[line].Substring(0, 12), talks[k + 1]);
        }
        // each line is drawn as a compliment or an insult on its own, so menus mix them
        string[] compliments = Replies.Keys.Take(5).ToArray();
        Assert.Contains(talks.Skip(1), talk =>
        {
            string[] shown = Regex.Matches(talk, @"\[\d\] (.+?) +│").Select(m => m.Groups[1].Value).Where(Replies.ContainsKey).ToArray();
            // At least one menu shows both a compliment and a line that is not one.
            return shown.Any(compliments.Contains) && !shown.All(compliments.Contains);
        });

        // 40 coins buy one of the two Magic Potions asked for, at the price haggling took it down to
        typeof(Shopkeep).GetField("bonus", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 4);
        Game.player.coins = 40;
        Assert.Contains("3x ₵29", Play("1\n2\n2\n4\n", () => Game.LoadScene("District.TownB0"), true));
        Assert.Equal(11, Game.player.coins);

        // selling from an empty coat shows the shop again, and walking away ends it
        Game.player.inventory.items.Clear();
        Assert.Contains("nothing", Play("2\n\n4\n", () => Game.LoadScene("District.TownB0"), true));
    }

    [Fact]
    public void Battle_icecube_beats_the_fire_ant_through_its_weakness()
    {
        FireAnt ant = new FireAnt();
        Battle battle = new Battle(ant);
        battle.randomCrit = new Random(0); // no critical hit in the first rolls

        // Two Icecube casts at 40 each take the ant's 80 HP and spend 2 × 20 of the player's MP.
        string screen = Play("\n2\n2\n\n\n2\n2\n\n\n", battle.Begin);

        Assert.Contains("Fire Ant was weak to the Ice attack, and lost 40 HP!", screen);
        Assert.True(ant.dead);
        Assert.Equal(40, Game.player.mp);
        Assert.Equal(50, Game.player.xp);
        Assert.Equal(ant.coinReward, Game.player.coins);
    }

    [Fact]
    public void Battle_rules_resist_crit_mp_run_and_death()
    {
        FireAnt ant = new FireAnt();
        // Passing 1 as the last argument gives the super-critical line; passing 0 does not.
        Assert.Contains("Fire Ant resisted the Fire attack, but lost 10 HP!", Play("", () => new Fireball().Use(Game.player, ant, 0)));
        Assert.Contains("It's super-critical!", Play("", () => new Punch().Use(Game.player, ant, 1)));
        // 80 start, minus 10 from the resisted Fireball, minus 20 from the crit Punch.
        Assert.Equal(80 - 10 - 20, ant.hp);

        // 10 MP is below Fireball's 20 cost.
        Game.player.mp = 10;
        string screen = Play("\n2\n2\n\n4\n\n", new Battle(ant).Begin);
        Assert.Contains("Randalf doesn't have enough MP", screen);
        Assert.Contains("Randalf runs away!", screen);
        // The refused cast spends no MP, and running away leaves the ant untouched.
        Assert.Equal(10, Game.player.mp);
        Assert.Equal(50, ant.hp);

        // At 1 HP the ant's attack ends the game. Play resumes in RoomA with HP back at 80.
        Game.player.hp = 1;
        screen = Play("\n1\n1\n\n\n\n", new Battle(ant).Begin, true);
        Assert.InRange(screen.IndexOf("GAME OVER"), 0, screen.LastIndexOf("Lower South Tower"));
        Assert.Equal("District.Fortress.RoomA", Game.currentScene.id);
        Assert.Equal(80, Game.player.hp);
    }
}

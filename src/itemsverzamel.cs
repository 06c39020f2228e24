/*
 * Runs the stage between level 2 and level 3 as a fixed sequence of scenes: cheese and a mouse, a
 * sleeping cat, chocolate and a drink, a box with a bee, and a kitchen menu. Each scene is a loop
 * that reads lines until a known answer clears its flag; unknown input prints a hint and reads
 * again. Answers change userhp, blueglitter and purpleglitter through Program.user. Once the
 * kitchen is closed with 'done', control passes to a new Level3's fight().
 */
using Text_adeventure;

class itemsverzamel
{
    /// <summary>
    /// Over all scenes, userhp can change by at most +18: cheese +1, cat 0, chocolate +5, bee +5,
    /// and all four kitchen items 1+2+3+1 = 7. At the other end it can change by -17: cheese 0, cat
    /// -10, drink -2, bee -5, and 0 in the kitchen by typing 'done' at once.
    /// </summary>
    public void verzamel()
    {
        Console.Clear();

        Console.ForegroundColor = ConsoleColor.Magenta;

        // The file is read once for the whole stage; indexes up to 26 are used, so ascii.txt needs
        // at least 27 segments.
        string lines = File.ReadAllText("ascii.txt");
        string[] plaatjes = lines.Split("§");
        Console.WriteLine("This is not a level.\nYou have to collect as many items as possible and get ur hp up.\nBecause in the next level you have to defeat monsters.");
        Console.WriteLine("Click on any key to continue:");
        Console.ReadKey(true);
        Console.Clear();


        // The cheese and mouse pictures are shown across two key waits on the same screen, and the
        // question follows without clearing.
        Console.WriteLine(plaatjes[14]);
        Console.WriteLine("You see a piece of cheese");
        Console.WriteLine("Click on any key to continue:");
        Console.ReadKey(true);
        Console.WriteLine(plaatjes[15]);
        Console.WriteLine("The mouse started eating your cheese....\nWhat do you want to do?");
        Console.WriteLine("Type 'skip' and then you get nothing.....");
        // Each scene loop has its own flag, and only that scene's known answers clear it; boxbool
        // in particular is cleared only by a yes-word.
        bool cheesebool = true, catbool = true, boxbool = true, chocolatebool = true;
        while (cheesebool)
        {
            string choice = Console.ReadLine().ToLower();
            switch (choice)
            {
                // 'steal' gives no hp, only one blueglitter. The item name lands on its own line
                // in blue because the colour is switched between Write calls after the WriteLine.
                case "steal":
                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.WriteLine("You stole the cheese and got ");
                    Console.ForegroundColor = ConsoleColor.Blue;
                    Console.Write("blueglitter");
                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.Write("(you can heal yourself in the next level)");
                    Console.Write("\nClick on any key to continue:");
                    Console.ReadKey(true);
                    User1 u = Program.user;
                    u.blueglitter += 1;
                    cheesebool = false;
                    break;
                // Several wordings of eating lead to the same +1 hp, and 'cheese' alone counts as
                // eating.
                case "eat cheese":
                case "eat":
                case "grab":
                case "take":
                case "take the cheese":
                case "eat the cheese":
                case "cheese":
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("You ate the cheese (+1 hp points)");
                    Program.user.userhp += 1;
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    cheesebool = false;
                    break;
                // Killing the mouse gives the same +1 hp as eating the cheese.
                case "hit":
                case "kill":
                case "slap":
                case "slap the mouse":
                case "murder":
                case "hit the mouse":
                case "kill it":
                case "murder the mouse":
                    Console.WriteLine("The mouse is now dead......");
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("(+1 hp points) for getting cheese");
                    Program.user.userhp += 1;
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    cheesebool = false;
                    break;
                // 'skip' is one of several words that end the scene with no change to any counter.
                case "leave":
                case "sleep":
                case "run":
                case "skip":
                case "walk":
                case "ignore":
                case "scream":
                case "walk away":
                    Console.ForegroundColor = ConsoleColor.Blue;
                    Console.WriteLine("Nothing happened, too bad.....");
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    cheesebool = false;
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Try something else");
                    break;
            }
        }
        Console.Clear();

        // Colour is reset here because the cheese branches can leave it green, blue or red.
        Console.ForegroundColor = ConsoleColor.Magenta;
        Console.WriteLine("You kept walking and then you found an sleeping cat^^");
        Console.WriteLine(plaatjes[16]);
        Console.WriteLine("What do you want to do?");
        Console.WriteLine("Remember you can always skip but then you get nothing...");

        // The cat question is asked once before the loop, so after a wrong word only the hint
        // shows and the player types again at a bare prompt.
        while (catbool)
        {
            string cat = Console.ReadLine().ToLower();
            switch (cat)
            {
                // This is the only answer in the stage that adds purpleglitter, and it leaves
                // userhp unchanged.
                case "sleep":
                case "sleep next to the cat":
                case "sleep next to it":
                    Console.WriteLine("You slept next to the cat and get");
                    Console.ForegroundColor = ConsoleColor.DarkMagenta;
                    Console.Write("purpleglitter ");
                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.Write("(You can defeat monsters in the next level)");
                    Console.WriteLine("\nClick on any key to continue:");
                    User1 user11 = Program.user;
                    user11.purpleglitter += 1;

                    Console.ReadKey(true);
                    catbool = false;
                    break;
                // 'walk' and 'walk away' are grouped with waking the cat here and cost 5 hp, while
                // in the cheese scene they cost nothing.
                case "touch":
                case "wake him":
                case "wake him up":
                case "pet the cat":
                case "walk":
                case "walk away":
                case "touch it":
                case "pet":
                case "pet him":
                case "touch the cat":
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(plaatjes[17]);
                    Console.WriteLine("Cat is mad because you woke him up he bite you (-5 hp points)");
                    Console.WriteLine("Click on any key to continue:");
                    User1 user = Program.user;
                    user.userhp -= 5;
                    Console.ReadKey(true);
                    catbool = false;
                    break;
                // Violence costs 10 hp, twice the waking penalty; segment 17 is shown for both
                // angry outcomes.
                case "hit the cat":
                case "kill":
                case "slap":
                case "hit":
                case "kill it":
                case "hit it":
                case "slap the cat":
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(plaatjes[17]);
                    Console.WriteLine("Don't be violent with the cat!!!!");
                    Console.WriteLine("Cat is mad because you woke him up he bite you (-10 hp points)");
                    Console.WriteLine("Click on any key to continue:");
                    User1 user1 = Program.user;
                    user1.userhp -= 10;
                    Console.ReadKey(true);
                    catbool = false;
                    break;
                case "skip":
                    Console.WriteLine("You typed skip...\nClick on any key to continue....");
                    Console.ReadKey(true);
                    catbool = false;
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Try something else...");
                    break;
            }
        }
        Console.Clear();
        Console.ForegroundColor = ConsoleColor.Magenta;
        Console.WriteLine("As you continued walking you found......");
        // Segments 10 and 18 are printed in magenta and blue before the question.
        Console.WriteLine(plaatjes[10]);
        Console.ForegroundColor = ConsoleColor.Blue;
        Console.WriteLine(plaatjes[18]);
        Console.ForegroundColor = ConsoleColor.Magenta;
        Console.WriteLine("You found pink chocolate and a blue drink??");
        Console.WriteLine("Isn't everything pink in this world?");
        Console.WriteLine("Be careful with your decisions!!\nWhat do you want to do?");
        // Only one of the chocolate or the drink can be taken, since either answer ends the loop.
        while (chocolatebool)
        {
            string chocolateanddrink = Console.ReadLine().ToLower();
            switch (chocolateanddrink)
            {
                // 'eat' alone picks the chocolate, while the drink needs 'drink' or 'blue drink'.
                case "eat":
                case "eat chocolate":
                case "eat pink chocolate":
                case "chocolate":
                case "pink chocolate":
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("You ate the pink chocolate, and you get an energy boost! (+ 5 hp)");
                    Console.WriteLine("Click on any key to continue:");
                    User1 user2 = Program.user;
                    user2.userhp += 5;
                    Console.ReadKey(true);
                    chocolatebool = false;
                    break;
                case "drink":
                case "blue drink":
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("You drank the blue drink and got poisoned ohnooo....(-2 hp points)");
                    Console.WriteLine("Click on any key to continue:");
                    User1 user3 = Program.user;
                    user3.userhp -= 2;
                    Console.ReadKey(true);
                    chocolatebool = false;
                    break;
                case "skip":
                    Console.WriteLine("You typed skip...\nClick on any key to continue....");
                    Console.ReadKey(true);
                    chocolatebool = false;
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Try something else or type 'skip' to skip");
                    break;
            }
        }

        Console.Clear();
        Console.ForegroundColor = ConsoleColor.Magenta;

        Console.WriteLine("You found a box, do you wanna see what is inside?");

        // This loop has no exit except a yes-word. The no-words only say the box cannot be
        // skipped, so the player must open it.
        while (boxbool)
        {
            string box = Console.ReadLine().ToLower();
            switch (box)
            {

                case "yes":
                case "yea":
                case "yeah":
                case "yessir":
                case "ye":
                    // Opening the box changes no counters; it only leads into the bee scene below.
                    Console.ForegroundColor = ConsoleColor.DarkYellow;
                    Console.WriteLine(plaatjes[19]);
                    Console.WriteLine("You found a bee....");
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine(plaatjes[20]);
                    Console.WriteLine("Bee turns out evil ohnoo...");
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    boxbool = false;
                    break;
                case "nah":
                case "skip":
                case "nuh uh":
                case "no":
                case "no thanks":
                case "no thank you":
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Are you sure you dont want to see what is inside?");
                    Console.WriteLine("You cannot skip...");
                    break;

                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Try something else");
                    break;
            }
        }
        bool beez = true;
        // Unlike the earlier scenes, the bee loop prints its question again on every pass.
        while (beez)
        {
            Console.WriteLine("What do you want to do?\n(or skip)");
            string bee = Console.ReadLine().ToLower();
            switch (bee)
            {
                // Taming and fleeing both give +5 hp; only the passive group below costs 5.
                case "tame":
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("You succeeded! (+5 hp points)");
                    Console.WriteLine("Click on any key to continue:");
                    User1 user4 = Program.user;
                    user4.userhp += 5;
                    Console.ReadKey(true);
                    beez = false;
                    break;
                case "hide":
                case "run":
                case "run away":
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("You ran away and are safe (5+ hp points)");
                    Console.WriteLine("Click on any key to continue:");
                    User1 user5 = Program.user;
                    user5.userhp += 5;
                    Console.ReadKey(true);
                    beez = false;
                    break;
                case "walk":
                case "look":
                case "stay":
                case "ignore":
                case "nothin":
                case "nothing":
                case "walk away":
                case "stare":
                case "sleep":
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("The bee has stung you (-5 hp points)");
                    Console.WriteLine("Click on any key to continue:");
                    User1 user6 = Program.user;
                    user6.userhp -= 5;
                    Console.ReadKey(true);
                    beez = false;
                    break;
                // Skipping the bee leaves userhp unchanged, between the +5 and -5 outcomes.
                case "skip":
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("You typed skip.....");
                    Console.WriteLine("Click on any key to continue");
                    Console.ReadKey(true);
                    beez = false;
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Try somehing else..");
                    break;
            }
        }
        Console.Clear();
        Console.ForegroundColor = ConsoleColor.Magenta;
        // food
        List<string> food = new List<string>();
        // Each entry keeps its original number in its text, so after removals the menu shows gaps.
        // For example, after 2 and 3 are eaten it lists '1. ice cream' and '4. tea', and typing
        // '4' still means tea.
        food.Add("1. ice cream");
        food.Add("2. cupcake");
        food.Add("3. Happy meal");
        food.Add("4. tea");
        // One flag per item records whether it is still available. The flag decides whether hp is
        // given; the list only decides what is printed.
        bool run = true, icecream = true, cupcake = true, happymeal = true, tea = true;
        while (run)
        {
            // The screen is cleared at the top of each pass, so every branch below must wait for a
            // key or its message would vanish at once.
            Console.Clear();
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine("You are very hungry and luckily, you found an abandoned kitchen with food!!");
            Console.WriteLine("Choose what you want to eat or drink.");
            Console.WriteLine("If ur done eating and drinking then type 'done'");
            foreach (string i in food)
            {
                Console.WriteLine(i);
            }
            // The choice must be the bare digit; '1.' or 'ice cream' fall to the default branch.
            string fod = Console.ReadLine().ToLower();

            switch (fod)
            {
                case "1":
                    if (icecream)
                    {
                        Console.Clear();
                        Console.ForegroundColor = ConsoleColor.Cyan;
                        Console.WriteLine(plaatjes[23]);
                        Console.ForegroundColor = ConsoleColor.Magenta;
                        Console.WriteLine("You ate the ice cream and now you get (+1 hp points)");
                        // Remove matches by exact string, so this text must stay identical to the
                        // one added above, or the item would stay on the menu after being eaten.
                        food.Remove("1. ice cream");
                        Console.WriteLine("Click on any key to continue");
                        User1 user = Program.user;
                        user.userhp += 1;
                        icecream = false;
                    }
                    else
                    {
                        // For a repeat pick, '1' twice gives +1 hp the first time and only this
                        // message the second.
                        Console.WriteLine("You already ate ice cream...\nchoose something else to eat...");
                        Console.WriteLine("Click on any key to coninue:");
                    }
                    // This wait sits after the if/else so it pauses on both paths before the next
                    // pass clears the screen.
                    Console.ReadKey(true);
                    break;
                case "2":
                    if (cupcake)
                    {
                        Console.Clear();
                        Console.ForegroundColor = ConsoleColor.Cyan;
                        Console.WriteLine(plaatjes[24]);
                        Console.ForegroundColor = ConsoleColor.Magenta;
                        Console.WriteLine("You get (+2 hp points for eating)");
                        food.Remove("2. cupcake");
                        Console.WriteLine("Click on any key to continue");
                        User1 user1 = Program.user;
                        user1.userhp += 2;
                        cupcake = false;
                    }
                    else
                    {
                        Console.WriteLine("You already ate the cupcake!");
                        Console.WriteLine("Click on any key to continue");
                    }
                    Console.ReadKey(true);
                    break;
                case "3":
                    if (happymeal)
                    {
                        Console.Clear();
                        Console.ForegroundColor = ConsoleColor.Cyan;
                        Console.WriteLine(plaatjes[25]);
                        Console.ForegroundColor = ConsoleColor.Magenta;
                        Console.WriteLine("You get (+3 hp points)");
                        Console.WriteLine("Do you want to eat anything else?");
                        food.Remove("3. Happy meal");
                        Console.WriteLine("Click on any key to continue");
                        User1 user1 = Program.user;
                        user1.userhp += 3;
                        happymeal = false;
                    }
                    else
                    {
                        Console.WriteLine("You already ate the happy meal...");
                        Console.WriteLine("Click on any key to continue");
                    }
                    Console.ReadKey(true);
                    break;

                case "4":
                    if (tea)
                    {
                        Console.Clear();
                        Console.ForegroundColor = ConsoleColor.Cyan;
                        Console.WriteLine(plaatjes[26]);
                        Console.ForegroundColor = ConsoleColor.Magenta;
                        Console.WriteLine("You get (+1 hp points)");
                        Console.WriteLine("Click on any key to continue");
                        food.Remove("4. tea");
                        User1 user1 = Program.user;
                        user1.userhp += 1;
                        tea = false;
                    }
                    else
                    {
                        Console.WriteLine("You already drank tea.....");
                        Console.WriteLine("Click on any key to continue");
                    }
                    Console.ReadKey(true);
                    break;
                // 'done' is the only way out of the kitchen and is accepted at any time, even with
                // nothing eaten.
                case "done":
                    Console.ForegroundColor = ConsoleColor.Cyan;
                    Console.WriteLine("You typed in done....\nLet's continue...\nClick on any key to continue...");
                    Console.ReadKey(true);
                    run = false;
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Don't you want to eat? You are hungry....(type 1,2,3 or 4)");
                    Console.WriteLine("Click on any key to continue");
                    Console.ReadKey(true);
                    break;
            }
        }
        // Control moves on to level 3 only after the kitchen has been closed with 'done'.
        Level3 level3 = new Level3();
        level3.fight();
        Console.WriteLine(plaatjes[22]);
    }
}

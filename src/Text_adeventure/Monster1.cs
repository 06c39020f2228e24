/*
 * Runs a console fight against a monster called Bob. bob() makes a fresh Monster1 at 85 hp and
 * repeats rounds while its hp stays above zero. kiesActie reads the player's menu choice. Healing
 * hands the turn to bobActie, while the three attack items lower Bob's hp and call playerAttack,
 * which prints the win text once hp is at or below zero. bobActie and kiesActie call each other,
 * so turns nest, and bobActie's loop rechecks Bob's hp each time a call returns. Player hp and
 * items live in the shared static Program.user, and art comes from sections of ascii.txt split on
 * "§".
 */
using System.Linq.Expressions;

namespace Text_adeventure
{
    class Monster1
    {
        /// <summary>
        /// Starts at 85. Item attacks lower it by 15, 10 or 25, and every check in this class
        /// treats a value at or below zero as a win.
        /// </summary>
        public int BobHp = 85;

        /// <summary>
        /// Prints the victory and maze text only when BobHp is zero or below, and otherwise does
        /// nothing. Hitting exactly zero and going below zero print the same text: 10 hp minus a
        /// 25-point viscacha gives -15 and takes the second branch.
        /// </summary>
        public void playerAttack()
        {
            if (BobHp == 0)
            {
                Console.WriteLine("You defeated bob congrats!");
                Console.WriteLine("Click on any key to continue..");
                Console.ReadKey(true);
                Console.Clear();
                Console.WriteLine("You found yourself in a maze..");
                Console.WriteLine("Click on any key to continue..");
                Console.ReadKey(true);
                return;

            }

            else if (BobHp < 0)
            {
                Console.WriteLine("You defeated bob congrats!");
                Console.WriteLine("Click on any key to continue..");
                Console.ReadKey(true);
                Console.Clear();
                Console.WriteLine("You found yourself in a maze..");
                Console.WriteLine("Click on any key to continue..");
                Console.ReadKey(true);
            }
        }

        /// <summary>
        /// Bob's turn. Damage depends on the player's hp.
        /// </summary>
        public void bobActie(Monster1 pMonster)
        {
            Console.ForegroundColor = ConsoleColor.Magenta;
            // The art file is read and split on every turn. It needs at least 30 sections because
            // index 29 is printed, and File.ReadAllText throws if ascii.txt is missing.
            string ascii = File.ReadAllText("ascii.txt");
            string[] ascii1 = ascii.Split("§");
            // This is the shared player object, so hp lost here is what showitems and the healing
            // case see later.
            User1 user = Program.user;

            // Each pass deals Bob's move and then hands control to kiesActie. When that call
            // returns, Bob moves again unless his hp is at or below zero.
            bool loop = true;

            while (loop)
            {
                // Above 60 Bob deals 20, below 35 he deals 5, and from 35 to 60 he misses.
                if (user.userhp > 60)
                {
                    // From 100 hp the turns go 100 to 80 to 60, and at 60 Bob misses because 60 is
                    // not above 60.
                    user.userhp = user.userhp - 20;
                    Console.WriteLine(ascii1[29]);
                    Console.WriteLine("Bob attacked you! (- 20 hp)");
                    Console.WriteLine("Click on any key to continue");
                    Console.ReadKey(true);
                    kiesActie(pMonster);
                }

                else if (user.userhp < 35)
                {
                    // Below 35 each hit costs 5, so 30 becomes 25, and nothing here keeps hp from
                    // going below zero.
                    user.userhp = user.userhp - 5;
                    Console.WriteLine(ascii1[29]);
                    Console.WriteLine("Bob attacked you! (- 5 hp)");
                    Console.WriteLine("Click on any key to continue");
                    Console.ReadKey(true);
                    kiesActie(pMonster);
                }

                else
                {
                    Console.WriteLine("Bob missed his attack!");
                    Console.WriteLine(ascii1[28]);
                    Console.WriteLine("Click on any key to continue");
                    Console.ReadKey(true);
                    kiesActie(pMonster);
                }
                // A heal choice calls back into bobActie instead of returning, so each heal nests
                // one more copy of this loop.
                loop = pMonster.BobHp > 0;
            }
        }
        /// <summary>
        /// Shows the menu, reads choices until one of the four items is chosen and applies it. The
        /// four item cases end by handing the turn to Bob or by checking for victory.
        /// </summary>
        public Actie kiesActie(Monster1 pMonster)
        {
            string ascii = File.ReadAllText("ascii.txt");
            string[] ascii1 = ascii.Split("§");

            Console.Clear();
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine("1 = blue glitter (heal yourself)");
            Console.WriteLine("2 = purple glitter (monster gets dizzy)");
            Console.WriteLine("3 = green glitter (attack)");
            Console.WriteLine("4 = viscacha");
            // Shown once per call, before any input, so a rejected choice or the item list does
            // not redraw it.
            Console.WriteLine($"Bob hp = {pMonster.BobHp}");

            // The "show items" and default cases break back into the loop, which reads a new choice.
            bool loop = true;
            while (loop)
            {
                // Lowercasing lets "Show Items" match the "show items" case. Surrounding spaces
                // are not trimmed.
                string actie = Console.ReadLine().ToLower();
                User1 item1;
                switch (actie)
                {
                    case "1":
                        item1 = Program.user;
                        int blueglitter = item1.blueglitter;

                        Console.ForegroundColor = ConsoleColor.Red;

                        if (blueglitter == 0)
                        {
                            Console.WriteLine("You don't have any healing items, try something else");
                        }
                        else if (item1.userhp < 0)
                        {
                            Console.WriteLine("You don't have any healing items, try something else");
                        }
                        else
                        {
                            Console.ForegroundColor = ConsoleColor.Green;
                            Console.WriteLine("You decided to heal yourself (you get healing and ur hp went up by 15 points)");
                            item1.userhp = item1.userhp + 15;

                            Console.WriteLine("Click on any key to continue");
                            Console.ReadKey(true);
                        }
                        // Bob acts after every choice of 1, refused or not. This case returns
                        // blueglitter only after bobActie comes back.
                        bobActie(pMonster);
                        return Actie.blueglitter;

                    case "2":
                        item1 = Program.user;
                        int purpleglitter = item1.purpleglitter;

                        Console.ForegroundColor = ConsoleColor.Red;

                        if (purpleglitter == 0)
                        {
                            Console.WriteLine("You don't have any purpleglitter!");
                        }
                        else if (purpleglitter < 0)
                        {
                            Console.WriteLine("You don't have any purpleglitter!");
                        }
                        else
                        {
                            Console.ForegroundColor = ConsoleColor.Green;
                            Console.WriteLine("You did damage to the monster! (monster gets -15 points)");
                            // Purple glitter takes 15 from the monster passed in, so 85 becomes
                            // 70.
                            pMonster.BobHp = pMonster.BobHp - 15;

                            Console.WriteLine("Click on any key to continue");
                            Console.ReadKey(true);
                        }
                        // Called even when the item was refused. Control then goes back to the
                        // caller without a turn for Bob, and the caller's loop decides whether the
                        // fight goes on.
                        pMonster.playerAttack();
                        return Actie.purpleglitter;

                    case "3":

                        item1 = Program.user;
                        int greenglitter = item1.greenglitter;

                        Console.ForegroundColor = ConsoleColor.Red;

                        if (greenglitter == 0)
                        {
                            Console.WriteLine("You dont have any greenglitter!");
                        }
                        else if (greenglitter < 0)
                        {
                            Console.WriteLine("You dont have any greenglitter!");
                        }
                        else
                        {
                            Console.ForegroundColor = ConsoleColor.Green;
                            Console.WriteLine("You did damage to the monster the monster gets - 10 hp!!");
                            // Green glitter takes 10, so 20 becomes 10, which is not yet a win.
                            pMonster.BobHp = pMonster.BobHp - 10;

                            Console.WriteLine("Click ón any key to continue");
                            Console.ReadKey(true);
                        }
                        pMonster.playerAttack();
                        return Actie.greenglitter;

                    case "4":

                        item1 = Program.user;
                        int viscacha = item1.viscacha;

                        Console.ForegroundColor = ConsoleColor.Red;


                        if (viscacha == 0)
                        {
                            Console.WriteLine("You don't have any viscachas left!");
                        }
                        else if (viscacha < 0)
                        {
                            Console.WriteLine("You don't have any viscachas left!");
                        }
                        else
                        {
                            Console.ForegroundColor = ConsoleColor.Magenta;
                            Console.WriteLine(ascii1[22]);
                            Console.ForegroundColor = ConsoleColor.Green;
                            Console.WriteLine("Your viscacha did attack!!\nmonster gets -25 hp, well done!");
                            // Unlike the other attacks, this one waits for no key press, and the
                            // 25-point hit goes straight to playerAttack's check.
                            pMonster.BobHp = pMonster.BobHp - 25;
                        }

                        pMonster.playerAttack();
                        return Actie.viscacha;

                    case "show items":
                        // After the item list the loop reads a new choice without redrawing the
                        // menu.
                        showitems(pMonster);
                        break;

                    default:
                        Console.WriteLine("Try something else.");
                        Console.WriteLine("Click ón any key to continue");
                        Console.ReadKey(true);
                        break;
                }
            }
            return Actie.geenactie;
        }

        public void bob()
        {
            // The fight uses this new 85-hp Monster1, not the instance bob was called on, and
            // passes it to every later call.
            Monster1 monster = new Monster1();

            bool loop = true;

            Console.Clear();
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine("this monster hp = 85");
            Console.WriteLine("you have to defeat him");
            Console.WriteLine("If you want to see your items and hp type 'show items' ");
            Console.WriteLine("Or click on enter to continue...");

            do
            {
                // Unlike in kiesActie, this input is not lowercased, so only the exact text "show
                // items" opens the list. Any other line, including an empty one, starts a round.
                string Action = Console.ReadLine();
                if (Action == "show items")
                {
                    showitems(monster);
                }

                else
                {
                    Console.WriteLine("The fight will now begin!");
                    Console.WriteLine("Click on a key to continue");
                    Console.ReadKey(true);

                    kiesActie(monster);
                    // Each round first reads a fresh line, so after a move that leaves Bob alive
                    // the player sees the start text again before the next menu. Four viscacha
                    // picks take Bob from 85 to 60, 35, 10 and -15, and the last one ends this
                    // loop.
                    loop = monster.BobHp > 0;
                }
            } while (loop);

            Console.WriteLine("Click on any key to continue...");
            Console.ReadKey(true);
        }
        /// <summary>
        /// Prints hp and the four item counts from the shared Program.user, then waits for a key
        /// before control goes back to the caller's input loop.
        /// </summary>
        public void showitems(Monster1 monster1)
        {
            User1 user = Program.user;
            Console.ForegroundColor = ConsoleColor.Magenta;
            int userhp = user.userhp;
            int blueglitter = user.blueglitter;
            int purpleglitter = user.purpleglitter;
            int greenglitter = user.greenglitter;
            int viscacha = user.viscacha;
            Console.WriteLine($"your hp = {userhp}\nblueglitter = {blueglitter}\npurpleglitter = {purpleglitter}\ngreenglitter = {greenglitter}\nviscacha = {viscacha}");
            Console.WriteLine("Click on a key to go back.");
            Console.ReadKey(true);
        }
    }
}

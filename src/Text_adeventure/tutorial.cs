/*
 * Runs the opening scene. It shows title art from ascii.txt, asks for a name, and then loops on
 * typed commands until "open" is entered, after which Level1's riddles start. "sleep" and "eat"
 * change Program.user's hp by one each time and can be repeated, "clue" prints a hint, and any
 * other input asks the player to try again.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using static System.Net.Mime.MediaTypeNames;

namespace Text_adeventure
{
    class tut
    {
        public void tutorial()
        {
            // The file must have at least eight "§"-separated sections, since indexes 5, 6 and 7
            // are printed.
            string lines = File.ReadAllText("ascii.txt");
            string[] plaatjes = lines.Split("§");
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine(plaatjes[7]);
            Console.WriteLine("Welcome, please enter your name:");
            string naam = Console.ReadLine();
            Console.Clear();

            Console.WriteLine("Welcome " + naam);
            Console.WriteLine("You were walking in the forest and then you found a pair of glasses.\nYou decided to wear those glasses and then...");
            Console.WriteLine("You just woke up and found yourself in a different world where everything is pink.\nAnd then you found an envelope in your hand. \nRemember that multiple options can be right!!\nWhat do you want to do? (if u want a clue type 'clue')");

            bool loop = true;

            while (loop)
            {
                // Lowercasing makes "OPEN" or "Open" match too, but surrounding spaces do not
                // match.
                string actie = Console.ReadLine().ToLower();

                switch (actie)
                {
                    case "open":
                        {
                            Console.Clear();
                            Console.ForegroundColor = ConsoleColor.Magenta;
                            Console.WriteLine($"You have now entered the pink world. Almost everything here is pink,\nand you will have to complete levels to be able to survive.\nThis is not a normal world, you have to defeat monsters,solve problems and more!!!\nHere are some tips: you can collect different kind of glitters:\nblue glitter (you can heal yourself), purple glitter (you can use this to defeat monsters).\nGoodluck {naam}!!!\nClick any key to continue");
                            Console.ReadKey(true);
                            // Clearing the flag in the "open" case is the only way out of this
                            // loop.
                            loop = false;
                            break;
                        }
                    case "clue":
                        {
                            Console.ForegroundColor = ConsoleColor.DarkGreen;
                            Console.WriteLine(plaatjes[5]);
                            Console.WriteLine("The clue = you have to open something.");
                            break;
                        }

                    case "sleep":
                        {
                            Console.ForegroundColor = ConsoleColor.DarkRed;
                            Console.WriteLine("You really thought you ate?");
                            Console.WriteLine(" - points for being lazy (-1)");
                            User1 user = Program.user;
                            // Each sleep costs one hp, so sleeping three times from 100 leaves 97.
                            user.userhp -= 1;
                            break;
                        }

                    case "eat":
                        {
                            Console.ForegroundColor = ConsoleColor.Green;
                            Console.WriteLine("You ate an apple..");
                            Console.WriteLine(plaatjes[6]);
                            Console.WriteLine("+ 1 point");
                            User1 user = Program.user;
                            user.userhp += 1;
                            break;
                        }

                    default:
                        {
                            Console.WriteLine("Try something else");
                            break;
                        }
                }
            }

            // Level1 is reached only after "open" ends the command loop.
            Level1 level1 = new Level1();
            level1.riddles();
        }
    }
    /// <summary>
    /// An empty class, separate from tut, which holds the tutorial scene.
    /// </summary>
    class Tutorial
    {
    }
}

/*
 * Plays the closing scene. fight() shows the level 3 intro, hands the battle to Monster1.bob(),
 * prints a short count and ends the program.
 */
using Text_adeventure;

class Level3
{
    /// <summary>
    /// Final screen. It runs the fight against Bob, prints the count 1, 2, 3 and then exits the
    /// process with code 0, so no call that led here ever returns.
    /// </summary>
    public void fight()
    {
        Console.Clear();
        Console.ForegroundColor = ConsoleColor.Magenta;
        // Segments 27 and 22 are printed, so ascii.txt must hold at least 28 segments.
        string lines = File.ReadAllText("ascii.txt");
        string[] plaatjes = lines.Split("§");
        Console.WriteLine(plaatjes[27]);
        Console.WriteLine("Congratulations to making it to level 3!!");
        Console.WriteLine("In this level, you have to defeat monsters");
        Console.WriteLine("Each monster gets stronger and you get more items after defeating each monster");
        Console.WriteLine("Click on any key to continue...");
        Console.ReadKey(true);
        Monster1 monster1 = new Monster1();
        // The closing text appears only after bob() returns.
        monster1.bob();
        Console.WriteLine("The pink lazer started counting, I think that there is an error");
        Console.WriteLine(plaatjes[22]);
        int[] viscachagetal = new int[]{1,2,3};

        foreach(int i in viscachagetal)
        {
            Console.WriteLine(i);
        }

        Console.WriteLine("3 Viscachas have attacked the game!\nClick on any key to continue...");
        Console.ReadKey(true);
        // The screen is cleared here so the final message stands alone before the exit.
        Console.Clear();
        Console.WriteLine("There is an weird attack in the pink world....");
        Console.WriteLine("You are now returning to the normal world....");
        Console.WriteLine("Click on any key to continue...");
        Console.ReadKey(true);
        Environment.Exit(0);
    }
}

/*
 * Runs level 1 as two riddles in order. The first loop waits for its answer or 'next', and the
 * second waits for its answer or 'previous', after which play moves into a new Level2. Solving the
 * first riddle jumps straight into Level2 from inside the first loop, so the second riddle comes
 * up only after 'next'.
 */
namespace Text_adeventure;
class Level1
{
    public void riddles()
    {
        Console.Clear();
        string lines = File.ReadAllText("ascii.txt");
        string[] plaatjes = lines.Split("§");
        Console.WriteLine(plaatjes[8]);
        Console.WriteLine("You have now entered level 1:\nIn this level you have to complete a riddle:\nClick on any key to continue");
        Console.ReadKey(true);
        Console.WriteLine("What invention lets you look right through the wall?");
        bool run2 = true, run = true;
        while (run)
        {

            // Matching is on the lower-cased line, so 'Window' counts but surrounding spaces do
            // not.
            switch (Console.ReadLine().ToLower())
            {
                case "window":
                case "a window":

                    Console.WriteLine("Click on any key to continue:");
                    Level2 level2 = new Level2();
                    level2.room();
                    break;
                case "next":
                    Console.Clear();
                    Console.WriteLine("You typed in 'next' which means that you did not solve the riddle, here is another one:");
                    Console.WriteLine("What has a face and two hands, but no arms or legs?");
                    run = false;
                    break;
                default:
                    Console.WriteLine("try something else or type 'next' to get another riddle.");
                    break;
            }
        }
        while (run2)
        {
            switch (Console.ReadLine().ToLower())
            {
                case "clock":
                case "a clock":
                    Console.WriteLine("Click on any key to continue:");
                    run2 = false;
                    break;
                case "previous":
                    Console.Clear();
                    // 'previous' restarts riddles() on a new Level1 as a nested call, which
                    // replays the intro and the first riddle.
                    Level1 level1 = new Level1();
                    level1.riddles();
                    break;
                default:
                    Console.WriteLine("try something else. And if you want to go back to the previous riddle type in 'previous'");
                    break;
            }
        }
        Level2 level = new Level2();
        level.room();
    }
}

/*
 * Runs level 2 as a hallway menu. room() reads a direction and passes control to right, left,
 * backwards or forwards, and each of those reads more commands in its own loop. None of these
 * methods returns to go back; they call room() again, so every move nests one more call. The level
 * is left only through the door in sleutel(), which moves on to itemsverzamel.verzamel once
 * level2sleutel is set. left() sets that field and sleutel() reads it, both on the same instance.
 * Every screen rereads ascii.txt and splits it on '§' to print segments by index, so the file must
 * hold at least 14 segments.
 */
using Text_adeventure;

class Level2 {
    /// <summary>
    /// Set to true only by left() once the safe code is accepted, and read by sleutel() at the
    /// door; a new Level2, such as the one Level1 creates, starts with it false.
    /// </summary>
    public bool level2sleutel;

    /// <summary>
    /// Shows the level banner and then loops on direction input; the loop flag run is never
    /// cleared, so leaving this method means handing control to one of the handlers, each of which
    /// comes back by calling room() again.
    /// </summary>
    public void room()
    {
        Console.Clear();
        Console.ForegroundColor = ConsoleColor.Magenta;
        // The path is relative, so ascii.txt is looked up in the current working directory;
        // segment 9 is the banner here and segment 1 goes with the mouse prompt.
        string lines1 = File.ReadAllText("ascii.txt");
        string[] plaatjes1 = lines1.Split("§");
        Console.WriteLine(plaatjes1[9]);
        Console.WriteLine("You made it to level 2!");
        Console.WriteLine("You have entered a pink hallway.\nWhere do you want to go? (right,left,backwards,forward)");
        bool run = true;
        while (run)
        {
            // Input is lower-cased but not trimmed, so 'Right' matches while ' right' or 'right '
            // falls through to the default hint.
            string lvl2 = Console.ReadLine().ToLower();

            switch (lvl2)
            {
                case "right":
                    // mouse
                    Console.WriteLine("You see a mouse what do you want to do?");
                    // The mouse question and picture are printed here, before right() starts
                    // reading, because right() prints no prompt of its own and waits at a bare
                    // input line.
                    Console.WriteLine(plaatjes1[1]);
                    right();
                    break;
                case "left":
                    left();
                    break;
                case "backwards":
                    backwards();
                    break;
                // Both spellings lead to the same door screen.
                case "forward":
                case "forwards":
                    forwards();
                    break;
                default:
                    Console.WriteLine("You can go: right,left,backwards or forwards");
                    break;
            }
        }
    }

    /// <summary>
    /// Reads the player's reaction to the mouse until a known word is typed; unknown words only
    /// print a hint and read again. The known groups end in three ways: back to room() with nothing
    /// lost, back to room() with 1 hp lost, or on to the rat encounter.
    /// </summary>
    public void right()
    {
        bool rightbool = true;
        while (rightbool)
        {
            Console.ForegroundColor = ConsoleColor.Magenta;
            // ascii.txt is read again on every pass of this loop; segment 2 must exist for the
            // 'ran away' branch.
            string lines = File.ReadAllText("ascii.txt");
            string[] plaatjes = lines.Split("§");

            string mouse = Console.ReadLine().ToLower();
            switch (mouse)
            {
                // 'walk' and 'look' end the scene here and so never reach the rat; only the
                // jump/run group below does.
                case "walk":
                case "look":
                case "ignore":
                case "nothing":
                case "walk away":
                case "look at it":
                    Console.WriteLine("The mouse ran away....\nClick on an key to continue.");
                    Console.WriteLine(plaatjes[2]);
                    Console.ReadKey(true);
                    Console.Clear();
                    room();
                    break;
                // Only these three words lead on to rat(), which clears the screen and starts a
                // new encounter.
                case "jump":
                case "run":
                case "run away":
                    rat();
                    rightbool = false;
                    break;
                case "bite":
                case "kill":
                case "murder":
                case "kill it":
                case "bite it":
                case "assassinate":
                    Console.WriteLine("okay......the mouse is now dead");
                    Console.WriteLine("Click on any key to continue");
                    Console.ReadKey(true);
                    Console.Clear();
                    room();
                    break;
                // This branch costs 1 from userhp through the player object reached by
                // Program.user. It does not clear the console itself, but room() clears it on
                // entry.
                case "pet":
                case "touch":
                case "sleep":
                    Console.WriteLine("The mouse bit you, you get - 1 points");
                    Console.WriteLine("Click on any key to continue");
                    User1 user1 = Program.user;
                    user1.userhp -= 1;
                    Console.ReadKey(true);
                    room();
                    break;
                default:
                    Console.WriteLine("try something else");
                    break;
            }
        }
    }

    /// <summary>
    /// Runs the rat encounter, reprinting the question and segment 3 on every pass so the text
    /// comes back after a clue or a wrong word. run/hide cost 1 hp, the kill group adds 1 hp,
    /// ignore/sleep change nothing, and all three go back to room().
    /// </summary>
    public void rat()
    {
        Console.Clear();
        bool ratbool = true;
        while (ratbool)
        {
            // Colour is reset to magenta at the top of each pass because the clue and default
            // branches leave it green or red.
            Console.ForegroundColor = ConsoleColor.Magenta;
            string lines1 = File.ReadAllText("ascii.txt");
            string[] plaatjes1 = lines1.Split("§");

            Console.WriteLine("You ran away but this time you found a rat ohno!!!!");
            Console.WriteLine("What do you want to do? (type 'clue' to get a clue)");
            Console.WriteLine(plaatjes1[3]);
            string ratawnser = Console.ReadLine().ToLower();
            switch (ratawnser)
            {
                case "clue":
                    // The clue does not end the loop; segment 5 is printed with it, the same
                    // segment lScript lLock() shows with its own clue.
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine(plaatjes1[5]);
                    Console.WriteLine("clue: It has to die");
                    break;
                case "hide":
                // 'run' here costs hp, while the same word in right() is what led to this
                // encounter.
                case "run":
                case "run away":
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("The rat ran after you and you got bitten, - 1 points");
                    User1 u = Program.user;
                    u.userhp -= 1;
                    Console.WriteLine("Click on a key to continue");
                    Console.ReadKey(true);
                    room();
                    break;
                case "kill":
                case "eat":
                case "murder":
                case "eat it":
                case "kill it":
                case "murder it":
                case "assassinate":
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.WriteLine("Well done! (+ 1 hp)");
                    User1 u1 = Program.user;
                    u1.userhp += 1;
                    Console.WriteLine("Click on a key to continue");
                    Console.ReadKey(true);
                    room();
                    break;
                case "ignore":
                case "sleep":
                    Console.ForegroundColor = ConsoleColor.Magenta;
                    Console.WriteLine("The rat ran away and nothing special happened....");
                    Console.WriteLine("Click on a key to continue");
                    Console.ReadKey(true);
                    room();
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Try something else");
                    break;
            }

        }

    }

    /// <summary>
    /// Handles the painting and the safe in two loops run in order. The first reads the painting
    /// choice until 'code' is typed, and the second reads the safe code. 'code' is accepted at the
    /// first prompt without checking that the riddle in backwards() was solved.
    /// </summary>
    public void left()
    {
        Console.Clear();
        string lines = File.ReadAllText("ascii.txt");
        string[] plaatjes = lines.Split("§");
        bool paintingbool = true;
        // Controls the second loop, which only starts once the first loop has ended through
        // 'code'.
        bool leftboolnomorerun = true;
        while (paintingbool)
        {
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine(plaatjes[4]);
            Console.WriteLine("You see an painting on the pink walls.\nDo you wanna see what is behind it?");
            Console.WriteLine("yes or no? or (Type 'go back' to go back)");
            string painting = Console.ReadLine().ToLower();

            switch (painting)
            {
                // 'yes' prints the safe text and then starts left() over as a nested call, which
                // clears the screen and asks again; the code prompt itself is reached only by
                // typing 'code'.
                case "yes":
                    Console.ForegroundColor = ConsoleColor.Blue;
                    Console.WriteLine("There is a safe with a code.");
                    Console.WriteLine("Find the code to open the safe and then come back...");
                    Console.WriteLine("If You already have the code then type 'code'");
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    left();
                    break;
                case "no":
                    Console.WriteLine("You typed in no which means that you will go back.");
                    Console.WriteLine("Click on a key to continue");
                    Console.ReadKey(true);
                    room();
                    break;
                case "go back":
                    Console.WriteLine("Click on a key to continue");
                    Console.ReadKey(true);
                    room();
                    break;
                case "code":
                    paintingbool = false;
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Type yes or no");
                    break;
            }
        }
        while (leftboolnomorerun)
        {
            Console.WriteLine("Type in the code that you found:\nOr type 'go back' to go back.");
            string code = Console.ReadLine().ToLower();
            switch (code)
            {
                // The input must equal this literal exactly after lower-casing, so spaces around
                // it make it fail and the loop asks again.
                case "1999":
                    Console.WriteLine("Congrats on opening the safe!");
                    Console.WriteLine("You found a key and now you have claimed the key!");
                    Console.ForegroundColor = ConsoleColor.DarkYellow;
                    Console.WriteLine(plaatjes[12]);
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    // The flag is set before room() is called because room() does not return here;
                    // set after it, the door would never see the key.
                    level2sleutel = true;
                    room();
                    leftboolnomorerun = false;
                    break;
                // Leaving here does not change level2sleutel, so a later visit starts again at the
                // painting.
                case "go back":
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    room();
                    break;
                default:
                    Console.WriteLine("That is not the correct code!");
                    break;
            }

        }
    }

    /// <summary>
    /// Offers two riddles that the player switches between with 'first' and 'second'. Either
    /// correct answer prints segment 11 and goes back to room(). Answers are checked whichever
    /// riddle is on screen, so 'air' is accepted while the second riddle is shown.
    /// </summary>
    public void backwards()
    {
        Console.Clear();
        string lines = File.ReadAllText("ascii.txt");
        string[] plaatjes = lines.Split("§");

        Console.WriteLine("You have to complete a riddle to get a code:");
        Console.WriteLine("The first riddle is:");
        Console.WriteLine("What is always in front of you but can’t be seen?");
        Console.WriteLine("Type in 'second' to get another riddle");

        bool run = true;
        while (run)
        {
            string userinput = Console.ReadLine().ToLower();
            switch (userinput)
            {
                // The key wait only pauses; the riddle stays on screen and the loop then waits for
                // an answer at a bare prompt.
                case "first":
                    Console.Clear();
                    Console.WriteLine("The first riddel is:");
                    Console.WriteLine("What is always in front of you but can’t be seen?");
                    Console.WriteLine("Type in 'second' to get another riddle");
                    Console.WriteLine("Click on a key to continue");
                    Console.ReadKey(true);
                    break;
                case "second":
                    Console.Clear();
                    Console.WriteLine("Type in 'first' to go back to the first riddle:");
                    Console.WriteLine("The second riddle is:");
                    Console.WriteLine("What is something you can break without touching?");
                    Console.WriteLine("Click on a key to continue");
                    Console.ReadKey(true);
                    break;
                // Both answer groups give the same output and set no field, so which riddle was
                // solved is not recorded anywhere, unlike the key in left().
                case "air":
                case "the air":
                    Console.WriteLine("You got the riddle right!\nHere is the code:");
                    Console.WriteLine(plaatjes[11]);
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    room();
                    break;
                // Accepts 'trust' alone or the longer phrase; any other wording of it falls to the
                // default hint.
                case "trust":
                case "someone's trust":
                    Console.WriteLine("You got the riddle right!\nHere is the code:");
                    Console.WriteLine(plaatjes[11]);
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    room();
                    break;
                case "go back":
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    room();
                    break;
                default:
                    Console.WriteLine("Try something else....\nOr type 'go back' to go back.");
                    break;
            }

        }
    }

    /// <summary>
    /// Shows the door prompt until 'key' or 'go back' is typed. 'key' only opens the lock screen;
    /// whether the player holds the key is decided later, in sleutel().
    /// </summary>
    public void forwards()
    {
        Console.Clear();
        bool doorbool = true;
        while (doorbool)
        {
            // The prompt is printed again on each pass, including after a wrong word.
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine("You found a door, find the key to open the door:");
            Console.WriteLine("If you already have the key then type 'key'");
            string door = Console.ReadLine().ToLower();
            switch (door)
            {
                case "key":
                    lLock();
                    break;
                case "go back":
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    room();
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Try something else or type 'go back'");
                    break;
            }
        }
    }

    /// <summary>
    /// Shows segment 13 once, before the loop, and then loops on lock commands. 'unlock' and 'open'
    /// both go to sleutel(), 'break' is refused without leaving, and 'clue' names the word to type.
    /// </summary>
    public void lLock()
    {
        Console.Clear();
        string lines = File.ReadAllText("ascii.txt");
        string[] plaatjes = lines.Split("§");
        bool lockbool = true;
        Console.WriteLine(plaatjes[13]);
        while (lockbool)
        {
            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine("The door has an lock, what do you want to do?");
            Console.WriteLine("Type 'clue' if you need one");
            string lockanswer = Console.ReadLine().ToLower();
            switch (lockanswer)
            {
                case "unlock":
                    sleutel();
                    break;
                case "go back":
                    Console.WriteLine("Click on any key to continue:");
                    Console.ReadKey(true);
                    room();
                    break;
                case "break":
                    Console.WriteLine("You cannot break the door!");
                    break;
                case "open":
                    sleutel();
                    break;
                case "clue":
                    Console.ForegroundColor = ConsoleColor.DarkGreen;
                    Console.WriteLine(plaatjes[5]);
                    Console.WriteLine("The clue = type 'unlock'");
                    break;
                default:
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Try something else");
                    break;
            }
        }
    }

    /// <summary>
    /// Decides the door's outcome from level2sleutel alone. Without the key it shows segment 13 in
    /// red and goes back to room(); with it, play moves on to the item stage in a new
    /// itemsverzamel.
    /// </summary>
    public void sleutel()
    {
        string lines = File.ReadAllText("ascii.txt");
        string[] plaatjes = lines.Split("§");

        // For example, a player who typed the safe code in left() on this same Level2 object
        // reaches the else branch, while one who did not is sent back to the hallway with the flag
        // still false.
        if (!level2sleutel)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(plaatjes[13]);
            Console.WriteLine("You don't have a key yet!");
            Console.WriteLine("Click on any key to continue:");
            Console.ReadKey(true);
            room();
        }
        else
        {
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("Congrats! The door is now open!");
            Console.WriteLine("Click on any key to continue:");
            Console.ReadKey(true);
            // verzamel() runs the item scenes and then Level3.fight(), which exits the process, so
            // play does not come back to this level.
            itemsverzamel item = new itemsverzamel();
            item.verzamel();
        }
    }
}

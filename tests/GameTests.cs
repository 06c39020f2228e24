/*
 * Plays the game end to end: each test builds one input string of typed lines and key presses,
 * `Play` feeds it to a fresh game process and returns the screen text, and `AssertInOrder` or
 * `Count` checks that text. The input constants chain together, so later tests start where earlier
 * paths end: `ToLevel2` passes level 1, `SafeAndDoor` opens the safe and the door, and `ToLevel3`
 * follows the item scenes. Every run is a new process, so no state carries from one test to the
 * next.
 */
using System.Diagnostics;
using Xunit;

namespace Text_adeventure.Tests;

/// <summary>
/// Plays the built game as a player does: in a pseudo-terminal made by script, since the screens
/// wait on Console.ReadKey. A key press is one character, a typed line ends in \n. A run that
/// stops at a typed line ends there, when the game reads the end of the input.
/// </summary>
public class GameTests
{
    /// <summary>
    /// A name, `open` at the opening scene, two key presses to get past its screens, then `window`
    /// answers the level 1 riddle.
    /// </summary>
    const string ToLevel2 = "Anna\nopen\nxxwindow\n";
    /// <summary>
    /// Gets the code 1999 at the safe, which yields the key, then unlocks the door; it ends on a
    /// single key press with no newline.
    /// </summary>
    const string SafeAndDoor = "left\ncode\n1999\nxforward\nkey\nunlock\nx";
    /// <summary>
    /// The two trailing key presses move from the open door into the item scenes.
    /// </summary>
    const string ToItems = ToLevel2 + SafeAndDoor + "xx";
    const string OpenBox = "yes\nxx";
    const string ToLevel3 = "done\nxx";

    static (string Output, int ExitCode) Play(string input)
    {
        // `-q` keeps script quiet, `-f` flushes output at once, `-e` returns the game's own exit
        // code so the tests can check `ExitCode`, `-c` runs the command, and `/dev/null` throws
        // away the typescript file.
        var start = new ProcessStartInfo("script", new[] { "-qfec", "dotnet Text_adeventure.dll", "/dev/null" })
        {
            // The test output folder must hold `Text_adeventure.dll`, since the command names it
            // with no path.
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var game = Process.Start(start)!;
        // Reading starts before any input is written, so the game cannot block on a full output
        // pipe while the input is still being sent.
        var output = game.StandardOutput.ReadToEndAsync();
        game.StandardInput.Write(input);
        // Closing input gives the game the end of input after the last character, which ends a run
        // that stops at a typed line.
        game.StandardInput.Close();
        // After 20 seconds the whole process tree, both script and dotnet, is killed; the output
        // read can then finish and is shown in the failure message.
        if (!game.WaitForExit(20000))
        {
            game.Kill(true);
            Assert.Fail("the game still waited after its input: " + output.Result);
        }
        return (output.Result, game.ExitCode);
    }

    static void AssertInOrder(string output, params string[] texts)
    {
        // `at` moves past each match, so the texts must appear in the given order without
        // overlapping, and a text listed twice must be shown twice; for "abab", ("ab", "ab")
        // passes while ("ab", "ab", "ab") fails.
        int at = 0;
        foreach (string text in texts)
        {
            int found = output.IndexOf(text, at, StringComparison.Ordinal);
            Assert.True(found >= 0, $"'{text}' not shown after position {at} in:\n{output}");
            at = found + text.Length;
        }
    }

    /// <summary>
    /// Counts occurrences that do not overlap: "x y x" splits on "x" into three parts, giving 2.
    /// </summary>
    static int Count(string output, string text) => output.Split(text).Length - 1;

    [Fact]
    public void OpeningSceneAnswersEachWordAndOpensLevel1()
    {
        // `clue`, `eat`, `sleep` and `dance` each get their own answer before `open` starts level
        // 1.
        var (output, _) = Play("Anna\nclue\neat\nsleep\ndance\nopen\nxx");

        AssertInOrder(output, "Welcome Anna", "The clue = you have to open something.", "You ate an apple..", "+ 1 point",
            "You really thought you ate?", "Try something else", "Goodluck Anna!!!",
            "You have now entered level 1:", "What invention lets you look right through the wall?");
    }

    [Fact]
    public void Level1RiddlesLeadToLevel2()
    {
        var (window, _) = Play(ToLevel2);
        AssertInOrder(window, "What invention lets you look right through the wall?", "You made it to level 2!");

        // A wrong answer (`moon`) shows the hint, `previous` goes back to the window riddle, and
        // `next` returns to the clock riddle, which `clock` answers.
        var (clock, _) = Play("Anna\nopen\nxxnext\nmoon\nprevious\nxnext\nclock\n");
        AssertInOrder(clock, "What has a face and two hands, but no arms or legs?",
            "try something else. And if you want to go back to the previous riddle type in 'previous'",
            "What invention lets you look right through the wall?", "What has a face and two hands, but no arms or legs?",
            "You made it to level 2!");
    }

    [Fact]
    public void HallwayListsTheWaysForAnUnknownWord()
    {
        var (output, _) = Play(ToLevel2 + "upstairs\n");

        AssertInOrder(output, "Where do you want to go?", "You can go: right,left,backwards or forwards");
    }

    [Fact]
    public void MouseAndRatAnswerAndReturnToTheHallway()
    {
        var (output, _) = Play(ToLevel2 + "right\nlook\nxright\nkill\nxright\npet\nxright\nrun\n"
            + "clue\nkill\nxright\nrun\nhide\nxright\nrun\nignore\nx");

        AssertInOrder(output, "You see a mouse what do you want to do?", "The mouse ran away....", "You made it to level 2!",
            "okay......the mouse is now dead", "You made it to level 2!", "The mouse bit you, you get - 1 points", "You made it to level 2!",
            "You ran away but this time you found a rat ohno!!!!", "clue: It has to die", "Well done! (+ 1 hp)", "You made it to level 2!",
            "The rat ran after you and you got bitten, - 1 points", "You made it to level 2!",
            "The rat ran away and nothing special happened....", "You made it to level 2!");
    }

    [Fact]
    public void CodeRiddleShowsTheSafeCode()
    {
        // `first` shows the first riddle, `second` the breakable one, `wind` is rejected, and
        // `air` reveals the code.
        var (output, _) = Play(ToLevel2 + "backwards\nfirst\nxsecond\nxwind\nair\nx");

        AssertInOrder(output, "The first riddel is:", "Type in 'second' to get another riddle",
            "What is something you can break without touching?", "Try something else....",
            "Here is the code:", "1999", "You made it to level 2!");
        Assert.DoesNotContain("Type in 'second' to go back", output);
    }

    [Fact]
    public void SafeOpensOnlyWithTheCode()
    {
        // `yes` and `no` at the painting first, then a wrong code 1234 before 1999.
        var (output, _) = Play(ToLevel2 + "left\nyes\nxno\nxleft\ncode\n1234\n1999\nx");

        AssertInOrder(output, "You see an painting on the pink walls.", "There is a safe with a code.",
            "You see an painting on the pink walls.", "You typed in no which means that you will go back.", "You made it to level 2!",
            "Type in the code that you found:", "That is not the correct code!", "Congrats on opening the safe!",
            "You found a key and now you have claimed the key!", "You made it to level 2!");
    }

    [Fact]
    public void DoorOpensOnlyWithTheKey()
    {
        // The door is tried before the safe, so `unlock` fails for lack of the key; after the safe
        // gives the key, the same door opens.
        var (output, _) = Play(ToLevel2 + "forward\nkey\nclue\nbreak\nunlock\nx" + "left\ncode\n1999\nx" + "forward\nkey\nopen\nxxx");

        AssertInOrder(output, "The door has an lock, what do you want to do?", "The clue = type 'unlock'",
            "You cannot break the door!", "You don't have a key yet!", "You made it to level 2!",
            "Congrats on opening the safe!", "Congrats! The door is now open!", "You see a piece of cheese");
    }

    [Fact]
    public void ItemScenesAndKitchenLeadToLevel3()
    {
        var (output, _) = Play(ToItems + "dance\neat\nx" + "touch it\nx" + "drink\nx" + "no\n" + OpenBox + "stare\nx"
            + "1\nx1\nx4\nxpizza\nx" + ToLevel3 + "show items\nx" + "\nx");

        AssertInOrder(output, "Try something else", "You ate the cheese (+1 hp points)",
            "Cat is mad because you woke him up he bite you (-5 hp points)", "You drank the blue drink and got poisoned",
            "You cannot skip...", "Bee turns out evil ohnoo...", "The bee has stung you (-5 hp points)",
            "You ate the ice cream and now you get (+1 hp points)", "You already ate ice cream...",
            "Don't you want to eat? You are hungry....(type 1,2,3 or 4)", "You typed in done....",
            "Congratulations to making it to level 3!!", "this monster hp = 85", "your hp = 91", "Bob hp = 85");
    }

    [Fact]
    public void FightAgainstBobIsWonAndTheEndingFollows()
    {
        // Strings of single key presses such as "xx" and "x" step through the fight's screens and
        // the ending, and the exit code 0 comes from the game through `-e`.
        var (output, exitCode) = Play(ToItems + "kill\nx" + "skip\nx" + "skip\nx" + OpenBox + "skip\nx" + ToLevel3
            + "show items\nx" + "\nx" + "dance\nx" + "show items\nx" + "1\nx" + "4\nx" + "4\nx" + "4\nx" + "4\nxx" + "x" + "xx");

        AssertInOrder(output, "this monster hp = 85", "your hp = 101", "The fight will now begin!", "Bob hp = 85",
            "Try something else.", "viscacha = 3", "You don't have any healing items", "Bob attacked you! (- 20 hp)",
            "Your viscacha did attack!!", "Bob hp = 60", "Bob missed his attack!", "Bob hp = 10",
            "You defeated bob congrats!", "You found yourself in a maze..", "The pink lazer started counting");
        // These counts make sure the monster intro and the win message each appear only once in
        // the run.
        Assert.Equal(1, Count(output, "this monster hp = 85"));
        Assert.Equal(1, Count(output, "You defeated bob congrats!"));
        Assert.Equal(0, exitCode);
    }

    [Fact]
    public void EndingCountsAndExitsAfterBobIsBroughtToZero()
    {
        var (output, exitCode) = Play(ToItems + "skip\nx" + "sleep\nx" + "skip\nx" + OpenBox + "skip\nx" + ToLevel3
            + "\nx" + "1\nx" + "2\nxx" + "2\nxx" + "2\nxx" + "2\nxx" + "4\nxx" + "x" + "xx");

        // The pseudo-terminal turns each newline into `\r\n`, so the ending's counting lines are
        // matched with carriage returns.
        AssertInOrder(output, "You did damage to the monster! (monster gets -15 points)", "Bob hp = 25",
            "You defeated bob congrats!", "The pink lazer started counting, I think that there is an error",
            "1\r\n2\r\n3\r\n", "3 Viscachas have attacked the game!", "You are now returning to the normal world....");
        Assert.Equal(0, exitCode);
    }

    [Fact]
    public void OnePlayerKeepsHpAndItemsIntoTheFight()
    {
        var (output, _) = Play("Anna\neat\nsleep\nopen\nxxwindow\n" + "right\npet\nxright\nrun\nkill\nxright\nrun\nhide\nx" + SafeAndDoor + "xx" + "steal\nx" + "sleep\nx" + "eat\nx" + OpenBox + "skip\nx"
            + "2\nx" + ToLevel3 + "show items\nx" + "\nx" + "1\nxx" + "2\nxx" + "show items\nx");

        // The hp and items collected earlier in the run are checked as they stand when the fight
        // starts.
        AssertInOrder(output, "your hp = 106\r\nblueglitter = 1\r\npurpleglitter = 1",
            "You decided to heal yourself", "Bob attacked you! (- 20 hp)",
            "You did damage to the monster! (monster gets -15 points)", "Bob attacked you! (- 20 hp)", "Bob hp = 70",
            "your hp = 81");
    }
}

/*
 * Checks the example end to end. Each test starts the built example as its own dotnet process,
 * writes all of its input at once, and compares the non-empty output lines. The expected lines
 * show how a cell becomes a point, how next and back move through the four panels, and that quit
 * ends the run.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class GameTests
{
    // A fresh run of the example, as a user runs it: the scripts keep their state in static fields.
    static string[] Play(string input)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var game = Process.Start(start);
        game.StandardInput.Write(input);
        // Closing input makes ReadLine in the example return null and end its loop; without it
        // ReadToEnd would wait forever.
        game.StandardInput.Close();
        string output = game.StandardOutput.ReadToEnd();
        game.WaitForExit();
        Assert.Equal(0, game.ExitCode);
        // TrimEntries also drops a carriage return left by Windows line endings.
        return output.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    }

    [Fact]
    public void QuadrantOnePutsThePointSixtyUnitsACell()
    {
        // Cell 8 is x = 8 % 6 = 2, y = 8 / 6 = 1, giving (120, 60); cell 35 gives (300, 300).
        Assert.Equal(new[] { "panel 1: point (0, 0)", "panel 1: point (120, 60)", "panel 1: point (300, 300)" },
            Play("8\n35\n"));
    }

    [Theory]
    [InlineData("35\nnext\n8\n", "panel 2: point (-120, 60)")]
    [InlineData("35\nnext\n35\nnext\n8\n", "panel 3: point (120, -60)")]
    [InlineData("35\nnext\n35\nnext\n35\nnext\n8\n", "panel 4: point (-120, -60)")]
    public void OtherQuadrantsMirrorThePointOnceThePanelBeforeLetsGo(string input, string last)
    {
        // For the same cell 8, panel 2 negates x, panel 3 negates y and panel 4 negates both.
        Assert.Equal(last, Play(input)[^1]);
    }

    [Fact]
    public void NextShowsTheNextPanelAndKeepsThePointUntilPanelFour()
    {
        Assert.Equal(new[] {
            "panel 1: point (0, 0)", "panel 1: point (120, 60)",
            "Button 1 clicked", "panel 2: point (120, 60)",
            "Button 1 clicked 2", "panel 3: point (120, 60)",
            "Button 1 clicked 3", "panel 4: point (120, 60)",
            "panel 4: point (120, 60)" }, Play("8\nnext\nnext\nnext\nnext\n"));
    }

    [Fact]
    public void BackShowsThePreviousPanelAndKeepsThePointUntilPanelOne()
    {
        // Only the last eight lines are compared, which skips the output from the setup moves.
        Assert.Equal(new[] {
            "panel 4: point (-120, -60)",
            "Button 2 clicked 3", "panel 3: point (-120, -60)",
            "Button 2 clicked 2", "panel 2: point (-120, -60)",
            "Button 2 clicked", "panel 1: point (-120, -60)",
            "panel 1: point (-120, -60)" }, Play("next\nnext\nnext\n8\nback\nback\nback\nback\n")[^8..]);
    }

    [Fact]
    public void QuitEndsTheGameBeforeTheNextLine()
    {
        Assert.Equal(new[] { "panel 1: point (0, 0)" }, Play("quit\nnext\n"));
    }
}

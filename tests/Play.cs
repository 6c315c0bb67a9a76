/*
 * Runs the built example as a separate dotnet process, with the given folder as its working
 * directory so that PlayerPrefs.txt is written there. The commands go in as newline-joined lines
 * on standard input, and the output comes back cut into screens at blank lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

/// <summary>Plays the example as a player would: commands in, one screen per show out.</summary>
static class Play
{
    /// <summary>
    /// Two seconds is long enough for the loading screen to let the scene in and for the scene to
    /// start.
    /// </summary>
    public const string ToLevelTwo = "tap LevelAtlama Play\nwait 2";
    public const string ToLevelThree = ToLevelTwo + "\ntap LevelAtlama PlayTwo\nwait 2";

    public static string Taps(int count) => string.Join("\n", Enumerable.Repeat("tap GhostOne tussayimi", count));

    public static string[] Fresh(params string[] commands)
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            return In(folder, commands);
        }
        finally
        {
            // Deleting the folder also deletes the PlayerPrefs.txt saved there.
            Directory.Delete(folder, true);
        }
    }

    /// <summary>Starts the example in the folder, which keeps its PlayerPrefs between starts.</summary>
    public static string[] In(string folder, params string[] commands)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll"))
        {
            WorkingDirectory = folder,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var example = Process.Start(start);
        example.StandardInput.Write(string.Join("\n", commands));
        // Closing standard input ends the example's read loop, so the process exits and ReadToEnd
        // returns.
        example.StandardInput.Close();
        string output = example.StandardOutput.ReadToEnd();
        example.WaitForExit();
        // A "can't follow" line printed before a show lands at the start of that show's screen.
        return output.Split("\n\n");
    }
}

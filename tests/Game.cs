using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the player as a test drives it: each test starts at a level with fresh prefs and input.</summary>
public abstract class Game
{
    /// <summary>
    /// One player per test instance; its state is carried only through Begin.
    /// </summary>
    protected readonly Player Player = new Player();
    protected readonly List<string> Output = new List<string>();

    protected void Begin(int level = 0)
    {
        // Cleared so saved progress such as Cmp_ keys cannot leak between tests.
        PlayerPrefs.DeleteAll();
        // Static recorder flags would otherwise carry over between tests.
        VideoRecorderPlugin.isRecording = VideoRecorderPlugin.hasRecording = false;
        Output.Clear();
        Output.Add(Player.Begin(level));
    }

    /// <summary>Level 0 after its splash, with every setting read.</summary>
    protected void AtMainMenu()
    {
        Begin(0);
        Do("wait 6.5");
    }

    protected string Do(string command)
    {
        string output = Player.Execute(command);
        Output.Add(output);
        // Any command reporting an error or exception fails the test at that step.
        Assert.DoesNotContain("error:", output);
        Assert.DoesNotContain("Exception", output);
        return output;
    }

    /// <summary>
    /// Searches every output since the last Begin, including Begin's own.
    /// </summary>
    protected bool Logged(string text) => Output.Any(o => o.Contains("log: " + text));

    protected static GUITexture Gui(string name) => GameObject.Find(name).GetComponent<GUITexture>();

    protected static bool Shown(string name) => Gui(name).enabled;
}

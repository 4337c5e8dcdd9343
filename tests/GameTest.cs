using System;
using System.IO;
using Billing;
using CloudOnce;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The game keeps its state in statics and PlayerPrefs, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts as a new player, with the stand-ins at their defaults.</summary>
public abstract class GameTest : IDisposable
{
    private readonly StringWriter output = new StringWriter();
    private Launch launch;

    protected GameTest()
    {
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        Application.platform = RuntimePlatform.Android;
        Advertisement.notReady.Clear();
        Advertisement.result = ShowResult.Finished;
        AppStore.owned.Clear();
        Cloud.IsSignedIn = false;
        Cloud.signInFails = false;
        Console.SetOut(output);
    }

    protected string Output => output.ToString().Replace(Environment.NewLine, "\n");

    protected int Count(string text) => Output.Split(text).Length - 1;

    /// <summary>Closes the launch before, as a new run would, then launches and taps.</summary>
    protected Launch Start(params string[] taps)
    {
        launch?.Quit();
        launch = new Launch();
        Array.ForEach(taps, launch.Tap);
        return launch;
    }

    public void Dispose()
    {
        launch?.Quit();
        Console.SetOut(new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true });
    }
}

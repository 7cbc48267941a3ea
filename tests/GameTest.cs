using System;
using System.IO;
using System.Linq;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a scene of a freshly started app with the start's own scene code, and plays the start's commands on it.</summary>
public abstract class GameTest
{
    readonly StringWriter output = new StringWriter();

    protected void Start(string scene, params string[] commands)
    {
        PlayerPrefs.DeleteAll();
        AdServices.Reset();
        Time.timeScale = 1;
        AudioListener.volume = 1;
        Engine.Quitting = false;
        Console.SetOut(output);
        Scenes.Start(scene);
        Play(commands);
    }

    protected static void Play(params string[] commands)
    {
        foreach (string command in commands) Program.Run(command);
    }

    protected string Output { get { return output.ToString(); } }

    protected string[] Ads { get { return Output.Split('\n').Where(l => l.StartsWith("[ad]")).Select(l => l.Trim()).ToArray(); } }

    protected static bool Active(string name) { return Scenes.Get(name).activeSelf; }

    protected static T Script<T>() { return Engine.Objects.SelectMany(o => o.GetComponents<T>()).First(); }
}

using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a new scene and new managers, with the lines of Debug.Log caught in log.
/// </summary>
public abstract class SceneTest
{
    protected readonly StringWriter log = new StringWriter();

    protected SceneTest()
    {
        Engine.Reset();
        foreach (Type manager in new[] { typeof(UIManager), typeof(ResMgr), typeof(PoolMgr), typeof(ScenesMgr), typeof(MonoMgr), typeof(EventCenter) })
            typeof(BaseManager<>).MakeGenericType(manager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Console.SetOut(log);
    }

    /// <summary>
    /// Gives the example's commands in the loaded scene; returns what is on screen after the last.
    /// </summary>
    protected static string[] Play(params string[] commands)
    {
        string screen = Program.Screen();
        foreach (string command in commands)
            screen = Program.Command(command);
        return screen.Split(", ");
    }
}

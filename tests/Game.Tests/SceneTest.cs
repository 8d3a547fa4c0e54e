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
}

using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ManagerTests : SceneTest
{
    [Fact]
    public void PoolHandsBackPushedObjectsAndLoadsMissingOnes()
    {
        GameObject cube = new GameObject("Cube");
        // Pushing is expected to deactivate the object, and taking it back reactivates it and
        // leaves it a root of the scene.
        PoolMgr.GetInstance().PushObj("Cube", cube);
        Assert.False(cube.activeSelf);
        GameObject got = null;
        PoolMgr.GetInstance().GetObj("Cube", obj => got = obj);
        Assert.Same(cube, got);
        Assert.True(cube.activeSelf);
        Assert.Null(cube.transform.parent);

        // The pool is empty again, so GetObj now loads the asset: the callback has not run until
        // one frame completes the ResourceRequest, and it gets a new object, not the pushed one.
        Engine.AddAsset("Cube", new GameObject("Cube"));
        got = null;
        PoolMgr.GetInstance().GetObj("Cube", obj => got = obj);
        Assert.Null(got);
        Engine.Frame(0);
        Assert.NotSame(cube, got);
        Assert.Equal("Cube", got.name);

        PoolMgr.GetInstance().Clear();
        Assert.Empty(PoolMgr.GetInstance().poolDic);
    }

    [Fact]
    public void ResMgrInstantiatesGameObjectsAndGivesOtherAssetsAsTheyAre()
    {
        GameObject ball = new GameObject("Ball");
        Sprite icon = new Sprite();
        Engine.AddAsset("Ball", ball);
        Engine.AddAsset("Icon", icon);
        Assert.Equal("Ball(Clone)", ResMgr.GetInstance().Load<GameObject>("Ball").name);
        Assert.Same(icon, ResMgr.GetInstance().Load<Sprite>("Icon"));
        Assert.Null(ResMgr.GetInstance().Load<GameObject>("None"));

        List<Object> loaded = new List<Object>();
        // Every ResourceRequest is done after one frame, so all three callbacks run in that frame
        // in call order; a missing path still calls back, with null.
        ResMgr.GetInstance().LoadAsync<GameObject>("Ball", loaded.Add);
        ResMgr.GetInstance().LoadAsync<Sprite>("Icon", loaded.Add);
        ResMgr.GetInstance().LoadAsync<GameObject>("None", loaded.Add);
        Assert.Empty(loaded);
        Engine.Frame(0);
        Assert.Equal("Ball(Clone)", loaded[0].name);
        Assert.Same(icon, loaded[1]);
        Assert.Null(loaded[2]);
    }

    [Fact]
    public void ScenesMgrLoadsAndSendsTheProgressWhileLoading()
    {
        bool loaded = false;
        ScenesMgr.GetInstance().LoadScene("Level1", () => loaded = true);
        Assert.True(loaded);
        Assert.Equal("Level1", SceneManager.GetActiveScene().name);

        List<float> progress = new List<float>();
        EventCenter.GetInstance().AddEventListener<float>("进度条更新", progress.Add);
        loaded = false;
        ScenesMgr.GetInstance().LoadSceneAsyn("Level2", () => loaded = true);
        // The async load is done after four frames; until then the callback has not run, and
        // EventCenter receives four progress values, 0 to 0.75 in steps of 0.25.
        for (int i = 0; i < 4; i++)
        {
            Assert.False(loaded);
            Engine.Frame(0);
        }
        Assert.True(loaded);
        Assert.Equal(new[] { 0f, 0.25f, 0.5f, 0.75f }, progress);
        Assert.Equal("Level2", SceneManager.GetActiveScene().name);
    }
}

/*
 * Switches scenes either at once or asynchronously, then runs a caller-supplied action. The async
 * path runs a coroutine on MonoMgr that reports loading progress through EventCenter each frame
 * until the load is done.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
public class ScenesMgr : BaseManager<ScenesMgr>
{
    public void LoadScene(string name,UnityAction fun)
    {
        SceneManager.LoadScene(name);
        // SceneManager.LoadScene completes the switch on the next frame, so fun runs before the
        // new scene is loaded.
        fun();
    }

    public void LoadSceneAsyn(string name, UnityAction fun)
    {
        MonoMgr.GetInstance().StartCoroutine(ReallyLoadSceneAsyn(name, fun));
    }

    private IEnumerator ReallyLoadSceneAsyn(string name, UnityAction fun)
    {
        AsyncOperation ao=  SceneManager.LoadSceneAsync(name);
        while (!ao.isDone)
        {
            // Listeners on the progress-bar update event receive ao.progress, a value from 0 to 1.
            BaseManager<EventCenter>.GetInstance().EventTrigger<float>("进度条更新", ao.progress);
            yield return ao.progress;
        }
        fun();

    }
}

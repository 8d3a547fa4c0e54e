using System.Collections;
using UnityEngine;

/// <summary>
/// Runs coroutines for plain classes, through a MonoBehaviour on a GameObject that it makes.
/// </summary>
public class MonoMgr : BaseManager<MonoMgr>
{
    private MonoController controller;

    public MonoMgr()
    {
        controller = new GameObject("MonoController").AddComponent<MonoController>();
    }

    public Coroutine StartCoroutine(IEnumerator routine)
    {
        return controller.StartCoroutine(routine);
    }

    private class MonoController : MonoBehaviour
    {
    }
}

/*
 * Wraps Resources loading so callers get ready-to-use assets: prefabs are instantiated before
 * being handed back, other assets are returned as loaded. Load works synchronously, while
 * LoadAsync runs a coroutine on MonoMgr's instance and passes the result to the callback once the
 * request completes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

//资源加载模块，将加载和实例化过程封装起来，
public class ResMgr : BaseManager<ResMgr>
{
    public T Load<T>(string name) where T:Object
    {
        T res=Resources.Load<T>(name);
        // Checking the loaded asset's type lets one generic method serve both prefabs and plain
        // assets such as textures.
        if(res is GameObject)   //添加类型判断：是否是GameObject
        {
            return GameObject.Instantiate(res);  //返回这个对象
        }
        else
        {
            return res;
        }

    }
    #region 异步加载资源
    public void LoadAsync<T>(string name ,UnityAction<T> callback) where T : Object
    {
        // The callback does not run until the coroutine finishes loading.
        MonoMgr.GetInstance().StartCoroutine(ReallyLoadAsync<T>(name, callback));
    }
    //使用协程异步加载资源
    private  IEnumerator ReallyLoadAsync<T>(string name, UnityAction<T> callback) where T : Object
    {
        ResourceRequest r = Resources.LoadAsync<T>(name);
        // Yielding the ResourceRequest suspends the coroutine until loading finishes, so r.asset
        // is set when checked.
        yield return r;
        //判断类型，如果是对象类型，那么我们动态创建这个对象
        if(r.asset is GameObject)
        {
            callback(GameObject.Instantiate(r.asset) as T);
        }
        else
        {
            callback(r.asset as T);
        }

    }
    #endregion
}

/*
 * Caches GameObjects by name for reuse instead of reloading. GetObj hands a pooled object to the
 * callback when one is available, otherwise loads it asynchronously through ResMgr; PushObj
 * creates one shared Pool root and a PoolData per name on first use.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
public class PoolMgr : BaseManager<PoolMgr>
{
    public Dictionary<string, PoolData> poolDic = new Dictionary<string, PoolData>();
    private GameObject poolObj;
    //从对象池中拿取对象
    public void GetObj(string name, UnityAction<GameObject> callBack)
    {
        // Both conditions are needed, because a name can keep its PoolData after earlier takes
        // have emptied its list.
        if(poolDic.ContainsKey(name) && poolDic[name].poolList.Count > 0)
            callBack(poolDic[name].GetObj());
        //对象池中没有,从resMgr的资源库中去加载
        else
            ResMgr.GetInstance().LoadAsync<GameObject>(name, (GameObject o) => {
                // The new instance is renamed so its name matches the pool key instead of the name
                // Instantiate gives it.
                o.name = name;  //将自己拿到的资源名字改为池子中对应的名字
                callBack(o);
            });


    }
    //往对象池中添加对象
    public void PushObj(string name,GameObject obj)
    {
        //创建唯一池子父节点
        if(poolObj == null)
            poolObj = new GameObject("Pool");
        //在字典中存入数据

        if(poolDic.ContainsKey(name))  //判断字典中是否已有该键
            poolDic[name].PushObj(obj);
        else
            poolDic.Add(name, new PoolData(obj, poolObj));
    }
    //清空缓存池
    public void Clear()
    {
        // Only the dictionary and root reference are dropped; the scene objects are not destroyed
        // here, and the next PushObj creates a new Pool root.
        poolDic.Clear();
        poolObj = null;
    }
}

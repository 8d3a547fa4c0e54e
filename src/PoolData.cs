/*
 * Holds one named group of pooled GameObjects: inactive objects sit in a list and are parented
 * under a holder object placed beneath the shared pool root.
 */
using System.Collections.Generic;
using UnityEngine;

public class PoolData
{
    public GameObject fatherObj;
    public List<GameObject> poolList;

    public PoolData(GameObject obj, GameObject poolObj)
    {
        // The holder takes the name of the first object pushed, so the group shows under that name
        // in the hierarchy.
        fatherObj = new GameObject(obj.name); //创建一个父节点
        fatherObj.transform.parent = poolObj.transform; //把父节点放在整个对象池下
        poolList = new List<GameObject>();
        PushObj(obj);
    }
    public void PushObj(GameObject obj)
    {
        obj.SetActive(false);  //把失活对象放到父节点中
        poolList.Add(obj);
        obj.transform.parent = fatherObj.transform;
    }
    public GameObject GetObj()
    {
        // Takes from the front, so objects come back in the order they were pushed; the list must
        // not be empty, which PoolMgr checks before calling.
        GameObject obj = poolList[0];
        poolList.RemoveAt(0);
        obj.SetActive(true);
        obj.transform.parent = null; //断开父对象
        return obj;
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The layers that panels are shown on: the children of the canvas named after them.
/// </summary>
public enum E_UI_Layer
{
    Bot,
    Mid,
}

public class UIManager : BaseManager<UIManager>
{
    private Dictionary<string, BasePanel> panelDic = new Dictionary<string, BasePanel>();
    private Transform canvas;

    public UIManager()
    {
        canvas = ResMgr.GetInstance().Load<GameObject>("UI/Canvas").transform;
    }

    /// <summary>
    /// Loads the prefab "UI/" + panelName under the layer and keeps it under its name; a panel that
    /// is shown already is not shown twice.
    /// </summary>
    public void ShowPanel<T>(string panelName, E_UI_Layer layer) where T : BasePanel
    {
        if (panelDic.ContainsKey(panelName))
            return;
        ResMgr.GetInstance().LoadAsync<GameObject>("UI/" + panelName, (obj) =>
        {
            obj.transform.parent = canvas.Find(layer.ToString());
            panelDic[panelName] = obj.GetComponent<T>();
        });
    }

    /// <summary>
    /// Destroys a shown panel and forgets it; a name that is not shown is ignored.
    /// </summary>
    public void HidePanel(string panelName)
    {
        if (panelDic.ContainsKey(panelName))
        {
            GameObject.Destroy(panelDic[panelName].gameObject);
            panelDic.Remove(panelName);
        }
    }
}

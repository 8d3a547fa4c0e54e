/*
 * Routes the two mode buttons: OnlineButton leads to BeginBar for online play and SingleButton to
 * SelectLevel, each hiding SelectMode first.
 */
using UnityEngine;

public class SelectMode : BasePanel
{
    protected override void OnClick(string btnName)
    {
        if (btnName == "OnlineButton")
        {
            UIManager.GetInstance().HidePanel("SelectMode");
            UIManager.GetInstance().ShowPanel<BeginBar>("BeginBar", E_UI_Layer.Mid);
        }
        if (btnName == "SingleButton")
        {
            UIManager.GetInstance().HidePanel("SelectMode");
            UIManager.GetInstance().ShowPanel<SelectLevel>("SelectLevel", E_UI_Layer.Mid);
        }
    }
}

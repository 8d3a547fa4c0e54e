/*
 * When the button named beginbtn is clicked, hides BeginBar and shows WaitBar on the middle UI
 * layer.
 */
using UnityEngine;

public class BeginBar : BasePanel
{
    protected override void OnClick(string btnName)
    {
        if (btnName == "beginbtn")
        {
            UIManager.GetInstance().HidePanel("BeginBar");
            UIManager.GetInstance().ShowPanel<WaitBar>("WaitBar", E_UI_Layer.Mid);
        }
    }
}

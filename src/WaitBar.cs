/*
 * When close is clicked, hides WaitBar and Bg, shows Option and GameBar, and activates Main's game
 * object, the same entry into play as SelectLevel's level button.
 */
using UnityEngine;

public class WaitBar : BasePanel
{
    protected override void OnClick(string btnName)
    {
        if (btnName == "close")
        {
            UIManager.GetInstance().HidePanel("WaitBar");
            UIManager.GetInstance().HidePanel("Bg");
            UIManager.GetInstance().ShowPanel<Option>("Option", E_UI_Layer.Mid);
            UIManager.GetInstance().ShowPanel<GameBar>("GameBar", E_UI_Layer.Mid);
            Main.GetInstance().game.SetActive(true);

        }
    }
}

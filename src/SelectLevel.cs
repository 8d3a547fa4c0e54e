/*
 * When the enabled level button is clicked, leaves the menus by hiding SelectLevel and Bg, shows
 * Option and GameBar, and activates Main's game object to start play.
 */
using UnityEngine;

public class SelectLevel : BasePanel
{
    protected override void OnClick(string btnName)
    {
        if(btnName=="level_enable")
        {
            UIManager.GetInstance().HidePanel("SelectLevel");
            UIManager.GetInstance().HidePanel("Bg");
            UIManager.GetInstance().ShowPanel<Option>("Option", E_UI_Layer.Mid);
            UIManager.GetInstance().ShowPanel<GameBar>("GameBar", E_UI_Layer.Mid);
            Main.GetInstance().game.SetActive(true);

        }
    }
}

/*
 * When LoginButton is clicked, hides the Login panel and opens SelectMode on the middle layer,
 * moving from login to mode selection.
 */
using UnityEngine;

public class Login : BasePanel
{
    protected override void OnClick(string btnName)
    {
        if (btnName == "LoginButton")
        {
            UIManager.GetInstance().HidePanel("Login");
            UIManager.GetInstance().ShowPanel<SelectMode>("SelectMode", E_UI_Layer.Mid);
        }
    }
}

/*
 * When SignUpButton is clicked, hides the panel named SignUp and shows Login on the middle layer.
 */
using UnityEngine;

public class SignUp : BasePanel
{
    protected override void OnClick(string btnName)
    {
        if (btnName == "SignUpButton")
        {
            UIManager.GetInstance().HidePanel("SignUp");
            UIManager.GetInstance().ShowPanel<Login>("Login", E_UI_Layer.Mid);
        }
    }
}

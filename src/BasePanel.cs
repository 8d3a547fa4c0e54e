using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base of the panels: a click on any Button among its children calls OnClick with the button's
/// name.
/// </summary>
public class BasePanel : MonoBehaviour
{
    protected virtual void Awake()
    {
        foreach (Button button in GetComponentsInChildren<Button>())
            button.onClick.AddListener(() => OnClick(button.name));
    }

    protected virtual void OnClick(string btnName)
    {
    }
}

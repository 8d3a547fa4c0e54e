using UnityEngine;

/// <summary>
/// The scene's start: shows the first screens. game is set in the scene, inactive until play begins.
/// </summary>
public class Main : MonoBehaviour
{
    private static Main instance;
    public GameObject game;

    public static Main GetInstance()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        UIManager.GetInstance().ShowPanel<Bg>("Bg", E_UI_Layer.Bot);
        UIManager.GetInstance().ShowPanel<SignUp>("SignUp", E_UI_Layer.Mid);
    }
}

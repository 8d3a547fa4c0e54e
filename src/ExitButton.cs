using UnityEngine;
using UnityEngine.UI;
public class ExitButton : MonoBehaviour
{
    public GameObject thisWindow;
    public GameObject parentWindow;
    public GameObject nextWindow;

    // Start is called before the first frame update
    void Start()
    {
        gameObject.GetComponent<Button>().onClick.AddListener(Exit);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Hides both this window and its parent, so the parent screen is left as well.
    /// </summary>
    void Exit(){
        nextWindow.SetActive(true);
        thisWindow.SetActive(false);
        parentWindow.SetActive(false);
    }
}

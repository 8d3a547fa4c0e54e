using UnityEngine;

using UnityEngine.UI;

public class LevelButton : MonoBehaviour
{
    public GameObject nextWindow;
    public GameObject thisWindow;
    
    // Start is called before the first frame update
    void Start()
    {
        GetComponent<Button>().onClick.AddListener(Level);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Both windows must be set in the Inspector; an unset one throws on click.
    /// </summary>
    void Level()
    {
        nextWindow.SetActive(true);
        thisWindow.SetActive(false);
    }
}

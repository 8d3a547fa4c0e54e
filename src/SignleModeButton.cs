using UnityEngine;
using UnityEngine.UI;
public class SignleModeButton : MonoBehaviour
{
    public GameObject thisWindow;
    public GameObject nextWindow;

    // Start is called before the first frame update
    void Start()
    {
        gameObject.GetComponent<Button>().onClick.AddListener(SignleMode);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Both windows must be assigned in the inspector; the next one is shown before this one is
    /// hidden.
    /// </summary>
    void SignleMode(){
        nextWindow.SetActive(true);
        thisWindow.SetActive(false);
    }
}

using UnityEngine;
using UnityEngine.UI;

public class ToSignUpButton : MonoBehaviour
{
    public GameObject nextWindow;
    public GameObject thisWindow;
    // Start is called before the first frame update
    void Start()
    {
        gameObject.GetComponent<Button>().onClick.AddListener(toSignUp);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Shows the sign-up window before hiding this one; both windows must be assigned.
    /// </summary>
    void toSignUp()
    {
        nextWindow.SetActive(true);
        thisWindow.SetActive(false);
    }
}

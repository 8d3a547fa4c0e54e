using UnityEngine;
using UnityEngine.UI;

public class GoOnButton : MonoBehaviour
{
    public GameObject thisWindow;
    public GameObject TimeCount;
    private TimeCount timeCount;
    // Start is called before the first frame update
    void Start()
    {
        gameObject.GetComponent<Button>().onClick.AddListener(GoOn);
        timeCount = TimeCount.GetComponent<TimeCount>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void GoOn()
    {
        // Stop toggles the pause flag, so this resumes only after a matching pause.
        timeCount.Stop();
        thisWindow.SetActive(false);
    }
}

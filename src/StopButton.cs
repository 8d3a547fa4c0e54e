using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class StopButton : MonoBehaviour
{
    public GameObject TimeCount;
    public GameObject nextWindow;
    private TimeCount timeCount;
    // Start is called before the first frame update
    void Start()
    {
        gameObject.GetComponent<Button>().onClick.AddListener(Stop);
        timeCount = TimeCount.GetComponent<TimeCount>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void Stop()
    {
        // Stop toggles rather than sets, so a second press here resumes the clock.
        timeCount.Stop();
        nextWindow.SetActive(true);
    }
}

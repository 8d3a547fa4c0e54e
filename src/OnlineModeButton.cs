using UnityEngine;
using UnityEngine.UI;
public class OnlineModeButton : MonoBehaviour
{
    public Sprite disMatching;
    public Sprite matching;
    int minute;
    float second;
    bool start;
    // Start is called before the first frame update
    void Start()
    {
        this.GetComponent<Button>().onClick.AddListener(OnlineMode);
        minute = 0;
        second = 0;
        start = false;
    }

    // Update is called once per frame
    void Update()
    {
        if(start){
            second +=Time.deltaTime;
            // Past 60 seconds, the seconds carry over into the next minute and the minutes go up by one.
            if(second>=60){
                second -= 60;
                minute++; 
            }
            this.getTimeStr();
            this.GetComponent<Image>().sprite = matching;
            this.GetComponentInChildren<Text>().text = this.getTimeStr();
        }else{
            this.GetComponentInChildren<Text>().text = "";
            this.GetComponent<Image>().sprite = disMatching;
        }
        
      
    }
    /// <summary>
    /// Turning matchmaking off zeroes the counter, so the next search always starts from 00 :  00.
    /// </summary>
    void OnlineMode(){
        start = !start;
        if(!start){
            minute = 0;
            second = 0;
        }
    }
    /// <summary>
    /// Pads each part to two digits, e.g. minute 3 and second 7.9 give "03 :  07"; from 100 minutes
    /// on, three digits show.
    /// </summary>
    string getTimeStr(){
        string show="";
        int sec = (int)second;
        if(minute<10){
            show+="0"+minute;
        }else{
            show+=minute;
        }
        show+=" :  ";
        if(sec<10){
            show+="0"+sec;
        }else{
            show+=sec;
        }
        return show;
    }
}

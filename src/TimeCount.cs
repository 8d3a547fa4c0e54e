/*
 * Shows elapsed time as hours, minutes and seconds in the Text on this object, counting up each
 * frame by Time.deltaTime. The count resets whenever the object is enabled, and Stop toggles
 * pausing.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeCount : MonoBehaviour
{
    //定义时分秒
    private int hour;
    private int minute;
    private float second;
    private bool isStop;
    // Start is called before the first frame update
    void Start()
    {
        hour = 0;
        minute = 0;
        second = 0;
        isStop = false;
    }

    /// <summary>
    /// Resetting here, not just in Start, makes the clock start from zero each time its window is
    /// reopened.
    /// </summary>
    void OnEnable()
    {
        hour = 0;
        minute = 0;
        second = 0;
        isStop = false;
    }

    private void Update()
    {

        // While paused nothing changes, including the text. Subtracting 60 instead of resetting
        // keeps the overshoot: 60.02 seconds become 0.02 and the minute goes up by one.
        if (!isStop)
        {
            //秒数增加计数
            second += Time.deltaTime;
            //判断秒数是否到了60秒 更新分钟数
            if (second >= 60f)
            {
                //分钟增加计数
                second -= 60f;
                minute += 1;
                //判断分钟数是否到了60分钟 更新小时数
                if (minute >= 60)
                {
                    //小时增加计数
                    minute = 0;
                    // Hours are not capped, so the display grows past two digits after 99 hours.
                    hour += 1;
                }
            }
            //更新时间显示
            gameObject.GetComponent<Text>().text = getTimeStr();
        }
        
    }

    //获取时间字符串
    private string getTimeStr()
    {
        // For 1 hour, 5 minutes and 7.4 seconds the result is 01: 05: 07, with a space after each
        // colon.
        string timeStr = "";
        // Seconds are truncated, not rounded: 9.97 shows as 09.
        int tmpSecond = (int)second;
        //hour是计数2位数字计算
        if (hour < 10)
        {
            timeStr = timeStr + "0" + hour;
        }
        else
        {
            timeStr = timeStr + hour;
        }

        timeStr += ": ";
        //minute是计数2位数字计算
        if (minute < 10)
        {
            timeStr = timeStr + "0" + minute;
        }
        else
        {
            timeStr = timeStr + minute;
        }

        timeStr += ": ";
        //TmpSecond是计数2位数字计算
        if (tmpSecond < 10)
        {
            timeStr = timeStr + "0" + tmpSecond;
        }
        else
        {
            timeStr = timeStr + tmpSecond;
        }
        //返回计数后的结果
        return timeStr;
    }
    /// <summary>
    /// Toggles rather than sets, so one call pauses and the next resumes without resetting the
    /// count; StopButton and GoOnButton both call it.
    /// </summary>
    public void Stop()
    {
        //取反，第二次取反
        isStop = !isStop;
    }
}

/*
 * Tests the clock on its own: 3665 one-second frames show 01: 01: 05, and after it is deactivated
 * and activated again, one frame shows 00: 00: 01.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TimeCountTests : SceneTest
{
    [Fact]
    public void ClockCountsAndStartsOverWhenEnabledAgain()
    {
        GameObject clock = new GameObject("Clock");
        Text text = clock.AddComponent<Text>();
        clock.AddComponent<TimeCount>();
        for (int i = 0; i < 3665; i++)
            Engine.Frame(1);
        Assert.Equal("01: 01: 05", text.text);

        clock.SetActive(false);
        clock.SetActive(true);
        Engine.Frame(1);
        Assert.Equal("00: 00: 01", text.text);
    }
}

/*
 * Drives the main scene's panels through the example's commands and compares the names on screen.
 * Every path goes through SignUp, Login and SelectMode. Single play then passes through
 * SelectLevel, and online play through BeginBar and WaitBar, into GameBar and the clock.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The panels from Main's start, in the example's main scene.
/// </summary>
public class PanelFlowTests : SceneTest
{
    public PanelFlowTests()
    {
        Program.Load("");
    }

    [Fact]
    public void MainStartShowsBgAndSignUp()
    {
        Assert.Equal(new[] { "Bg", "SignUp" }, Play());
    }

    [Fact]
    public void SignUpThenLoginShowSelectMode()
    {
        Assert.Equal(new[] { "Bg", "SelectMode" }, Play("click SignUpButton", "click LoginButton"));
    }

    [Fact]
    public void SingleModeStartsPlayThroughSelectLevel()
    {
        Assert.Equal(new[] { "Bg", "SelectLevel" }, Play("click SignUpButton", "click LoginButton", "click SingleButton"));
        // wait 3 runs three one-second frames, which is the three seconds that InPlay's clock text
        // expects.
        Assert.Equal(InPlay, Play("click level_enable", "wait 3"));
    }

    [Fact]
    public void OnlineModeStartsPlayThroughBeginBarAndWaitBar()
    {
        Assert.Equal(new[] { "Bg", "BeginBar" }, Play("click SignUpButton", "click LoginButton", "click OnlineButton"));
        Assert.Equal(new[] { "Bg", "WaitBar" }, Play("click beginbtn"));
        Assert.Equal(InPlay, Play("click close", "wait 3"));
    }

    /// <summary>
    /// In play, three seconds after it began: the clock started from zero.
    /// </summary>
    static readonly string[] InPlay = { "Option", "GameBar", "GameWindow", "Clock \"00: 00: 03\"" };

    [Theory]
    [InlineData("StopButton", "StopBar")]
    [InlineData("WinButton", "PassBar")]
    [InlineData("FallButton", "FallBar")]
    public void GameBarButtonOpensItsPanel(string button, string panel)
    {
        // Screen lists the panels and windows first, so Take(4) drops the Text and Image entries
        // that follow them.
        Assert.Equal(new[] { "Option", "GameBar", panel, "GameWindow" },
            Play("click SignUpButton", "click LoginButton", "click SingleButton", "click level_enable", "click " + button).Take(4));
    }

    [Fact]
    public void SignUpButtonOfEachPanelShowsLogin()
    {
        ShowsLogin("SignUp");
        ShowsLogin("Bg");
        Play("click LoginButton", "click SingleButton", "click level_enable", "click StopButton", "click WinButton", "click FallButton");
        foreach (string panel in new[] { "Option", "StopBar", "PassBar", "FallBar" })
            ShowsLogin(panel);
    }

    static void ShowsLogin(string panel)
    {
        // ShowPanel ignores a name that is already shown, so Login is hidden first. The button is
        // found under its panel's clone and clicked directly, and wait 0 runs the one frame that
        // completes Login's load.
        UIManager.GetInstance().HidePanel("Login");
        Object.FindObjectsOfType<Button>().First(button => button.transform.parent.name == panel + "(Clone)").onClick.Invoke();
        Assert.Contains("Login", Play("wait 0"));
    }
}

/*
 * Drives the window scene's button scripts through the example's commands and checks the active
 * windows and the Debug.Log lines caught in log. Each test starts at LoginWindow.
 */
using Xunit;

/// <summary>
/// The button scripts, in the example's window scene.
/// </summary>
public class WindowTests : SceneTest
{
    public WindowTests()
    {
        Program.Load("windows");
    }

    [Fact]
    public void LoginChecksTheNameThenThePassword()
    {
        Assert.Equal("LoginWindow", Play("click Login")[0]);
        Assert.Equal("LoginWindow", Play("type UserName ann", "click Login")[0]);
        Assert.Equal(new[] { "ModeWindow", "MatchingTime \"\"", "Online <disMatching>" }, Play("type Password pw", "click Login"));
        // Each failed check logs one line and keeps LoginWindow active; the name is checked before
        // the password.
        Assert.Equal("用户名不能为空\n密码不能为空\n登录成功\n", log.ToString());
    }

    [Fact]
    public void SignUpChecksNamePasswordAndMatchThenGoesBackToLogin()
    {
        Assert.Equal(new[] { "SignUpWindow", "NewName \"\"", "NewPassword \"\"", "RePassword \"\"" }, Play("click ToSignUp"));
        Assert.Equal("SignUpWindow", Play("click SignUp", "type NewName ann", "click SignUp", "type NewPassword pw", "type RePassword Pw", "click SignUp")[0]);
        Assert.Equal("LoginWindow", Play("type RePassword pw", "click SignUp")[0]);
        // Each SignUp click logs the typed name (empty on the first click), then one result line;
        // a RePassword that differs only in case fails the match.
        Assert.Equal("\n用户名不能为空\nann\n密码不能为空\nann\n两次密码输入有误\nann\n注册成功\n", log.ToString());
    }

    [Fact]
    public void ModeAndLevelButtonsLeadToTheGame()
    {
        Assert.Equal(new[] { "LevelWindow" }, Play("type UserName ann", "type Password pw", "click Login", "click Single"));
        Assert.Equal(new[] { "GameWindow", "Clock \"00: 00: 00\"" }, Play("click Level"));
    }

    [Fact]
    public void StopPausesGoOnRunsOnAndExitLeavesForLevelWindow()
    {
        Play("type UserName ann", "type Password pw", "click Login", "click Single", "click Level", "wait 2");
        // Time spent in PauseWindow does not move the clock, so after GoOn three more seconds take
        // it from 2 to 5.
        Assert.Equal(new[] { "GameWindow", "PauseWindow", "Clock \"00: 00: 02\"" }, Play("click Stop", "wait 3"));
        Assert.Equal(new[] { "GameWindow", "Clock \"00: 00: 05\"" }, Play("click GoOn", "wait 3"));
        Assert.Equal(new[] { "LevelWindow" }, Play("click Stop", "click Exit"));
    }

    [Fact]
    public void OnlineMatchingCountsAndStartsOverAfterAStop()
    {
        Play("type UserName ann", "type Password pw", "click Login");
        // 65 one-second frames show as 01 :  05; a second click returns to disMatching and empties
        // the text, and a third starts the count again from zero.
        Assert.Equal(new[] { "ModeWindow", "MatchingTime \"01 :  05\"", "Online <matching>" }, Play("click Online", "wait 65"));
        Assert.Equal(new[] { "ModeWindow", "MatchingTime \"\"", "Online <disMatching>" }, Play("click Online"));
        Assert.Equal("MatchingTime \"00 :  00\"", Play("click Online")[1]);
    }
}

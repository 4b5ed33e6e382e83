/*
 * Checks the start sequence: a passed version check shows the welcome notice, closing it calls
 * redirect, and the redirect answer brings up the login view.
 */
using Xunit;

public class StartTests : Play
{
    [Fact]
    public void Start_ShowsTheNoticeThenTheLoginView()
    {
        Do("raise Core.AppUpgrader onCheckVersion Core.AppUpgrader true");
        Assert.Contains("欢迎来到狼人杀！", Show());
        Do("click PFBBillboardView OnClickClose");
        Assert.True(Called("Core.Redirect", "redirect"));
        Do("raise Core.Redirect onRedirectOk Core.Redirect");
        Assert.Contains("[PFBLogin]", Show());
    }
}

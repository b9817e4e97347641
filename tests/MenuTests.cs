/*
 * Checks the main menu (build index 0) on a first visit and a later one, told apart by
 * b_IsFirstTime set before the scene loads. The first visit shows the logo while MainMenu waits
 * off screen at y = 10, and the later one shows the menu at once.
 */
using Xunit;

public class MenuTests
{
    [Fact]
    public void FirstVisitShowsLogoThenMenuRateAndPlay()
    {
        var output = Play.Start(0);
        Play.Do("wait 1");
        Assert.Equal(1, Play.Sprite("LogoObject").color.a);
        Play.At(0, 10, "MainMenu");
        Play.Do("wait 4");
        Assert.Equal(0, Play.Sprite("LogoObject").color.a);
        Play.At(0, 0, "MainMenu");
        Play.At(-2.677372, 1.068895, "Title");
        Play.At(1.929483, -1.232912, "Play");
        Play.At(1.929483, -2.36, "Rate");
        Play.Do("click Rate");
        Assert.Contains("ads: RateUs", output.ToString());
        Play.Do("click Play");
        Assert.Equal(3, Play.Scene);
    }

    [Fact]
    public void LaterVisitShowsMenuAtOnceWithoutLogo()
    {
        Play.Start(0, game => game.b_IsFirstTime = true);
        Play.Do("wait 0.1");
        Play.At(0, 0, "MainMenu");
        Assert.Equal(0, Play.Sprite("LogoObject").color.a);
        Play.Do("wait 2");
        Play.At(1.929483, -1.232912, "Play");
    }
}

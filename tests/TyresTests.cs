/*
 * Checks the tyre scene (build index 2). TyreBtn pans the camera up to y = 6.4, and only then do
 * the tyre choices respond. One pick sets GameManager.tyresS and the sprites of Tyre1S and Tyre2S,
 * and dragging each of them into its box sets tyre1 or tyre2. NextBtn then prints the Unity ad
 * call and loads scene 5.
 */
using Xunit;

public class TyresTests
{
    [Fact]
    public void PickedTyreFittedTwiceThenUnityAdAndPaint()
    {
        var output = Play.Start(2);
        Play.Do("wait 1", "click TyreBtn", "wait 3", "click Tyre4", "wait 3", "drag Tyre1S -2.5 -1.8", "drag Tyre2S 1.5 -1.8", "wait 2");
        Assert.Equal(4, GameManager.Instance.tyresS);
        Assert.Equal("Tyre4", Play.Sprite("Tyre1S").CurrentSpriteName);
        Assert.Equal("Tyre4", Play.Sprite("Tyre2S").CurrentSpriteName);
        Assert.True(GameManager.Instance.tyre1 && GameManager.Instance.tyre2);
        Play.At(-2.564157, -2.144331, "Tyre1S");
        Play.At(4.07, -1.21, "NextBtn");
        Play.Do("click NextBtn");
        Assert.Contains("ads: ShowUnityAd", output.ToString());
        Assert.Equal(5, Play.Scene);
    }

    [Fact]
    public void ChoicesTurnOnOnlyOnceTheCameraHasPannedAndTakeOnePick()
    {
        Play.Start(2);
        Play.Do("wait 1", "click TyreBtn", "wait 1", "click Tyre4");
        // Tyre4 pressed one second after TyreBtn is ignored, so tyresS keeps its starting value of
        // 1.
        Assert.Equal(1, GameManager.Instance.tyresS);
        Play.Do("wait 1.5");
        Play.At(0, 6.4, "tk2dCamera");
        // Only the first pick counts: Tyre2, pressed right after Tyre4, leaves tyresS at 4.
        Play.Do("click Tyre4", "click Tyre2");
        Assert.Equal(4, GameManager.Instance.tyresS);
        Assert.Equal("Tyre4", Play.Sprite("Tyre1S").CurrentSpriteName);
    }

    [Fact]
    public void TyreReleasedOutsideItsBoxGoesBackWithItsPulse()
    {
        Play.Start(2);
        Play.Do("wait 1", "click TyreBtn", "wait 3", "click Tyre2", "wait 3", "drag Tyre1S 3 2");
        Play.At(0, 0, "Tyre1S");
        // A tyre sent back keeps its pulse and its Drag, so it can still be dragged again.
        Assert.NotNull(Play.Obj("Tyre1S").GetComponent<ScaleBtnEffect>());
        Assert.NotNull(Play.Obj("Tyre1S").GetComponent<Drag>());
        Assert.Equal(0, Play.Sprite("Arrow").color.a);
        Assert.False(GameManager.Instance.tyre1);
    }
}

/*
 * Checks the paint scene (build index 5) and the drive scene (build index 4). In paint, a colour
 * button sets GameManager.Clr and the bus sprite, and the valves count only after that. All four
 * valves fade Bus in, fade BusD out and bring NextBtn on screen. The drive test sets Clr and
 * tyresS before loading and reads which sprites the scene picked from them.
 */
using UnityEngine;
using Xunit;

public class PaintDriveTests
{
    [Fact]
    public void ColourAndFourValvesPaintTheBusThenDrive()
    {
        Play.Start(5);
        Play.Do("wait 6", "click Bus3", "wait 3", "click Wheel1", "click Wheel2", "click Wheel3", "click Wheel4", "wait 6");
        Assert.Equal(3, GameManager.Instance.Clr);
        Assert.Equal("Pink", Play.Sprite("Bus").CurrentSpriteName);
        for (int i = 1; i <= 4; i++)
        {
            Color c = Play.Obj("P" + i).GetComponent<ParticleSystem>().startColor;
            Assert.True(c.r == 252.0f / 255.0f && c.g == 0 && c.b == 1 && c.a == 1);
        }
        Assert.True(Play.Sprite("Bus").color.a >= 1);
        Assert.Equal(0, Play.Sprite("BusD").color.a);
        Play.At(4.273448, -1.106482, "NextBtn");
        Play.Do("click NextBtn");
        Assert.Equal(4, Play.Scene);
    }

    [Fact]
    public void ValvesWaitForAColourAndFadeWaitsForAllFour()
    {
        Play.Start(5);
        Play.Do("wait 6", "click Wheel4");
        // Pressed before any colour is chosen, the fourth valve is not recorded, and pressing it
        // again is left out later.
        Assert.False(GameManager.Instance.bClr4);
        Play.Do("click Bus2", "wait 3", "click Wheel1", "click Wheel2", "click Wheel3", "wait 6");
        // With only three valves counted the fade has not happened: Bus stays at alpha 0, BusD at
        // 1, and NextBtn stays hidden at y = -10.
        Assert.Equal(0, Play.Sprite("Bus").color.a);
        Assert.Equal(1, Play.Sprite("BusD").color.a);
        Play.At(0, -10, "NextBtn");
    }

    [Fact]
    public void DriveShowsChosenColourAndTyres()
    {
        Play.Start(4, game => { game.Clr = 2; game.tyresS = 5; });
        Play.Do("wait 13");
        Assert.Equal("Blue", Play.Sprite("Bus1").CurrentSpriteName);
        Assert.Equal("Tyre5", Play.Sprite("Tyre1").CurrentSpriteName);
        Assert.Equal("Tyre5", Play.Sprite("Tyre2").CurrentSpriteName);
        Play.At(49.6, -0.6882497, "Container");
        Play.At(38.34, 0, "tk2dCamera");
        Play.At(42.17, -1.58, "NextBtn");
        Play.Do("click NextBtn");
        Assert.Equal(6, Play.Scene);
    }
}

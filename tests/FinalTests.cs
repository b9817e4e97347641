/*
 * Checks the final scene (build index 6) and that one background music object lives on across
 * scene loads. Played sets, before the scene loads, the GameManager flags and counters a finished
 * play leaves behind. AssertReset checks that Home or Replay turned them all back to false and put
 * Clr and tyresS back to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class FinalTests
{
    /// <summary>A play that has been through every scene once.</summary>
    static void Played(GameManager game)
    {
        // b_IsFirstTime stays true, which is why the menu reached through Home shows its logo at
        // alpha 0.
        game.b_IsFirstTime = game.storyBAll = true;
        game.welding3 = game.Hammer7 = game.wranch1 = game.drill6 = true;
        game.Clr = 3;
        game.tyresS = 4;
        game.bClr4 = game.bClrAll = game.tyre1 = game.tyre2 = game.tyreAll = true;
    }

    static void AssertReset()
    {
        GameManager game = GameManager.Instance;
        Assert.False(game.welding3 || game.Hammer7 || game.wranch1 || game.drill6);
        Assert.False(game.bClr4 || game.bClrAll || game.tyre1 || game.tyre2 || game.tyreAll);
        Assert.Equal(1, game.Clr);
        Assert.Equal(1, game.tyresS);
    }

    [Fact]
    public void ButtonsDropInThenHomeResetsToMenuWithoutLogo()
    {
        // Start returns the writer that captures console output, so each ad call is checked as
        // printed text.
        var output = Play.Start(6, Played);
        Play.Do("wait 3");
        Assert.Contains("ads: ShowChartboost", output.ToString());
        Play.At(-1.417771, 0.8339831, "Home");
        Play.At(0.02, 0.8339831, "Replay");
        Play.At(1.46, 0.8339831, "Rate");
        Play.Do("click Rate");
        Assert.Contains("ads: RateUs", output.ToString());
        Play.Do("click Home");
        Assert.Equal(0, Play.Scene);
        AssertReset();
        Play.Do("wait 0.1");
        Play.At(0, 0, "MainMenu");
        Assert.Equal(0, Play.Sprite("LogoObject").color.a);
    }

    [Fact]
    public void ReplayResetsAndLoadsStoryBoard()
    {
        Play.Start(6, Played);
        Play.Do("wait 2", "click Replay");
        Assert.Equal(3, Play.Scene);
        AssertReset();
    }

    [Fact]
    public void OneMusicCopyLivesOnAcrossScenes()
    {
        Play.Start(0);
        GameObject first = GameObject.Find("BgSound");
        Play.Do("wait 5", "click Play", "wait 1");
        Assert.Same(first, Play.Obj("BgSound"));
        SceneManager.LoadScene(0);
        Play.Do("wait 0.1");
        Assert.Equal(0, Play.Scene);
        // FindAll finds every copy, so Assert.Single shows that reloading scene 0, where the first
        // copy came from, leaves that copy alone and still playing.
        Assert.Same(first, Assert.Single(Player.FindAll("BgSound")));
        Assert.True(first.GetComponent<AudioSource>().isPlaying);
    }
}

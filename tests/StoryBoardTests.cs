/*
 * Checks the story board scene (build index 3), where pressing a part sends the crane on a trip of
 * several seconds. After three trips, the storyB flags are set, the parts sit back under
 * StoryBoard at (-11.83, 0.33) and NextBtn comes in. Pressing NextBtn prints the AdMob call and
 * loads scene 1.
 */
using UnityEngine;
using Xunit;

public class StoryBoardTests
{
    [Fact]
    public void ThreeCraneTripsBringNextThenInterstitialAndAssembly()
    {
        var output = Play.Start(3);
        Play.Do("wait 1");
        for (int i = 1; i <= 3; i++)
        {
            Play.At(0, -10, "NextBtn");
            Play.Do("click Part" + i, "wait 7");
        }
        Assert.True(GameManager.Instance.storyB1 && GameManager.Instance.storyB2 && GameManager.Instance.storyB3);
        for (int i = 1; i <= 3; i++)
        {
            Assert.Equal("StoryBoard", Play.Obj("Part" + i).transform.parent.name);
            Play.At(-11.83, 0.33, "Part" + i);
        }
        // Reading Tyre1's angle one second apart and finding it unchanged shows the tyres stop
        // turning once all three trips are done.
        float tyreAngle = Play.Obj("Tyre1").transform.localRotation.eulerAngles.z;
        Play.Do("wait 1");
        Assert.Equal(tyreAngle, Play.Obj("Tyre1").transform.localRotation.eulerAngles.z);
        Play.At(4.01, 0, "NextBtn");
        Play.Do("click NextBtn");
        Assert.Contains("ads: ShowAdmobInterstitial", output.ToString());
        Assert.Equal(1, Play.Scene);
    }

    [Fact]
    public void PiecesIgnorePressesInFirstHalfSecondAndDuringATrip()
    {
        Play.Start(3);
        Play.Do("click Part1", "wait 4");
        Play.At(-11.83, 0.33, "Crane");
        Assert.False(Play.Obj("Task1").GetComponent<AudioSource>().isPlaying || Play.Obj("Task2").GetComponent<AudioSource>().isPlaying);
        // Part1, pressed one second into Part2's trip, is ignored, so after 2.5 more seconds Part1
        // is still under StoryBoard at its own place.
        Play.Do("click Part2", "wait 1", "click Part1", "wait 2.5");
        Assert.Equal("Crane", Play.Obj("Part2").transform.parent.name);
        Assert.Equal("StoryBoard", Play.Obj("Part1").transform.parent.name);
        Play.At(-3.89, 0.33, "Part1");
    }
}

/*
 * Runs whole races through Race.Start and Race.Send, then checks the panels, sound, saved level,
 * ad count, volume and time scale the finish line leaves. PlayerPrefs, the ad counter and the
 * scene list are static and outlive each test, so tests read counters first and compare against
 * them. Objects from earlier races stay in the scene, but GameObject.Find returns the one added
 * last, so each test reaches its own race's objects.
 */
using System.Linq;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using UnityStandardAssets.Water;
using Xunit;

// One class: the engine's state is static, so its tests do not run side by side.
public class RaceTests
{
    // A new race; the time scale that the last race's end left at 0 is set back first.
    private static Win_Point_Script Begin(int totalLap)
    {
        Time.timeScale = 1f;
        // Reset as well, because a finished race leaves the volume at 0.
        AudioListener.volume = 1f;
        return Race.Start(totalLap);
    }

    [Fact]
    public void StartHidesBothPanelsAndResetsChecking()
    {
        // Seeds a nonzero value so that a reset to 0 during Start can be seen.
        PlayerPrefs.SetInt("checking", 5);
        Win_Point_Script finish = Begin(3);
        Assert.False(finish.Win_Panel.activeSelf);
        Assert.False(finish.Lose_panel.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("checking"));
    }

    [Fact]
    public void AxeHitThenTotalLapCrossingsWins()
    {
        // Baselines, since the saved level and the ad count carry over from earlier tests.
        int level = PlayerPrefs.GetInt("LevelNumber");
        int ads = AdsControllerScript.instance.gameOverAds;
        Win_Point_Script finish = Begin(2);
        // With two laps, the first crossing after the axe hit must not win yet; the second one
        // does.
        Race.Send(finish, "axe:Enemy_Car3");
        Race.Send(finish, "Player");
        Assert.False(finish.Win_Panel.activeSelf);
        Race.Send(finish, "Player");

        Assert.True(finish.Win_Panel.activeSelf);
        Assert.False(finish.Lose_panel.activeSelf);
        Assert.False(finish.RCC_Buttons.activeSelf);
        // Checks that every rival, not only the axed Enemy_Car3, has left the scene. NotSame is
        // used instead of Null because Find may return a same-named car from an earlier race.
        Assert.All(finish.EnemyCars, car => Assert.NotSame(car, GameObject.Find(car.name)));
        Assert.True(finish.audio_Script.audioSource.isPlaying);
        Assert.Equal("complete", finish.audio_Script.audioSource.clip.name);
        Assert.Equal(level + 1, PlayerPrefs.GetInt("LevelNumber"));
        Assert.Equal(ads + 1, AdsControllerScript.instance.gameOverAds);
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void NoWinWithoutTheAxeHit()
    {
        int level = PlayerPrefs.GetInt("LevelNumber");
        Win_Point_Script finish = Begin(2);
        // Two crossings reach total_Lap, but no rival was hit, so the race must not end.
        Race.Send(finish, "Player");
        Race.Send(finish, "Player");
        Assert.False(finish.Win_Panel.activeSelf);
        Assert.Equal(level, PlayerPrefs.GetInt("LevelNumber"));
        // A time scale still at 1 shows that no end of race ran.
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void RivalReachingTotalLapLoses()
    {
        int ads = AdsControllerScript.instance.gameOverAds;
        Win_Point_Script finish = Begin(2);
        // Enemy_Car5 reaches lap 2 here; the player's crossing in between must not end the race.
        Race.Send(finish, "Enemy_Car5");
        Race.Send(finish, "Player");
        Assert.False(finish.Lose_panel.activeSelf);
        Race.Send(finish, "Enemy_Car5");

        Assert.True(finish.Lose_panel.activeSelf);
        Assert.False(finish.Win_Panel.activeSelf);
        Assert.Equal("fail", finish.audio_Script.audioSource.clip.name);
        Assert.Equal(ads + 1, AdsControllerScript.instance.gameOverAds);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void AxeIgnoresWhatIsNotTaggedEnemy()
    {
        Win_Point_Script finish = Begin(1);
        GameObject player = GameObject.Find("Player");
        // The axe event does reach the player, but the player is not tagged Enemy, so nothing is
        // destroyed and the win stays locked.
        Race.Send(finish, "axe:Player");
        Assert.False(finish.kulhara_Object.destroyed_Complete);
        Assert.Same(player, GameObject.Find("Player"));
        Race.Send(finish, "Player");
        Assert.False(finish.Win_Panel.activeSelf);
    }

    [Fact]
    public void SerializedEnumValuesStayStable()
    {
        // Pins the integer value of each member, so reordering or inserting members fails this
        // test.
        Assert.Equal(new[] { 0, 1, 2 },
            new[] { WaterQuality.Low, WaterQuality.Medium, WaterQuality.High }.Select(q => (int)q));
        Assert.Equal(0, (int)BloomScreenBlendMode.Screen);
        Assert.Equal(1, (int)BloomScreenBlendMode.Add);
    }
}

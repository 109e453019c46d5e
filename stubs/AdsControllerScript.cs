// Stand-in for the ad network's controller, which is not here: it shows no ad and counts the
// game-over ads asked for.
using UnityEngine;

public class AdsControllerScript : MonoBehaviour
{
    public static AdsControllerScript instance = new AdsControllerScript();
    public int gameOverAds;

    public void SwitcGameOverAds()
    {
        gameOverAds++;
    }
}

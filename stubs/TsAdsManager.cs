// Stand-in for the ad service behind TsAdsManager: no ad is shown; each call writes one line
// naming itself, and no more.
using UnityEngine;

public static class TsAdsManager
{
    public static void InitializeAdmobInterstitial() { Debug.Log("ads: InitializeAdmobInterstitial"); }

    public static void ShowAdmobInterstitial() { Debug.Log("ads: ShowAdmobInterstitial"); }

    public static void ShowChartboost() { Debug.Log("ads: ShowChartboost"); }

    public static void ShowUnityAd() { Debug.Log("ads: ShowUnityAd"); }

    public static void RateUs() { Debug.Log("ads: RateUs"); }
}

/*
 * Shared singleton that shows the Unity Ads rewardedVideo placement on request.
 */
using UnityEngine.Advertisements;

public class UnityAdsManager
{
    public static UnityAdsManager Instance = new();

    public void ShowRewardedAd() => Advertisement.Show("rewardedVideo");
}

/*
 * Shared singleton that asks Google Mobile Ads to load an interstitial.
 */
using GoogleMobileAds.Api;

public class AdmobHandler
{
    public static AdmobHandler Instance = new();

    public void RequestInterstitial() => InterstitialAd.Load("EXAMPLE_INTERSTITIAL_ID");
}

/*
 * Button handlers that pass rewarded-ad and interstitial requests to ad singletons, add in-game
 * currency stored in PlayerPrefs under "Currency", and open external pages.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class CallAds : MonoBehaviour
{
    void Start()
    {
        
    }
    public void CallRewardedAds()
    {
        UnityAdsManager.Instance.ShowRewardedAd();
    }

    public void FreeDownload()
    {
        int theCurrency = PlayerPrefs.GetInt("Currency");
        // Adds 5000 only while MenuDownload is still 0, and the flag is set to 1 right after, so
        // the bonus is paid once: for example, 100 becomes 5100 on the first call and stays 5100
        // on later calls.
        theCurrency += PlayerPrefs.GetInt("MenuDownload") == 0 ? 5000 : 0;
        PlayerPrefs.SetInt("Currency", theCurrency);
        PlayerPrefs.SetInt("MenuDownload", 1);

       Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.racinggame");
    }

    public void YouTube()
    {
        PlayerPrefs.SetInt("Subscribe",1);
        HR_MainMenuHandler.Instance.CheckYoutubeBtn();

       int theCurrency = PlayerPrefs.GetInt("Currency");
        theCurrency += 5000;

        PlayerPrefs.SetInt("Currency", theCurrency);

        Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID?sub_confirmation=1");


    }

    public void showInterstitialsOnPause()
    {
        AdmobHandler.Instance.RequestInterstitial();
    }

}

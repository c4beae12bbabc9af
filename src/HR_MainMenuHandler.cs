/*
 * Hides the YouTube button once the Subscribe preference equals 1; Awake publishes this instance
 * through the static Instance field.
 */
using UnityEngine;

public class HR_MainMenuHandler : MonoBehaviour
{
    public static HR_MainMenuHandler Instance;
    public GameObject youtubeBtn;

    void Awake() => Instance = this;

    public void CheckYoutubeBtn()
    {
        if (PlayerPrefs.GetInt("Subscribe") == 1)
        {
            youtubeBtn.SetActive(false);
        }
    }
}

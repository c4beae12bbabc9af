/*
 * Runs the title screen by switching UI panels on and off. Start hides the credits and exit
 * panels, the button handlers move between the title, credits, exit and cross-promo panels, and
 * Update opens the exit prompt whenever Escape is pressed. Other handlers load the main menu
 * scene, open store pages and grant a one-time currency bonus stored in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class TitlePageManager : MonoBehaviour {
	public GameObject creditsMenu;
	public GameObject TitlePage;
	public GameObject ExitPage;
	public GameObject CrossPrmoPage;
	// Use this for initialization
	void Start () 
	{
		creditsMenu.SetActive(false);
		ExitPage.SetActive(false);
		
	}
	public void StartGame()
	{
		Application.LoadLevel("MainMenu");
	
	}
	public void RateUs()
	{
		PlayerPrefs.SetInt("Count",10);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.racinggame");
	}
	public void MoreGames()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	
	}
	public void FreeDownload()
	{
		// A missing key reads as 0; the first call adds 5000, so 1200 becomes 6200.
		int coins=PlayerPrefs.GetInt("Currency");
		coins=coins+(PlayerPrefs.GetInt("TitleDownload")==0?5000:0);
		PlayerPrefs.SetInt("Currency",coins);
		// Once this flag is 1, every later call adds 0 coins.
		PlayerPrefs.SetInt("TitleDownload",1);
		

	}
	public void SettingPage()
	{
		TitlePage.SetActive(false);
		creditsMenu.SetActive(true);
	}
	void Update()
	{
			// Pressing Escape again while the exit prompt is open just re-applies the same panel
			// states.
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				ExitGame ();
			}
	}
	public void ExitGame()
	{
		creditsMenu.SetActive(false);
		TitlePage.SetActive(false);
		ExitPage.SetActive(true);
		Debug.Log("Call Exit Function");
	}
	public void Yes()
	{
		Application.Quit();
	}

	public void No()
	{
		ExitPage.SetActive(false);
		// This always returns to the title panel, even when the prompt was opened from the credits
		// panel.
		TitlePage.SetActive(true);
	}
	public void ShowTitlePage()
	{
		creditsMenu.SetActive(false);
		TitlePage.SetActive(true);
	}
	public void CrossPromoPage()
	{
		// No method in this class hides this panel again.
		CrossPrmoPage.SetActive(true);
	}
}

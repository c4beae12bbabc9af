// The example: plays the engine's part, one frame for each line of input.
using System;
using UnityEngine;

var title = new TitlePageManager { creditsMenu = new("Credits"), TitlePage = new("Title"), ExitPage = new("Exit"), CrossPrmoPage = new("Promo") };
// Awake is sent once before the loop so HR_MainMenuHandler.Instance is already set.
new HR_MainMenuHandler { youtubeBtn = new("YouTube button") }.SendMessage("Awake");
var ads = new CallAds();
var camera = new CameraMove { MoveSpeed = 10 };
title.SendMessage("Start");
// Fixed frame time; with MoveSpeed 10 the tests see camera z rise by 0.20 per line.
Time.deltaTime = 0.02f;
string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    // Only a line reading exactly "back" presses Escape, and only for that frame.
    Input.keyDown = line == "back" ? KeyCode.Escape : KeyCode.None;
    if (words[0] == "title")
    {
        // The last word names the method, so "title RateUs" sends RateUs.
        title.SendMessage(words[^1]);
    }
    if (words[0] == "menu")
    {
        ads.SendMessage(words[^1]);
    }
    title.SendMessage("Update");
    camera.SendMessage("Update");
    Console.WriteLine($"currency {PlayerPrefs.GetInt("Currency")}, camera {camera.transform.z:F2}");
}

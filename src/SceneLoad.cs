/*
 * Drives menu-scene buttons: starting the game, opening store pages, returning to the menu,
 * quitting, and sending the Android back key to ExitScene from Update. Several actions also show
 * an AdMob ad.
 */
using UnityEngine;
using UnityEngine.UI;

public class SceneLoad : MonoBehaviour
{
    public void onStartBtnClick()
    {
        // Clears the static flag left set by DialogScript, whose back-key pause would otherwise
        // stay blocked in the new game.
        if (DialogScript.isPause)
        {
            DialogScript.isPause = false;
        }
        Application.LoadLevel("Game");
        AdManager.showAdMob();
    }
    public void onMoreBtnClick()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
        AdManager.showAdMob();
    }
    public void onRateBtnClick()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.busdriving.simulator");
        AdManager.showAdMob();
    }
    public void onHomeBtnClick()
    {
        Application.LoadLevel("MenuScene");

    }
    public void onYesBtnClick()
    {
        // Application.Quit does nothing in the Unity editor.
        Application.Quit();
    }
    public void onNoBtnClick()
    {
        Application.LoadLevel("MenuScene");
    }

    public void onBackBtnClick()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKey(KeyCode.Escape))
            {
                Application.LoadLevel("ExitScene");
            }
        }
    }

    void Update()
    {
        onBackBtnClick();
    }
}

/*
 * Pauses and resumes gameplay by toggling the pause panel, the static isPause flag and
 * Time.timeScale, or returns to the menu. Update polls the Android back key every frame to open
 * that same pause state.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogScript : MonoBehaviour
{
    public GameObject pauseDialog;

    void Update()
    {
        onBackBtnClick();
    }

    public static bool isPause;

    public void onMenuBtnClick()
    {
        // Time.timeScale carries across scene loads, so it is restored here or the menu would stay
        // frozen.
        Time.timeScale = 1;
        Application.LoadLevel("MenuScene");
        AdManager.showUnityAd();
    }
    public void onPauseBtnClick()
    {
        isPause = true;
        pauseDialog.SetActive(true);
        Time.timeScale = 0;
        AdManager.showUnityAd();
    }
    public void onResumeBtnClick()
    {
        isPause = false;
        pauseDialog.SetActive(false);
        Time.timeScale = 1;

    }

    public void onBackBtnClick()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // The !isPause check stops a held key from repeating the pause steps and ad every
            // frame.
            if (Input.GetKey(KeyCode.Escape) && !isPause)
            {
                isPause = true;
                pauseDialog.SetActive(true);
                Time.timeScale = 0;
                AdManager.showUnityAd();
            }

        }
    }
}

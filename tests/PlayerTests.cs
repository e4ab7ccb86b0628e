/*
 * Each test runs Player.Main or the back handlers directly, capturing console output so every
 * engine or ad call the scripts make can be compared as a single string. Capture swaps Console.Out
 * for a writer whose NewLine is "|", so each WriteLine ends in "|".
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PlayerTests
{
    static StringWriter Capture()
    {
        var output = new StringWriter { NewLine = "|" };
        Console.SetOut(output);
        return output;
    }

    [Theory]
    [InlineData("onStartBtnClick onPauseBtnClick onResumeBtnClick Escape onMenuBtnClick",
        "LoadLevel Game|AdMob ad|SetActive True|timeScale 0|Unity ad|SetActive False|timeScale 1|"
        + "SetActive True|timeScale 0|Unity ad|timeScale 1|LoadLevel MenuScene|Unity ad|")]
    [InlineData("onMoreBtnClick onRateBtnClick",
        "OpenURL https://play.google.com/store/apps/developer?id=Example+Studio|AdMob ad|"
        + "OpenURL https://play.google.com/store/apps/details?id=com.examplestudio.busdriving.simulator|AdMob ad|")]
    [InlineData("Escape onNoBtnClick onHomeBtnClick onYesBtnClick",
        "LoadLevel ExitScene|LoadLevel MenuScene|LoadLevel MenuScene|Quit|")]
    public void EachJobPrintsWhatTheEngineWouldDo(string args, string expected)
    {
        var output = Capture();
        Player.Main(args.Split(' '));
        // Main always loads MenuScene before clicking anything, so every expected string begins
        // with that line.
        Assert.Equal("LoadLevel MenuScene|" + expected, output.ToString());
    }

    [Fact]
    public void StartClearsAPauseLeftByAnEarlierGame()
    {
        Player.Main(new[] { "onStartBtnClick", "onPauseBtnClick", "onMenuBtnClick", "onStartBtnClick" });
        // DialogScript.isPause is static, so a pause from one game remains set into the next start
        // unless it is cleared.
        Assert.False(DialogScript.isPause);
    }

    [Fact]
    public void BackKeyDoesNothingOffAndroid()
    {
        var output = Capture();
        // Platform and held key are static and shared between tests; Main sets the platform back
        // to Android.
        Application.platform = RuntimePlatform.WindowsPlayer;
        Input.heldKey = KeyCode.Escape;
        new SceneLoad().onBackBtnClick();
        new DialogScript().onBackBtnClick();
        // Empty output means neither handler made any engine call off Android.
        Assert.Equal("", output.ToString());
    }
}

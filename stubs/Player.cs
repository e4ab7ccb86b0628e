// Stand-in for the Unity player: loads the menu, then clicks each argument, or holds the back key for "Escape".
using System.Reflection;
using UnityEngine;

public static class Player
{
    public static void Main(string[] args)
    {
        Application.platform = RuntimePlatform.Android;
        var menu = new SceneLoad();
        var game = new DialogScript { pauseDialog = new GameObject() };
        Application.LoadLevel("MenuScene");
        foreach (var arg in args)
        {
            MonoBehaviour script = Application.loadedLevelName == "Game" ? game : menu;
            bool back = arg == "Escape";
            Input.heldKey = back ? KeyCode.Escape : KeyCode.None;
            script.GetType().GetMethod(back ? "Update" : arg, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(script, null);
        }
    }
}

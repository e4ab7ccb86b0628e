// Stand-in for the Unity engine: only the members the scripts use; each engine action prints one line.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform { Android, WindowsPlayer }
    public enum KeyCode { None, Escape }

    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public void SetActive(bool value)
        {
            Console.WriteLine("SetActive " + value);
        }
    }

    public static class Application
    {
        public static RuntimePlatform platform;
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("LoadLevel " + name);
        }
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }
        public static void Quit()
        {
            Console.WriteLine("Quit");
        }
    }

    public static class Input
    {
        public static KeyCode heldKey;

        public static bool GetKey(KeyCode key)
        {
            return key == heldKey;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Unity's timeScale can also be read and really changes game speed; this stub is
        /// write-only and only prints the value.
        /// </summary>
        public static float timeScale
        {
            set { Console.WriteLine("timeScale " + value); }
        }
    }
}

namespace UnityEngine.UI
{
}

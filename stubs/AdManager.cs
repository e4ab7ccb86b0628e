// Stand-in for the ad services: prints which ad would be shown.
using System;

public static class AdManager
{
    public static void showAdMob()
    {
        Console.WriteLine("AdMob ad");
    }
    public static void showUnityAd()
    {
        Console.WriteLine("Unity ad");
    }
}

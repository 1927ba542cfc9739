// Stand-in for the AppLovin SDK, an ad service that can't be had here: each interstitial asked for
// is recorded and printed.
using System;

public static class AppLovin
{
    public static int interstitialsShown;

    public static void ShowInterstitial()
    {
        interstitialsShown++;
        Console.WriteLine("AppLovin interstitial shown");
    }
}

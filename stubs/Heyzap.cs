// Stand-in for the Heyzap SDK, an ad service that can't be had here: no ad network is reached, so
// no interstitial is available unless a test sets one.
using System;

namespace Heyzap
{
    public static class HZInterstitialAd
    {
        public static bool available;
        public static int shown;
        public static bool IsAvailable() => available;

        public static void Show()
        {
            shown++;
            Console.WriteLine("Heyzap interstitial shown");
        }
    }
}

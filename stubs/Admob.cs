// Stand-in for the AdMob plugin (namespace admob), an ad service that can't be had here: no ad
// network is reached; loads, shows and banners are kept in memory and printed.
using System;
using System.Collections.Generic;

namespace admob
{
    public enum AdPosition { TOP_LEFT, TOP_RIGHT, MIDDLE_CENTER }

    public record struct AdSize(int width, int height);

    public class Admob
    {
        static Admob instance;
        public string interstitialId;
        public bool interstitialLoaded;
        public int interstitialsShown;
        /// <summary>The native banners on screen, by name.</summary>
        public readonly Dictionary<string, (AdSize size, AdPosition position)> nativeBanners = new Dictionary<string, (AdSize, AdPosition)>();

        public static Admob Instance() => instance ??= new Admob();

        public void initAdmob(string bannerID, string fullID)
        {
            interstitialId = fullID;
        }

        public void loadInterstitial() => interstitialLoaded = true;

        public void showInterstitial()
        {
            if (!interstitialLoaded) return;
            interstitialLoaded = false;
            interstitialsShown++;
            Console.WriteLine("AdMob interstitial shown");
        }

        public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string adUnitId, string name)
        {
            nativeBanners[name] = (size, position);
            Console.WriteLine($"AdMob native banner {name} ({size.width}x{size.height}) shown at {position}");
        }

        public void removeNativeBanner(string name)
        {
            if (nativeBanners.Remove(name)) Console.WriteLine($"AdMob native banner {name} removed");
        }
    }
}

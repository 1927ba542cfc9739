/*
 * When an object tagged "luggage" enters this trigger, shows the end-game screen, hides steering
 * and, unless nativeAds is already set, shows one interstitial plus two native banners.
 */
using admob;
using UnityEngine;

public class DeathController : MonoBehaviour
{
    /// <summary>
    /// Becomes true after the first ad round, so later luggage hits still end the game but show no
    /// ads.
    /// </summary>
    public bool nativeAds;

    public GameObject endgame;
    public GameObject Steer;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "luggage")
        {
            endgame.SetActive(true);
            Steer.GetComponent<changecontrol>().hidesteering();
            if (!nativeAds)
            {
                // Heyzap is tried first, then Unity Ads; AppLovin is the fallback and is called
                // without a readiness check.
                if (Heyzap.HZInterstitialAd.IsAvailable())
                {
                    Heyzap.HZInterstitialAd.Show();
                }
                else if (UnityEngine.Advertisements.Advertisement.IsReady())  // Check if Interstitial Ad is ready 
                {
                    UnityEngine.Advertisements.Advertisement.Show();  // Show Interstitial Ad 
                }
                else AppLovin.ShowInterstitial();

                Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_1", "Native1");  // Show Native Ad 
                Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID_2", "Native2");  // Show Native Ad 
                nativeAds = true;
            }
        }
    }
}

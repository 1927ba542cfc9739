using System.Linq;
using admob;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

// The stand-ins keep their state in statics, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The jobs of the level-select screen and the luggage trigger, run through the scripts as the
/// engine joins them: objects built, fields wired, Start and OnTriggerEnter sent, buttons called.
/// </summary>
public class JobTests
{
    readonly GameObject screen = new GameObject("LevelSelection");
    readonly LevelSelection levelSelection;
    readonly GameObject truck = new GameObject("truck");
    readonly DeathController deathController;
    readonly GameObject steering = new GameObject("steering");
    /// <summary>
    /// Instance returns one shared Admob, so the constructor clears its fields instead of relying
    /// on a fresh object.
    /// </summary>
    readonly Admob ads = Admob.Instance();

    public JobTests()
    {
        PlayerPrefs.DeleteAll();
        SceneManager.loadedScene = null;
        ads.interstitialLoaded = false;
        ads.interstitialsShown = 0;
        ads.nativeBanners.Clear();
        HZInterstitialAd.available = false;
        HZInterstitialAd.shown = 0;
        Advertisement.ready = false;
        Advertisement.shown = 0;
        AppLovin.interstitialsShown = 0;

        levelSelection = screen.AddComponent<LevelSelection>();
        // Twelve locks, lock2 to lock13, so index i is level i + 2; level 1 has no lock.
        levelSelection.locks = Enumerable.Range(2, 12).Select(n => new GameObject("lock" + n)).ToArray();
        levelSelection.load = new GameObject("load");
        // Hidden at the start so a shown load object proves a button press showed it.
        levelSelection.load.SetActive(false);
        deathController = truck.AddComponent<DeathController>();
        deathController.endgame = new GameObject("endgame");
        deathController.endgame.SetActive(false);
        deathController.Steer = new GameObject("Steer");
        deathController.Steer.AddComponent<changecontrol>().steering = steering;
    }

    /// <summary>
    /// Indices of the hidden locks, ascending; if only lock3 is hidden, this gives { 1 }.
    /// </summary>
    int[] HiddenLocks() => Enumerable.Range(0, 12).Where(i => !levelSelection.locks[i].activeSelf).ToArray();

    /// <summary>
    /// Each call makes a new tagged object. SendMessage throws MissingMethodException if no
    /// behaviour on the truck has OnTriggerEnter.
    /// </summary>
    void Hit(string tag) => truck.SendMessage("OnTriggerEnter", new GameObject("collider") { tag = tag }.AddComponent<Collider>());

    [Fact]
    public void OpeningTheScreenHidesExactlyTheUnlockedLocksAndShowsTheAds()
    {
        // Only level 3's exact lowercase value is expected to unlock; a capital letter or a
        // trailing space leaves the lock shown.
        PlayerPrefs.SetString("levelslide3", "unlocked");
        PlayerPrefs.SetString("levelslide4", "Unlocked");
        PlayerPrefs.SetString("levelslide5", "unlocked ");
        screen.SendMessage("Start");

        Assert.Equal(new[] { 1 }, HiddenLocks());
        Assert.Equal("YOUR_INTERSTITIAL_AD_UNIT_ID", ads.interstitialId);
        Assert.True(ads.interstitialLoaded);
        Assert.Equal((new AdSize(280, 80), AdPosition.TOP_RIGHT), ads.nativeBanners["Native1"]);
        Assert.Equal((new AdSize(280, 80), AdPosition.TOP_LEFT), ads.nativeBanners["Native2"]);
    }

    [Fact]
    public void EachLevelKeyHidesItsOwnLock()
    {
        for (var level = 2; level <= 13; level++)
        {
            // The same screen is reused on each turn, so all locks are shown again and the prefs
            // are cleared first.
            foreach (var overlay in levelSelection.locks) overlay.SetActive(true);
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetString("levelslide" + level, "unlocked");
            screen.SendMessage("Start");
            Assert.Equal(new[] { level - 2 }, HiddenLocks());
        }
    }

    [Fact]
    public void PickingALevelStoresItShowsTheAdsAndLoadsTheDrivingScene()
    {
        for (var level = 1; level <= 13; level++)
        {
            // showInterstitial counts only after a load, so Start must reload each round for the
            // count to reach level.
            screen.SendMessage("Start");
            // Re-hidden so this round's button, not an earlier one, must show it again.
            levelSelection.load.SetActive(false);
            screen.SendMessage("Level" + level);

            Assert.Equal(level, PlayerPrefs.GetInt("Levels"));
            Assert.Equal(level, ads.interstitialsShown);
            Assert.Equal(new[] { "Native3" }, ads.nativeBanners.Keys);
            Assert.Equal((new AdSize(480, 320), AdPosition.MIDDLE_CENTER), ads.nativeBanners["Native3"]);
            Assert.True(levelSelection.load.activeSelf);
            Assert.Equal("truckgame", SceneManager.loadedScene);
        }
    }

    [Fact]
    public void GoingBackLoadsTruckSelectionWithoutStoringALevel()
    {
        screen.SendMessage("Start");
        levelSelection.Back();
        Assert.Equal("selecttruck", SceneManager.loadedScene);
        // The -1 default tells "never stored" apart from a stored 0.
        Assert.Equal(-1, PlayerPrefs.GetInt("Levels", -1));
    }

    [Fact]
    public void HittingLuggageEndsTheRunAndShowsAdsOnlyOnce()
    {
        Hit("luggage");
        Assert.True(deathController.endgame.activeSelf);
        Assert.False(steering.activeSelf);
        Assert.Equal(1, AppLovin.interstitialsShown);
        Assert.Equal((new AdSize(280, 80), AdPosition.TOP_RIGHT), ads.nativeBanners["Native1"]);
        Assert.Equal((new AdSize(280, 80), AdPosition.TOP_LEFT), ads.nativeBanners["Native2"]);
        Assert.True(deathController.nativeAds);

        // Cleared so the second hit's effect stands alone. The first hit left nativeAds true, so
        // only the end screen is expected and no further ads.
        ads.nativeBanners.Clear();
        deathController.endgame.SetActive(false);
        Hit("luggage");
        Assert.True(deathController.endgame.activeSelf);
        Assert.Equal(1, AppLovin.interstitialsShown);
        Assert.Empty(ads.nativeBanners);
    }

    [Fact]
    public void TheFirstReadyNetworkShowsTheInterstitial()
    {
        // Both networks are ready, but only Heyzap is expected to show: Heyzap first, then Unity
        // Ads, then AppLovin.
        HZInterstitialAd.available = true;
        Advertisement.ready = true;
        Hit("luggage");
        Assert.Equal((1, 0, 0), (HZInterstitialAd.shown, Advertisement.shown, AppLovin.interstitialsShown));

        HZInterstitialAd.available = false;
        // The first hit set nativeAds; it is reset so the second hit shows ads again.
        deathController.nativeAds = false;
        Hit("luggage");
        Assert.Equal((1, 1, 0), (HZInterstitialAd.shown, Advertisement.shown, AppLovin.interstitialsShown));
    }

    [Fact]
    public void TickedNativeAdsShowsTheEndScreenWithoutAds()
    {
        // Set before any hit, so the run ends with no ads at all.
        deathController.nativeAds = true;
        Hit("luggage");
        Assert.True(deathController.endgame.activeSelf);
        Assert.False(steering.activeSelf);
        Assert.Equal(0, AppLovin.interstitialsShown);
        Assert.Empty(ads.nativeBanners);
    }

    [Fact]
    public void AColliderWithAnotherTagChangesNothing()
    {
        // Any tag but luggage should leave everything as the constructor set it.
        Hit("road");
        Assert.False(deathController.endgame.activeSelf);
        Assert.True(steering.activeSelf);
        Assert.False(deathController.nativeAds);
        Assert.Equal(0, AppLovin.interstitialsShown);
        Assert.Empty(ads.nativeBanners);
    }
}

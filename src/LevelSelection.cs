/*
 * Runs a level-select screen: on start it hides the lock overlay of each level whose unlock flag
 * in PlayerPrefs reads "unlocked", sets up the admob plugin, loads an interstitial and shows two
 * small native banners. Each public LevelN method is meant to be bound to a button. It saves N
 * under the int key "Levels", shows the interstitial, swaps the two small banners for one large
 * centred banner, turns on the loading object and loads the "truckgame" scene. Back returns to the
 * "selecttruck" scene. The level number reaches the next scene only through that PlayerPrefs key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class LevelSelection : MonoBehaviour
{
    /// <summary>
    /// Lock overlays in level order starting from level 2, so locks[i] belongs to key "levelslide"
    /// + (i + 2). Start indexes up to locks[11], so the Inspector must fill at least 12 entries or
    /// an unlocked level throws IndexOutOfRangeException. Level 1 has no lock entry.
    /// </summary>
    public GameObject[] locks;
    /// <summary>
    /// Loading object that stays inactive until a level button is pressed; each LevelN method
    /// activates it just before or after the ad calls.
    /// </summary>
    public GameObject load;
    // Start is called before the first frame update
    void Start()
    {
        // Every lock starts visible and is only ever hidden here, never shown again. A key that
        // was never written makes GetString return its default rather than "unlocked", so that
        // lock stays shown. Example: if "levelslide5" holds "unlocked", locks[3] is deactivated
        // and level 5 can be picked.
        if (PlayerPrefs.GetString("levelslide2").Equals("unlocked"))
        {
            locks[0].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide3").Equals("unlocked"))
        {
            locks[1].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide4").Equals("unlocked"))
        {
            locks[2].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide5").Equals("unlocked"))
        {
            locks[3].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide6").Equals("unlocked"))
        {
            locks[4].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide7").Equals("unlocked"))
        {
            locks[5].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide8").Equals("unlocked"))
        {
            locks[6].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide9").Equals("unlocked"))
        {
            locks[7].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide10").Equals("unlocked"))
        {
            locks[8].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide11").Equals("unlocked"))
        {
            locks[9].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide12").Equals("unlocked"))
        {
            locks[10].gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetString("levelslide13").Equals("unlocked"))
        {
            locks[11].gameObject.SetActive(false);
        }
        // The plugin must be initialised before loadInterstitial and the banner calls that follow.
        // Loading the interstitial here lets showInterstitial in any LevelN method play an ad that
        // is already fetched.
        admob.Admob.Instance().initAdmob("YOUR_INTERSTITIAL_AD_UNIT_ID", "YOUR_INTERSTITIAL_AD_UNIT_ID");
        admob.Admob.Instance().loadInterstitial();
        // Both small banners are given the names "Native1" and "Native2". These names are what
        // every LevelN method passes to removeNativeBanner, so they must stay in step with those
        // calls.
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_RIGHT, 0,"YOUR_NATIVE1_AD_UNIT_ID","Native1");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280,80), admob.AdPosition.TOP_LEFT, 0, "YOUR_NATIVE2_AD_UNIT_ID","Native2");
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Every level button follows this sequence: save the level, show the interstitial, remove the
    /// two small banners, show the large "Native3" banner, activate the loading object and load the
    /// scene. Nothing here checks locks, so a button that can be clicked starts its level even if
    /// the overlay logic is bypassed.
    /// </summary>
    public void Level1()
    {
        // The saved value is the only data passed to "truckgame". Calling Level1 saves 1, and a
        // later Level7 call overwrites it with 7.
        PlayerPrefs.SetInt("Levels", 1);
        admob.Admob.Instance().showInterstitial();
        // Removing the banners by the names set in Start clears the top corners before the centred
        // 480x320 banner appears.
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        // "Native3" is not removed in this class, so anything that removes it must use this same
        // name.
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        load.SetActive(true);
        // LoadScene comes last so the PlayerPrefs write and ad calls have already run when the
        // scene change starts.
        SceneManager.LoadScene("truckgame");
    }
    /// <summary>
    /// Same as Level1 except that it saves 2. Level3 to Level8 repeat this with their own numbers.
    /// </summary>
    public void Level2()
    {
       
        PlayerPrefs.SetInt("Levels", 2);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        load.SetActive(true);
        SceneManager.LoadScene("truckgame");

    }
    public void Level3()
    {
        PlayerPrefs.SetInt("Levels", 3);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        load.SetActive(true);
        SceneManager.LoadScene("truckgame");

    }
    public void Level4()
    {
        PlayerPrefs.SetInt("Levels", 4);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        load.SetActive(true);
        SceneManager.LoadScene("truckgame");

    }
    public void Level5()
    {
        PlayerPrefs.SetInt("Levels", 5);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        load.SetActive(true);
        SceneManager.LoadScene("truckgame");
        
    }
    public void Level6()
    {
        PlayerPrefs.SetInt("Levels", 6);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        load.SetActive(true);
        SceneManager.LoadScene("truckgame");
        
    }
    public void Level7()
    {
        PlayerPrefs.SetInt("Levels", 7);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        load.SetActive(true);
        SceneManager.LoadScene("truckgame");
        
    }
    public void Level8()
    {
        PlayerPrefs.SetInt("Levels", 8);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        load.SetActive(true);
        SceneManager.LoadScene("truckgame");

    }
    /// <summary>
    /// Level9 to Level13 activate the loading object before the ad calls rather than after them. In
    /// every case the PlayerPrefs write comes first and LoadScene last.
    /// </summary>
    public void Level9()
    {
        PlayerPrefs.SetInt("Levels", 9);
        load.SetActive(true);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        SceneManager.LoadScene("truckgame");

    }
    public void Level10()
    {
        PlayerPrefs.SetInt("Levels", 10);
        load.SetActive(true);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        SceneManager.LoadScene("truckgame");
        
    }
    public void Level11()
    {
        PlayerPrefs.SetInt("Levels", 11);
        load.SetActive(true);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        SceneManager.LoadScene("truckgame");
       
    }
    public void Level12()
    {
        PlayerPrefs.SetInt("Levels", 12);
        load.SetActive(true);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        SceneManager.LoadScene("truckgame");
       
    }
    public void Level13()
    {
        PlayerPrefs.SetInt("Levels", 13);
        load.SetActive(true);
        admob.Admob.Instance().showInterstitial();
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(480, 320), admob.AdPosition.MIDDLE_CENTER, 0, "YOUR_NATIVE3_AD_UNIT_ID", "Native3");
        SceneManager.LoadScene("truckgame");
     
    }
    /// <summary>
    /// Leaves the screen without writing "Levels" and without touching the banners shown in Start.
    /// </summary>
    public void Back()
    {
        SceneManager.LoadScene("selecttruck");
    }
}

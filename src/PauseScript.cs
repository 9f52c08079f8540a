/*
 * Toggles the game between running and paused, and shows ads around the pause. Start sets up the
 * Unity Ads, AppLovin and Heyzap SDKs and preloads interstitials so that pause() can show them
 * later. Each call to pause() flips the paused flag. Pausing shows the menu and native banners,
 * plays one full-screen ad, hides the button, freezes time and mutes audio. Resuming undoes these
 * steps and swaps the banners for one small top-left banner.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.Advertisements;
using Heyzap;

public class PauseScript : MonoBehaviour
{

    public GameObject pausemenu;
    GameObject PAUSEBUTTON;
    bool adcheck;
    /// <summary>
    /// Public, so other scripts can read the current state; only pause() flips it here.
    /// </summary>
    public bool paused;

    /// <summary>
    /// Looked up after a 0.4 s delay of scaled time; until then pause() leaves the button as it is.
    /// </summary>
    private IEnumerator pausebutref()
    {
        yield return new WaitForSeconds(0.4f);
        PAUSEBUTTON = GameObject.Find("MiniMapCircle");
    }
    void Start()
    {
        adcheck = false;
        StartCoroutine(pausebutref());


        // Every SDK is set up and preloaded here, so pause() can only show what has finished
        // loading by then.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

        AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();


        HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
        HZInterstitialAd.Fetch();
        StartCoroutine(pausebutref());

        paused = false;
    }
    void Update()
    {
    }



    public void pause()
    {

        // Each call inverts the flag, so one method serves as both pause and resume.
        paused = !paused;

        if (paused == true)
        {
            pausemenu.SetActive(true);

            // The string tags passed here are the names that removeNativeBanner uses later to take
            // these banners down.
            admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 80), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_SMALL_RIGHT_UNIT_ID", "Nativesmall_right");
            admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 250), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_LARGE_LEFT_UNIT_ID", "Nativelarge_left");


            // Takes the first network that can serve: if Unity Ads is not ready but AppLovin has a
            // video preloaded, AppLovin shows. Heyzap is the fallback and is called without a
            // readiness check.
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else if (AppLovin.IsPreloadedInterstitialVideo())
            {
                AppLovin.ShowInterstitial();
            }
            else
            {
                HZInterstitialAd.Show();
            }

            if (adcheck = false)
            {
                admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 80), admob.AdPosition.TOP_RIGHT, 0, "YOUR_ADMOB_NATIVE_SMALL_RIGHT_UNIT_ID", "Nativesmall_right");
                admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 250), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_LARGE_LEFT_UNIT_ID", "Nativelarge_left");

                if (Advertisement.IsReady())
                {
                    Advertisement.Show();
                }
                else if (AppLovin.IsPreloadedInterstitialVideo())
                {
                    AppLovin.ShowInterstitial();
                }
                else
                {
                    HZInterstitialAd.Show();
                }
                adcheck = true;
            }


            // The button is only hidden once the delayed lookup has found it.
            if (PAUSEBUTTON != null) PAUSEBUTTON.SetActive(false);



            // Scaled time stops here, so a pending 0.4 s button lookup does not finish until the
            // game resumes.
            Time.timeScale = 0;
            AudioListener.volume = 0;
        }
        else if (paused == false)
        {
            // Volume is reset to 1, not to any level it had before the pause.
            Time.timeScale = 1;
            AudioListener.volume = 1;
            pausemenu.SetActive(false);
            if (PAUSEBUTTON != null) PAUSEBUTTON.SetActive(true);


            admob.Admob.Instance().removeNativeBanner("Nativelarge_RIGHT");
            admob.Admob.Instance().removeNativeBanner("Nativelarge_left");

            admob.Admob.Instance().removeNativeBanner("Nativesmall_right");
            admob.Admob.Instance().removeNativeBanner("Nativesmall_left");

            // This banner is not removed when pausing, so it stays visible under the pause menu.
            // The removal just above prevents a second copy with the same tag.
            admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 80), admob.AdPosition.TOP_LEFT, 0, "YOUR_ADMOB_NATIVE_SMALL_LEFT_UNIT_ID", "Nativesmall_left");

        }

    }
}

// Plain stand-ins for the four ad services: they show nothing real, but print what they are asked to
// show or remove. A full-screen ad is ready once loaded; showing it uses it up.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool ready;
        /// <summary>
        /// Ready at once here, while real Unity Ads initializes in the background and is ready only
        /// after an ad has loaded.
        /// </summary>
        public static void Initialize(string gameId) => ready = true;
        public static bool IsReady() => ready;
        public static void Show() { ready = false; Console.WriteLine("Unity Ads: full-screen ad"); }
    }
}

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        public static void Start(string publisherId, int flags) { }
    }

    public static class HZInterstitialAd
    {
        /// <summary>
        /// Loads nothing here, while Heyzap's Fetch requests an ad.
        /// </summary>
        public static void Fetch() { }
        public static void Show() => Console.WriteLine("Heyzap: full-screen ad");
    }
}

namespace admob
{
    public enum AdPosition { TOP_LEFT, TOP_RIGHT, BOTTOM_LEFT }
    public record AdSize(int width, int height);

    public class Admob
    {
        static readonly Admob instance = new();
        public static Admob Instance() => instance;
        public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string unitId, string name) =>
            Console.WriteLine($"AdMob: show {name} {size.width}x{size.height} {position}");
        public void removeNativeBanner(string name) => Console.WriteLine($"AdMob: remove {name}");
    }
}

public static class AppLovin
{
    static bool preloaded;
    public static void SetSdkKey(string sdkKey) { }
    public static void InitializeSdk() { }
    public static void PreloadInterstitial() => preloaded = true;
    public static bool IsPreloadedInterstitialVideo() => preloaded;
    public static void ShowInterstitial() { preloaded = false; Console.WriteLine("AppLovin: full-screen ad"); }
}

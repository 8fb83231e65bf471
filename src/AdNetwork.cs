/*
 * Static entry points the game uses for ads: loading goes through AdNetworkID_Android, while show,
 * stop and interstitial calls go to the static AdMob methods, which need the Java object that
 * loading creates on Android.
 */
using UnityEngine;

public class AdNetwork : MonoBehaviour
{
    public static string EMAIL_SUBJECT = "3D Truck Driver Simulator-Free";
	public static string EMAIL_ID = "contact@gamestudio.example";
	
    public static void loadAdNetwork()
    {
        AdNetworkID_Android.LoadAdNetworks();
    }

    public static string rateUsLink()
    {
        // Builds the store page address from PACKAGE_NAME.
        return "https://play.google.com/store/apps/details?id=" + AdNetworkID_Android.PACKAGE_NAME + "&hl=en";
    }

    /// <summary>
    /// Show AD only on android platform
    /// </summary>
    public static void showAdMob()
    {
        // Unlike stopAdMob, no platform check here, since AdMob.StartAdMob checks for Android
        // itself.
        AdMob.StartAdMob();
    }

    public static void stopAdMob()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            AdMob.StopAdMob();
        }
    }

    public static void showAdMobInterstitial()
    {
        AdMob.showInterstitial();
    }
}

/*
 * Holds the ad unit, mail and package strings and starts AdMob on Android only.
 */
using UnityEngine;

public class AdNetworkID_Android
{
    /// <summary>
    /// AdMob.Initialize passes this and the interstitial ID to the Java Initialize call.
    /// </summary>
    public static string AD_MOB_ID                  = "ca-app-pub-0000000000000000/0000000000";
	public static string AD_MOB_INTERSTITIAL_ID     = "ca-app-pub-0000000000000000/0000000001";
    public static string HEYZAP_PUBLISHER_ID        = "YOUR_HEYZAP_PUBLISHER_ID";
 
    public static string EMAIL_SUBJECT              = "Courier Truck Sim 3D";
	public static string EMAIL_VERSION              = "1.0.3";
    public static string EMAIL_ID                   = "contact@gamestudio.example";
	public static string PACKAGE_NAME              = "com.example.courier.truck.sim";

    /// <summary>
    /// Initializes AdMob and sets its callback handler on Android.
    /// </summary>
    public static void LoadAdNetworks()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            Debug.Log("LoadAdNetworks called");
            // Repeat calls find the cached instance and skip the Java setup, but the handler name
            // below is still sent each time, as AdMob.Awake also does.
            AdMob.Initialize();
            AdMob.SetCallbackHandler("Admob");
        }
    }

}

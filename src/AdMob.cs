using UnityEngine;

public class AdMob : MonoBehaviour

{	
	/// <summary>
	/// Both stay null until Initialize runs on Android, so methods without a platform check throw
	/// on a null object.
	/// </summary>
	public static AndroidJavaObject admobObject;
	public static AndroidJavaClass admobClass;
	
	public static AdMob _instance;
	
	/// <summary>
	/// Initialize this instance.	
	/// </summary>
	private void Awake()
	{
		Initialize ();
		AdMob.SetCallbackHandler ("Admob");
	}
	
    public static AdMob Initialize()
    {
        // The cached instance makes repeat calls return early, so the Java Initialize runs at most
        // once. A component made with new compares equal to null, so the check is by reference.
        if (ReferenceEquals(_instance, null))
        {
            _instance = new AdMob();

            // Off Android the instance is still cached, so no later call retries the Java setup.
            if (Application.platform == RuntimePlatform.Android)
            {
                Debug.Log("Initializing AdMob");
                admobClass = new AndroidJavaClass("com.google.ads.admob.AdMob");
                admobObject = admobClass.CallStatic<AndroidJavaObject>("instance");
				admobObject.Call("Initialize", AdNetworkID_Android.AD_MOB_ID,
                                    AdNetworkID_Android.AD_MOB_INTERSTITIAL_ID, false);

                AdMob.SetDebuggable(true);
            }
            return _instance;
        }
        return _instance;
    }
	/// <summary>
	/// Sets if it is in debug mode or not
	/// </summary>
	/// <param name='isDebug'>
	/// Is debug.
	/// </param>
	public static void SetDebuggable(bool isDebug)
	{
        if (admobObject != null)
            admobObject.Call ("setDebuggable", isDebug);
	}
	
		
	/// <summary>
	/// Starts the Admob and Shows the Banner Ad.
	/// </summary>
	public static void StartAdMob()
	{
       // Initialize must have run first.
       if (Application.platform == RuntimePlatform.Android)
            admobObject.Call("startAdMob");
	}
	

	/// <summary>
	/// Hides the Admob
	/// </summary>
	public static void Hide()
	{
        if (Application.platform == RuntimePlatform.Android)
            admobObject.Call("stopAdMob");

        // This is logged on every platform, even when nothing is hidden.
        Debug.Log("Hide Admore ");
	}
		
	/// <summary>
	/// Stoping Admob ads from appearing.
	/// </summary>
	public static void StopAdMob()
	{
		// This behaves the same as Hide and RemoveAds.
		Hide ();
	}
	
	/// <summary>
	/// Removes the Admob.
	/// </summary>
	public static void RemoveAds()
	{
		Hide ();
	}
	
	/// <summary>
	/// Sets the banner position.
	/// <params name='gravity'> Usable Types: Gravity.BOTTOM_CENTER, Gravity.BOTTOM_LEFT, Gravity.BOTTOM_RIGHT,
	/// 						Gravity.TOP_CENTER, Gravity.TOP_LEFT, Gravity.TOP_RIGHT, </params>
	/// </summary>
	public static void SetBannerPosition(int gravity)
	{
		// There is no platform check, so only call this on Android after Initialize.
		admobObject.Call ("SetBannerPosition", gravity);
	}
	/// <summary>
	/// Pauses the Admob view.
	/// </summary>
	public void Pause()
	{
		admobObject.Call ("onPause");
	}
	
	/// <summary>
	/// Resumes the Admob view.
	/// </summary>
	public void Resume()
	{
		admobObject.Call ("onResume");
	}
	
	
	/// <summary>
	/// Sets the Interstitial banner position.
	/// </summary>
	public static void SetLayoutPosition(int gravity)
	{
        admobObject.Call("SetLayoutPosition", gravity);
	}

	/// <summary>
	/// Shows the interstitial ad.
	/// </summary>
	public static void showInterstitial()
	{
         if (Application.platform == RuntimePlatform.Android)
            admobObject.Call("showAdmobInterstitial");

        Debug.Log("###  Showing Admob Interstitial ");
	}
	
	/// <summary>
	/// Sets the callback handler name where we get callback to our c# script
	/// </summary>
	public static void SetCallbackHandler(string handlerName)
	{
        if (Application.platform == RuntimePlatform.Android)
            admobObject.Call("SetCallbackHandlerName", handlerName);
	}
	
	/// <summary>
	/// These handlers are reached by name through the callback handler, so renaming them stops the
	/// callbacks.
	/// </summary>
	public void onAdClosedEvent()
	{
		Debug.Log (" *** Unity :  AdMob  onAdClosedEvent" );		
	}
	
	public void onAdFailedToLoadEvent()
	{
		Debug.Log (" *** Unity :  AdMob  onAdFailedToLoadEvent");
	}
	
	public void onAdLeftApplicationEvent()
	{
		Debug.Log (" *** Unity :  AdMob  onAdLeftApplicationEvent");
	}
	
	public void onAdOpenedEvent()
	{
		Debug.Log (" *** Unity :  AdMob  onAdOpenedEvent");
	}
	
	
	/// <summary>
	/// Sets the layout position after the Ad is loaded propery so that Ad position could be 
	/// changed even at run time.
	/// </summary>

	public void onAdLoadedEvent()
	{
        // This runs on every load, so a position set earlier is replaced by bottom-left.
        AdMob.SetLayoutPosition(Gravity.BOTTOM_LEFT);
		Debug.Log (" *** Unity :  AdMob  onAdLoadedEvent");
	}
	
	public void onErrorReasonEvent( string reason)
	{
		Debug.Log (" *** Unity :  AdMob  onErrorReasonEvent   " + reason);
	}
	

}

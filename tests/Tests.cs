/*
 * Each test rebuilds the scene through Example.BuildScene, drives scripts by calling their static
 * methods or by sending messages to objects named in Example.objects, and checks the console text
 * caught by the constructor's StringWriter. Printed empties that writer between steps, so each
 * assertion sees only what one step printed.
 */
using UnityEngine;
using System;
using System.IO;
using Xunit;

// The scripts share the engine's static state, so the tests of this one class run one at a time.
public class Tests
{
	const string Java = "com.google.ads.admob.AdMob.";
	StringWriter output = new StringWriter();

	public Tests()
	{
		// xUnit makes a new instance for each test, so every test gets its own writer.
		Console.SetOut(output);
		// Clears the statics an earlier test left set, so AdSetUpOnAndroidRunsOnce counts only its
		// own Initialize call.
		AdMob._instance = null;
		AdMob.admobObject = null;
		// Android is the default; OffAndroidNoJavaIsCalled overrides it before building the scene.
		Application.platform = RuntimePlatform.Android;
	}

	// What was printed since the last call.
	string Printed()
	{
		string text = output.ToString();
		// Clearing the builder, not replacing the writer, keeps Console writing to the same
		// object.
		output.GetStringBuilder().Clear();
		return text;
	}

	void Send(string name, string message, object value = null)
	{
		Example.objects[name].SendMessage(message, value);
	}

	[Fact]
	public void AdSetUpOnAndroidRunsOnce()
	{
		Example.BuildScene();
		AdNetwork.loadAdNetwork();
		string printed = Printed();
		Assert.Contains(Java + "Initialize(" + AdNetworkID_Android.AD_MOB_ID + ", "
			+ AdNetworkID_Android.AD_MOB_INTERSTITIAL_ID + ", False)", printed);
		Assert.Contains(Java + "setDebuggable(True)", printed);
		Assert.Contains(Java + "SetCallbackHandlerName(Admob)", printed);
		// Splitting on the prefix gives one piece more than its occurrences, so 2 means exactly
		// one Initialize.
		Assert.Equal(2, printed.Split(Java + "Initialize(").Length);
	}

	[Fact]
	public void OffAndroidNoJavaIsCalled()
	{
		Application.platform = RuntimePlatform.LinuxPlayer;
		Example.BuildScene();
		AdNetwork.showAdMob();
		AdNetwork.showAdMobInterstitial();
		AdNetwork.stopAdMob();
		Assert.DoesNotContain(Java, Printed());
	}

	[Fact]
	public void BannerStartsAndStops()
	{
		Example.BuildScene();
		// Drops the set-up output so the next assertion can compare the whole text.
		Printed();
		AdNetwork.showAdMob();
		Assert.Equal(Java + "startAdMob()", Printed().Trim());
		// All three stop entry points must print the same two lines.
		foreach (Action stop in new Action[] { AdNetwork.stopAdMob, AdMob.StopAdMob, AdMob.RemoveAds })
		{
			stop();
			Assert.Equal(Java + "stopAdMob()\nHide Admore", Printed().Trim());
		}
	}

	[Fact]
	public void InterstitialIsShown()
	{
		Example.BuildScene();
		Printed();
		AdNetwork.showAdMobInterstitial();
		Assert.Equal(Java + "showAdmobInterstitial()\n###  Showing Admob Interstitial", Printed().Trim());
	}

	[Fact]
	public void BannerIsPlaced()
	{
		Example.BuildScene();
		Printed();
		AdMob.SetBannerPosition(Gravity.TOP_CENTER);
		// TOP_CENTER is 48 | 1 = 49, passed on unchanged.
		Assert.Equal(Java + "SetBannerPosition(49)", Printed().Trim());
		Send("Admob", "onAdLoadedEvent");
		// 83 is 80 | 3, the value of Gravity.BOTTOM_LEFT.
		Assert.Contains(Java + "SetLayoutPosition(83)", Printed());
	}

	[Fact]
	public void AdViewPausesAndResumes()
	{
		Example.BuildScene();
		Printed();
		Send("Admob", "Pause");
		Assert.Equal(Java + "onPause()", Printed().Trim());
		Send("Admob", "Resume");
		Assert.Equal(Java + "onResume()", Printed().Trim());
	}

	[Fact]
	public void PlugInCallbacksAreLogged()
	{
		Example.BuildScene();
		Printed();
		foreach (string callback in new[] { "onAdClosedEvent", "onAdFailedToLoadEvent", "onAdLeftApplicationEvent", "onAdOpenedEvent" })
		{
			Send("Admob", callback);
			Assert.Equal("*** Unity :  AdMob  " + callback, Printed().Trim());
		}
		Send("Admob", "onErrorReasonEvent", "No fill");
		Assert.Equal("*** Unity :  AdMob  onErrorReasonEvent   No fill", Printed().Trim());
	}

	[Fact]
	public void RateUsLinkNamesThePackage()
	{
		Assert.Equal("https://play.google.com/store/apps/details?id=" + AdNetworkID_Android.PACKAGE_NAME + "&hl=en",
			AdNetwork.rateUsLink());
	}

	[Fact]
	public void FailDialogShowsAdsAndLoadsLevels()
	{
		Example.BuildScene();
		Send("Restart", "OnMouseDown");
		// BuildScene's output is not drained in this test, so only the end is checked.
		Assert.EndsWith("LoadLevel 2", Printed().Trim());
		Send("FailBack", "OnMouseDown");
		Assert.Equal("LoadLevel 1", Printed().Trim());
		// Sending OnEnable and Start by hand re-runs them on the Fail object's components.
		Send("Fail", "OnEnable");
		Assert.Contains(Java + "showAdmobInterstitial()", Printed());
		Send("Fail", "Start");
		Assert.Equal(Java + "startAdMob()", Printed().Trim());
	}

	[Fact]
	public void SuccessDialogAdvancesTheLevel()
	{
		Example.BuildScene();
		Printed();
		// From level 4, Next stores 5 and saves it to PlayerPrefs.txt in the working folder.
		PlayerPrefs.SetInt(GameConstants.keyForLevel, 4);
		Send("Next", "OnMouseDown");
		Assert.Equal(5, PlayerPrefs.GetInt(GameConstants.keyForLevel));
		Assert.Contains(GameConstants.keyForLevel + "\t5", File.ReadAllText("PlayerPrefs.txt"));
		Assert.Equal("LoadLevel 2", Printed().Trim());
		// From level 10, Next wraps round to 1.
		PlayerPrefs.SetInt(GameConstants.keyForLevel, 10);
		Send("Next", "OnMouseDown");
		Assert.Equal(1, PlayerPrefs.GetInt(GameConstants.keyForLevel));
		Printed();
		Send("SuccessBack", "OnMouseDown");
		Assert.Equal("LoadLevel 1", Printed().Trim());
	}

	[Fact]
	public void VehicleIsPausedAndResumed()
	{
		Example.BuildScene();
		// Pausing sets the truck's isKinematic; resuming clears it.
		Send("Vehicles", "PauseCurrentVehical");
		Assert.True(Example.objects["Truck"].rigidbody.isKinematic);
		Send("Vehicles", "resumeCurrentVehical");
		Assert.False(Example.objects["Truck"].rigidbody.isKinematic);
	}
}

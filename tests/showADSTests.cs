/*
 * Each test runs the program's entry point with a list of presses and compares the console lines
 * the run wrote. PlayerPrefs and the UserPreferences fields are static, so their values carry over
 * from one test to the next.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts the scene through the example's own start, presses buttons as its arguments do,
/// and reads what Debug.Log wrote.
/// </summary>
public class showADSTests
{
	private static string[] Press (params string[] presses)
	{
		StringWriter output = new StringWriter ();
		// Debug.Log writes to the console, so output is redirected before the run and the buffer
		// collects each line it logs.
		Console.SetOut (output);
		typeof (showADS).Assembly.EntryPoint.Invoke (null, new object[] { presses });
		// Empty entries are dropped, so the trailing newline adds no blank line.
		return output.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void AwakeStoresQREAndCopiesItsIdsAndLinks ()
	{
		// Storing a different value first shows that starting the scene overwrites it instead of
		// keeping it.
		PlayerPrefs.SetString ("UserPref", "IG");
		Press ();
		Assert.Equal ("QRE", PlayerPrefs.GetString ("UserPref", string.Empty));
		Assert.Equal ("YOUR_UNITY_GAME_ID_QRE", UserPreferences.unityGameId);
		Assert.Equal ("YOUR_ADMOB_BANNER_ID_QRE", UserPreferences.admobBannerId);
		Assert.Equal ("YOUR_ADMOB_INTERSTITIAL_ID_QRE", UserPreferences.admobInterstitialId);
		Assert.Equal ("YOUR_CHARTBOOST_APP_ID_QRE", UserPreferences.chartboostAppId);
		Assert.Equal ("YOUR_CHARTBOOST_APP_SIGNATURE_QRE", UserPreferences.chartboostAppSignature);
		Assert.Equal ("YOUR_ADCOLONY_APP_ID_QRE", UserPreferences.adcolonyAppId);
		Assert.Equal ("YOUR_ADCOLONY_ZONE_ID_QRE", UserPreferences.adcolonyZoneId);
		Assert.Equal ("https://play.google.com/store/apps/developer?id=SampleGamesStudio", UserPreferences.moreAppsLink);
		Assert.Equal ("https://play.google.com/store/apps/details?id=cue.training.liifeguard.cost.rescue.training", UserPreferences.rateUsLink);
	}

	[Fact]
	public void BanneradsShowsAndDestroysTheBannerAndLogsAnyOtherWord ()
	{
		// Matching is case-sensitive, so Show logs Unknown value, and the second destroy logs
		// nothing because the banner was already released.
		Assert.Equal (new[] {
			"AdMob banner YOUR_ADMOB_BANNER_ID_QRE shown",
			"Unknown value",
			"AdMob banner YOUR_ADMOB_BANNER_ID_QRE destroyed",
		}, Press ("bannerads:show", "bannerads:Show", "bannerads:destroy", "bannerads:destroy"));
	}

	[Fact]
	public void RequestCBICachesAChartboostInterstitial ()
	{
		Assert.Equal (new[] { "Chartboost YOUR_CHARTBOOST_APP_ID_QRE: interstitial cached at Default" }, Press ("requestCBI"));
	}

	[Fact]
	public void ShowadsShowsAReadyPlacementOnly ()
	{
		// The empty text after the colon reaches IsReady as an empty placement id, which it
		// rejects.
		Assert.Equal (new[] {
			"Unity Ads YOUR_UNITY_GAME_ID_QRE: video shown",
			"Unity Ads placement \"\" is not ready",
		}, Press ("showads:video", "showads:"));
	}

	[Fact]
	public void ShowadsIncentivizedShowsAndLogsTheResult ()
	{
		Assert.Equal (new[] {
			"Unity Ads YOUR_UNITY_GAME_ID_QRE: rewardedVideo shown",
			"Unity Ads show result: Finished",
		}, Press ("showadsIncentivized:rewardedVideo"));
	}

	[Fact]
	public void ShowadsIncentivizedAdmobShowsTheRewardedVideoAndLoadsTheNext ()
	{
		// The second press still shows a video because each show requests the next one at once.
		Assert.Equal (new[] {
			"AdMob rewarded video  shown",
			"AdMob rewarded video  shown",
		}, Press ("showadsIncentivizedAdmob", "showadsIncentivizedAdmob"));
	}
}

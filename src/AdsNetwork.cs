/*
 * Start hands the static ids held by UserPreferences to the three ad SDKs and preloads one AdMob
 * rewarded video, so those ids must be set before this component starts. The Unity Ads calls are
 * static and rely on the SDK's own state, while the banner and the rewarded video stay in fields
 * between button presses.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using ChartboostSDK;

/// <summary>
/// Starts the ad networks with the ids that UserPreferences copied, and shows, hides and caches
/// their ads for showADS.
/// </summary>
public class AdsNetwork : MonoBehaviour 
{
	private BannerView bannerView;
	private RewardBasedVideoAd rewardBasedVideo;

	void Start () 
	{
		Advertisement.Initialize (UserPreferences.unityGameId);
		Chartboost.CreateWithAppId (UserPreferences.chartboostAppId, UserPreferences.chartboostAppSignature);
		MobileAds.Initialize (UserPreferences.admobappId);
		rewardBasedVideo = RewardBasedVideoAd.Instance;
		RequestRewardBasedVideo ();
	}

	public void LoadAdmobBanner()
	{
		bannerView = new BannerView (UserPreferences.admobBannerId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd (new AdRequest.Builder ().Build ());
	}

	public void destroyBanner()
	{
		// Clearing the field makes a second call do nothing, so each banner is destroyed at most
		// once.
		if (bannerView != null) 
		{
			bannerView.Destroy ();
			bannerView = null;
		}
	}

	public void CacheChartboostInterstitial()
	{
		Chartboost.cacheInterstitial (CBLocation.Default);
	}

	public static void ShowNonIncentiveAd(string str)
	{
		ShowUnityAd (str, null);
	}

	public static void ShowIncentiveAd(string str)
	{
		ShowUnityAd (str, new ShowOptions { resultCallback = HandleShowResult });
	}

	/// <summary>
	/// Both public Unity Ads entry points come here; a placement that IsReady rejects is logged
	/// instead of shown.
	/// </summary>
	private static void ShowUnityAd(string str, ShowOptions options)
	{
		if (Advertisement.IsReady (str))
			Advertisement.Show (str, options);
		else
			Debug.Log ("Unity Ads placement \"" + str + "\" is not ready");
	}

	private static void HandleShowResult(ShowResult result)
	{
		Debug.Log ("Unity Ads show result: " + result);
	}

	public void ShowRewardBasedVideo()
	{
		if (rewardBasedVideo.IsLoaded ()) 
		{
			rewardBasedVideo.Show ();
			// Requesting right after showing lets the next press find a video already loaded.
			RequestRewardBasedVideo ();
		}
	}

	private void RequestRewardBasedVideo()
	{
		rewardBasedVideo.LoadAd (new AdRequest.Builder ().Build (), UserPreferences.admobRewardId);
	}
}

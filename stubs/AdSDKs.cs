// A plain stand-in for the AdMob, Chartboost and Unity Ads SDKs, with only the members that AdsNetwork
// calls. It shows no ad: each call that shows, caches or destroys logs one line naming the network,
// the id it was started or created with, and what it did.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public static class MobileAds
	{
		public static void Initialize (string appId)
		{
		}
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	public enum AdSize { Banner }

	public enum AdPosition { Bottom }

	public class BannerView
	{
		private readonly string adUnitId;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			Debug.Log ("AdMob banner " + adUnitId + " shown");
		}

		public void Destroy ()
		{
			Debug.Log ("AdMob banner " + adUnitId + " destroyed");
		}
	}

	public class RewardBasedVideoAd
	{
		public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd ();
		private string adUnitId;
		private bool loaded;

		public void LoadAd (AdRequest request, string adUnitId)
		{
			this.adUnitId = adUnitId;
			loaded = true;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void Show ()
		{
			loaded = false;
			Debug.Log ("AdMob rewarded video " + adUnitId + " shown");
		}
	}
}

namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public static class Chartboost
	{
		private static string appId;

		public static void CreateWithAppId (string appId, string appSignature)
		{
			Chartboost.appId = appId;
		}

		public static void cacheInterstitial (CBLocation location)
		{
			Debug.Log ("Chartboost " + appId + ": interstitial cached at " + location);
		}
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		private static string gameId;

		public static void Initialize (string gameId)
		{
			Advertisement.gameId = gameId;
		}

		public static bool IsReady (string placementId)
		{
			return !string.IsNullOrEmpty (gameId) && !string.IsNullOrEmpty (placementId);
		}

		public static void Show (string placementId, ShowOptions showOptions = null)
		{
			Debug.Log ("Unity Ads " + gameId + ": " + placementId + " shown");
			showOptions?.resultCallback?.Invoke (ShowResult.Finished);
		}
	}
}

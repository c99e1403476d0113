/*
 * Forwards UI requests to ads: banner and caching calls go through the assigned adsnetwork
 * instance, while string-keyed interstitial and incentive ads use AdsNetwork statics.
 */
using UnityEngine;

public class showADS : MonoBehaviour 
{
	public AdsNetwork adsnetwork;
	void  Start () 
	{
	
	}


	void  Update () 
	{
	
	}
	/// <summary>
	/// Only "show" and "destroy" act; any other string just logs.
	/// </summary>
	public void bannerads(string str)
	{
		switch(str)
		{
		case "show"   :  adsnetwork.LoadAdmobBanner();
			break;

		case "destroy":     adsnetwork.destroyBanner();
			break;

		default       : Debug.Log("Unknown value");
			break;
		}
	}

	public void requestCBI()
	{
		adsnetwork.CacheChartboostInterstitial();
	}

	public void showads(string str)
	{
		AdsNetwork.ShowNonIncentiveAd (str);
	}

	public void showadsIncentivized(string str)
	{
		AdsNetwork.ShowIncentiveAd (str);
	}

	public void showadsIncentivizedAdmob()
	{
		adsnetwork.ShowRewardBasedVideo ();
	}
}

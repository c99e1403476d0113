/*
 * Picks one of two sets of Android ad ids and store links and copies them into public static
 * fields that other code reads. Awake stores the key "QRE" under the PlayerPrefs entry "UserPref",
 * reads it back, and passes it to SetAdIds and then SetStoreLinks. Both setters switch on the same
 * key, so ids and links always come from the same set. The static fields stay empty until some
 * instance has run Awake.
 */
using UnityEngine;

public class UserPreferences : MonoBehaviour 
{	
	/// <summary>
	/// Android values for the "QRE" key; SetAdIds and SetStoreLinks copy them into the static
	/// fields when the stored key is "QRE".
	/// </summary>
	private string unityGameId_Android_QRE = "YOUR_UNITY_GAME_ID_QRE";
	private string admobBannerId_Android_QRE = "YOUR_ADMOB_BANNER_ID_QRE";
	private string admobInterstitialId_Android_QRE = "YOUR_ADMOB_INTERSTITIAL_ID_QRE";
	private string chartboostAppId_Android_QRE = "YOUR_CHARTBOOST_APP_ID_QRE";
	private string chartboostAppSignature_Android_QRE = "YOUR_CHARTBOOST_APP_SIGNATURE_QRE";
	private string adcolonyAppId_Android_QRE = "YOUR_ADCOLONY_APP_ID_QRE";
	private string adColonyZoneId_Android_QRE = "YOUR_ADCOLONY_ZONE_ID_QRE";

	private string unityGameId_iOS_QRE = string.Empty;
	private string admobBannerId_iOS_QRE = string.Empty;
	private string admobInterstitialId_iOS_QRE = string.Empty;
	private string chartboostAppId_iOS_QRE = string.Empty;
	private string chartboostAppSignature_iOS_QRE = string.Empty;
	private string adcolonyAppId_iOS_QRE = string.Empty;
	private string adColonyZoneId_iOS_QRE = string.Empty;

	private string moreAppsLink_Android_QRE = "https://play.google.com/store/apps/developer?id=SampleGamesStudio";
	private string rateUsLink_Android_QRE = "https://play.google.com/store/apps/details?id=cue.training.liifeguard.cost.rescue.training";

	private string moreAppsLink_iOS_QRE = string.Empty;
	private string rateUsLink_iOS_QRE = string.Empty;

	/// <summary>
	/// Android values for the "IG" key; its AdColony pair and rate link are empty, so choosing "IG"
	/// sets those static fields to empty strings.
	/// </summary>
	private string unityGameId_Android_IG = "YOUR_UNITY_GAME_ID_IG";
	private string admobBannerId_Android_IG = "YOUR_ADMOB_BANNER_ID_IG";
	private string admobInterstitialId_Android_IG = "YOUR_ADMOB_INTERSTITIAL_ID_IG";
	private string chartboostAppId_Android_IG = "YOUR_CHARTBOOST_APP_ID_IG";
	private string chartboostAppSignature_Android_IG = "YOUR_CHARTBOOST_APP_SIGNATURE_IG";
	private string adcolonyAppId_Android_IG = string.Empty;
	private string adColonyZoneId_Android_IG = string.Empty;

	private string unityGameId_iOS_IG = string.Empty;
	private string admobBannerId_iOS_IG = string.Empty;
	private string admobInterstitialId_iOS_IG = string.Empty;
	private string chartboostAppId_iOS_IG = string.Empty;
	private string chartboostAppSignature_iOS_IG = string.Empty;
	private string adcolonyAppId_iOS_IG = string.Empty;
	private string adColonyZoneId_iOS_IG = string.Empty;

	private string moreAppsLink_Android_IG = "https://play.google.com/store/apps/developer?id=Sample+Play+Studio";
	private string rateUsLink_Android_IG = string.Empty;

	private string moreAppsLink_iOS_IG = string.Empty;
	private string rateUsLink_iOS_IG =string.Empty;

	// Common
	public static string admobappId = "YOUR_ADMOB_APP_ID";

	/// <summary>
	/// Shared by every reader through the class, not an instance; code that reads them before any
	/// Awake has run gets empty strings.
	/// </summary>
	public static string  unityGameId = string.Empty;
	public static string admobBannerId = string.Empty;
	public static string admobInterstitialId = string.Empty;
	public static string admobRewardId = string.Empty;
	public static string chartboostAppId = string.Empty;
	public static string chartboostAppSignature = string.Empty;
	public static string adcolonyAppId = string.Empty;
	public static string adcolonyZoneId = string.Empty;

	public static string moreAppsLink = string.Empty;
	public static string rateUsLink = string.Empty;

    /// <summary>
    /// The key is written before it is read, so GetUserPreferences returns "QRE" here and both
    /// setters take the "QRE" case.
    /// </summary>
    private void Awake()
	{
		SetUserPreferences ("QRE");
		SetAdIds (GetUserPreferences ());
		SetStoreLinks (GetUserPreferences ());
	}

	private void SetUserPreferences(string _user)
	{
		// Overwrites any earlier stored key, so each launch that runs this Awake uses "QRE"
		// whatever was saved before.
		PlayerPrefs.SetString ("UserPref", _user);
	}

	private string GetUserPreferences()
	{
		// Returns an empty string when no key is stored, and that matches no case in either
		// setter.
		return PlayerPrefs.GetString ("UserPref", string.Empty);
	}

	/// <summary>
	/// A key other than "QRE" or "IG" matches no case, so the static ids keep their current values,
	/// which are empty strings on first load.
	/// </summary>
	private void SetAdIds(string _userPref)
	{
		switch (_userPref) 
		{
		case "QRE":
			unityGameId = unityGameId_Android_QRE;
			admobBannerId = admobBannerId_Android_QRE;
			admobInterstitialId = admobInterstitialId_Android_QRE;
			chartboostAppId = chartboostAppId_Android_QRE;
			chartboostAppSignature = chartboostAppSignature_Android_QRE;
			adcolonyAppId = adcolonyAppId_Android_QRE;
			adcolonyZoneId = adColonyZoneId_Android_QRE;
			break;

		case "IG":
			unityGameId = unityGameId_Android_IG;
			admobBannerId = admobBannerId_Android_IG;
			admobInterstitialId = admobInterstitialId_Android_IG;
			chartboostAppId = chartboostAppId_Android_IG;
			chartboostAppSignature = chartboostAppSignature_Android_IG;
			adcolonyAppId = adcolonyAppId_Android_IG;
			adcolonyZoneId = adColonyZoneId_Android_IG;
			break;
		}
	}

	/// <summary>
	/// Follows the same key rule as SetAdIds: a key other than "QRE" or "IG" leaves both links
	/// unchanged.
	/// </summary>
	private void SetStoreLinks(string _userPref)
	{
		switch (_userPref) 
		{
		case "QRE":
			moreAppsLink = moreAppsLink_Android_QRE;
			rateUsLink = rateUsLink_Android_QRE;
			break;

		case "IG":
			moreAppsLink = moreAppsLink_Android_IG;
			rateUsLink = rateUsLink_Android_IG;
			break;	
		}
	}
}

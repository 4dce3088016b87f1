/*
 * Loads and shows full-screen interstitial ads for adUnitId. RequestInterstitial must run before
 * ShowInterstitial, and each successful show loads the next ad.
 */
using UnityEngine;
using GoogleMobileAds.Api;
public class tamekranreklam : MonoBehaviour {
	public string adUnitId;
	public static string OutputMessage;
	InterstitialAd interstitial;
	public void RequestInterstitial(){
		interstitial = new InterstitialAd(adUnitId);
		interstitial.SetInAppPurchaseProcessor(new GoogleMobileAdsDemoHandler());
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}
	public void ShowInterstitial(){
		if (interstitial.IsLoaded()) {
			interstitial.Show();
			RequestInterstitial();
		}
	}
}

/*
 * Runs a scene's ads: a bottom banner and an interstitial from Google Mobile Ads, plus Unity Ads.
 * Awake creates and loads both Google ads and starts Unity Ads, and public methods let the UI
 * show, hide or destroy them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class addmanager : MonoBehaviour {
	
	private BannerView bannerView;
	private InterstitialAd interstitial;
	private int f;
	public string unityAdsID;

	/// <summary>
	/// Runs before Start, so bannerView exists when Start calls Show.
	/// </summary>
	void Awake(){	
		RequestBanner();
		RequestInterstitials();
		InitializeUnityAds ();

	}

	// Use this for initialization
	void Start () {

		bannerView.Show();
	}
	
	private void InitializeUnityAds()
	{
		Advertisement.Initialize (unityAdsID);
	}

	/// <summary>
	/// Polls once per frame until Unity Ads is ready, then shows an ad.
	/// </summary>
	private IEnumerator ShowAdWhenReady()
	{
		while (!Advertisement.IsReady())
		{
			yield return null;
		}
		
		if (Advertisement.IsReady())
		{
			Advertisement.Show();
			StopCoroutine(ShowAdWhenReady());
		}		
	}

	// Request for Banner ADD
	public void RequestBanner()
	{
		string bannerAdID = "YOUR_BANNER_AD_UNIT_ID";
		// A 320 by 50 banner, anchored to the bottom edge.
		AdSize adSize = new AdSize (320, 50); 

		bannerView = new BannerView (bannerAdID, adSize, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd(request);
	}

	//Request for Interstitial ADD
	private void RequestInterstitials()
	{
		string interstitiaAdID = "YOUR_INTERSTITIAL_AD_UNIT_ID";
		interstitial = new InterstitialAd (interstitiaAdID);	
		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);
	}
	
	//to hide the Banner ADD

	public void hidebanneradd()
	{
		bannerView.Hide ();
	}

	public void showbanneradd()
	{
		bannerView.Show ();
	}


	// Unity Ads
	public void ShowUnityAd ()
	{
		StartCoroutine (ShowAdWhenReady ());
	}

	public void hideinterstitialadd()
	{
	}
	
	public void showinterstitialadd()
	{
		// Shows the interstitial only once it has loaded; otherwise the call does nothing.
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		}
	}

	public void destroyBanner()
	{
		bannerView.Destroy ();
	}
}

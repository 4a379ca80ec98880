/*
 * Shows Google Mobile Ads from a Unity object that survives scene loads. Start creates and loads
 * an interstitial and a bottom banner, then shows the interstitial two seconds later. Other
 * scripts can reach the object through Instance to reload or show either ad.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class AdsScript : MonoBehaviour
{

	InterstitialAd interstitial;
	BannerView BannerAd;
	AdRequest request;
	AdRequest bannerRequest;

	private static AdsScript myInstance;
	private bool loaded=false;

	public static AdsScript Instance {
		get
		{
			if (myInstance == null)
			{
				// Looks up an existing AdsScript in the scene on first use; returns null if none
				// exists.
				myInstance = FindObjectOfType(typeof(AdsScript)) as AdsScript;

			}
			return myInstance;
		}
	}
	void Awake()
	{
		// Keeps the ad object and its ads alive across scene changes.
		DontDestroyOnLoad(gameObject);
	}
	// Use this for initialization
	void Start () {
		interstitial = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");

		request = new AdRequest.Builder().AddTestDevice ("YOUR_TEST_DEVICE_ID").Build();
		interstitial.LoadAd (request);
		interstitial.AdLoaded += Handleadloaded;
		BannerAd = new BannerView ("YOUR_BANNER_AD_UNIT_ID",AdSize.SmartBanner, AdPosition.Bottom);

		bannerRequest = new AdRequest.Builder().AddTestDevice ("YOUR_TEST_DEVICE_ID").Build();
		BannerAd.LoadAd (bannerRequest);
		// Calls showinterstitial by its name string, so renaming that method silently stops this
		// call.
		Invoke ("showinterstitial", 2);
	}

	public void Handleadloaded (object sender,System.EventArgs arg)
	{
		loaded=true;
	}

	public void RequestInterstetial(){
	
		interstitial = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
		request = new AdRequest.Builder().AddTestDevice ("YOUR_TEST_DEVICE_ID").Build();
		interstitial.LoadAd (request);

	}
	public void RequestBanner(){
		// Destroys the previous banner view before a new one takes its place.
		if (BannerAd != null) BannerAd.Destroy ();
		BannerAd = new BannerView ("YOUR_BANNER_AD_UNIT_ID",AdSize.Banner, AdPosition.Bottom);

		bannerRequest = new AdRequest.Builder().AddTestDevice ("YOUR_TEST_DEVICE_ID").Build();
		BannerAd.LoadAd (bannerRequest);

	}


	
	public void showinterstitial(){
		print ("showing the ad ");
		interstitial.Show ();
	}
	public void showBanner(){
		BannerAd.Show ();
	}
	// Update is called once per frame
	void Update () {
	
	}

	void OnDestroy() {
		print ("banner destroyed");
		// Releases the interstitial when this object is destroyed.
		interstitial.Destroy ();
	}
}

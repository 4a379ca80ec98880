/*
 * Checks AdsScript by what it prints. Each test captures console output in its own StringWriter,
 * drives the one static AdsScript through engine-style messages or direct calls, and compares the
 * whole captured text.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class AdsScriptTests
{
	static AdsScript ads = new AdsScript ();
	StringWriter log = new StringWriter ();

	public AdsScriptTests () {
		// Console output is process-wide, so each new test instance sends it to its own log.
		Console.SetOut (log);
	}

	[Fact]
	public async Task StartShowsTheInterstitialAndInstanceTheBanner () {
		ads.SendMessage ("Start");
		// Gives the stub's 100 ms ad loads time to finish before anything is shown.
		await Task.Delay (3000);
		AdsScript.Instance.showBanner ();
		Assert.Equal ("showing the ad \nYOUR_INTERSTITIAL_AD_UNIT_ID shown\nYOUR_BANNER_AD_UNIT_ID SmartBanner at Bottom shown\n", log.ToString ());
	}

	[Fact]
	public void OnDestroyDestroysTheInterstitial () {
		ads.RequestInterstetial ();
		ads.SendMessage ("OnDestroy");
		Assert.Equal ("banner destroyed\nYOUR_INTERSTITIAL_AD_UNIT_ID destroyed\n", log.ToString ());
	}

	[Fact]
	public async Task RequestsLoadNewAds () {
		ads.RequestInterstetial ();
		ads.RequestBanner ();
		// Waits past the stub's 100 ms load delay so both new ads report as loaded.
		await Task.Delay (1000);
		ads.showinterstitial ();
		ads.showBanner ();
		Assert.Equal ("YOUR_BANNER_AD_UNIT_ID SmartBanner at Bottom destroyed\nshowing the ad \nYOUR_INTERSTITIAL_AD_UNIT_ID shown\nYOUR_BANNER_AD_UNIT_ID Banner at Bottom shown\n", log.ToString ());
	}
}

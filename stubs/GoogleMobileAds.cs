// Stands in for Google Mobile Ads: an ad loads 100 ms after LoadAd.
using System;
using System.Threading.Tasks;

namespace GoogleMobileAds.Api
{
	public enum AdSize { Banner, SmartBanner }

	public enum AdPosition { Bottom }

	public class AdRequest
	{
		public class Builder
		{
			/// <summary>
			/// Ignores the device ID, unlike the real builder, which records it in the request.
			/// </summary>
			public Builder AddTestDevice (string deviceId) {
				return this;
			}

			public AdRequest Build () {
				return new AdRequest ();
			}
		}
	}

	public class Ad
	{
		string name;
		bool loaded;

		public event EventHandler AdLoaded;

		public Ad (string name) {
			this.name = name;
		}

		public void LoadAd (AdRequest request) {
			Task.Delay (100).ContinueWith (t => {
				loaded = true;
				if (AdLoaded != null)
					AdLoaded (this, EventArgs.Empty);
			});
		}

		public void Show () {
			Console.WriteLine (name + (loaded ? " shown" : " not loaded"));
		}

		public void Destroy () {
			Console.WriteLine (name + " destroyed");
		}
	}

	public class InterstitialAd : Ad
	{
		public InterstitialAd (string adUnitId) : base (adUnitId) {
		}
	}

	public class BannerView : Ad
	{
		public BannerView (string adUnitId, AdSize size, AdPosition position) : base (adUnitId + " " + size + " at " + position) {
		}
	}
}

// Plain stand-in for the Google Mobile Ads service: no network and no ad ids. Ads load at once, and
// each ad shown is a line on standard output.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class CustomNativeEventArgs : EventArgs
	{
	}

	public class BannerView
	{
		readonly AdPosition position;

		public BannerView(AdPosition position)
		{
			this.position = position;
		}

		public void Show()
		{
			Console.WriteLine("ad: banner at " + position);
		}
	}

	public class InterstitialAd
	{
		bool loaded;

		public void LoadAd(AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			Console.WriteLine("ad: interstitial");
			loaded = false;
		}
	}
}

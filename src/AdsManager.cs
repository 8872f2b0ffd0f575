using GoogleMobileAds.Api;
using ChartboostSDK;

/// <summary>
/// Plain class like GameManager: one instance per run, reached from every scene. The interstitial is
/// loaded ahead, so ShowAd can show it at once.
/// </summary>
public class AdsManager{

	static AdsManager ads = null;
	BannerView banner;
	InterstitialAd interstitial;

	AdsManager()
	{
		RequestInterstitial();
	}

	public static AdsManager instance
	{
		get
		{
			if(ads==null)
			{
				ads = new AdsManager();
			}
			return ads;
		}
	}

	void RequestInterstitial()
	{
		interstitial = new InterstitialAd();
		interstitial.LoadAd(new AdRequest());
	}

	public void ShowBanner()
	{
		if(banner==null)
		{
			banner = new BannerView(AdPosition.Top);
		}
		banner.Show();
	}

	public void ShowAd()
	{
		if(interstitial.IsLoaded())
		{
			interstitial.Show();
		}
		RequestInterstitial();
	}

	public void ShowChartboost()
	{
		Chartboost.ShowInterstitial();
	}
}

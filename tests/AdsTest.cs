/*
 * Checks that the banner and Chartboost each print one line, and that each ShowAd call shows a
 * newly loaded interstitial.
 */
using Xunit;

public class AdsTest : GameTest
{
	[Fact]
	public void ShowsBannerChartboostAndAnInterstitialEachTime()
	{
		AdsManager.instance.ShowBanner();
		AdsManager.instance.ShowChartboost();
		AdsManager.instance.ShowAd();
		AdsManager.instance.ShowAd();

		Assert.Equal(1, Count("ad: banner at Top"));
		Assert.Equal(1, Count("ad: Chartboost interstitial"));
		Assert.Equal(2, Count("ad: interstitial"));
	}
}

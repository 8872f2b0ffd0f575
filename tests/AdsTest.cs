using System;
using System.IO;
using System.Linq;
using Xunit;

public class AdsTest
{
	[Fact]
	public void ShowsBannerChartboostAndAnInterstitialEachTime()
	{
		var written = new StringWriter();
		Console.SetOut(written);

		AdsManager.instance.ShowBanner();
		AdsManager.instance.ShowChartboost();
		AdsManager.instance.ShowAd();
		AdsManager.instance.ShowAd();

		var lines = written.ToString().Split('\n').Select(l => l.TrimEnd()).ToList();
		Assert.Equal(1, lines.Count(l => l == "ad: banner at Top"));
		Assert.Equal(1, lines.Count(l => l == "ad: Chartboost interstitial"));
		Assert.Equal(2, lines.Count(l => l == "ad: interstitial"));
	}
}

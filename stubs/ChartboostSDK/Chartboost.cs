// Plain stand-in for the Chartboost ad service: no network. An interstitial shown is a line on
// standard output.
using System;

namespace ChartboostSDK
{
	public static class Chartboost
	{
		public static void ShowInterstitial()
		{
			Console.WriteLine("ad: Chartboost interstitial");
		}
	}
}

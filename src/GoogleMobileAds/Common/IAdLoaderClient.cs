/*
 * Ad loader contract: subscribe to the failure and custom-native-loaded events, then call LoadAd.
 */
using System;

namespace GoogleMobileAds.Common
{
    public interface IAdLoaderClient
    {
        event EventHandler<Api.AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<Api.CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(Api.AdRequest request);
    }
}

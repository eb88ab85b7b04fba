/*
 * Internal contract for loading ads: LoadAd takes a request, and outcomes arrive through the
 * custom-native-loaded or failed-to-load events.
 */
using System;

using GoogleMobileAds.Api;

using GoogleMobileAds.Common;

namespace GoogleMobileAds.Common
{
    internal interface IAdLoaderClient
    {
        event EventHandler<CustomNativeEventArgs>
            OnCustomNativeTemplateAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        void LoadAd(AdRequest request);
    }
}

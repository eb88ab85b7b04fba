using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Internal, so only this assembly can implement or reference it.
    /// </summary>
    internal interface IBannerClient
    {
        // Ad Event handlers.
        event EventHandler<EventArgs> OnAdLoaded;

        /// <summary>
        /// The only event with a dedicated argument type; the others pass plain EventArgs.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a new banner view.
        void CreateBannerView(string adUnitId,
                              AdSize adSize,
                              AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the banner.
        void ShowBannerView();

        // Hides the banner.
        void HideBannerView();

        // Destroys a banner view.
        void DestroyBannerView();
    }
}

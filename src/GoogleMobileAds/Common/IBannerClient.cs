using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common {
    // Represents a client that handles communications from/to a banner view.
    internal interface IBannerClient {
        // Protocol for BannerView callback events.
        event EventHandler<EventArgs> OnAdLoaded;
        /// <summary>
        /// Only the failure event carries data. The others pass plain EventArgs.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        /// <summary>
        /// Raised when an ad click takes the user out of the app.
        /// </summary>
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner ad.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads an ad.
        void LoadAd(AdRequest request);

        // Shows the banner ad.
        void ShowBannerView();

        // Hides the banner ad.
        void HideBannerView();

        // Destroys the banner ad.
        void DestroyBannerView();
    }
}

using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common {
    // Represents a client that loads native ads.
    internal interface IAdLoaderClient {
        /// <summary>
        /// Only custom native template results have a load event here.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Loads an ad.
        void LoadAd(AdRequest request);
    }
}

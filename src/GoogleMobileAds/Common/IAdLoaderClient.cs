using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // This interface is meant only for internal use.
    public interface IAdLoaderClient
    {
        // Asks the client to load an ad using the given AdRequest.
        void LoadAd(AdRequest request);

        // Raised when a custom native ad had loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Raised when an ad is failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
    }
}

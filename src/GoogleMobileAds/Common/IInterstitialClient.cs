using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// This interface is the interstitial ad counterpart to the IBannerClient
    /// interface and supports all the interstitial ad lifecycle functions.
    /// </summary>
    public interface IInterstitialClient
    {
        // Creates an empty interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        // Asks the client to load an ad.
        void LoadAd(AdRequest request);

        // Returns whether the ad has loaded.
        bool IsLoaded();

        // Show the ad, providing a context.
        void ShowInterstitial();

        // Destroys the interstitial.
        void DestroyInterstitial();

        // Raised when an ad is loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // Raised when an ad is failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when the ad is opening.
        event EventHandler<EventArgs> OnAdOpening;

        // Raised when the ad is closed by the user.
        event EventHandler<EventArgs> OnAdClosed;

        // Raised when the ad is leaving the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;
    }
}

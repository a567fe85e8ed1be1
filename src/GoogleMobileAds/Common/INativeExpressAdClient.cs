using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// This interface represents a native express ad.
    /// </summary>
    public interface INativeExpressAdClient
    {
        // Creates a NativeExpressAdView with the specified AdSize and position.
        void CreateNativeExpressAdView(
            string adUnitId, AdSize adSize, AdPosition position);

        // Creates a NativeExpressAdView with the specified AdSize at the custom position.
        void CreateNativeExpressAdView(
            string adUnitId, AdSize adSize, int x, int y);

        // Asks the client to load an ad.
        void LoadAd(AdRequest request);

        // Displays the NativeExpressAdView by attaching it to the view hierarchy.
        void ShowNativeExpressAdView();

        // Hides the NativeExpressAdView by removing it from the view hierarchy.
        void HideNativeExpressAdView();

        // Destroys NativeExpressAdView.
        void DestroyNativeExpressAdView();

        // Raised when an ad is loaded into the native express ad view.
        event EventHandler<EventArgs> OnAdLoaded;

        // Raised when an ad fails to load into the native express ad view.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when an ad opens an overlay that covers the screen.
        event EventHandler<EventArgs> OnAdOpening;

        // Raised when the ad is closed by the user.
        event EventHandler<EventArgs> OnAdClosed;

        // Raised when the ad is leaving the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;
    }
}

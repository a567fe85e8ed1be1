using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// This interface represents a basic banner ad.
    /// </summary>
    public interface IBannerClient
    {
        // Creates a BannerView with the specified AdSize and position.
        void CreateBannerView(
            string adUnitId, AdSize adSize, AdPosition position);

        // Creates a BannerView with the specified AdSize at the custom position.
        void CreateBannerView(
            string adUnitId, AdSize adSize, int x, int y);

        // Asks the client to load an ad.
        void LoadAd(AdRequest request);

        // Displays the BannerView by attaching it to the view hierarchy.
        void ShowBannerView();

        // Hides the BannerView by removing it from the view hierarchy.
        void HideBannerView();

        // Destroys BannerView.
        void DestroyBannerView();

        // Raised when an ad is loaded into the banner view.
        event EventHandler<EventArgs> OnAdLoaded;

        // Raised when an ad fails to load into the banner view.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Raised when an ad opens an overlay that covers the screen.
        event EventHandler<EventArgs> OnAdOpening;

        // Raised when the ad is closed by the user.
        event EventHandler<EventArgs> OnAdClosed;

        // Raised when the ad is leaving the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;
    }
}

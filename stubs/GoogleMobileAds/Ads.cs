// Stand-in for the ad SDK's request, interstitial and banner classes: each call is printed; no network, no ads.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            // Marks the ad loaded at once and prints it, while the Google Mobile Ads SDK loads
            // asynchronously, so there IsLoaded stays false until the request succeeds.
            loaded = true;
            Console.WriteLine("ad: interstitial " + adUnitId + " loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            Console.WriteLine("ad: interstitial " + adUnitId + " shown");
        }

        public void Destroy()
        {
            loaded = false;
            Console.WriteLine("ad: interstitial " + adUnitId + " destroyed");
        }
    }

    public class BannerView
    {
        readonly string adUnitId;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            Console.WriteLine("ad: banner " + adUnitId + " at " + position);
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("ad: banner " + adUnitId + " loaded");
        }

        public void Destroy()
        {
            Console.WriteLine("ad: banner " + adUnitId + " destroyed");
        }
    }
}

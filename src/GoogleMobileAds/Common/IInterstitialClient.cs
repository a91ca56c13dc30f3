using System;

using GoogleMobileAds.Api;

/// Client interface for communication between the interstitial and platform-specific
/// code. Implementing this interface allows native code to confirm to the
/// Interstitial API.
namespace GoogleMobileAds.Common
{
    public interface IInterstitialClient
    {
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;
        /// <summary>
        /// Takes only an ad unit ID, since an interstitial has no size or position.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);
        void LoadAd(AdRequest request);
        /// <summary>
        /// Lets a caller check readiness before calling ShowInterstitial.
        /// </summary>
        bool IsLoaded();
        void ShowInterstitial();
        void DestroyInterstitial();
    }
}

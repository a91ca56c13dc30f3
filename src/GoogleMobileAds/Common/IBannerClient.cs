using System;

using GoogleMobileAds.Api;

/// Client interface for communication between the banner and platform-specific
/// code. Implementing this interface allows native code to confirm to the
/// Banner API.
namespace GoogleMobileAds.Common
{
    public interface IBannerClient
    {
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;
        /// <summary>
        /// The banner is placed either by a preset anchor or by explicit x and y coordinates.
        /// </summary>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);
        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);
        /// <summary>
        /// Returns nothing, so callers learn the result only through the events.
        /// </summary>
        void LoadAd(AdRequest request);
        void ShowBannerView();
        void HideBannerView();
        void DestroyBannerView();
    }
}

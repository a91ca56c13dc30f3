using System;

using GoogleMobileAds.Api;

/// Client interface for communication between the native express ad and platform-specific
/// code. Implementing this interface allows native code to confirm to the
/// NativeExpressAd API.
namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Same shape as IBannerClient, with the same five events, a preset or x/y create, and show,
    /// hide and destroy.
    /// </summary>
    public interface INativeExpressAdClient
    {
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, int x, int y);
        /// <summary>
        /// Returns nothing, so outcomes arrive only through the events.
        /// </summary>
        void LoadAd(AdRequest request);
        void ShowNativeExpressAdView();
        void HideNativeExpressAdView();
        void DestroyNativeExpressAdView();
    }
}

using System;

using GoogleMobileAds.Api;

/// Client interface for communication between the ad loader and platform-specific
/// code. Implementing this interface allows native code to confirm to the
/// AdLoader API.
namespace GoogleMobileAds.Common
{
    public interface IAdLoaderClient
    {
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;
        /// <summary>
        /// Returns nothing, so the result reaches callers only through the two events.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}

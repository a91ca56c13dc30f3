/// Client interface for communication between MobileAds and platform-specific
/// code. Implementing this interface allows native code to confirm to the
/// MobileAds API.
namespace GoogleMobileAds.Common
{
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Takes the app ID, unlike the ad clients, which take ad unit IDs.
        /// </summary>
        void Initialize(string appId);
    }
}

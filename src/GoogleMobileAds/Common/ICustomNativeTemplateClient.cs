using System.Collections.Generic;

/// Client interface for communication between the custom native template ad and platform-specific
/// code. Implementing this interface allows native code to confirm to the
/// CustomNativeTemplateAd API.
namespace GoogleMobileAds.Common
{
    public interface ICustomNativeTemplateClient
    {
        string GetTemplateId();
        /// <summary>
        /// Assets are fetched by string key, and images come back as raw bytes for the caller to
        /// decode.
        /// </summary>
        byte[] GetImageByteArray(string key);
        List<string> GetAvailableAssetNames();
        string GetText(string key);
        void PerformClick(string assetName);
        void RecordImpression();
    }
}

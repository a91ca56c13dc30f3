namespace GoogleMobileAds.Api
{
    // Native ad format.
    public enum NativeAdType
    {
        /// <summary>
        /// The only value, matching the custom template event on IAdLoaderClient.
        /// </summary>
        CustomTemplate  // Custom native ad template.
    };
}

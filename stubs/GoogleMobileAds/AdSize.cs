// Stands in for the Google Mobile Ads service: a banner's size in density-independent pixels.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public readonly int width;
        public readonly int height;

        public AdSize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }
}

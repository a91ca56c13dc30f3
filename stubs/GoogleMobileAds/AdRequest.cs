// Stands in for the Google Mobile Ads service: a request carries nothing, as no ad network is asked.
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
}

// Stands in for the Google Mobile Ads service: a loaded banner prints what it shows, hides or destroys.
using System;

namespace GoogleMobileAds.Api
{
    public class BannerView
    {
        private readonly string adUnitId;
        private readonly AdSize adSize;
        private readonly AdPosition position;
        private bool loaded;
        private bool destroyed;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        /// <summary>
        /// Ignores the request and is loaded at once, where the real SDK fetches asynchronously and
        /// raises load events.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public void Show()
        {
            if (loaded && !destroyed)
                Console.WriteLine("Banner " + adUnitId + " shown: " + adSize.width + "x" + adSize.height + " at " + position);
        }

        public void Hide()
        {
            if (loaded && !destroyed)
                Console.WriteLine("Banner " + adUnitId + " hidden");
        }

        public void Destroy()
        {
            destroyed = true;
            Console.WriteLine("Banner " + adUnitId + " destroyed");
        }
    }
}

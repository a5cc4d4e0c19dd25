// Stand-in for the Google Mobile Ads plug-in, which can't be had here: no ad network is reached,
// each ad prints what it does, and an interstitial loads at once.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdSize { SmartBanner }

    public enum AdPosition { Bottom }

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

    public class BannerView
    {
        readonly string description;

        public BannerView(string id, AdSize size, AdPosition position)
        {
            description = $"Banner {id} {size} at {position}";
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine($"{description} loaded");
        }

        public void Show()
        {
            Console.WriteLine($"{description} shown");
        }
    }

    public class InterstitialAd
    {
        readonly string id;
        bool loaded;

        public InterstitialAd(string id)
        {
            this.id = id;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Console.WriteLine($"Interstitial {id} loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            loaded = false;
            Console.WriteLine($"Interstitial {id} shown");
        }

        public void Destroy()
        {
            Console.WriteLine($"Interstitial {id} destroyed");
        }
    }
}

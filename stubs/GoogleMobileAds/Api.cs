// Stand-in for Google Mobile Ads (GoogleMobileAds.Api): a rewarded video object that never pays
// out here, and a banner that prints when it shows and hides.
using System;

namespace GoogleMobileAds.Api
{
    public class Reward { }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd();

#pragma warning disable 0067
        public event EventHandler<Reward> OnAdRewarded;
#pragma warning restore 0067
    }

    public class BannerView
    {
        public void Show() => Console.WriteLine("Banner ad shown");

        public void Hide() => Console.WriteLine("Banner ad hidden");
    }
}

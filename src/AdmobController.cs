/*
 * Publishes itself as AdmobController.instance in Awake and creates the banner there, so
 * CUtils.CloseBannerAd works only after this Awake; Start shows the banner unless ads were
 * removed.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class AdmobController : MonoBehaviour
{
    public static AdmobController instance;
    public RewardBasedVideoAd rewardBasedVideo;
    public BannerView bannerView;

    private void Awake()
    {
        instance = this;
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        bannerView = new BannerView();
    }

    private void Start()
    {
        if (!CUtils.IsAdsRemoved())
        {
            bannerView.Show();
        }
    }
}

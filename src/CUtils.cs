/// <summary>
/// Keeps the ad-removal flag under remove_ads, false until set, and hides the banner through
/// AdmobController.instance, which must already exist.
/// </summary>
public class CUtils
{
    public static void SetRemoveAds(bool value)
    {
        CPlayerPrefs.SetBool("remove_ads", value);
    }

    public static bool IsAdsRemoved()
    {
        return CPlayerPrefs.GetBool("remove_ads", false);
    }

    public static void CloseBannerAd()
    {
        AdmobController.instance.bannerView.Hide();
    }
}
